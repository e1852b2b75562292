using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using ToolsLibrary;
using TradeInterface.Zenvovel.DataVO;

namespace HttpTrade.Zenvovel.MEBS.Lib
{
    /// <summary>
    /// 交易通信接口：以TPME报文POST到CommunicationUrl。
    /// 功能名与字段：
    ///   logon           USER_ID, PASSWORD, REGISTER_WORD, VERSION_INFO, VALID_CODE, VALID_UUID
    ///                   → LAST_TIME, LAST_IP, CHG_PWD, IDENTITY, NAME, SESSION_ID
    ///   check_user      USER_ID, SESSION_ID
    ///   change_password USER_ID, OLD_PASSWORD, NEW_PASSWORD, PASSWORD_TYPE
    ///   logoff          USER_ID, SESSION_ID
    /// 应答REP的retcode、message为返回码与信息。
    /// </summary>
    public class TradeLibrary : IDisposable
    {
        private static readonly TradeLibrary m_oInstance = new TradeLibrary();

        private string m_szCookie = string.Empty;
        private string m_szSessionID = string.Empty;

        /// <summary>
        /// 共享实例
        /// </summary>
        public static TradeLibrary GetInstance()
        {
            return m_oInstance;
        }

        /// <summary>
        /// 通信地址
        /// </summary>
        public string CommunicationUrl { get; set; }

        /// <summary>
        /// 初始化：清除上一次连接的Cookie
        /// </summary>
        public void Initialize()
        {
            m_szCookie = string.Empty;
        }

        public LogonResponseVO Logon(LogonRequestVO request)
        {
            Dictionary<string, string> dirFields = new Dictionary<string, string>();
            dirFields.Add("USER_ID", request.UserID);
            dirFields.Add("PASSWORD", request.Password);
            dirFields.Add("REGISTER_WORD", request.RegisterWord);
            dirFields.Add("VERSION_INFO", request.VersionInfo);
            dirFields.Add("VALID_CODE", request.ValidCode);
            dirFields.Add("VALID_UUID", request.ValidUuid);
            LogonResponseVO response = new LogonResponseVO();
            XmlElement xeRep = Send("logon", dirFields, response);
            if (xeRep != null && response.RetCode == 0)
            {
                response.LastTime = Field(xeRep, "LAST_TIME");
                response.LastIP = Field(xeRep, "LAST_IP");
                response.ChgPWD = Field(xeRep, "CHG_PWD");
                response.Identity = Field(xeRep, "IDENTITY");
                response.UserName = Field(xeRep, "NAME");
                response.SessionID = Field(xeRep, "SESSION_ID");
                m_szSessionID = response.SessionID;
            }
            return response;
        }

        public ResponseVO ChangePwd(ChgPwdRequestVO request)
        {
            Dictionary<string, string> dirFields = new Dictionary<string, string>();
            dirFields.Add("USER_ID", request.UserID);
            dirFields.Add("OLD_PASSWORD", request.OldPassword);
            dirFields.Add("NEW_PASSWORD", request.NewPassword);
            dirFields.Add("PASSWORD_TYPE", request.PasswordType);
            ResponseVO response = new ResponseVO();
            Send("change_password", dirFields, response);
            return response;
        }

        public ResponseVO CheckUser(string userID)
        {
            ResponseVO response = new ResponseVO();
            Send("check_user", SessionFields(userID), response);
            return response;
        }

        public ResponseVO Logoff(string userID)
        {
            ResponseVO response = new ResponseVO();
            Send("logoff", SessionFields(userID), response);
            if (response.RetCode == 0)
            {
                m_szSessionID = string.Empty;
            }
            return response;
        }

        public void Dispose()
        {
            m_szCookie = string.Empty;
        }

        private Dictionary<string, string> SessionFields(string userID)
        {
            Dictionary<string, string> dirFields = new Dictionary<string, string>();
            dirFields.Add("USER_ID", userID);
            // 本实例未登录时 (如插件自建的实例) 用宿主登录的会话
            dirFields.Add("SESSION_ID", m_szSessionID.Length > 0 ? m_szSessionID : GlobalInfo.g_szSessionID);
            return dirFields;
        }

        private static string Field(XmlElement xeRep, string name)
        {
            XmlNode xnField = xeRep.SelectSingleNode(name);
            return xnField == null ? string.Empty : xnField.InnerText;
        }

        /// <summary>
        /// 发送请求并读出REP的返回码与信息；通信失败时返回码为-1
        /// </summary>
        private XmlElement Send(string name, Dictionary<string, string> fields, ResponseVO response)
        {
            StringBuilder sbXml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sbXml.AppendFormat("<{0} {1}=\"{2}\">", SystemKey.xml_req_tpme, SystemKey.xml_req_tpme_version, SecurityElement.Escape(GlobalInfo.g_oServerVersion.Version));
            sbXml.AppendFormat("<{0} {1}=\"{2}\" {3}=\"{4}\">", SystemKey.xml_req_req, SystemKey.xml_req_req_id, Guid.NewGuid(), SystemKey.xml_req_req_name, name);
            foreach (KeyValuePair<string, string> kvp in fields)
            {
                sbXml.AppendFormat("<{0}>{1}</{0}>", kvp.Key, SecurityElement.Escape(kvp.Value ?? string.Empty));
            }
            sbXml.AppendFormat("</{0}></{1}>", SystemKey.xml_req_req, SystemKey.xml_req_tpme);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(CommunicationUrl);
                if (GlobalInfo.g_oWebProxy != null)
                {
                    request.Proxy = GlobalInfo.g_oWebProxy;
                }
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.Timeout = GlobalInfo.g_iHttpRequestOverTime * 1000;
                if (m_szCookie.Length > 0)
                {
                    request.Headers[HttpRequestHeader.Cookie] = m_szCookie;
                }
                byte[] byData = Encoding.UTF8.GetBytes(sbXml.ToString());
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(byData, 0, byData.Length);
                }
                XmlDocument xmlDoc = new XmlDocument();
                using (HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse())
                {
                    string szCookie = httpResponse.Headers[HttpResponseHeader.SetCookie];
                    if (!string.IsNullOrEmpty(szCookie))
                    {
                        m_szCookie = szCookie.Split(';')[0];
                    }
                    xmlDoc.Load(httpResponse.GetResponseStream());
                }
                XmlElement xeRep = xmlDoc.SelectSingleNode(SystemKey.xml_resp_tpme + "/" + SystemKey.xml_resp_rep) as XmlElement;
                long lRetCode;
                if (xeRep == null || xeRep.GetAttribute(SystemKey.xml_resp_rep_name) != name
                    || !long.TryParse(xeRep.GetAttribute(SystemKey.xml_resp_rep_retcode), out lRetCode))
                {
                    response.RetCode = -1;
                    response.RetMessage = "应答数据异常";
                    return null;
                }
                response.RetCode = lRetCode;
                response.RetMessage = xeRep.GetAttribute(SystemKey.xml_resp_rep_message);
                return xeRep;
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
                response.RetCode = -1;
                response.RetMessage = ex.Message;
                return null;
            }
        }
    }
}
