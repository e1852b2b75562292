/*
 * Plain data holder with public name, version and m_bIsDown fields, defaulting to empty and false.
 */
namespace DradeRel
{
    public class UpdateFileInfo
    {
        public bool m_bIsDown = false;
        public string m_szVersion = string.Empty;
        public string m_szName = string.Empty;

    }
}
