namespace ToolsLibrary
{
    /// <summary>
    /// 客户端中的通讯链路
    /// </summary>
    public enum enFunctionType
    {
        /// <summary>
        /// No member is 0, so an uninitialised value names no link.
        /// </summary>
        Unknow = -1, //未知
        Trade = 1, //交易
        Message = 2, //消息
        Report = 3, //报表
        Money = 4, //出入金
        Settlement = 5, //交收
        SettlementReport = 6 //交收统计
    }
}
