/*
 * Lowercase buy/sell direction, numbered 1 and 2 like enBuySellFlagType.
 */
namespace ToolsLibrary
{
    public enum enDirection
    {
        buy = 1,
        sell = 2,
    };
}
