namespace ReportPlugin.member
{
    #region 报表栏目定义
    /// <summary>
    /// Broker-member report tabs. -1 means no matching tab.
    /// </summary>
    public enum ReportColumn
    {
        UnKnown = -1,
        Close_Order = 0,//平仓单
        Order = 1,//订货单
        Hold_Order = 2,//持仓单
        Fund_Flow = 3,//资金流水
        Fund_State = 4//资金状况
    }
    #endregion
}
