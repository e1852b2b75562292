/*
 * Two-value flag: 0 for notRepurchase and 1 for Repurchase.
 */
namespace ToolsLibrary
{
    /// <summary>
    ///复购推荐
    /// </summary>
    public enum enRepurchase
    {
        notRepurchase = 0,
        Repurchase = 1,
    };
}
