/*
 * Holds a server protocol version string together with its matching emServerProtocolVersion value.
 * Assigning Version stores the string and then runs GetVersion, which maps "1.0" through "1.6"
 * onto specific enum members and any other string onto Protocol_2_0. enumVersion reads and writes
 * the enum directly, so setting it leaves Version unchanged, and the two can disagree until
 * Version is assigned again.
 */
using System;

namespace ToolsLibrary
{
    /// <summary>
    /// 服务器协议版本管理类
    /// </summary>
    public class ServerProtocolVersion
    {
        #region 成员

        private string m_szVersion = string.Empty;              //协议版本字符串

        /// <summary>
        /// 服务器协议版本号
        /// </summary>
        public string Version
        {
            get
            {
                return m_szVersion;
            }
            set
            {
                m_szVersion = value;
                // The enum is recomputed on every assignment and overwrites any value set through
                // enumVersion. Assigning null makes the first Equals call in GetVersion throw
                // NullReferenceException.
                GetVersion();
            }
        }
        /// <summary>
        /// GetVersion never produces Protocol_Null, so this value remains only until a property is
        /// assigned, or if enumVersion is set to it.
        /// </summary>
        private emServerProtocolVersion m_enVersion = emServerProtocolVersion.Protocol_Null;        //服务器协议版本枚举类型

        public emServerProtocolVersion enumVersion
        {
            get { return m_enVersion; }
            set { m_enVersion = value; }
        }
        #endregion

        #region 公开的方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public ServerProtocolVersion()
        {
        }
        #endregion
        #region 私有方法

        /// <summary>
        /// 将协议版本号翻译为枚举对象
        /// </summary>
        private void GetVersion()
        {
            // string.Equals compares exactly and by ordinal, so "1.0" matches but "1.00" or " 1.0"
            // falls through to the else branch.
            if (m_szVersion.Equals("1.0"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_6;
            }
            else if (m_szVersion.Equals("1.1"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_6_6;
            }
            else if (m_szVersion.Equals("1.2"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_6_8;
            }
            else if (m_szVersion.Equals("1.3"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_7_0;
            }
            else if (m_szVersion.Equals("1.4"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_7_1;
            }
            else if (m_szVersion.Equals("1.5"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_7_2;
            }
            else if (m_szVersion.Equals("1.6"))
            {
                m_enVersion = emServerProtocolVersion.Protocol_2_7_3;
            }
            else
            {
                // This branch also covers the initial empty string, so any unrecognised text
                // yields Protocol_2_0.
                m_enVersion = emServerProtocolVersion.Protocol_2_0;
            }
        }
        /// <summary>
        /// 返回协议版本字符串
        /// </summary>
        /// <returns></returns>
        private string VersionTOString()
        {
            return m_szVersion;
        }
        #endregion
    }
}
