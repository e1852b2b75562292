namespace ToolsLibrary
{
    /// <summary>
    /// 会员交易代码（0自营 1代理 2自营+代理)
    /// </summary>
    public enum enMemberCompetence
    {
        /// <summary>
        /// Values follow the 0/1/2 codes in the summary, and the default is Trade.
        /// </summary>
        Trade=0,
        Agency=1,
        TradeAndAgency=2,
    };
}
