/*
 * Plain request and reply objects exchanged with TradeLibrary, which turns request properties into
 * message fields and fills reply properties from the reply element.
 */
namespace TradeInterface.Zenvovel.DataVO
{
    /// <summary>
    /// 应答：返回码（0为成功）与信息
    /// </summary>
    public class ResponseVO
    {
        /// <summary>
        /// TradeLibrary sets -1 when the call fails or the reply is malformed; otherwise this holds
        /// the server's retcode.
        /// </summary>
        public long RetCode { get; set; }
        public string RetMessage { get; set; }
    }

    /// <summary>
    /// 登录请求
    /// </summary>
    public class LogonRequestVO
    {
        /// <summary>
        /// A null property is sent as an empty element, so callers may leave unused fields unset.
        /// </summary>
        public string UserID { get; set; }
        public string Password { get; set; }
        public string RegisterWord { get; set; }
        public string VersionInfo { get; set; }
        public string ValidCode { get; set; }
        public string ValidUuid { get; set; }
    }

    /// <summary>
    /// 登录应答
    /// </summary>
    public class LogonResponseVO : ResponseVO
    {
        /// <summary>
        /// Filled by Logon only when RetCode is 0; otherwise these properties stay null.
        /// </summary>
        public string LastTime { get; set; }
        public string LastIP { get; set; }
        public string ChgPWD { get; set; }
        public string Identity { get; set; }
        /// <summary>
        /// 本次登录的会话号
        /// </summary>
        public string SessionID { get; set; }
        /// <summary>
        /// 交易员名称
        /// </summary>
        public string UserName { get; set; }
    }

    /// <summary>
    /// 修改密码请求
    /// </summary>
    public class ChgPwdRequestVO
    {
        public string UserID { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        /// <summary>
        /// "1"登录密码，"0"交收密码
        /// </summary>
        public string PasswordType { get; set; }
    }
}
