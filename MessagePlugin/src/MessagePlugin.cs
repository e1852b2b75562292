/*
 * Plugin that shows a bulletin window inside the host and uses the host's existing trade session
 * instead of logging on itself. The host sets Host, registers this plugin's configuration document
 * under its name, then calls Initialize, LoadPluginConfigInfo and Logon in that order. Both
 * configuration steps disable the plugin when no configuration is found. LoadPluginConfigInfo may
 * also override the enable flag, menu text and display type, and hands the chosen server links to
 * the global service environment. GetForm creates the bulletin form on demand, and chgPWD changes
 * the login password through its own TradeLibrary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using HttpTrade.Zenvovel.MEBS.Lib;
using PluginInterface;
using ToolsLibrary;
using TradeInterface.Zenvovel.DataVO;

namespace MessagePlugin
{
    /// <summary>
    /// 公告系统插件主类。公告请求经 BizComm 发往公告服务，使用宿主登录的会话
    /// (GlobalInfo.g_szSessionID)，插件自己不再登录，也就不注销。
    /// </summary>
    public class MessagePlugin : IPlugin
    {
        /// <summary>
        /// The key under which the host stores this plugin's configuration in HtConfigInfo;
        /// ConfigDocument looks the configuration up by this name.
        /// </summary>
        private string myName = "Message"; //插件名称
        /// <summary>
        /// Relative to the host's base directory, where the host loads it from.
        /// </summary>
        private string myConfigFileName = "Config\\Message.xml"; //插件配置文件
        /// <summary>
        /// Text, display type and enable flag hold defaults that LoadPluginConfigInfo may replace
        /// from the configuration.
        /// </summary>
        private string myText = "公告";//插件显示文字
        private DisplayTypes m_enDisplayType = DisplayTypes.MDIChild;//窗体显示位置
        private bool m_bIsEnable = true;       //有效性标识
        private Form myLoginedForm = null;      //登录后窗口

        private IPluginHost myHost = null;
        public IPluginHost Host
        {
            set { myHost = value; }
            get { return myHost; }
        }
        public string Name
        {
            get { return myName; }
        }
        public string ConfigFileName
        {
            get { return myConfigFileName; }
        }
        public string Text
        {
            get { return myText; }
        }
        public bool IsEnable
        {
            get { return m_bIsEnable; }
        }
        public DisplayTypes DisplayType
        {
            get { return m_enDisplayType; }
        }

        /// <summary>
        /// The plugin runs no background thread of its own, so there is nothing to stop.
        /// </summary>
        public void KillThread() { }

        public void Initialize()
        {
            try
            {
                // ConfigDocument returns null when no host or configuration table is set. If the
                // table has no entry for this name, the cast yields null and reading XmlDoc
                // throws, which the catch also turns into a disabled plugin.
                if (ConfigDocument() == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "公告插件配置文件错误!");
                }
            }
            catch (Exception e)
            {
                m_bIsEnable = false;
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        private XmlDocument ConfigDocument()
        {
            if (myHost == null || myHost.HtConfigInfo == null)
                return null;
            return ((PluginConfigInfo)myHost.HtConfigInfo[myName]).XmlDoc;
        }

        /// <summary>
        /// 使用宿主已登录的会话
        /// </summary>
        public bool Logon(ref string info)
        {
            // No request goes to the server: logon is the same check as CheckUser. It therefore
            // depends on the host having stored the session ID before loading plugins.
            return CheckUser(ref info);
        }

        public bool CheckUser(ref string info)
        {
            // Only the presence of a session ID is checked, not whether the server still accepts
            // it.
            if (myHost == null || string.IsNullOrEmpty(GlobalInfo.g_szSessionID))
            {
                info = "没有发现插件拥有者或登录会话，验证失败！";
                Logger.wirte(MsgType.Error, info);
                return false;
            }
            info = "通过身份验证！";
            return true;
        }

        /// <summary>
        /// 修改登录密码
        /// </summary>
        public bool chgPWD(ChgPWD chgpwd, string newPWD, string oldPWD, ref string info)
        {
            bool bResult = false;
            try
            {
                // A new instance with its own empty cookie. The request carries the trader ID from
                // the host's logon info and no session ID.
                TradeLibrary tradeLibrary = new TradeLibrary();
                tradeLibrary.CommunicationUrl = myHost.TradeUrl;
                tradeLibrary.Initialize();
                ChgPwdRequestVO chgPwdRequestVO = new ChgPwdRequestVO();
                chgPwdRequestVO.UserID = myHost.SysLogonInfo.TraderID;
                chgPwdRequestVO.OldPassword = oldPWD;
                chgPwdRequestVO.NewPassword = newPWD;
                chgPwdRequestVO.PasswordType = "1";//登陆密码
                ResponseVO responseVo = tradeLibrary.ChangePwd(chgPwdRequestVO);
                // Only return code 0 counts as success. A -1 from TradeLibrary covers network and
                // reply errors, with the reason in RetMessage.
                if (responseVo.RetCode == 0)
                {
                    bResult = true;
                    info = "密码修改信息：成功！";
                }
                else
                {
                    info = "密码修改信息：失败！原因：" + responseVo.RetMessage;
                    Logger.wirte(MsgType.Warning, info);
                }
            }
            catch (Exception e)
            {
                info = e.Message;
                Logger.wirte(MsgType.Error, info);
            }
            return bResult;
        }

        /// <summary>
        /// 取插件窗体：公告列表窗体建一次，关闭（释放）后再建
        /// </summary>
        public Form GetForm(bool isLoad, ref string info)
        {
            try
            {
                if (!isLoad)
                {
                    // Only drops the reference: the existing form is neither closed nor disposed
                    // here, and null is returned with the info text.
                    myLoginedForm = null;
                    info = "当前状态未登陆!";
                }
                else if (myLoginedForm == null || myLoginedForm.IsDisposed)
                {
                    // The same form is returned on every call until the user closes it. A closed
                    // modeless form is disposed, so IsDisposed makes the next call build a new
                    // one.
                    myLoginedForm = new BulletinForm(myHost);
                }
            }
            catch (Exception e)
            {
                info = e.Message;
                Logger.wirte(MsgType.Error, e.Message);
                // A failed construction returns null, which the host reports using info.
                myLoginedForm = null;
            }
            return myLoginedForm;
        }

        public void Dispose()
        {
            if (myLoginedForm != null)
            {
                // Close runs first so the form's closing events fire before Dispose.
                myLoginedForm.Close();
                myLoginedForm.Dispose();
            }
        }

        /// <summary>
        /// 从配置文件 Root/{CurEnvironmentKey}/ConfigInfo 读取插件设置和公告服务链路
        /// </summary>
        public void LoadPluginConfigInfo(string identity)
        {
            try
            {
                XmlDocument xmldoc = ConfigDocument();
                if (xmldoc == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "公告插件配置文件错误!");
                    return;
                }

                // The environment key comes from the host's Systems section, so one configuration
                // file can hold a ConfigInfo block per environment. A missing key or block returns
                // early, leaving the defaults and the global links untouched.
                Hashtable htSystemSetting = myHost.ConfigurationInfo.getSection("Systems");
                string strCurServiceKey = (string)htSystemSetting["CurEnvironmentKey"];
                if (string.IsNullOrEmpty(strCurServiceKey))
                    return;
                XmlNode xmlChildNode = xmldoc.SelectSingleNode(string.Format("Root/{0}/ConfigInfo", strCurServiceKey));
                if (xmlChildNode == null)
                    return;

                // Each setting is optional and overrides its default only when its element exists.
                if (xmlChildNode.SelectSingleNode("Enable") != null)
                {
                    m_bIsEnable = Tools.StrToBool(xmlChildNode.SelectSingleNode("Enable").InnerText.Trim());
                }
                if (xmlChildNode.SelectSingleNode("Text") != null)
                {
                    myText = xmlChildNode.SelectSingleNode("Text").InnerText.Trim();
                }
                if (xmlChildNode.SelectSingleNode("DisplayTypes") != null)
                {
                    m_enDisplayType = (DisplayTypes)Tools.StrToInt(xmlChildNode.SelectSingleNode("DisplayTypes").InnerText.Trim());
                }

                //电信服务器备选列表，所选序号超出范围时用第一条
                int iCurSelServerIndex = Tools.StrToInt((string)htSystemSetting[string.Format("{0}_{1}", "CurTelComServerNoMessage", strCurServiceKey)]);
                List<ServiceLink> linksServer = new List<ServiceLink>();
                XmlNode xmlMultiServerNode = xmlChildNode.SelectSingleNode("AllTelecomServer");
                if (xmlMultiServerNode != null)
                {
                    // With three server entries, a stored index of 5 or -1 becomes 0. Without an
                    // AllTelecomServer element, the index is passed on unchecked together with an
                    // empty list.
                    if (iCurSelServerIndex >= xmlMultiServerNode.ChildNodes.Count || iCurSelServerIndex < 0)
                    {
                        iCurSelServerIndex = 0;
                    }
                    foreach (XmlNode objMultiServerNode in xmlMultiServerNode.ChildNodes)
                    {
                        ServiceLink objServiceLink = new ServiceLink();
                        // Ids are positions in file order (0, 1, 2), so they line up with the
                        // selected index.
                        objServiceLink.m_iId = linksServer.Count;
                        if (objMultiServerNode.SelectSingleNode("IPAddress") != null)
                        {
                            objServiceLink.m_szUrl = objMultiServerNode.SelectSingleNode("IPAddress").InnerText.Trim();
                        }
                        if (objMultiServerNode.SelectSingleNode("SafePort") != null)
                        {
                            objServiceLink.m_iSafePort = Tools.StrToInt(objMultiServerNode.SelectSingleNode("SafePort").InnerText.Trim());
                        }
                        if (objMultiServerNode.SelectSingleNode("ServerName") != null)
                        {
                            objServiceLink.m_szName = objMultiServerNode.SelectSingleNode("ServerName").InnerText.Trim();
                        }
                        // SafePort is read before Port so that an entry without a Port element can
                        // fall back to it.
                        if (objMultiServerNode.SelectSingleNode("Port") != null)
                        {
                            objServiceLink.m_iPort = Tools.StrToInt(objMultiServerNode.SelectSingleNode("Port").InnerText.Trim());
                        }
                        else
                        {
                            objServiceLink.m_iPort = objServiceLink.m_iSafePort;
                        }
                        linksServer.Add(objServiceLink);
                    }
                }

                // An absent ServletPath is passed on as an empty string.
                string szServletPath = string.Empty;
                if (xmlChildNode.SelectSingleNode("ServletPath") != null)
                {
                    szServletPath = xmlChildNode.SelectSingleNode("ServletPath").InnerText.Trim();
                }
                // 只有当前所选服务环境的链路交给全局服务环境
                if (GlobalInfo.g_oSelServiceEnvrionment.m_szServiceKey.Equals(strCurServiceKey))
                {
                    GlobalInfo.g_oSelServiceEnvrionment.InitMessageLinks(szServletPath, iCurSelServerIndex, linksServer);
                }
            }
            catch (Exception e)
            {
                // Failures here are only logged; settings applied before the exception stay in
                // effect.
                Logger.wirte(MsgType.Error, "加载公告系统插件配置文件错误!" + e.Message);
            }
        }
    }
}
