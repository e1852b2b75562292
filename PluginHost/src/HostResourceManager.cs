/*
 * Loads every Resources/String element of an XML file into a dictionary once, in the constructor,
 * and serves lookups from that table. Names ending in .gif or .png get a blank bitmap instead.
 * Both culture overloads ignore the culture and forward to the plain overloads, so every lookup
 * uses the same table.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Xml;

namespace PluginHost
{
    /// <summary>
    /// 宿主资源：Config/Resources.xml 中的字符串；图片为空白占位图
    /// </summary>
    class HostResourceManager : ResourceManager
    {
        private readonly Dictionary<string, string> m_dirStrings = new Dictionary<string, string>();

        public HostResourceManager(string fileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(fileName);
            foreach (XmlElement xeString in xmlDoc.SelectNodes("Resources/String"))
            {
                // Assigning through the indexer means a repeated name keeps the text of its last
                // element rather than throwing.
                m_dirStrings[xeString.GetAttribute("name")] = xeString.InnerText;
            }
        }

        public override string GetString(string name)
        {
            string szValue;
            // An unknown name yields null.
            return m_dirStrings.TryGetValue(name, out szValue) ? szValue : null;
        }

        public override string GetString(string name, CultureInfo culture)
        {
            return GetString(name);
        }

        public override object GetObject(string name)
        {
            // The check is case-sensitive, so a name ending in ".PNG" falls through to the string
            // table; matches get a new 16x16 bitmap on each call.
            if (name.EndsWith(".gif") || name.EndsWith(".png"))
            {
                return new Bitmap(16, 16);
            }
            return GetString(name);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            return GetObject(name);
        }
    }
}
