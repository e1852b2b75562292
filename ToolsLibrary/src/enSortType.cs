/*
 * Sort direction: Desc is 1, Asc is 2, and 0 matches neither.
 */
namespace ToolsLibrary
{
    public enum enSortType
    {
        Desc = 1,
        Asc = 2
    }
}
