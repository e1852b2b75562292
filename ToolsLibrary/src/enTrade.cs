/*
 * Kinds -1 to 6 run in sequence; CustomerHold and MemberFunds jump to 100 and 101.
 */
namespace ToolsLibrary
{
    public enum enTrade
    {
        UnKnown = -1,
        HoldDetail = 0,
        OrderRefer = 1, //委托参考价
        Trade = 2, //成交回报
        HoldAverage = 3,
        Commodity = 4,
        OrderQuery = 5,
        Alarm = 6,
        CustomerHold = 100,
        MemberFunds = 101,
    }
}
