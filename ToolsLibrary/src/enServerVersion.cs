/*
 * There is no zero member, so default(enServerVersion) matches neither value.
 */
namespace ToolsLibrary
{
    /// <summary>
    /// 服务器版本(1:实盘,2:模拟)
    /// </summary>
    public enum enServerVersion
    {
        ShiPan = 1,
        MoNi = 2,
    }
}
