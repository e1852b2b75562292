/*
 * Connects the host program to money in/out services for one trader. The host sets Host and calls
 * LoadPluginConfigInfo before login. That call reads this plugin's XML section for the current
 * environment, builds the numbered server list, picks the selected server, composes its
 * communication URL and creates the TradeLibrary that CheckUser and Logoff rely on. It then hands
 * the server links and run mode to the global service environment. Logon and chgPWD each get their
 * own TradeLibrary pointed at the host's trade URL. After login, GetForm builds and caches a form
 * chosen by the server protocol version; KillThread logs off after a successful login, and Dispose
 * closes the forms and the library.
 */
using PluginInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using HttpTrade.Zenvovel.MEBS.Lib;
using ToolsLibrary;
//交易接口
using TradeInterface.Zenvovel.DataVO;

namespace BankInterFacePlugin
{
    /// <summary>
    /// 交易客户端系统插件主类
    /// </summary>
    public class BankInterfacePlugin : IPlugin
    {
        /// <summary>
        /// 插件编号
        /// </summary>
        private int m_iMyPluginNO = 6;
        /// <summary>
        /// 插件名称
        /// </summary>
        private string m_strMyName = "BankInterface";
        /// <summary>
        /// 插件配置文件
        /// </summary>
        private string m_strMyConfigFileName = @"Config\BankInterface.xml";
        /// 插件说明
        private string m_strMyDescription = "出入金合计管理插件";
        /// <summary>
        /// 插件作者
        /// </summary>
        private string m_strMyAuthor = "王明";

        /// <summary>
        /// Menu text for the plugin. It stays empty unless the environment's ConfigInfo node has a
        /// Text child, and it also prefixes the error that KillThread logs when logoff fails.
        /// </summary>
        private string m_szText = string.Empty;

        /// <summary>
        /// 当前选择的服务器索引
        /// </summary>
        private int m_iCurSelServerIndex = 0;
        /// <summary>
        /// 多服务器地址
        /// </summary>
        private Dictionary<int, MultiServer> m_dirMultiServerSource = new Dictionary<int, MultiServer>();

        /// <summary>
        /// 插件是否已经被加载入系统
        /// </summary>
        private bool m_bMyIsload = true;
        /// <summary>
        /// 插件加载失败原因
        /// </summary>
        private string m_strLoadErrorInfo = string.Empty;
        /// <summary>
        /// 是否有权限加载该插件
        /// </summary>
        private bool m_bIsEnable = true;
        #region 属性

        /// <summary>
        /// 插件编号
        /// </summary>
        public int PluginNO
        {
            get { return this.m_iMyPluginNO; }
        }
        /// <summary>
        /// 插件名称
        /// </summary>
        public string Name
        {
            get { return this.m_strMyName; }
        }
        /// <summary>
        /// 插件配置文件
        /// </summary>
        public string ConfigFileName
        {
            get { return this.m_strMyConfigFileName; }
        }
        /// <summary>
        /// 插件说明
        /// </summary>
        public string Description
        {
            get { return this.m_strMyDescription; }
        }
        /// <summary>
        /// 插件作者
        /// </summary>
        public string Author
        {
            get { return this.m_strMyAuthor; }
        }
        /// <summary>
        /// 获取菜单名称
        /// </summary>
        public string Text
        {
            // Returns the menu text read by LoadPluginConfigInfo, or an empty string before that
            // call or when no Text node exists.
            get { return m_szText; }
        }
        /// <summary>
        /// 插件是否已经被加载入系统
        /// </summary>
        public bool IsLoad
        {
            get { return this.m_bMyIsload; }
        }
        /// <summary>
        /// 插件加载失败原因
        /// </summary>
        public string LoadErrorInfo
        {
            get { return this.m_strLoadErrorInfo; }
        }
        /// <summary>
        /// 是否有权限加载该插件
        /// </summary>
        public bool IsEnable
        {
            // Becomes false when Initialize or LoadPluginConfigInfo finds no XmlDoc for this
            // plugin, or when either lookup throws. LoadPluginConfigInfo can also set it either
            // way from the environment's Enable node.
            get { return m_bIsEnable; }
        }
        /// <summary>
        /// 设置是否需要加载窗体
        /// </summary>
        private bool m_bMyIsNeedLoad = true;
        /// <summary>
        /// 设置是否需要加载窗体
        /// </summary>
        public bool IsNeedLoad
        {
            get { return this.m_bMyIsNeedLoad; }
        }
        /// <summary>
        /// 插件显示类型
        /// </summary>
        private DisplayTypes m_enDisplayType = DisplayTypes.MDIChild;
        /// <summary>
        /// 插件显示类型
        /// </summary>
        public DisplayTypes DisplayType
        {
            // Starts as MDIChild. LoadPluginConfigInfo replaces it with the integer in the
            // DisplayTypes node, cast to the enum.
            get { return m_enDisplayType; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // Reads the version of the assembly that contains this class, not the host's version.
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// 当前服务器地址
        /// </summary>
        private string m_szIpAddress = string.Empty;
        /// <summary>
        /// Address of the selected server. It is set only when LoadPluginConfigInfo finds a server
        /// at the selected index, and stays empty otherwise.
        /// </summary>
        public string IpAddress
        {
            get { return m_szIpAddress; }
        }
        /// <summary>
        /// 通信地址
        /// </summary>
        private string m_szCommunicationUrl = string.Empty;
        public string CommunicationUrl
        {
            get { return m_szCommunicationUrl; }
        }
       
        private string m_szHttpHead = "http://";

        /// <summary>
        /// These paths are appended right after the port with no separator, so they must start with
        /// "/". CommunicationUrl is different: the code inserts the "/" before it.
        /// </summary>
        private string m_szPreLoginUrl = "/money/main_1.jsp";
        private string m_szLoginedUrl = "/money/main.jsp";

        /// <summary>
        /// 端口
        /// </summary>
        private int m_iPort;
        /// <summary>
        /// In Safe run mode this holds the selected server's SafePort value; in any other mode it
        /// holds the plain Port. It stays 0 when no server is selected.
        /// </summary>
        public int Port
        {
            get { return m_iPort; }
        }

        private int m_iSafePort;
        public int SafePort
        {
            get { return m_iSafePort; }
        }

        /// <summary>
        /// 插件宿主
        /// </summary>
        private IPluginHost m_oHost;
        /// <summary>
        /// Must be set before LoadPluginConfigInfo, Logon, CheckUser or Logoff is called. Those
        /// methods return false or skip their work while it is null.
        /// </summary>
        public IPluginHost Host
        {
            set { m_oHost = value; }
            get { return m_oHost; }
        }

        /// <summary>
        /// 插件登录前界面
        /// </summary>
        private Form m_winMyPreLoginForm = null;
        /// <summary>
        /// 插件登录后界面
        /// </summary>
        private Form m_winMyLoginedForm = null;

        /// <summary>
        /// 交易客户端通讯访问接口
        /// </summary>
        private TradeLibrary m_oTradeLibrary;

        #endregion

        #region 方法

        #region CloseForm  关闭插件开启的窗体
        /// <summary>
        /// 关闭插件开启的窗体
        /// </summary>
        public void CloseForm()
        {
        }
        #endregion

        #region KillThread 撤出线程
        /// <summary>
        /// 撤出线程
        /// </summary>
        public void KillThread()
        {
            // isLogin is set only by a successful Logon or CheckUser, so a logoff request is sent
            // only after one of them has succeeded.
            if (isLogin)
            {
                string info = string.Empty;
                // Logoff rethrows any exception it catches, and nothing here catches it, so such
                // an exception reaches the caller of KillThread.
                bool _retBool = Logoff(ref info);
                if (!_retBool)
                {
                    // An ordinary logoff failure is only logged. KillThread reports nothing back
                    // to the host.
                    Logger.wirte(MsgType.Error, m_szText + "注销用户时发生错误，错误信息：" + info);
                }
            }
        }
        #endregion

        #region 事件设置
        /// <summary>
        /// 设置消息弹出触发事件
        /// </summary>
        /// <param name="_messageEvent"></param>
        public void SetMessageEvent(EventHandler _messageEvent)
        {
        }

        /// <summary>
        /// 设置锁定
        /// </summary>
        /// <param name="_UnLock"></param>
        public void SetUnLock(bool _UnLock)
        {
        }

        /// <summary>
        /// 设置重新登陆
        /// </summary>
        /// <param name="_ReLogon"></param>
        public void SetReLogon(EventReLogon _ReLogon)
        {
        }

        /// <summary>
        /// 设置退出
        /// </summary>
        /// <param name="_LogoutEvent"></param>
        public void SetLogoutEvent(EventLogOut _LogoutEvent)
        {
        }

        /// <summary>
        /// 设置重新加载
        /// </summary>
        /// <param name="_ReLoad"></param>
        public void SetReLoad(EventReLoad _ReLoad)
        {
        }

        /// <summary>
        /// 设置锁定树
        /// </summary>
        /// <param name="_LogoutEvent"></param>
        public void SetLockTree(EventLockTree _LogoutEvent)
        {
        }

        /// <summary>
        /// 设置播放信息
        /// </summary>
        /// <param name="_PlayMessage"></param>
        public void SetPlayMessage(EventPlayMessage _PlayMessage)
        {
        }


        /// <summary>
        /// 设置会员退出
        /// </summary>
        /// <param name="_AgencyLogoutEvent"></param>
        public void SetAgencyLogoutEvent(EventAgencyLogOut _AgencyLogoutEvent)
        {
        }
        /// <summary>
        /// 设置初始化接口
        /// </summary>
        /// <param name="_initDataMainForm"></param>
        public void SetProgressEvent(EventInitData _initDataMainForm)
        {
        }
        #endregion
        #endregion

        #region 函数

        #region Initialize 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            // Only checks that the host holds an XmlDoc for this plugin's Name; the XML itself is
            // read later by LoadPluginConfigInfo. A missing document or any exception during the
            // lookup marks the plugin disabled.
            try
            {
                XmlDocument _xmldoc = null;
                if (m_oHost != null && m_oHost.HtConfigInfo != null)
                {
                    // HtConfigInfo is keyed by the plugin Name, so the entry for "BankInterface"
                    // is looked up here. A failed cast or lookup lands in the catch block below.
                    PluginConfigInfo _PluginConfigInfo = (PluginConfigInfo)m_oHost.HtConfigInfo[this.m_strMyName];
                    _xmldoc = _PluginConfigInfo.XmlDoc;
                }
                if (_xmldoc == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "出入金合计插件配置文件错误!");
                    return;
                }
               
            }
            catch (Exception er)
            {
                m_bIsEnable = false;
                Logger.wirte(MsgType.Error, er.Message.ToString());
            }
        }
        #endregion

        #region 登录
        /// <summary>
        /// 交易代理身份登录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool AgencyLogon(ref string info)
        {
            // Succeeds at once without contacting any server, and always reports success.
            info = "登录成功！";
            return true;
        }

        /// <summary>
        /// 交易员登录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool Logon(ref string info)
        {
            bool _retBool = false;
            try
            {
                // Logon uses the shared instance from GetInstance, not the m_oTradeLibrary that
                // LoadPluginConfigInfo creates.
                TradeLibrary _tradeLibrary = TradeLibrary.GetInstance();
                if (m_oHost != null)
                {
                    // An empty TradeUrl leaves the library's current CommunicationUrl as it is,
                    // but Initialize is still called whenever a host is present.
                    if (m_oHost.TradeUrl.Length > 0)
                    {
                        _tradeLibrary.CommunicationUrl = m_oHost.TradeUrl;
                    }
                    _tradeLibrary.Initialize();
                }

                // This check comes after the setup block, which was already skipped when there is
                // no host, so a null host only produces this message.
                if (m_oHost == null)
                {
                    info = "没有发现插件拥有者，登录失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }
                if (_tradeLibrary == null)
                {
                    info = "没有初始化通讯对象，登录失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }

                // The trader ID and password are taken from the host's SysLogonInfo; this method
                // takes no credentials of its own.
                LogonRequestVO _logonRequestVO = new LogonRequestVO();
                _logonRequestVO.UserID = m_oHost.SysLogonInfo.TraderID;
                _logonRequestVO.Password = m_oHost.SysLogonInfo.Password;

                LogonResponseVO _logonResponseVO = _tradeLibrary.Logon(_logonRequestVO);
                if (_logonResponseVO != null)
                {
                    // RetCode 0 is the only success. On success the last login time, last IP and
                    // password-change flag are copied back into the host's SysLogonInfo, and the
                    // host's IdentityType is set from the response.
                    if (_logonResponseVO.RetCode == 0)
                    {
                        _retBool = true;
                        isLogin = true;

                        m_oHost.SysLogonInfo.LastTime = _logonResponseVO.LastTime;
                        m_oHost.SysLogonInfo.LastIP = _logonResponseVO.LastIP;
                        m_oHost.SysLogonInfo.ChgPWD = _logonResponseVO.ChgPWD;
                        info = "登录成功！";

                        m_oHost.IdentityType = _logonResponseVO.Identity;
                    }
                    else
                    {
                        info = "登录失败！" + _logonResponseVO.RetMessage;
                        // Failure codes outside the listed ranges and single values get an extra
                        // hint to switch to another link under network settings. For example,
                        // RetCode 10018 lies in 10016–10021 and shows only the server message,
                        // while 1003 matches none of the tests and gets the hint.
                        if ((_logonResponseVO.RetCode < 10016 || _logonResponseVO.RetCode > 10021)
                            && (_logonResponseVO.RetCode < 10081 || _logonResponseVO.RetCode > 10086)
                            && _logonResponseVO.RetCode != 1002
                            && _logonResponseVO.RetCode != 1004
                            && _logonResponseVO.RetCode != 1005
                            && _logonResponseVO.RetCode != 1006
                            && (_logonResponseVO.RetCode < 1015 || _logonResponseVO.RetCode > 1017)
                            && _logonResponseVO.RetCode != 1043
                            && _logonResponseVO.RetCode != 1046)
                        {
                            info = info + "\r\n请在\"网络设置\"中切换其他链路再尝试。";
                        }
                    }
                }
                else
                {
                    // A missing response gives false with a message and throws nothing.
                    info = "没有返回包，登录失败！";
                    Logger.wirte(MsgType.Error, info);
                }
            }
            catch (Exception ex)
            {
                info = ex.Message;
                Logger.wirte(MsgType.Error, info);

                // The exception is logged and info is filled in before it is rethrown, so the
                // caller gets both the message and the exception.
                throw;
            }
            return _retBool;
        }
        #endregion

        #region 更改密码
        /// <summary>
        /// Changes either the login password or the other password type for the host's trader. It
        /// uses a new TradeLibrary pointed at the host's TradeUrl and returns true only when the
        /// server answers with RetCode 0.
        /// </summary>
        public bool chgPWD(ChgPWD chgpwd, string newPWD, string oldPWD, ref string info)
        {
            bool _retBool = false;
            try
            {
                // A fresh instance is created here, unlike Logon, which uses the shared one from
                // GetInstance.
                TradeLibrary _tradeLibrary = new TradeLibrary();
                if (m_oHost.TradeUrl.Length > 0)
                {
                    _tradeLibrary.CommunicationUrl = m_oHost.TradeUrl;
                }
                _tradeLibrary.Initialize();

                if (m_oHost == null)
                {
                    info = "没有发现插件拥有者，验证失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }
                if (_tradeLibrary == null)
                {
                    info = "没有初始化通讯对象，验证失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }

                ChgPwdRequestVO _chgPwdRequestVO = new ChgPwdRequestVO();
                _chgPwdRequestVO.UserID = m_oHost.SysLogonInfo.TraderID;
                _chgPwdRequestVO.OldPassword = oldPWD;
                _chgPwdRequestVO.NewPassword = newPWD;

                // Only ChgPWD.Login sends "1". Every other enum value sends "0".
                if (chgpwd == ChgPWD.Login)
                {
                    _chgPwdRequestVO.PasswordType = "1";//登陆密码
                }
                else
                {
                    _chgPwdRequestVO.PasswordType = "0";//交收密码 
                }

                ResponseVO _responseVO = _tradeLibrary.ChangePwd(_chgPwdRequestVO);
                // Both outcomes are logged: success as Information, and a server refusal as a
                // Warning that carries the server's message.
                if (_responseVO.RetCode == 0)
                {
                    _retBool = true;
                    info = "密码修改信息：成功！";
                    Logger.wirte(MsgType.Information, info);
                }
                else
                {
                    info = "密码修改信息：失败！原因：" + _responseVO.RetMessage;
                    Logger.wirte(MsgType.Warning, info);
                }

            }
            catch (Exception ex)
            {
                info = ex.Message;
                Logger.wirte(MsgType.Error, info);

                // As in Logon, the message is logged and stored in info, then the exception is
                // rethrown.
                throw;
            }

            return _retBool;
        }
        #endregion

        #region CheckUser 身份验证
        /// <summary>
        /// 身份验证
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool CheckUser(ref string info)
        {
            // Uses m_oTradeLibrary, which only LoadPluginConfigInfo creates. Without that call,
            // this method returns false with the "not initialized" message.
            bool _retBool = false;
            try
            {
                if (m_oHost == null)
                {
                    info = "没有发现插件拥有者，验证失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }
                if (m_oTradeLibrary == null)
                {
                    info = "没有初始化通讯对象，验证失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }

                // Only Protocol_2_0 asks the server to check the user. Protocol_2_6_6 and later
                // pass without a request. Any other version returns false and leaves info
                // unchanged.
                if (GlobalInfo.g_oServerVersion.enumVersion == emServerProtocolVersion.Protocol_2_0)
                {
                    // The request carries only the trader ID from the host's SysLogonInfo.
                    ResponseVO _responseVO = m_oTradeLibrary.CheckUser(m_oHost.SysLogonInfo.TraderID);
                    if (_responseVO != null)
                    {
                        if (_responseVO.RetCode == 0)
                        {
                            _retBool = true;
                            isLogin = true;
                            info = "通过身份验证！";
                        }
                        else
                        {
                            // The message holds the server text followed by the code in
                            // parentheses, for example "身份验证失败！text(7)".
                            info = string.Format("身份验证失败！{0}({1})", _responseVO.RetMessage, _responseVO.RetCode);
                            Logger.wirte(MsgType.Error, info);
                        }
                    }
                    else
                    {
                        info = "身份验证无响应，请重试！";
                        Logger.wirte(MsgType.Error, info + "responseVO为null");
                    }
                }
                else if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_6)
                {
                    // These protocol versions are treated as verified without a server round trip,
                    // and they still mark the plugin as logged in.
                    _retBool = true;
                    isLogin = true;
                }
            }
            catch (Exception ex)
            {
                // Unlike Logon and Logoff, the exception is swallowed here, and the method returns
                // false with the exception message.
                info = ex.Message;
                Logger.wirte(MsgType.Error, info);
            }

            return _retBool;
        }
        #endregion

        #region Logoff 注销登录
        /// <summary>
        /// 注销登录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool Logoff(ref string info)
        {
            // The guard requires m_oTradeLibrary, but the request itself is sent through the
            // shared instance from GetInstance.
            bool _retBool = false;
            try
            {
                if (m_oHost == null)
                {
                    info = "没有发现插件拥有者，注销失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }
                if (m_oTradeLibrary == null)
                {
                    info = "没有初始化通讯对象，注销失败！";
                    Logger.wirte(MsgType.Error, info);

                    return _retBool;
                }

                TradeLibrary _tradeLibrary = TradeLibrary.GetInstance();

                if (_tradeLibrary != null)
                {
                    ResponseVO _logoffResponseVO = _tradeLibrary.Logoff(m_oHost.SysLogonInfo.TraderID);
                    // Success needs both a response and RetCode 0. A missing response produces
                    // "注销失败！" with no server text after it.
                    if (_logoffResponseVO != null && _logoffResponseVO.RetCode == 0)
                    {
                        _retBool = true;
                        info = "注销成功！";

                        #region 写入节点数据流水
                        Logger.wirte(MsgType.Information, "BankInterFacePlugin 注销成功");
                        #endregion
                    }
                    else
                    {
                        info = "注销失败！" + (_logoffResponseVO != null ? _logoffResponseVO.RetMessage : string.Empty);
                        Logger.wirte(MsgType.Warning, info);
                    }
                }
            }
            catch (Exception ex)
            {
                info = ex.Message;
                Logger.wirte(MsgType.Error, info);
                // Rethrown after logging. KillThread, the only caller shown, does not catch it.
                throw;
            }


            return _retBool;
        }
        #endregion
        #endregion

        /// <summary>
        /// 取得用户界面
        /// </summary>
        /// <returns></returns>
        public Form GetForm(bool isLoad, ref string info)
        {
            // isLoad true means the call comes after login. The form is cached in
            // m_winMyLoginedForm and rebuilt only when it is null or disposed, so repeated calls
            // return the same window.
            Form _Win = null;

            try
            {
                if (isLoad) //是否登录后触发
                {
                    if (m_winMyLoginedForm == null || m_winMyLoginedForm.IsDisposed)
                    {
                        // Protocol_2_0 gets a BrowseForm built from the server list and the
                        // selected index that LoadPluginConfigInfo stored. Versions from
                        // Protocol_2_6_6 up get MoneyInOut_Client. Any other version leaves the
                        // cache null, and null is returned with info unchanged.
                        if (GlobalInfo.g_oServerVersion.enumVersion == emServerProtocolVersion.Protocol_2_0)
                        {
                            BrowseForm _BFControl = new BrowseForm(m_dirMultiServerSource, m_iCurSelServerIndex);
                            if (m_oHost != null)
                            {
                                // The server-select image is set only when a host exists. The
                                // other images and text come from the global resource manager.
                                _BFControl.ServerSelect = (Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                            }
                            _BFControl.TraderID = m_oHost.SysLogonInfo.TraderID;

                            _BFControl.MultiLineImage = (Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("MultiLine.png");
                            _BFControl.MultiLineText = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_BF_MULTLINE");
                            m_winMyLoginedForm = _BFControl;
                        }
                        else if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_6)
                        {
                            MoneyInOut_Client _MoneyInOut_Client = new MoneyInOut_Client(this.Host);
                            m_winMyLoginedForm = _MoneyInOut_Client;
                        }
                    }
                    _Win = m_winMyLoginedForm;
                }
                else
                {
                    // Before login, the cached reference is dropped without closing or disposing
                    // the form, and null is returned.
                    info = "当前状态未登陆!";
                    m_winMyLoginedForm = null;
                }

            }
            catch (Exception eer)
            {
                // Any failure while building the form clears the cache and returns null, with the
                // message in info and in the log.
                info = eer.Message;
                Logger.wirte(MsgType.Error, eer.Message);
                _Win = null;
                m_winMyLoginedForm = null;
            }
            return _Win;
        }
        /// <summary>
        /// 插件与插件接口
        /// </summary>
        /// <param name="pluginCommunicateInfo">当前传送的信息</param>
        /// <param name="Plugin">插件</param>
        public void AcceptInfo(PluginCommunicateInfo pluginCommunicateInfo, IPlugin Plugin)
        {
        }

        /// <summary>
        /// 资源回收
        /// </summary>
        public void Dispose()
        {
            // Closes and disposes both forms and the library, when present. The fields keep their
            // references afterwards.
            if (m_oTradeLibrary != null) m_oTradeLibrary.Dispose();
            if (m_winMyPreLoginForm != null)
            {
                m_winMyPreLoginForm.Close();
                m_winMyPreLoginForm.Dispose();
            }
            if (m_winMyLoginedForm != null)
            {
                m_winMyLoginedForm.Close();
                m_winMyLoginedForm.Dispose();
            }
        }
        /// <summary>
        /// 系统插件登录前加载插件配置文件
        /// </summary>
        /// <param name="identity">用户身份类型</param>
        public void LoadPluginConfigInfo(string identity)
        {
            // Runs in this order: find the XML, read the Systems section, load Enable and Text,
            // pick the scheme from the run mode, build the server list and the selected URL,
            // create m_oTradeLibrary, then pass the data to the per-version loader. Any exception
            // is logged and swallowed, and fields already set by then keep their values.
            try
            {
                XmlDocument _xmldoc = null;
                if (m_oHost != null && m_oHost.HtConfigInfo != null)
                {
                    PluginConfigInfo _PluginConfigInfo = (PluginConfigInfo)m_oHost.HtConfigInfo[this.m_strMyName];
                    _xmldoc = _PluginConfigInfo.XmlDoc;
                }

                if (_xmldoc == null)
                {
                    m_bIsEnable = false;
                    Logger.wirte(MsgType.Warning, "出入金合计插件配置文件错误!");
                    return;
                }

                // The identity handed to the per-version loader is always the name of
                // Identity.Trader, whatever the parameter holds.
                string _identity = Identity.Trader.ToString();

                // The host's Systems section supplies three values: CurEnvironmentKey, RunMode,
                // and the stored server index for each environment.
                Hashtable _HybridDictionary = m_oHost.ConfigurationInfo.getSection("Systems");
                string szCurEnvironmentKey = string.Empty;//当前环境服务标识 
                if (_HybridDictionary["CurEnvironmentKey"] != null)
                {
                    szCurEnvironmentKey = (string)_HybridDictionary["CurEnvironmentKey"];
                }
                // The run mode stays Safe when there is no environment key or no ConfigInfo node.
                RunMode enumRunMode = RunMode.Safe;

                // With no environment key, all server and URL setup is skipped and m_oTradeLibrary
                // stays null. The per-version loader also returns at once, because its service key
                // is empty.
                if (!string.IsNullOrEmpty(szCurEnvironmentKey))
                {
                    //取环境模式
                    XmlNode _EnvironmentnNode = _xmldoc.SelectSingleNode(string.Format(@"Root/{0}/ConfigInfo", szCurEnvironmentKey));
                    // Enable replaces the current IsEnable value through Tools.StrToBool, so a
                    // config can also turn the plugin back on after Initialize.
                    if (_EnvironmentnNode != null)
                    {
                        if (_EnvironmentnNode.SelectSingleNode("Enable") != null)
                        {
                            m_bIsEnable = Tools.StrToBool(_EnvironmentnNode.SelectSingleNode("Enable").InnerText.Trim());
                        }
                        if (_EnvironmentnNode.SelectSingleNode("Text") != null)
                        {
                            m_szText = _EnvironmentnNode.SelectSingleNode("Text").InnerText.Trim();
                        }
                    }

                    XmlNode _ConfigInfo = _xmldoc.SelectSingleNode(string.Format(@"Root/{0}/ConfigInfo", szCurEnvironmentKey));
                    if (_ConfigInfo != null)
                    {
                        #region 是否使用HTTP前缀
                        if (_ConfigInfo.SelectSingleNode("Http") != null)
                        {
                            m_szHttpHead = _ConfigInfo.SelectSingleNode("Http").InnerText.Trim();
                        }
                        #endregion

                        #region 取得通信URL
                        // Text of the CommunicationUrl node. It is appended after an inserted "/",
                        // so it needs no leading slash.
                        string strUrl = string.Empty;
                        if (_ConfigInfo.SelectSingleNode("CommunicationUrl") != null)
                        {

                            strUrl = _ConfigInfo.SelectSingleNode("CommunicationUrl").InnerText.Trim();
                        }

                        if (_ConfigInfo.SelectSingleNode("PreLoginUrl") != null)
                        {
                            m_szPreLoginUrl = _ConfigInfo.SelectSingleNode("PreLoginUrl").InnerText.Trim();
                        }

                        if (_ConfigInfo.SelectSingleNode("LoginedUrl") != null)
                        {
                            m_szLoginedUrl = _ConfigInfo.SelectSingleNode("LoginedUrl").InnerText.Trim();
                        }
                        #endregion

                        #region 显示类型
                        if (_ConfigInfo.SelectSingleNode("DisplayTypes") != null)
                        {
                            try
                            {                                
                                int _iDTC = 0;
                                // Text that is not an integer falls back to 0. Any integer is cast
                                // to DisplayTypes as it stands.
                                if (!int.TryParse(_ConfigInfo.SelectSingleNode("DisplayTypes").InnerText.Trim(), out _iDTC))
                                { 
                                    _iDTC = 0; 
                                }
                                this.m_enDisplayType = (DisplayTypes)_iDTC;
                            }
                            catch
                            {
                                this.m_enDisplayType = DisplayTypes.MDIChild;
                            }
                        }
                        #endregion

                        #region 环境模式
                        // The run mode is compared as the decimal string of RunMode.Safe's
                        // integer value. A missing "RunMode" entry therefore counts as Safe.
                        string _szRunMode = ((int)RunMode.Safe).ToString("d");
                        if (_HybridDictionary["RunMode"] != null)
                        {
                            _szRunMode = (string)_HybridDictionary["RunMode"];
                        }
                        // This step overwrites the "Http" prefix read above. Safe always uses
                        // https and the SafePort; any other value uses http and the Port.
                        if (_szRunMode == ((int)RunMode.Safe).ToString("d"))
                        {
                            m_szHttpHead = @"https://";
                            enumRunMode = RunMode.Safe;
                        }
                        else
                        {
                            m_szHttpHead = @"http://";
                            enumRunMode = RunMode.Unsafe;
                        }
                        #endregion

                        #region 获取当前资金服务服务器
                        // The selected-index key joins a fixed prefix with the environment key.
                        // For example, environment "Env1" reads "CurTelComServerNoMoney_Env1".
                        int _iCurSelIndex = 0;
                        string _szCurTelBankServerKeyFiled = string.Format("{0}_{1}", "CurTelComServerNoMoney", szCurEnvironmentKey);
                        if (_HybridDictionary[_szCurTelBankServerKeyFiled] != null)
                        {
                            _iCurSelIndex = Tools.StrToInt((string)_HybridDictionary[_szCurTelBankServerKeyFiled]);
                        }

                        XmlNode _xnAllTelecomServer = _ConfigInfo.SelectSingleNode("AllTelecomServer");
                        if (_xnAllTelecomServer != null)
                        {
                            // An out-of-range stored index is reset to 0. For example, with three
                            // servers a stored 5 or -1 both become 0.
                            if (_iCurSelIndex >= _xnAllTelecomServer.ChildNodes.Count || _iCurSelIndex < 0)
                            {
                                _iCurSelIndex = 0;
                            }

                            int _index = 0;
                            // Each child becomes a MultiServer keyed by its position, starting at
                            // 0. That position is the index that m_iCurSelServerIndex and
                            // GetForm's BrowseForm refer to.
                            foreach (XmlNode _xnItem in _xnAllTelecomServer.ChildNodes)
                            {
                                MultiServer _tmpMultiServer = new MultiServer();
                                if (_xnItem.SelectSingleNode("IPAddress") != null)
                                {
                                    _tmpMultiServer.IPAddress = _xnItem.SelectSingleNode("IPAddress").InnerText.Trim();
                                }
                                if (_xnItem.SelectSingleNode("SafePort") != null)
                                {
                                    _tmpMultiServer.SafePort = _xnItem.SelectSingleNode("SafePort").InnerText.Trim();
                                }

                                if (_xnItem.SelectSingleNode("ServerName") != null)
                                {
                                    _tmpMultiServer.ServerName = _xnItem.SelectSingleNode("ServerName").InnerText.Trim();
                                }

                                if (_xnItem.SelectSingleNode("Port") != null)
                                {
                                    _tmpMultiServer.Port = _xnItem.SelectSingleNode("Port").InnerText.Trim();//明服务端口
                                }
                                else
                                {
                                    // A server with no Port node reuses the SafePort text, so in
                                    // Unsafe mode it still points at the safe port.
                                    _tmpMultiServer.Port = _tmpMultiServer.SafePort;
                                }

                                if (_szRunMode == ((int)RunMode.Safe).ToString("d"))
                                {
                                    _tmpMultiServer.CommunityUrl = m_szHttpHead + _tmpMultiServer.IPAddress + ":" + _tmpMultiServer.SafePort + m_szLoginedUrl;//登录交收URL
                                    _tmpMultiServer.CheckUserUrl = m_szHttpHead + _tmpMultiServer.IPAddress + ":" + _tmpMultiServer.SafePort + "/" + strUrl; //交易通信URL
                                }
                                else
                                {
                                    _tmpMultiServer.CommunityUrl = m_szHttpHead + _tmpMultiServer.IPAddress + ":" + _tmpMultiServer.Port + m_szLoginedUrl;//登录交收URL
                                    _tmpMultiServer.CheckUserUrl = m_szHttpHead + _tmpMultiServer.IPAddress + ":" + _tmpMultiServer.Port + "/" + strUrl; //交易通信URL
                                }

                                m_dirMultiServerSource.Add(_index, _tmpMultiServer);

                                // Only the server at the selected index fills IpAddress, Port and
                                // CommunicationUrl. Port is parsed with Tools.StrToInt, and the
                                // URL is built from the parsed value.
                                if (_iCurSelIndex == _index)
                                {
                                    m_szIpAddress = _tmpMultiServer.IPAddress;
                                    if (_szRunMode == ((int)RunMode.Safe).ToString("d"))
                                    {
                                        m_iPort = Tools.StrToInt(_tmpMultiServer.SafePort);
                                    }
                                    else
                                    {
                                        m_iPort = Tools.StrToInt(_tmpMultiServer.Port);
                                    }
                                    m_szCommunicationUrl = m_szHttpHead + m_szIpAddress + ":" + m_iPort + "/" + strUrl;
                                }

                                _index++;
                            }
                        }

                        // Stored even when AllTelecomServer is missing. It feeds GetForm and the
                        // per-version loader below.
                        m_iCurSelServerIndex = _iCurSelIndex;

                        // A new library is created on every call and pointed at the selected
                        // server's URL. That URL is empty if no server matched the index.
                        m_oTradeLibrary = new TradeLibrary();
                        m_oTradeLibrary.CommunicationUrl = this.m_szCommunicationUrl;
                        m_oTradeLibrary.Initialize();
                        #endregion
                    }
                }

                //根据版本加载版本设置节点下的配置项
                string szProtocolVersionKey = GlobalInfo.g_oServerVersion.Version.Replace(".", "_");
                LoadPluginConfigInfo_ByVersion(_xmldoc, szCurEnvironmentKey, szProtocolVersionKey, _identity, enumRunMode);
            }
            catch (Exception er)
            {
                // Errors are only logged. Whatever state was set before the failure stays in
                // place.
                Logger.wirte(MsgType.Error, "加载出入金合计系统插件配置文件错误!" + er.Message);
            }
        }
        /// <summary>
        /// 加载指定服务指定协议版本的配置
        /// </summary>
        /// <param name="xmldoc"></param>
        /// <param name="service">服务标识key</param>
        /// <param name="version">协议版本key</param>
        /// <param name="identity"></param>
        /// <param name="runmode"></param>
        private void LoadPluginConfigInfo_ByVersion(XmlDocument xmldoc, string service, string version,
            string identity, RunMode runmode)
        {
            try
            {
                // Does nothing unless the service key equals the key of the globally selected
                // service environment. In that case even the run mode is left unchanged.
                if (xmldoc == null || string.IsNullOrEmpty(service) || !GlobalInfo.g_oSelServiceEnvrionment.m_szServiceKey.Equals(service))
                    return;
                // Publishes the run mode that LoadPluginConfigInfo chose. This happens before the
                // ConfigInfo lookup, so it is set even if that node is missing.
                GlobalInfo.g_oSelServiceEnvrionment.m_enRunModeType = runmode;

                XmlNode _ConfigInfo = xmldoc.SelectSingleNode(string.Format(@"Root/{0}/ConfigInfo", service));
                if (_ConfigInfo == null)
                    return;

                //读取服务链路节点数据
                List<ServiceLink> _lst = new List<ServiceLink>();
                // Rebuilds the server links as ServiceLink objects with numeric ports and ids in
                // document order. A missing Port falls back to SafePort, the same rule MultiServer
                // uses.
                XmlNode _xnAllTelecomServer = _ConfigInfo.SelectSingleNode("AllTelecomServer");
                if (_xnAllTelecomServer != null && _xnAllTelecomServer.ChildNodes.Count > 0)
                {
                    int _index = 0;
                    foreach (XmlNode _xnItem in _xnAllTelecomServer.ChildNodes)
                    {
                        ServiceLink _tmpServiceLink = new ServiceLink();
                        _tmpServiceLink.m_iId = _index;
                        if (_xnItem.SelectSingleNode("IPAddress") != null)
                        {
                            _tmpServiceLink.m_szUrl = _xnItem.SelectSingleNode("IPAddress").InnerText.Trim();
                        }
                        if (_xnItem.SelectSingleNode("SafePort") != null)
                        {
                            _tmpServiceLink.m_iSafePort = Tools.StrToInt(_xnItem.SelectSingleNode("SafePort").InnerText.Trim());
                        }

                        if (_xnItem.SelectSingleNode("ServerName") != null)
                        {
                            _tmpServiceLink.m_szName = _xnItem.SelectSingleNode("ServerName").InnerText.Trim();
                        }

                        if (_xnItem.SelectSingleNode("Port") != null)
                        {
                            _tmpServiceLink.m_iPort = Tools.StrToInt(_xnItem.SelectSingleNode("Port").InnerText.Trim());//明服务端口
                        }
                        else
                        {
                            _tmpServiceLink.m_iPort = _tmpServiceLink.m_iSafePort;
                        }

                        _lst.Add(_tmpServiceLink);
                        _index++;
                    }
                }

                //读取版本对应URL数据
                string szUrl = string.Empty;//资金服务URL
                // The money service path comes from ServletPath and is empty when that node is
                // absent.
                XmlNode _ServletPath = _ConfigInfo.SelectSingleNode("ServletPath");
                if (_ServletPath != null)
                {
                    szUrl = _ServletPath.InnerText.Trim();
                }
                // The selected index passed here is the one LoadPluginConfigInfo stored just
                // before calling this method.
                GlobalInfo.g_oSelServiceEnvrionment.InitMoneyLinks(szUrl, m_iCurSelServerIndex, _lst);
            }
            catch (Exception er)
            {
                Logger.wirte(MsgType.Error, "加载指定服务指定协议版本出入金合计系统插件配置文件错误!" + er.Message);
            }
        }
        /// <summary>
        /// 取功能权限
        /// </summary>
        /// <param name="info"></param>
        public bool GetMemberAuthority(ref string info)
        {
            // Grants permission unconditionally, and info is left unchanged.
            return true;
        }

        /// <summary>
        /// Set to true by a successful Logon or CheckUser. Nothing in this class sets it back to
        /// false, so after one success every KillThread call attempts a logoff.
        /// </summary>
        private bool isLogin = false;
    }
}
