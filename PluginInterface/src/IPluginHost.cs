/*
 * Declares what a plug-in can read from its host, along with the login record and a configuration
 * parser. ConfigurationInfo turns an XML document into a two-level table: one Hashtable per
 * section, keyed by element name, each holding the trimmed inner text of its child elements keyed
 * by their names. Lookups of missing sections never return null.
 */
using System.Collections;
using System.Drawing;
using System.Xml;

namespace PluginInterface
{
    /// <summary>
    /// 插件宿主接口
    /// </summary>
    public interface IPluginHost
    {
        /// <summary>
        /// 登录信息
        /// </summary>
        SysLogonInfo SysLogonInfo { get; }
        /// <summary>
        /// 插件名称 → PluginConfigInfo
        /// </summary>
        Hashtable HtConfigInfo { get; }
        /// <summary>
        /// 交易通信地址
        /// </summary>
        string TradeUrl { get; }
        /// <summary>
        /// 用户身份类型
        /// </summary>
        string IdentityType { get; set; }
        /// <summary>
        /// 系统配置
        /// </summary>
        ConfigurationInfo ConfigurationInfo { get; }
        /// <summary>
        /// 交易链路数
        /// </summary>
        int MultiServerCount { get; }
        /// <summary>
        /// 系统图标
        /// </summary>
        Icon SystemIcon { get; }
    }

    /// <summary>
    /// 交易员登录信息
    /// </summary>
    public class SysLogonInfo
    {
        /// <summary>
        /// The properties start as null until they are set; only the two public fields start as
        /// empty strings.
        /// </summary>
        public string TraderID { get; set; }
        public string Password { get; set; }
        public string RegisterWord { get; set; }
        public string VersionInfo { get; set; }
        public string m_szVeridCode = string.Empty;
        public string m_szVeridUUID = string.Empty;
        public string LastTime { get; set; }
        public string LastIP { get; set; }
        public string ChgPWD { get; set; }
    }

    /// <summary>
    /// 系统配置：根节点下每个元素为一节，节内每个子元素为一个键值
    /// </summary>
    public class ConfigurationInfo
    {
        private readonly Hashtable m_htSections = new Hashtable();

        public ConfigurationInfo(XmlDocument xmlDoc)
        {
            // This requires a document that has a root element, since DocumentElement is
            // dereferenced directly.
            foreach (XmlNode xnSection in xmlDoc.DocumentElement.ChildNodes)
            {
                // Comments, text and whitespace nodes are skipped; only elements become sections
                // or keys.
                if (xnSection is XmlElement)
                {
                    Hashtable htSection = new Hashtable();
                    foreach (XmlNode xnItem in xnSection.ChildNodes)
                    {
                        if (xnItem is XmlElement)
                        {
                            // For example, <Server><Port> 8080 </Port></Server> stores "8080"
                            // under key "Port" in section "Server". If a name repeats within a
                            // section, the last one wins.
                            htSection[xnItem.Name] = xnItem.InnerText.Trim();
                        }
                    }
                    // A repeated section name replaces the earlier table entirely rather than
                    // merging with it.
                    m_htSections[xnSection.Name] = htSection;
                }
            }
        }

        /// <summary>
        /// 取一节配置，节不存在时为空表
        /// </summary>
        public Hashtable getSection(string sectionName)
        {
            // A missing section gives a new empty table on each call, so writes to it are lost. An
            // existing section is returned by reference, so writes to it change the stored
            // configuration. A null name throws.
            return (m_htSections[sectionName] as Hashtable) ?? new Hashtable();
        }
    }
}
