/*
 * Buy is 1 and Sell is 2, the same numbers BuyOrSell uses.
 */
namespace ToolsLibrary
{
    public enum enBuySellFlagType
    {
        Buy = 1,
        Sell = 2,
    }
}
