using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using HttpTrade.Zenvovel.MEBS.Lib;
using PluginInterface;
using ToolsLibrary;
using TradeInterface.Zenvovel.DataVO;

namespace SettleInterFacePlugin
{
    /// <summary>
    /// 现货交收插件：宿主通过 IPlugin 加载。交收请求经 BizComm 发往配置中的交收服务链路，
    /// 会话用宿主登录后的 GlobalInfo.g_szSessionID，不另行登录。
    /// </summary>
    public class SettleInterFacePlugin : IPlugin
    {
        /// <summary>
        /// This is also the key into the host's HtConfigInfo, so it must match the host's entry for
        /// this plugin.
        /// </summary>
        private string myName = "SettleInterFace"; //插件名称
        private string myConfigFileName = "Config\\SettleInterFace.xml"; //插件配置文件
        private string myText = "现货交收";//插件显示文字
        private DisplayTypes m_enDisplayType = DisplayTypes.Desktop;//显示位置
        private bool m_bIsEnable = true;       //有效性标识
        private Form myLoginedForm = null;      //登录后窗口
        private IPluginHost myHost = null;

        public IPluginHost Host
        {
            set { myHost = value; }
            get { return myHost; }
        }
        public string Name { get { return myName; } }
        public string ConfigFileName { get { return myConfigFileName; } }
        public string Text { get { return myText; } }
        public bool IsEnable { get { return m_bIsEnable; } }
        public DisplayTypes DisplayType { get { return m_enDisplayType; } }

        public void KillThread() { }

        public void Initialize()
        {
            // 宿主没有本插件的配置文件时，插件不可用
            if (myHost == null || myHost.HtConfigInfo == null || myHost.HtConfigInfo[myName] == null)
            {
                m_bIsEnable = false;
                Logger.wirte(MsgType.Warning, "交收插件配置文件错误!");
            }
        }

        /// <summary>
        /// 交收插件使用宿主登录后的会话，不另行登录
        /// </summary>
        public bool Logon(ref string info)
        {
            // There is no separate logon; success only depends on the host owner and its session
            // being present.
            return CheckUser(ref info);
        }

        public bool CheckUser(ref string info)
        {
            if (myHost == null)
            {
                info = "没有发现插件拥有者，验证失败！";
                return false;
            }
            // An empty session id means the host trader has not logged on, and the settlement
            // requests reuse that session.
            if (string.IsNullOrEmpty(GlobalInfo.g_szSessionID))
            {
                info = "交易员尚未登录，验证失败！";
                return false;
            }
            info = "通过身份验证！";
            return true;
        }

        /// <summary>
        /// 更改交易员登录密码
        /// </summary>
        public bool chgPWD(ChgPWD chgpwd, string newPWD, string oldPWD, ref string info)
        {
            if (myHost == null)
            {
                info = "没有发现插件拥有者，验证失败！";
                return false;
            }
            try
            {
                // The password change goes to the host's TradeUrl through a new TradeLibrary for
                // each call, not through the settlement terminal.
                TradeLibrary tradeLibrary = new TradeLibrary();
                tradeLibrary.CommunicationUrl = myHost.TradeUrl;
                tradeLibrary.Initialize();
                ChgPwdRequestVO RequestVO = new ChgPwdRequestVO();
                RequestVO.UserID = myHost.SysLogonInfo.TraderID;
                RequestVO.OldPassword = oldPWD;
                RequestVO.NewPassword = newPWD;
                RequestVO.PasswordType = "1";
                ResponseVO responseVo = tradeLibrary.ChangePwd(RequestVO);
                // Only RetCode 0 counts as success; any other code returns false with the server's
                // message.
                if (responseVo.RetCode == 0)
                {
                    info = "密码修改信息：成功！";
                    return true;
                }
                info = "密码修改信息：失败！原因：" + responseVo.RetMessage;
            }
            catch (Exception e)
            {
                info = e.Message;
                Logger.wirte(MsgType.Error, info);
            }
            return false;
        }

        /// <summary>
        /// 取插件窗体：登录后为交收查询窗体（建一次，关闭后重建）
        /// </summary>
        public Form GetForm(bool isLoad, ref string info)
        {
            try
            {
                if (!isLoad)
                {
                    // The reference is dropped without closing the form, so the next loaded call
                    // builds a new one.
                    myLoginedForm = null;
                    info = "当前状态未登陆!";
                }
                else if (myLoginedForm == null || myLoginedForm.IsDisposed)
                {
                    // The form is rebuilt once the user has closed, and so disposed, the previous
                    // one.
                    myLoginedForm = new Settle_Client(myHost);
                }
            }
            catch (Exception e)
            {
                info = e.Message;
                Logger.wirte(MsgType.Error, e.Message);
                // After an error the caller gets null, with the reason in info.
                myLoginedForm = null;
            }
            return myLoginedForm;
        }

        /// <summary>
        /// 读取 Root/{CurEnvironmentKey}/ConfigInfo：Enable、Text、DisplayTypes、ServletPath、
        /// AllTelecomServer（IPAddress、Port、SafePort、ServerName），建立交收服务链路
        /// </summary>
        public void LoadPluginConfigInfo(string identity)
        {
            try
            {
                // The cast throws if the host entry is of another type; that lands in the catch,
                // which disables the plugin.
                PluginConfigInfo pluginConfigInfo = myHost != null && myHost.HtConfigInfo != null ? (PluginConfigInfo)myHost.HtConfigInfo[myName] : null;
                if (pluginConfigInfo == null || pluginConfigInfo.XmlDoc == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "交收插件配置文件错误!");
                    return;
                }
                Hashtable htSystemSetting = myHost.ConfigurationInfo.getSection("Systems");
                string strCurServiceKey = (string)htSystemSetting["CurEnvironmentKey"];
                XmlNode xmlRootNode = pluginConfigInfo.XmlDoc.SelectSingleNode(string.Format("Root/{0}/ConfigInfo", strCurServiceKey));
                if (xmlRootNode == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "交收插件配置文件中没有当前服务环境!");
                    return;
                }
                if (xmlRootNode.SelectSingleNode("Enable") != null)
                {
                    // Enable in the environment's node overrides the default; when the node is
                    // absent the plugin stays enabled.
                    m_bIsEnable = Tools.StrToBool(xmlRootNode.SelectSingleNode("Enable").InnerText.Trim());
                }
                if (xmlRootNode.SelectSingleNode("Text") != null)
                {
                    myText = xmlRootNode.SelectSingleNode("Text").InnerText.Trim();
                }
                if (xmlRootNode.SelectSingleNode("DisplayTypes") != null)
                {
                    m_enDisplayType = (DisplayTypes)Tools.StrToInt(xmlRootNode.SelectSingleNode("DisplayTypes").InnerText.Trim());
                }
                string szServletPath = string.Empty;
                if (xmlRootNode.SelectSingleNode("ServletPath") != null)
                {
                    szServletPath = xmlRootNode.SelectSingleNode("ServletPath").InnerText.Trim();
                }

                //交收服务备选链路
                List<ServiceLink> linksServer = new List<ServiceLink>();
                XmlNode xmlMultiServerNode = xmlRootNode.SelectSingleNode("AllTelecomServer");
                if (xmlMultiServerNode != null)
                {
                    foreach (XmlNode objMultiServerNode in xmlMultiServerNode.ChildNodes)
                    {
                        // Comments and whitespace nodes are skipped so that they never become
                        // empty links.
                        if (!(objMultiServerNode is XmlElement))
                        {
                            continue;
                        }
                        ServiceLink objServiceLink = new ServiceLink();
                        // The id is the link's 0-based position among element children, which is
                        // also what the selected index refers to.
                        objServiceLink.m_iId = linksServer.Count;
                        objServiceLink.m_szUrl = Child(objMultiServerNode, "IPAddress");
                        objServiceLink.m_iPort = Tools.StrToInt(Child(objMultiServerNode, "Port"));
                        objServiceLink.m_iSafePort = Tools.StrToInt(Child(objMultiServerNode, "SafePort"));
                        objServiceLink.m_szName = Child(objMultiServerNode, "ServerName");
                        linksServer.Add(objServiceLink);
                    }
                }

                //当前所选链路，超出范围时取第一条
                int iCurServerIndex = Tools.StrToInt((string)htSystemSetting[string.Format("CurTelComServerNoSettle_{0}", strCurServiceKey)]);
                // The stored index is kept per environment. A missing or out-of-range value falls
                // back to 0; for example, a stored 5 with three links becomes 0.
                if (iCurServerIndex < 0 || iCurServerIndex >= linksServer.Count)
                {
                    iCurServerIndex = 0;
                }
                GlobalInfo.g_oSelServiceEnvrionment.InitActualsExchangeLinks(szServletPath, iCurServerIndex, linksServer);
            }
            catch (Exception e)
            {
                m_bIsEnable = false;
                Logger.wirte(MsgType.Error, "加载交收插件配置文件错误!" + e.Message);
            }
        }

        private static string Child(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            // A missing child yields an empty string, which turns into an empty URL or name, or
            // whatever StrToInt makes of it.
            return child != null ? child.InnerText.Trim() : string.Empty;
        }

        public void Dispose()
        {
            try
            {
                if (myLoginedForm != null)
                {
                    // The form is closed first so its closing handlers run, then it is disposed.
                    myLoginedForm.Close();
                    myLoginedForm.Dispose();
                    myLoginedForm = null;
                }
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
            }
        }
    }
}
