namespace ToolsLibrary
{
    /// <summary>
    /// 买卖标识
    /// </summary>
    public enum BuyOrSell
    {
        /// <summary>
        /// 买
        /// </summary>
        Buy=1,
        /// <summary>
        /// 卖
        /// </summary>
        Sell=2
    }
}
