namespace ToolsLibrary
{
    /// <summary>
    /// 日志文件保存
    /// </summary>
    public enum ArchiveType
    {
        /// <summary>
        /// 存档Log文件天
        /// </summary>
        Daily=0,
        /// <summary>
        /// 存档Log文件周
        /// </summary>
        Weekly=1,
        /// <summary>
        /// 存档Log文件月
        /// </summary>
        Monthly=2,
        /// <summary>
        /// 存档Log文件年
        /// </summary>
        Annually=3
    }

}
