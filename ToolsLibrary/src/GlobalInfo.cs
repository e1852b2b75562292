/*
 * Holds process-wide client state as public static fields: session and user identity, encryption
 * settings, selected server and protocol versions, display flags, and caches of lookup
 * dictionaries and lists that other code fills and reads. It also declares the delegate types for
 * message callbacks and delivery-request results. Every field is mutable and starts empty or with
 * a default, so its value depends on which code ran before. The static helpers work on their own
 * arguments and read none of these fields. GetWebProxy builds a proxy from Proxy.ini but does not
 * assign g_oWebProxy, and the time helpers convert between millisecond Unix timestamps and text or
 * DateTime values.
 */
using System;
using System.Collections.Generic;

namespace ToolsLibrary
{
    /// <summary>
    /// 全局公共变量类
    /// </summary>
    public class GlobalInfo
    {
        /// <summary>
        /// 消息函数
        /// </summary>
        /// <param name="msg"></param>
        public delegate void Del_MessageResponse(MessageStruct msg);

        /// <summary>
        /// 申请提货申请成功后的返回事件
        /// </summary>
        /// <param name="szGuuID"></param>
        public delegate void LoatSettlementDeliveryResult(string szGuuID);

        /// <summary>
        /// 用于发送消息
        /// </summary>
        public const int g_wm_userid = 1125;
        /// <summary>
        /// Integer message constants kept beside g_wm_userid; nothing in this class reads them.
        /// </summary>
        public const int USER = 0x0500;
        public const int WM_FRAME_ACTIVATED = 0x8e9;

        /// <summary>
        /// 当前服务器协议版本
        /// </summary>
        public static ServerProtocolVersion g_oServerVersion = new ServerProtocolVersion();

        /// <summary>
        /// 是否显示通知
        /// </summary>
        public static Boolean g_bIsShowNewNotice = false;

        /// <summary>
        /// 是否显示交易通知
        /// </summary>
        public static Boolean g_bIsShowNoticeInterest = false;

        /// <summary>
        /// 是否显示报表
        /// </summary>
        public static Boolean g_bIsShowReportInterest = false;

        /// <summary>
        /// 当前报文版本
        /// </summary>
        public static ServerProtocolVersion g_oAnalyzeVersion = new ServerProtocolVersion();

        /// <summary>
        /// resources管理
        /// </summary>
        public static System.Resources.ResourceManager g_oMELNOTORResourceManager = null;

        /// <summary>
        /// 代理
        /// </summary>
        public static System.Net.IWebProxy g_oWebProxy = null;

        /// <summary>
        /// 外贸部分服务器索引
        /// </summary>
        public static Int32 g_iTradeSelServerIndex = 0;

        /// <summary>
        /// 是否使用报文加密，通过读取配置确定
        /// </summary>
        public static enEncryptType g_enIsEncrypt = enEncryptType.Unencrypted;

        /// <summary>
        /// 加解密初始向量
        /// </summary>
        public static String g_szSrvKey = String.Empty;

        /// <summary>
        /// 加解密密钥
        /// </summary>
        public static byte[] g_byterSeKey = new byte[] { };

        /// <summary>
        /// 登入ID
        /// </summary>
        public static String g_szSessionID = string.Empty;

        /// <summary>
        /// 用户名
        /// </summary>
        public static String g_szUserName = String.Empty;

        /// <summary>
        /// 用户ID
        /// </summary>
        public static String g_szUserID = String.Empty;

        /// <summary>
        /// 系统图标
        /// </summary>
        public static System.Drawing.Icon g_SystamIcon = null;

        /// <summary>
        /// 系统版本号
        /// </summary>
        public static String g_szSystemVersion = "2.0";

        /// <summary>
        /// 用户身份类型
        /// </summary>
        public static String IdentityType = string.Empty;

        /// <summary>
        /// 用户权限
        /// </summary>
        public static enMemberCompetence g_enMemberCompetence = enMemberCompetence.TradeAndAgency;

        /// <summary>
        /// 消息中心版本号
        /// </summary>
        public static String g_szMessageVersion = string.Empty;

        /// <summary>
        /// 报表中心版本号
        /// </summary>
        public static String g_szReportVersion = String.Empty;

        /// <summary>
        /// 当前程序选定机房信息
        /// </summary>
        public static ServiceEnvrionment g_oSelServiceEnvrionment = new ServiceEnvrionment();

        /// <summary>
        /// 当前程序选定机房的专线身份认证码
        /// </summary>
        public static String g_szBizServiceIdentity = String.Empty;

        /// <summary>
        /// 用于加密的内容
        /// </summary>
        public static Dictionary<Int32, String> g_dirTradeFunKey = new Dictionary<int, string>();

        /// <summary>
        /// 关于品种类别与代码的对照
        /// </summary>
        public static Dictionary<String, String> g_dirCommodityInfo = new Dictionary<string, string>();

        /// <summary>
        /// 关于交割品种的设置
        /// </summary>
        public static Dictionary<String, CommoditySettle> g_dirCommoditySettle = new Dictionary<string, CommoditySettle>();

        /// <summary>
        /// 此程序所有WEB请求的Cookie保存到此集合中
        /// </summary>
        public static IECookieArrayList g_cIECookieArrayList = new IECookieArrayList();

        /// <summary>
        /// 关于会员信息数据
        /// </summary>
        public static List<FirmInfodetail> g_cFirmInfodetail = new List<FirmInfodetail>();

        /// <summary>
        /// 消息队列格式
        /// </summary>
        public static String g_MsgFormat = "{0}|{1}|{2}";
        /// <summary>
        /// Two-slot counterpart of g_MsgFormat, so string.Format fills {0} and {1} only; a third
        /// argument would be ignored.
        /// </summary>
        public static String g_PushMsgFormat = "{0}|{1}";

        /// <summary>
        /// Request发送超时时间（从9:40开始至次日9:40，除行情通信协议外其他协议需要登陆才能登陆，在9:30~9:40的10分钟是清算时间）
        /// </summary>
        public static Int32 g_iRequestOverTime = 160;

        /// <summary>
        /// Http Request发送超时时间
        /// </summary>
        public static Int32 g_iHttpRequestOverTime = 180;

        /// <summary>
        /// 是否初始化资金账户密碼
        /// </summary>
        public static Boolean g_bIsInitFundsPwd = true;

        /// <summary>
        /// 客户端服务日期
        /// </summary>
        public static DateTime g_dtServiceDate = System.DateTime.Now.Date;

        /// <summary>
        /// 客户端交易日期
        /// </summary>
        public static DateTime g_dtTradeDate = System.DateTime.Now.Date;

        /// <summary>
        /// 出入金类型
        /// </summary>
        public static Dictionary<String, String> g_dirMoneyInOutType = new Dictionary<String, String>();

        /// <summary>
        /// 银行账户类型
        /// </summary>
        public static Dictionary<String, String> g_dirBankAccountType = new Dictionary<String, String>();

        /// <summary>
        /// 系统状态
        /// </summary>
        public static SystemStatus systemStatus = SystemStatus.SystemInit;

        /// <summary>
        /// 报表平将类型
        /// </summary>
        public static Dictionary<String, String> g_dirCloseType_Report = new Dictionary<String, String>();

        /// <summary>
        /// 买卖类型
        /// </summary>
        public static Dictionary<Int32, String> g_dirBuySellType = new Dictionary<Int32, String>();

        /// <summary>
        /// 客户端缓存：交割品种列表
        /// </summary>
        public static SettlementCommodityList g_cSettlementCommodityList = new SettlementCommodityList();

        /// <summary>
        ///  全部客户端缓存：仓单基本信息列表
        /// </summary>
        public static CardInfoList g_cCardInfoList = new CardInfoList();

        /// <summary>
        /// 当前客户端缓存：仓单行情信息
        /// </summary>
        public static CardHQInfoList g_cCardHQInfoList = new CardHQInfoList();

        /// <summary>
        /// 会员信息对象（客户端用于保存会员信息）
        /// </summary>
        public static Object g_oFirmInfoDataLock = new Object();
        /// <summary>
        /// Dictionary is not safe for concurrent writers, so access from several threads needs a
        /// common lock such as g_oFirmInfoDataLock declared just above.
        /// </summary>
        public static Dictionary<String, String> g_oFirmInfoData = new Dictionary<String, String>();

        /// <summary>
        /// Agency counterpart of g_oFirmInfoData; the lock object paired with it is declared on the
        /// next line rather than before it.
        /// </summary>
        public static Dictionary<String, String> g_oAgencyFirmInfoData = new Dictionary<String, String>();
        public static Object g_oAgencyFirmInfoDataLock = new Object();

        /// <summary>
        /// 仓单库信息
        /// </summary>
        public static WarehouseInfoList g_cWarehouseInfoList = new WarehouseInfoList();

        /// <summary>
        /// 客户端缓存:商品持仓查询(安保)
        /// </summary>
        public static Holdhedgingquerylist g_cHoldhedgingquerylist = new Holdhedgingquerylist();

        /// <summary>
        /// 客户端缓存：交割状态查询列表
        /// </summary>
        public static SettlementStatusInquire g_cSettlementStatusInquire = new SettlementStatusInquire();

        /// <summary>
        /// 申请提货申请成功后的返回事件
        /// </summary>
        public static LoatSettlementDeliveryResult g_fEventLoatSettlementDeliveryResult = null;

        /// <summary>
        /// 唯一用户登录Id
        /// </summary>
        public static String g_szGuid = string.Empty;

        /// <summary>
        /// 主窗口句柄
        /// </summary>
        public static IntPtr g_intptr = new IntPtr();

        /// <summary>
        /// 是否自动退出
        /// </summary>
        public static bool g_AutoLink = false;

        /// <summary>
        /// 是否显示自动退出
        /// </summary>
        public static bool g_IsShowAutoLink = false;

        /// <summary>
        /// 显示自动退出时间
        /// </summary>
        public static String g_AutoLinkTime = string.Empty;

        /// <summary>
        /// 会员最低风险
        /// </summary>
        public static Double g_MemberMinRiskFund = 0;

        /// <summary>
        /// 文书通知数量
        /// </summary>
        public static Int32 g_hq_count = 0;

        /// <summary>
        /// 提示退还名称
        /// </summary>
        public static String[] Rescind_StrArr = { "不可退", "可退" };

        /// <summary>
        /// 客户端缓存:仓单属性目录行情对应显示名称 仓单查看页面
        /// </summary>
        public static Dictionary<String, String> ShowCnForKey = new Dictionary<string, string>();

        /// <summary>
        /// 客户端缓存期货仓单包含列目录
        /// </summary>
        public static HqGetCardList g_HqGetCardList = new HqGetCardList();

        /// <summary>
        /// 客户端缓存抵扣仓单包含列目录
        /// </summary>
        public static HoldGetCardList g_HoldGetCardList = new HoldGetCardList();

        /// <summary>
        /// 客户端缓存一级仓单包含列目录
        /// </summary>
        public static YJGetCardList g_YJGetCardList = new YJGetCardList();

        /// <summary>
        /// 客户端缓存页签对应到包含列
        /// </summary>
        public static Dictionary<String, List<String>> g_TabCardInfo = new Dictionary<string, List<string>>();

        /// <summary>
        /// 客户端缓存页签对应到包含列的Cn
        /// </summary>
        public static Dictionary<String, String> g_TabShowName = new Dictionary<string, string>();

        /// <summary>
        /// 客户端登陆是否券商
        /// </summary>
        public static bool g_bIsBroker = false;

        /// <summary>
        /// 当前交割员ID
        /// </summary>
        public static String g_szBrokerID = string.Empty;

        /// <summary>
        /// 客户端缓存报价或商品过期状态1000s提示框
        /// </summary>
        public static Dictionary<String, Int32> m_SpreadCount = new Dictionary<string, int>();

        /// <summary>
        /// 当前会员保证金比例
        /// </summary>
        public static Decimal g_UserDBail = 0;

        /// <summary>
        /// 账户信息下载时间
        /// </summary>
        public static Int32 g_AcctInfoRefreshTime = 3;

        /// <summary>
        /// 登陆时获取客户上市品种列表
        /// </summary>
        public static List<string> g_MemberListingList = new List<string>();

        /// <summary>
        /// 登陆时用户名
        /// </summary>
        public static String g_FirmID = string.Empty;

        /// <summary>
        /// 常用报价最大个数
        /// </summary>
        public static Int32 g_FavoritesMax = 20;

        /// <summary>
        /// 能待交收显示颜色
        /// </summary>
        public static System.Drawing.Color g_YesRepurchaseColor;

        /// <summary>
        /// 不能待交收显示颜色
        /// </summary>
        public static System.Drawing.Color g_NoRepurchaseColor;

        /// <summary>
        /// 获取唯一ID编号
        /// </summary>
        /// <returns></returns>
        public static String GetGuidId()
        {
            // Each call returns a new GUID in the default hyphenated 36-character form, so two
            // calls never share a value in practice.
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 设置代理
        /// </summary>
        public static System.Net.IWebProxy GetWebProxy()
        {
            // Stays null unless every check below passes, so a null result means no proxy: the
            // file is missing, the proxy is disabled, the type is not 2, or an error occurred.
            System.Net.IWebProxy oWebProxy = null;
            try
            {
                // A relative name, which File.Exists resolves against the process's current
                // directory rather than the executable's folder.
                if (System.IO.File.Exists("Proxy.ini"))
                {
                    IniFile oIniFile = new IniFile("Proxy.ini");
                    Boolean bEnable = false;
                    // Boolean.TryParse accepts "true" or "True" in any letter case; a missing key
                    // or any other text leaves bEnable false.
                    if (!Boolean.TryParse(oIniFile.IniReadValue("ProxyServer", "Enable"), out bEnable))
                    {
                        bEnable = false;
                    }
                    var iType = -1;
                    // Type must parse to exactly 2 below; a missing or non-numeric value falls
                    // back to -1 and so disables the proxy.
                    if (!int.TryParse(oIniFile.IniReadValue("ProxyServer", "Type"), out iType))
                    {
                        iType = -1;
                    }
                    // For example, Enable=true with Type=1, or Enable=false with Type=2, skips
                    // this block and returns null.
                    if (bEnable && 2 == iType)
                    {
                        var szIp = oIniFile.IniReadValue("ProxyServer", "ProxyIP");
                        var iPort = 0;
                        // An unparseable port becomes 0 and is passed to WebProxy as it stands.
                        if (!int.TryParse(oIniFile.IniReadValue("ProxyServer", "ProxyPort"), out iPort))
                        {
                            iPort = 0;
                        }
                        // WebProxy(host, port) builds a URI from the two values, so an unusable
                        // host throws here and the outer catch returns null.
                        oWebProxy = new System.Net.WebProxy(szIp, iPort);
                        var username = oIniFile.IniReadValue("ProxyServer", "UserName");
                        String password = String.Empty;
                        // The password is only read when a user name is present; with no user
                        // name, the running account's default network credentials are used
                        // instead.
                        if (username.Length > 0)
                        {
                            password = oIniFile.IniReadValue("ProxyServer", "Password");
                            try
                            {
                                oWebProxy.Credentials = new System.Net.NetworkCredential(username, password);
                            }
                            catch
                            {
                                // If building explicit credentials throws, the proxy falls back to
                                // the default credentials rather than having none.
                                oWebProxy.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                            }
                        }
                        else
                        {
                            oWebProxy.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including a failure after the proxy was partly set up, discards
                // the proxy and yields null.
                return null;
            }
            return oWebProxy;
        }

        /// <summary>
        /// Unix时间转换为C#格式时间
        /// </summary>
        /// <param name="utctick">int64 Unix时间格式</param>
        /// <returns>C#格式本地时间</returns>
        public static String TransFromUTCTime(String utctick)
        {
            String strOutMsg = String.Empty;
            try
            {
                // An empty string skips the conversion and returns the empty result.
                if (utctick.Length > 0)
                {
                    // The input is milliseconds since 1970-01-01, and a fraction is allowed:
                    // "1500" becomes 1.5 seconds.
                    var df = double.Parse(utctick) / 1000;//时间戳是以毫秒(3位区分)为单位,转换为秒需要除以1000
                    var startTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    startTime = startTime.AddSeconds(df);
                    // A fixed eight-hour offset is added whatever the machine's time zone, so the
                    // text is UTC+8 wall-clock time. For example, "1000" gives "1970-01-01
                    // 08:00:01".
                    startTime = startTime.AddHours(8);
                    // The pattern has no fraction field, so milliseconds are dropped from the
                    // text.
                    strOutMsg = startTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch (Exception oError)
            {
                // A null utctick throws at Length and non-numeric text throws in double.Parse;
                // both are logged and the empty string is returned.
                Logger.wirte(oError);
            }
            return strOutMsg;
        }
        /// <summary>
        /// Unix时间转换为C#格式时间
        /// </summary>
        /// <param name="utctick">int64 Unix时间格式</param>
        /// <returns>C#格式本地时间</returns>
        public static String TransFromUTCTime(String utctick, String formatstr)
        {
            // Same conversion as the overload above, but the caller chooses the output pattern.
            String strOutMsg = String.Empty;
            try
            {
                if (utctick.Length > 0)
                {
                    var df = double.Parse(utctick) / 1000;//时间戳是以毫秒(3位区分)为单位,转换为秒需要除以1000
                    var startTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    startTime = startTime.AddSeconds(df);
                    startTime = startTime.AddHours(8);
                    // An empty formatstr uses the default pattern; a null one throws at Length, is
                    // logged, and the method returns empty. "HH:mm" with "1000" yields "08:00".
                    if (formatstr.Length > 0)
                    {
                        strOutMsg = startTime.ToString(formatstr);
                    }
                    else
                    {
                        strOutMsg = startTime.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            catch (Exception oError)
            {
                Logger.wirte(oError);
            }
            return strOutMsg;
        }

        /// <summary>
        /// C#格式时间转换为Unix时间戳格式
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static Int64 TransToUTCTime(DateTime time)
        {
            // Returned as 0 if the conversion throws.
            Int64 tick = 0;
            try
            {
                // 621355968000000000 is the tick count from 0001-01-01 to 1970-01-01, and one
                // millisecond is 10000 ticks. For example, 1970-01-01 00:00:01 gives 10000000 /
                // 10000 = 1000. Ticks are used as they stand, whatever the DateTime's Kind, and no
                // hour offset is applied. ToInt64 truncates, so 1.5 ms becomes 1.
                tick = decimal.ToInt64(decimal.Divide(time.Ticks - 621355968000000000, 10000));
            }
            catch (Exception oError)
            {
                Logger.wirte(oError);
            }
            return tick;
        }

        /// <summary>
        /// 捕获异常转换为Decimal
        /// </summary>
        /// <param name="value">Number</param>
        public static decimal TryGetDecimal(String value)
        {
            // Parsing goes through double using the current culture; null, empty or non-numeric
            // text yields 0.
            decimal result = 0;
            double tempB = 0;
            if (double.TryParse(value, out tempB))
            {
                // Convert.ToDecimal(double) keeps at most 15 significant digits. A value beyond
                // decimal's range throws OverflowException, which is not caught in this method.
                result = Convert.ToDecimal(tempB);
            }
            return result;
        }

        /// <summary>
        /// 捕获异常转换为Boolean
        /// </summary>
        /// <param name="value">Boolean</param>
        public static bool TryGetBool(String value)
        {
            // Only integer text is recognised: "0" gives false, while "1", "2" and "-1" give true
            // because any non-zero value converts to true. Text such as "true" fails int.TryParse
            // and gives false.
            bool result = false;
            int tempB = 0;
            if (int.TryParse(value, out tempB))
            {
                result = Convert.ToBoolean(tempB);
            }
            return result;
        }
    }
}
