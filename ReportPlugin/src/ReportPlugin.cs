/*
 * Reports plugin loaded by a host through IPlugin. After the host sets Host, LoadPluginConfigInfo
 * reads this plugin's XML section for the selected service environment, builds the server list,
 * picks the current server, creates the tradeLibrary field and pushes report links into
 * GlobalInfo. Logon sends credentials through the TradeLibrary.GetInstance() object and copies the
 * returned identity to the host; CheckUser and chgPWD use the tradeLibrary field, so the config
 * load must come first. Success in Logon or CheckUser sets isLogin, which KillThread reads before
 * logging off. GetForm builds and caches a report window chosen by protocol version and identity;
 * Dispose releases the library and windows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using HttpTrade.Zenvovel.MEBS.Lib;
using ReportPlugin.client;
using ReportPlugin.member;
using ToolsLibrary;
using PluginInterface;
using TradeInterface.Zenvovel.DataVO;

namespace ReportPlugin
{
    public class ReportPlugin : IPlugin
    {
        /// <summary>
        /// Fixed plugin number returned by PluginNO; nothing in this class changes it.
        /// </summary>
        private int myPluginNO = 10; // 插件序号
        /// <summary>
        /// Also the key used to look up this plugin's entry in the host's HtConfigInfo, in both
        /// Initialize and LoadPluginConfigInfo.
        /// </summary>
        private string myName = "Report"; //插件名称
        /// <summary>
        /// Only reported through ConfigFileName; the XML this class actually reads comes from the
        /// host's HtConfigInfo, not from this path.
        /// </summary>
        private string myConfigFileName = "Config\\Report.xml"; //插件配置文件
        private string myDescription = "报表系统插件"; //插件描述
        private string myAuthor = "王明"; //作者
        /// <summary>
        /// Shown text; LoadPluginConfigInfo replaces it with the Text node of the selected service,
        /// and KillThread uses it as the prefix of its error log.
        /// </summary>
        private string myText = "报表系统";//插件显示文字
        /// <summary>
        /// Index into MultiServerSource of the server in use, reset to 0 when the saved index is
        /// out of range; handed to BrowseForm and to InitReportLinks.
        /// </summary>
        private int m_iCurSelServerIndex = 0;//当前配置选择的服务器
        /// <summary>
        /// Keyed 0, 1, 2 … in the order of the AllTelecomServer child nodes. Entries are only added
        /// here, never cleared, so a second load on the same instance makes Add throw on key 0 and
        /// the outer catch in LoadPluginConfigInfo logs it, skipping the rest of that load.
        /// </summary>
        private Dictionary<int, MultiServer> MultiServerSource = new Dictionary<int, MultiServer>();//多服务器列表数据源
        /// <summary>
        /// Stays Desktop unless the DisplayTypes node is present.
        /// </summary>
        private DisplayTypes m_enDisplayType = DisplayTypes.Desktop;//机床显示位置
        /// <summary>
        /// Nothing in this class changes it, so IsLoad always reports true and LoadErrorInfo stays
        /// empty.
        /// </summary>
        private bool myIsload = true;
        private string _LoadErrorInfo = string.Empty;
        /// <summary>
        /// Cleared when the config XML is missing or Initialize fails; LoadPluginConfigInfo can set
        /// it either way from the Enable node.
        /// </summary>
        private bool m_bIsEnable = true;       //有效性标识
        private bool myIsNeedLoad = true;       //是否需要加载标识
        /// <summary>
        /// Only closed and disposed in Dispose; no code here assigns it a window.
        /// </summary>
        private Form myPreLoginForm = null;     //未登录时窗口
        /// <summary>
        /// Cache filled by GetForm and reused until it is disposed or GetForm is called with isLoad
        /// false.
        /// </summary>
        private Form myLoginedForm = null;      //登录后窗口
        /// <summary>
        /// These three are copied from the selected server while LoadPluginConfigInfo walks the
        /// server list; they keep their empty or zero defaults when the list is absent.
        /// </summary>
        private string m_szIpAddress = string.Empty; //通讯服务器IP
        private int m_iPort = 0;                //通讯服务器端口
        private string m_szCommunicationUrl = string.Empty; //通讯url
        /// <summary>
        /// Joined directly in front of the IP, so a configured Http value must carry its own
        /// separator, as the default does.
        /// </summary>
        private string m_szHttpHead = "http://"; //http头

        #region String
        private string PreLoginUrl = "/tradeweb/report/navigator.jsp";
        private string LoginedUrl = "/tradeweb/report/navigator.jsp";
        #endregion
        /// <summary>
        /// 公共接口对象
        /// </summary>
        private IPluginHost myHost = null;
        /// <summary>
        /// Must be set before Initialize, Logon, CheckUser or LoadPluginConfigInfo; each of them
        /// treats a null host as a failure or as missing config.
        /// </summary>
        public IPluginHost Host
        {
            set { myHost = value; }
            get { return myHost; }
        }
        /// <summary>
        /// 插件序号
        /// </summary>
        public int PluginNO
        {
            get { return myPluginNO; }
        }
        public bool IsLoad
        {
            get { return myIsload; }
        }
        public string LoadErrorInfo
        {
            get { return _LoadErrorInfo; }
        }
        /// <summary>
        /// 插件名称
        /// </summary>
        public string Name
        {
            get { return myName; }
        }
        /// <summary>
        /// 插件配置文件
        /// </summary>
        public string ConfigFileName
        {
            get { return myConfigFileName; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get { return myDescription; }
        }
        /// <summary>
        /// 作者
        /// </summary>
        public string Author
        {
            get { return myAuthor; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            get
            {
                System.Reflection.AssemblyName assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName();
                // Read from the executing assembly's metadata at each call, in
                // Major.Minor.Build.Revision form.
                return assemblyName.Version.ToString();
            }
        }
        /// <summary>
        /// 插件显示文字
        /// </summary>
        public string Text
        {
            get { return myText; }
        }
        /// <summary>
        /// 插件是否可用
        /// </summary>
        public bool IsEnable
        {
            get { return m_bIsEnable; }
        }
        /// <summary>
        /// 插件登进程序以后是否需要加载
        /// </summary>
        public bool IsNeedLoad
        {
            get { return myIsNeedLoad; }
        }
        /// <summary>
        /// 机床显示位置
        /// </summary>
        public DisplayTypes DisplayType
        {
            get { return m_enDisplayType; }
        }
        /// <summary>
        /// 通讯服务器IP
        /// </summary>
        public string IpAddress
        {
            get { return m_szIpAddress; }
        }
        /// <summary>
        /// 通讯服务器Port
        /// </summary>
        public int Port
        {
            get { return m_iPort; }
        }
        /// <summary>
        /// 通讯Url
        /// </summary>
        public string CommunicationUrl
        {
            get { return m_szCommunicationUrl; }
        }
        /// <summary>
        /// 插件关闭窗体
        /// </summary>
        public void CloseForm()
        {

        }

        /// <summary>
        /// This setter and the ones below it through SetPlayMessage keep nothing: the host's
        /// delegates are dropped, so no progress, logout, lock, reload, message, relogon or
        /// play-message event is raised from this class.
        /// </summary>
        public void SetProgressEvent(EventInitData _initDataMainForm)
        {
            try
            {
            }
            catch (Exception e)
            {
            }

        }

        public void SetLogoutEvent(EventLogOut _LogoutEvent)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        public void SetLockTree(EventLockTree _LogoutEvent)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        public void SetAgencyLogoutEvent(EventAgencyLogOut _AgencyLogoutEvent)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        public void SetReLoad(EventReLoad _ReLoad)
        {
            try
            {

            }
            catch (Exception e)
            {
            }
        }

        public void SetMessageEvent(EventHandler _messageEvent)
        {
            try
            {
            }
            catch (Exception e)
            {
            }
        }

        public void SetReLogon(EventReLogon _ReLogon)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }

        }

        public void SetPlayMessage(EventPlayMessage _PlayMessage)
        {
            try
            {

            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// The unlock flag is ignored.
        /// </summary>
        public void SetUnLock(bool _UnLock)
        { }

        /// <summary>
        /// Logs off only when Logon or CheckUser has succeeded; a failed logoff is logged and does
        /// not stop shutdown.
        /// </summary>
        public void KillThread()
        {
            if (isLogin)
            {
                string szInfo = string.Empty;
                if (!Logoff(ref szInfo))
                {
                    Logger.wirte(MsgType.Error, myText + "注销用户时发生错误，错误信息：" + szInfo);
                }
            }
        }

        /// <summary>
        /// Only checks that the host holds an XML document for this plugin; nothing from it is read
        /// here. A null host, missing config info or any exception during the lookup leaves the
        /// plugin disabled.
        /// </summary>
        public void Initialize()
        {
            try
            {
                XmlDocument xmldoc = null;
                PluginConfigInfo pluginConfigInfo;
                if (myHost != null && myHost.HtConfigInfo != null)
                {
                    pluginConfigInfo = (PluginConfigInfo)myHost.HtConfigInfo[myName];
                    xmldoc = pluginConfigInfo.XmlDoc;
                }
                if (xmldoc == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "报表插件配置文件错误!");
                    return;
                }
            }
            catch (Exception e)
            {
                m_bIsEnable = false;
                Logger.wirte(MsgType.Error, e.Message.ToString());
            }
        }

        /// <summary>
        /// Succeeds at once without contacting the server.
        /// </summary>
        public bool AgencyLogon(ref string info)
        {
            info = "登录成功！";
            return true;
        }

        /// <summary>
        /// Set by Logon or CheckUser on success; KillThread uses it to decide whether a logoff
        /// request is needed.
        /// </summary>
        private bool isLogin = false;
        public bool Logon(ref string info)
        {
            // Logon works on the shared object from GetInstance, not on the tradeLibrary field
            // built by LoadPluginConfigInfo.
            TradeLibrary tradeLibrary = TradeLibrary.GetInstance();
            if (myHost != null)
            {
                // An empty TradeUrl leaves whatever URL the shared object already holds.
                if (myHost.TradeUrl.Length != 0)
                {
                    tradeLibrary.CommunicationUrl = myHost.TradeUrl;
                }
                tradeLibrary.Initialize();
            }
            bool bResult = false;
            if (myHost == null)
            {
                info = "没有发现插件拥有者，登录失败！";
            }
            else if (tradeLibrary == null)
            {
                info = "没有初始化通讯对象，登录失败！";
            }
            else
            {
                //创建登录协议             
                TradeInterface.Zenvovel.DataVO.LogonRequestVO RequestVO = new TradeInterface.Zenvovel.DataVO.LogonRequestVO();
                // All request fields come from the host's SysLogonInfo, including the verification
                // code and its UUID.
                RequestVO.UserID = myHost.SysLogonInfo.TraderID;
                RequestVO.Password = myHost.SysLogonInfo.Password;
                RequestVO.RegisterWord = myHost.SysLogonInfo.RegisterWord;
                RequestVO.VersionInfo = myHost.SysLogonInfo.VersionInfo;
              
                RequestVO.ValidCode = myHost.SysLogonInfo.m_szVeridCode;
                RequestVO.ValidUuid = myHost.SysLogonInfo.m_szVeridUUID;

                try
                {
                    //发送登录协议
                     TradeInterface.Zenvovel.DataVO.LogonResponseVO responseVo = tradeLibrary.Logon(RequestVO);

                    //处理来自服务器的响应
                    if (responseVo != null)
                    {
                        // Only RetCode 0 counts as success; every other code, and any exception,
                        // leaves bResult false.
                        if (responseVo.RetCode == 0)//登录成功
                        {
                            bResult = true;
                            isLogin = true;

                            // Server results are written back to the host; the Identity copied
                            // into IdentityType decides later in GetForm which report window is
                            // built.
                            myHost.SysLogonInfo.LastTime = responseVo.LastTime;
                            myHost.SysLogonInfo.LastIP = responseVo.LastIP;
                            myHost.SysLogonInfo.ChgPWD = responseVo.ChgPWD;
                            myHost.IdentityType = responseVo.Identity;


                            info = "登录成功！";
                        }
                        else//登录失败
                        {

                            info = "登录失败！" + responseVo.RetMessage;

                            // The hint to switch links is added only when the host has more than
                            // one server and the code lies outside 10016–10021, 10081–10086, 1002,
                            // 1004–1006, 1015–1017, 1043 and 1046. With two servers, RetCode 1003
                            // gets the hint and 10018 does not; with one server no code gets it.
                            if ((responseVo.RetCode < 10016 || responseVo.RetCode > 10021) && (responseVo.RetCode < 10081 || responseVo.RetCode > 10086) && responseVo.RetCode != 1002 && responseVo.RetCode != 1004 && responseVo.RetCode != 1005 && responseVo.RetCode != 1006 && (responseVo.RetCode < 1015 || responseVo.RetCode > 1017) && responseVo.RetCode != 1043 && responseVo.RetCode != 1046 && myHost.MultiServerCount > 1)
                            {
                                info += "\r\n请在\"网络设置\"中切换其他链路再尝试。";
                            }
                        }
                    }
                    else
                    {
                        info = "没有返回包，登录失败！";
                    }
                }
                catch (Exception ex)
                {
                    // The exception text replaces info and is logged; the result stays false.
                    info = ex.Message;
                    Logger.wirte(MsgType.Error, info);
                }
            }
            return bResult;

        }

        /// <summary>
        /// 更改用户密码
        /// </summary>
        /// <param name="chgpwd"></param>
        /// <param name="newPWD"></param>
        /// <param name="oldPWD"></param>
        /// <returns></returns>
        public bool chgPWD(ChgPWD chgpwd, string newPWD, string oldPWD, ref string info)
        {
            // chgPWD sends through the tradeLibrary field, so it fails with the "no communication
            // object" message until LoadPluginConfigInfo has created it. A null response leads
            // into the catch, where the exception message becomes info.
            bool bResult = false;
            if (myHost == null)
            {
                info = "没有发现插件拥有者，验证失败！";
            }
            else if (tradeLibrary == null)
            {
                info = "没有初始化通讯对象，验证失败！";
            }
            else
            {
                try
                {
                    //创建修改密码协议             
                    TradeInterface.Zenvovel.DataVO.ChgPwdRequestVO RequestVO = new TradeInterface.Zenvovel.DataVO.ChgPwdRequestVO();
                    RequestVO.UserID = myHost.SysLogonInfo.TraderID;
                    RequestVO.OldPassword = oldPWD;
                    RequestVO.NewPassword = newPWD;
                    // PasswordType is "1" for ChgPWD.TraderPWD and "0" for any other value.
                    if (chgpwd == ChgPWD.TraderPWD)
                    {
                        RequestVO.PasswordType = "1";
                    }
                    else
                    {
                        RequestVO.PasswordType = "0";
                    }

                    //发送修改密码协议
                    TradeInterface.Zenvovel.DataVO.ResponseVO responseVo = tradeLibrary.ChangePwd(RequestVO);

                    //处理来自服务器的响应
                    if (responseVo.RetCode == 0)
                    {
                        bResult = true;
                        info = "密码修改信息：成功！";
                    }
                    else
                    {
                        info = "密码修改信息：失败！原因：" + responseVo.RetMessage;
                    }

                }
                catch (Exception e)
                {
                    info = e.Message;
                    Logger.wirte(MsgType.Error, info);
                }
            }
            return bResult;
        }
        /// <summary>
        /// 验证登录身份
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool CheckUser(ref string info)
        {
            // Like chgPWD, this relies on the tradeLibrary field. A protocol version that is
            // neither Protocol_2_0 nor at least Protocol_2_6 returns false without changing info
            // or isLogin.
            bool bResult = false;

            if (myHost == null)
            {
                info = "没有发现插件拥有者，验证失败！";
                Logger.wirte(MsgType.Error, info);
            }
            else if (tradeLibrary == null)
            {
                info = "没有初始化通讯对象，验证失败！";
                Logger.wirte(MsgType.Error, info);
            }
            else
            {
                try
                {
                    // Only Protocol_2_0 asks the server to confirm identity. For Protocol_2_6
                    // and later, the user is accepted without a request and info is left
                    // unchanged.
                    if (GlobalInfo.g_oServerVersion.enumVersion == emServerProtocolVersion.Protocol_2_0)
                    {
                        //发送验证身份协议
                        ResponseVO responseVo = tradeLibrary.CheckUser(myHost.SysLogonInfo.TraderID);
                         
                        //处理来自服务器的响应
                        if (responseVo != null)
                        {
                            //保存响应信息
                            if (responseVo.RetCode == 0)
                            {
                                bResult = true;
                                isLogin = true;
                                info = "通过身份验证！";
                            }
                            else
                            {
                                // Message and code are joined as text, e.g. RetMessage "x" with
                                // RetCode 5 gives "身份验证失败！x(5)".
                                info = string.Format("身份验证失败！{0}({1})", responseVo.RetMessage, responseVo.RetCode);
                                Logger.wirte(MsgType.Error, info);
                            }
                        }
                        else
                        {
                            info = "身份验证无响应，请重试！";
                            Logger.wirte(MsgType.Error, info + "responseVO为null");
                        }

                    }
                    else if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6)
                    {
                        bResult = true;
                        isLogin = true;
                    }
                }
                catch (Exception e)
                {
                    info = e.Message;
                    Logger.wirte(MsgType.Error, e.Message);
                }
            }
            return bResult;
        }

        /// <summary>
        /// Private; called only from KillThread. The guard checks the tradeLibrary field, but the
        /// request itself goes through GetInstance.
        /// </summary>
        private bool Logoff(ref string info)
        {
            bool bResult = false;
            if (myHost == null)
            {
                info = "没有发现插件拥有者，注销失败！";
            }
            else if (tradeLibrary == null)
            {
                info = "没有初始化通讯对象，注销失败！";
            }
            else
            {
                try
                {
                    //创建注销协议
                    TradeLibrary tradeLibrary = TradeLibrary.GetInstance();
                    // The local tradeLibrary above hides the field, so this check and the logoff
                    // call both use the GetInstance object.
                    if (tradeLibrary != null)
                    {
                        //发送注销协议
                        ResponseVO responseVo = tradeLibrary.Logoff(myHost.SysLogonInfo.TraderID);
                        // Success needs a response with RetCode 0; a failure message adds
                        // RetMessage only when a response came back.
                        if (responseVo != null && responseVo.RetCode == 0)
                        {
                            bResult = true;
                            info = "注销成功！";
                            Logger.wirte(MsgType.Information, "ReportPlugin 注销成功");
                        }
                        else
                        {
                            info = "注销失败！" + (responseVo != null ? responseVo.RetMessage : string.Empty);
                        }
                    }
                }
                catch (Exception e)
                {
                    info = e.Message;
                    Logger.wirte(MsgType.Error, info);
                }
            }
            return bResult;
        }

        /// <summary>
        /// 取插件窗体
        /// </summary>
        /// <param name="isLoad">登录状态</param>
        /// <param name="info">返回信息</param>
        /// <returns></returns>
        public Form GetForm(bool isLoad, ref string info)
        {
            // With isLoad false the cached window is dropped and null is returned with a message.
            // Otherwise the cached window is returned unless it is null or disposed, in which case
            // a new one is chosen by protocol version. On any exception the cache is cleared and
            // null is returned with the exception text in info.
            try
            {
                if (!isLoad)
                {
                    myLoginedForm = null;
                    info = "当前状态未登陆!";
                }
                else
                {
                    if (myLoginedForm == null || myLoginedForm.IsDisposed)
                    {
                        if (GlobalInfo.g_oServerVersion.enumVersion == emServerProtocolVersion.Protocol_2_0)
                        {
                            // Protocol_2_0 uses BrowseForm, which is given the server list and the
                            // current index from LoadPluginConfigInfo.
                            BrowseForm form = new BrowseForm(this.MultiServerSource, this.m_iCurSelServerIndex);
                            if (myHost != null)
                                form.ServerSelect = (System.Drawing.Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                            //交易账号传递
                            form.TraderID = myHost.SysLogonInfo.TraderID;

                            form.MultiLineImage = (System.Drawing.Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("MultiLine.png");
                            form.MultiLineText = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_BF_MULTLINE");

                            myLoginedForm = form;
                        }
                        else if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6)
                        {
                            //用户类型
                            if (myHost.IdentityType == Convert.ToInt32(ToolsLibrary.Identity.Client).ToString() || myHost.IdentityType == Convert.ToInt32(Identity.Trader).ToString())
                            {
                                ReportForm_Tab_Client frm = new ReportForm_Tab_Client(myHost);
                                myLoginedForm = frm;
                            }
                            else if (myHost.IdentityType == Convert.ToInt32(Identity.Member).ToString())
                            {
                                ReportForm_Tab_Member frmOwner = new ReportForm_Tab_Member(myHost);
                                myLoginedForm = frmOwner;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                info = e.Message;
                Logger.wirte(MsgType.Error, e.Message);
                myLoginedForm = null;
            }
            // Null also when the identity matches neither branch, or when the protocol version
            // fits neither case.
            return myLoginedForm;
        }

        /// <summary>
        /// 接收与传递其它插件的数据
        /// </summary>
        /// <param name="pluginCommunicateInfo"></param>
        public void AcceptInfo(PluginCommunicateInfo pluginCommunicateInfo, IPlugin Plugin)
        {

        }
        /// <summary>
        /// Null until LoadPluginConfigInfo finds a selected service section; chgPWD, CheckUser and
        /// Logoff test it before sending, and Dispose releases it.
        /// </summary>
        TradeLibrary tradeLibrary;



        /// <summary>
        /// The steps share one try, so an exception from an earlier step skips the later ones and
        /// is only logged. Each window is closed before it is disposed.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (tradeLibrary != null)
                {
                    tradeLibrary.Dispose();
                }

                if (myPreLoginForm != null)
                {
                    myPreLoginForm.Close();
                    myPreLoginForm.Dispose();
                }

                if (myLoginedForm != null)
                {
                    myLoginedForm.Close();
                    myLoginedForm.Dispose();
                }
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        /// <summary>
        /// 从指定的xml载入插件配置信息
        /// </summary>
        public void LoadPluginConfigInfo(string identity)
        {
            // Reads the selected service section Root/{CurEnvironmentKey}/ConfigInfo, then
            // settings, server list and communication object, and finally the run mode and version
            // before calling LoadPluginConfigInfo_ByVersion. Any exception stops the rest of the
            // load and is logged.
            try
            {
                XmlDocument xmldoc = null;
                PluginConfigInfo pluginConfigInfo;
                if (myHost != null && myHost.HtConfigInfo != null)
                {
                    pluginConfigInfo = (PluginConfigInfo)myHost.HtConfigInfo[myName];
                    xmldoc = pluginConfigInfo.XmlDoc;

                }
                if (xmldoc == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "报表插件配置文件错误!");
                    return;
                }

                string strIdentity = Identity.Client.ToString();
                // Reaching here means xmldoc came from myHost, so myHost is non-null.
                System.Collections.Hashtable htSystemSetting = myHost.ConfigurationInfo.getSection("Systems");



                //当前所选服务
                string strCurServiceKey = string.Empty;
                if (htSystemSetting["CurEnvironmentKey"] != null)
                {
                    strCurServiceKey = (string)htSystemSetting["CurEnvironmentKey"];
                }
                // With no CurEnvironmentKey all server setup is skipped and tradeLibrary is not
                // created here; the run-mode step still runs, but LoadPluginConfigInfo_ByVersion
                // then does nothing because the service is empty.
                if (!string.IsNullOrEmpty(strCurServiceKey))
                {
                    XmlNode xmlChildNode = xmldoc.SelectSingleNode(string.Format("Root/{0}/ConfigInfo", strCurServiceKey));
                    if (xmlChildNode != null)
                    {
                        if (xmlChildNode.SelectSingleNode("Enable") != null)
                        {
                            m_bIsEnable = Tools.StrToBool(xmlChildNode.SelectSingleNode("Enable").InnerText.Trim());
                        }
                        if (xmlChildNode.SelectSingleNode("Text") != null)
                        {
                            myText = xmlChildNode.SelectSingleNode("Text").InnerText.Trim();
                        }
                    }


                    //切换新旧接口的服务设置
                    XmlNode xmlRootNode = xmldoc.SelectSingleNode(string.Format("Root/{0}/ConfigInfo", strCurServiceKey));

                    if (xmlRootNode != null)
                    {
                        string szNextUrl = string.Empty;
                        if (xmlRootNode.SelectSingleNode("Http") != null)
                        {
                            m_szHttpHead = xmlRootNode.SelectSingleNode("Http").InnerText.Trim();
                        }
                        if (xmlRootNode.SelectSingleNode("CommunicationUrl") != null)
                        {
                            szNextUrl = xmlRootNode.SelectSingleNode("CommunicationUrl").InnerText.Trim();
                        }
                        if (xmlRootNode.SelectSingleNode("PreLoginUrl") != null)
                        {
                            PreLoginUrl = xmlRootNode.SelectSingleNode("PreLoginUrl").InnerText.Trim();
                        }
                        if (xmlRootNode.SelectSingleNode("LoginedUrl") != null)
                        {
                            LoginedUrl = xmlRootNode.SelectSingleNode("LoginedUrl").InnerText.Trim();
                        }

                        //机床位置
                        if (xmlRootNode.SelectSingleNode("DisplayTypes") != null)
                        {
                            try
                            {
                                int iDisplayType = 0;
                                // A non-numeric value becomes 0; a number outside the defined
                                // DisplayTypes values is still stored, since casting an int to an
                                // enum does not check it.
                                if (!int.TryParse(xmlRootNode.SelectSingleNode("DisplayTypes").InnerText.Trim(), out iDisplayType))
                                {
                                    iDisplayType = 0;
                                }
                                m_enDisplayType = (DisplayTypes)iDisplayType;
                            }
                            catch
                            {
                                m_enDisplayType = DisplayTypes.Desktop;
                            }
                        }


                        //电信服务器备选列表
                        int iCurServerIndex = 0;
                        // The saved choice is keyed per service, e.g. service key "A" reads
                        // "CurTelComServerNoReport_A".
                        string strCurServerValue = string.Format("{0}_{1}", "CurTelComServerNoReport", strCurServiceKey);
                        if (htSystemSetting[strCurServerValue] != null)
                        {
                            iCurServerIndex = Tools.StrToInt((string)htSystemSetting[strCurServerValue]);
                        }
                        XmlNode xmlMultiServerNode = xmlRootNode.SelectSingleNode("AllTelecomServer");
                        if (xmlMultiServerNode != null)
                        {
                            // Out-of-range indexes fall back to the first server: a saved 3 with
                            // two servers becomes 0, and so does -1.
                            if (iCurServerIndex >= xmlMultiServerNode.ChildNodes.Count || iCurServerIndex < 0)
                            {
                                iCurServerIndex = 0;
                            }
                            int iIndex = 0;
                            MultiServer objMultiServer;
                            foreach (XmlNode objMultiServerNode in xmlMultiServerNode.ChildNodes)
                            {
                                objMultiServer = new MultiServer();
                                if (objMultiServerNode.SelectSingleNode("IPAddress") != null)
                                {
                                    objMultiServer.IPAddress = objMultiServerNode.SelectSingleNode("IPAddress").InnerText.Trim();
                                }
                                if (objMultiServerNode.SelectSingleNode("Port") != null)
                                {
                                    objMultiServer.Port = objMultiServerNode.SelectSingleNode("Port").InnerText.Trim();
                                }
                                if (objMultiServerNode.SelectSingleNode("ServerName") != null)
                                {
                                    objMultiServer.ServerName = objMultiServerNode.SelectSingleNode("ServerName").InnerText.Trim();
                                }
                                objMultiServer.CommunityUrl = m_szHttpHead + objMultiServer.IPAddress + ":" + objMultiServer.Port + LoginedUrl;
                                objMultiServer.CheckUserUrl = m_szHttpHead + objMultiServer.IPAddress + ":" + objMultiServer.Port + "/" + szNextUrl;

                                MultiServerSource.Add(iIndex, objMultiServer);

                                // Only the selected server fills the IP, port and communication
                                // URL; the port is parsed with StrToInt and the URL is rebuilt
                                // from the parsed number.
                                if (iCurServerIndex == iIndex)
                                {
                                    m_szIpAddress = objMultiServer.IPAddress;
                                    m_iPort = Tools.StrToInt(objMultiServer.Port);
                                    m_szCommunicationUrl = m_szHttpHead + m_szIpAddress + ":" + m_iPort + "/" + szNextUrl;
                                }
                                iIndex++;
                            }
                        }

                        //保存当前选择服务器Index
                        this.m_iCurSelServerIndex = iCurServerIndex;

                        //初始化通讯连接
                        tradeLibrary = new TradeLibrary();
                        tradeLibrary.CommunicationUrl = this.m_szCommunicationUrl;
                        tradeLibrary.Initialize();

                       

                    }
                }

                //获取运行环境
                string szRunMode = ((int)RunMode.Safe).ToString("d");
                RunMode m_enRunMode = RunMode.Safe;
                if (htSystemSetting["RunMode"] != null)
                {
                    szRunMode = (string)htSystemSetting["RunMode"];
                }
                // Any value other than Safe's number, including an unknown one, is treated as
                // Unsafe.
                if (szRunMode == ((int)RunMode.Safe).ToString("d"))
                {
                    m_enRunMode = RunMode.Safe;
                }
                else
                {
                    m_enRunMode = RunMode.Unsafe;
                }
                // Dots in the server version become underscores, e.g. "2.6" becomes "2_6".
                String m_szversion = GlobalInfo.g_oServerVersion.Version.Replace(".", "_");

                {
                    LoadPluginConfigInfo_ByVersion(xmldoc, strCurServiceKey, m_szversion, strIdentity, m_enRunMode);
                }
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, "加载报表系统插件配置文件错误!" + e.Message);
            }
        }

        /// <summary>
        /// Acts only when the service is non-empty and matches the service key already selected in
        /// GlobalInfo; it then stores the run mode there and hands the report links and servlet
        /// path to InitReportLinks. Errors are logged, not thrown.
        /// </summary>
        private void LoadPluginConfigInfo_ByVersion(XmlDocument xmldoc, string service, string version, string identity, RunMode runmode)
        {
            try
            {
                if (xmldoc != null && !string.IsNullOrEmpty(service) && GlobalInfo.g_oSelServiceEnvrionment.m_szServiceKey.Equals(service))
                {
                    GlobalInfo.g_oSelServiceEnvrionment.m_enRunModeType = runmode;

                    XmlNode xmlChildNode = xmldoc.SelectSingleNode(string.Format("Root/{0}/ConfigInfo", service));

                    if (xmlChildNode != null)
                    {
                        #region 添加服务器地址
                        List<ServiceLink> linksServer = new List<ServiceLink>();
                        XmlNode xmlMultiServerNode = xmlChildNode.SelectSingleNode("AllTelecomServer");

                        if (xmlMultiServerNode != null && xmlMultiServerNode.ChildNodes.Count > 0)
                        {
                            int iIndex = 0;
                            ServiceLink objServiceLink;
                            foreach (XmlNode objMultiServerNode in xmlMultiServerNode.ChildNodes)
                            {
                                objServiceLink = new ServiceLink();
                                // Each link's id is its position among the AllTelecomServer
                                // children, matching the MultiServerSource keys.
                                objServiceLink.m_iId = iIndex;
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
                                // SafePort is read first so that a server with no Port node can
                                // fall back to it, e.g. SafePort 443 alone gives both ports 443.
                                if (objMultiServerNode.SelectSingleNode("Port") != null)
                                {
                                    objServiceLink.m_iPort = Tools.StrToInt(objMultiServerNode.SelectSingleNode("Port").InnerText.Trim());
                                }
                                else
                                {
                                    objServiceLink.m_iPort = objServiceLink.m_iSafePort;
                                }

                                linksServer.Add(objServiceLink);
                                iIndex++;
                            }
                        }

                        #endregion

                        #region 读服务器路径
                        string szServletPath = string.Empty;

                        XmlNode xmlInterfaceNode = xmlChildNode.SelectSingleNode("ServletPath");
                        if (xmlInterfaceNode != null)
                        {
                            szServletPath = xmlInterfaceNode.InnerText.Trim();
                        }

                        #endregion

                        // The current index comes from m_iCurSelServerIndex, so this relies on
                        // LoadPluginConfigInfo having set it before this call.
                        GlobalInfo.g_oSelServiceEnvrionment.InitReportLinks(szServletPath, m_iCurSelServerIndex, linksServer);




                    }
                }
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, "加载指定服务指定协议版本报表系统插件配置文件错误!" + e.Message);
            }
        }

        /// <summary>
        /// Always grants authority without checking anything.
        /// </summary>
        public bool GetMemberAuthority(ref string info)
        {
            return true;
        }

    }
}
