/*
 * Main MDI window that reads the system configuration, logs the trader on, and loads the plugins
 * named in that configuration, acting as their host. The constructor fills the global trade state
 * from the Host section of Systems.xml. Start then logs on through TradeLibrary, copies the
 * session into global state, and only after that loads each plugin, because plugin logon checks
 * that session. Each plugin that is enabled and logs on gets a menu with entries for opening its
 * form and changing the password. Closing the window stops and disposes the loaded plugins and
 * releases the communication center.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BizComm;
using HttpTrade.Zenvovel.MEBS.Lib;
using LorvaRex;
using PluginInterface;
using ToolsLibrary;
using TradeInterface.Zenvovel.DataVO;

namespace PluginHost
{
    /// <summary>
    /// 宿主主窗口：读取配置、登录、加载插件，并按插件的显示方式打开其界面
    /// </summary>
    public class HostForm : Form, IPluginHost
    {
        private readonly string m_szBaseDir;
        /// <summary>
        /// Kept after construction because Start reads the plugin list from it.
        /// </summary>
        private readonly XmlDocument m_xmlSystems = new XmlDocument();
        private readonly ConfigurationInfo m_oConfigurationInfo;
        /// <summary>
        /// Maps plugin name to PluginConfigInfo. LoadPlugin fills it before the plugin's Initialize
        /// runs, which looks itself up here.
        /// </summary>
        private readonly Hashtable m_htConfigInfo = new Hashtable();
        private readonly SysLogonInfo m_oSysLogonInfo = new SysLogonInfo();
        private readonly List<IPlugin> m_lstPlugins = new List<IPlugin>();
        private readonly MenuStrip m_msMenu = new MenuStrip();
        private readonly string m_szTradeUrl;
        private readonly int m_iTradeLinkCount;
        private BizCommCenter m_oBizCommCenter;

        /// <summary>
        /// 读取 baseDir\Config\Systems.xml，填写宿主负责的全局信息
        /// </summary>
        public HostForm(string baseDir)
        {
            m_szBaseDir = baseDir;
            // Load throws if the file is missing or malformed. TradeUrl, ProtocolVersion,
            // ServiceName and TradeLinks must exist under configuration/Host, or reading them
            // below throws.
            m_xmlSystems.Load(Path.Combine(baseDir, "Config/Systems.xml"));
            m_oConfigurationInfo = new ConfigurationInfo(m_xmlSystems);
            XmlNode xnHost = m_xmlSystems.SelectSingleNode("configuration/Host");
            m_szTradeUrl = xnHost.SelectSingleNode("TradeUrl").InnerText.Trim();

            GlobalInfo.g_oMELNOTORResourceManager = new HostResourceManager(Path.Combine(baseDir, "Config/Resources.xml"));
            GlobalInfo.g_SystamIcon = SystemIcons.Application;
            // TradeLibrary.Send writes this as the version attribute of every request, so it must
            // be set before any logon.
            GlobalInfo.g_oServerVersion.Version = xnHost.SelectSingleNode("ProtocolVersion").InnerText.Trim();
            // MessagePlugin compares its own environment key against this one before handing over
            // its message links.
            GlobalInfo.g_oSelServiceEnvrionment.m_szServiceKey = (string)m_oConfigurationInfo.getSection("Systems")["CurEnvironmentKey"];
            GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName = xnHost.SelectSingleNode("ServiceName").InnerText.Trim();
            GlobalInfo.g_oSelServiceEnvrionment.m_enRunModeType = RunMode.Unsafe;
            // 交易所时间(UTC+8)的当天
            GlobalInfo.g_dtTradeDate = GlobalInfo.g_dtServiceDate = DateTime.UtcNow.AddHours(8).Date;
            GlobalInfo.systemStatus = SystemStatus.Trading;

            List<ServiceLink> lstTradeLinks = new List<ServiceLink>();
            XmlElement xeTradeLinks = (XmlElement)xnHost.SelectSingleNode("TradeLinks");
            foreach (XmlElement xeLink in xeTradeLinks.SelectNodes("Link"))
            {
                ServiceLink oLink = new ServiceLink();
                // Ids follow file order from 0, and index 0 is passed below as the selected link,
                // so the first Link element is the default.
                oLink.m_iId = lstTradeLinks.Count;
                oLink.m_szName = xeLink.GetAttribute("ServerName");
                oLink.m_szUrl = xeLink.GetAttribute("IPAddress");
                oLink.m_iPort = Tools.StrToInt(xeLink.GetAttribute("Port"));
                oLink.m_iSafePort = Tools.StrToInt(xeLink.GetAttribute("SafePort"));
                lstTradeLinks.Add(oLink);
            }
            m_iTradeLinkCount = lstTradeLinks.Count;
            GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(xeTradeLinks.GetAttribute("ServletPath"), 0, lstTradeLinks);

            foreach (XmlElement xeCommodity in xnHost.SelectNodes("Commodities/Commodity"))
            {
                string szId = xeCommodity.GetAttribute("Id");
                // Indexer assignment means a repeated commodity Id overwrites the earlier name and
                // settle entry, while all of its listings are still added.
                GlobalInfo.g_dirCommodityInfo[szId] = xeCommodity.GetAttribute("Name");
                CommoditySettle oSettle = new CommoditySettle();
                oSettle.CommodityUnit = xeCommodity.GetAttribute("Unit");
                // Both the commodity unit and the settle unit come from the same Unit attribute.
                oSettle.SettleUnit = xeCommodity.GetAttribute("Unit");
                GlobalInfo.g_dirCommoditySettle[szId] = oSettle;
                foreach (XmlElement xeListing in xeCommodity.SelectNodes("Listing"))
                {
                    CardInfo oCard = new CardInfo();
                    oCard.LISTING_ID = xeListing.GetAttribute("Id");
                    oCard.COMMODITY_ID = szId;
                    GlobalInfo.g_cCardInfoList.AddLock(oCard);
                }
            }

            Text = "交易客户端 - " + GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
            Icon = SystemIcon;
            IsMdiContainer = true;
            Size = new Size(1100, 750);
            Controls.Add(m_msMenu);
            MainMenuStrip = m_msMenu;
        }

        #region IPluginHost

        public SysLogonInfo SysLogonInfo
        {
            get { return m_oSysLogonInfo; }
        }

        public Hashtable HtConfigInfo
        {
            get { return m_htConfigInfo; }
        }

        public string TradeUrl
        {
            get { return m_szTradeUrl; }
        }

        public string IdentityType
        {
            // Stored in global state rather than in a field, so it is shared with every reader of
            // GlobalInfo.
            get { return GlobalInfo.IdentityType; }
            set { GlobalInfo.IdentityType = value; }
        }

        public ConfigurationInfo ConfigurationInfo
        {
            get { return m_oConfigurationInfo; }
        }

        public int MultiServerCount
        {
            // Counts the trade links read in the constructor, not the message links of any plugin.
            get { return m_iTradeLinkCount; }
        }

        public Icon SystemIcon
        {
            get { return SystemIcons.Application; }
        }

        #endregion

        /// <summary>
        /// 已加载的插件
        /// </summary>
        public IList<IPlugin> Plugins
        {
            get { return m_lstPlugins; }
        }

        /// <summary>
        /// 交易员登录，成功后创建通讯中心并加载插件
        /// </summary>
        public bool Start(string traderID, string password, out string info)
        {
            // The credentials are stored before logon so plugins can read the trader ID;
            // MessagePlugin uses it for password changes. They stay set even when logon fails.
            m_oSysLogonInfo.TraderID = traderID;
            m_oSysLogonInfo.Password = password;
            // A separate TradeLibrary instance with a fresh cookie. Only the session ID outlives
            // it, through the static field and the global copy below.
            TradeLibrary oTradeLibrary = new TradeLibrary();
            oTradeLibrary.CommunicationUrl = m_szTradeUrl;
            oTradeLibrary.Initialize();
            LogonRequestVO oRequest = new LogonRequestVO();
            oRequest.UserID = traderID;
            oRequest.Password = password;
            // Only user ID and password are filled; the other request fields go out as empty
            // elements.
            LogonResponseVO oResponse = oTradeLibrary.Logon(oRequest);
            if (oResponse.RetCode != 0)
            {
                // The text is the reply message followed by the code in parentheses, such as (-1).
                // On this path no communication center is created and no plugin is loaded.
                info = string.Format("登录失败！{0}({1})", oResponse.RetMessage, oResponse.RetCode);
                return false;
            }
            // Must be set before the plugin loop, because MessagePlugin.Logon succeeds only when
            // this session ID is non-empty.
            GlobalInfo.g_szSessionID = oResponse.SessionID;
            GlobalInfo.g_szUserName = oResponse.UserName;
            IdentityType = oResponse.Identity;
            m_oSysLogonInfo.LastTime = oResponse.LastTime;
            m_oSysLogonInfo.LastIP = oResponse.LastIP;
            m_oSysLogonInfo.ChgPWD = oResponse.ChgPWD;

            m_oBizCommCenter = new BizCommCenter();
            TransferStation.ServerSite.MainForm = this;

            info = string.Empty;
            string szExeDir = AppDomain.CurrentDomain.BaseDirectory;
            // Plugin assemblies are resolved against the executable's directory, while plugin
            // configuration files are resolved against the base directory passed to the
            // constructor.
            foreach (XmlNode xnPlugin in m_xmlSystems.SelectNodes("configuration/Host/Plugins/Plugin"))
            {
                // Every non-abstract type implementing IPlugin is created, so one assembly may
                // yield several plugins; interfaces count as abstract and are skipped. Activator
                // needs a public parameterless constructor. Load and creation errors are not
                // caught here and propagate out of Start.
                foreach (Type oType in Assembly.LoadFrom(Path.Combine(szExeDir, xnPlugin.InnerText.Trim())).GetTypes())
                {
                    if (typeof(IPlugin).IsAssignableFrom(oType) && !oType.IsAbstract)
                    {
                        LoadPlugin((IPlugin)Activator.CreateInstance(oType), ref info);
                    }
                }
            }
            // True means logon succeeded; plugins that failed to load leave their reasons in info.
            return true;
        }

        private void LoadPlugin(IPlugin plugin, ref string info)
        {
            // Host is set first because Initialize and LoadPluginConfigInfo read their
            // configuration through it.
            plugin.Host = this;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Path.Combine(m_szBaseDir, plugin.ConfigFileName));
            PluginConfigInfo oConfig = new PluginConfigInfo();
            oConfig.XmlDoc = xmlDoc;
            // Registered under plugin.Name before Initialize; a second plugin with the same Name
            // would replace this entry.
            m_htConfigInfo[plugin.Name] = oConfig;
            plugin.Initialize();
            // Runs after Initialize, so settings from the file can still override the enable flag
            // and the text.
            plugin.LoadPluginConfigInfo(IdentityType);
            string szInfo = string.Empty;
            // A disabled plugin is not asked to log on, so its line in info carries only its name
            // and an empty reason.
            if (!plugin.IsEnable || !plugin.Logon(ref szInfo))
            {
                info += plugin.Name + "：" + szInfo + Environment.NewLine;
                Logger.wirte(MsgType.Warning, plugin.Name + " " + szInfo);
                return;
            }
            // Only plugins that reach this point are stopped and disposed in OnFormClosed.
            m_lstPlugins.Add(plugin);
            // Falls back to Name when the configured text is empty.
            ToolStripMenuItem tsmiPlugin = new ToolStripMenuItem(plugin.Text.Length > 0 ? plugin.Text : plugin.Name);
            // The anonymous methods capture the plugin parameter, so each menu entry stays bound
            // to its own plugin.
            tsmiPlugin.DropDownItems.Add("打开", null, delegate { OpenPlugin(plugin); });
            tsmiPlugin.DropDownItems.Add("修改登录密码", null, delegate { ChangePassword(plugin); });
            m_msMenu.Items.Add(tsmiPlugin);
        }

        /// <summary>
        /// 打开插件界面：MDI子窗体或桌面窗体
        /// </summary>
        public Form OpenPlugin(IPlugin plugin)
        {
            string szInfo = string.Empty;
            Form oForm = plugin.GetForm(true, ref szInfo);
            if (oForm == null)
            {
                MessageBox.Show(this, szInfo, plugin.Name);
                return null;
            }
            // Any other display type shows the form as a top-level window.
            if (plugin.DisplayType == DisplayTypes.MDIChild)
            {
                oForm.MdiParent = this;
            }
            oForm.Show();
            oForm.Activate();
            return oForm;
        }

        private void ChangePassword(IPlugin plugin)
        {
            using (PasswordForm oPasswordForm = new PasswordForm())
            {
                // The password is changed only when the dialog is confirmed; the plugin's info
                // text is shown whether or not the change succeeded.
                if (oPasswordForm.ShowDialog(this) == DialogResult.OK)
                {
                    string szInfo = string.Empty;
                    plugin.chgPWD(ChgPWD.Login, oPasswordForm.NewPassword, oPasswordForm.OldPassword, ref szInfo);
                    MessageBox.Show(this, szInfo, plugin.Name);
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (IPlugin plugin in m_lstPlugins)
            {
                // KillThread is called before Dispose so any background work stops before the
                // plugin's forms are released.
                plugin.KillThread();
                plugin.Dispose();
            }
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            // 通讯中心的两个处理循环占用线程池线程, 随宿主窗口释放而结束
            if (disposing && m_oBizCommCenter != null)
            {
                m_oBizCommCenter.Dispose();
                // Nulled so that a repeated Dispose call skips the center.
                m_oBizCommCenter = null;
            }
            base.Dispose(disposing);
        }
    }
}
