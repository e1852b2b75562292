/*
 * Holds a service reply header (return code, return message and message name) behind plain
 * properties, and Copy produces a new header with the same three values.
 */
using System.Xml.Serialization;

namespace ToolsLibrary
{
    #region MsgHead
    /// <summary>
    /// 服务返回
    /// </summary>
    public class ServiceMsgHead
    {
        /// <summary>
        /// RetCode starts at -1, and RetMessage and MsgName start empty, until a caller sets them.
        /// </summary>
        private long m_lRetCode = -1;
        /// <summary>
        /// 返回码
        /// </summary>
        public long RetCode
        {
            get { return m_lRetCode; }
            set { m_lRetCode = value; }
        }

        private string m_szRetMessage = string.Empty;
        /// <summary>
        /// 返回消息
        /// </summary>
        public string RetMessage
        {
            get { return m_szRetMessage; }
            set { m_szRetMessage = value; }
        }

        private string m_szMsgName = string.Empty;
        /// <summary>
        /// 消息名称
        /// </summary>
        public string MsgName
        {
            get { return m_szMsgName; }
            set { m_szMsgName = value; }
        }

        /// <summary>
        /// 深COPY
        /// </summary>
        /// <returns></returns>
        public ServiceMsgHead Copy()
        {
            // Copies through the properties; the strings become shared references.
            ServiceMsgHead oCopyData = new ServiceMsgHead();

            oCopyData.RetCode = this.RetCode;
            oCopyData.RetMessage = this.RetMessage;
            oCopyData.MsgName = this.MsgName;

            return oCopyData;
        }
    }
    #endregion
}
