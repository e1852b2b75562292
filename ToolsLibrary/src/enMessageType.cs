/*
 * Names two message formats, binary and XML, numbered from 1.
 */
namespace ToolsLibrary
{
    public enum enMessageType
    {
        Binary = 1,
        Xml = 2
    }
}
