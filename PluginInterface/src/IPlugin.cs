/*
 * Declares what a plug-in exposes to its host and the small types passed between them. Calls that
 * can fail (Logon, CheckUser, chgPWD, GetForm) report through a bool or Form result, with message
 * text returned in a ref string. The event delegates take no arguments and return nothing.
 */
using System;
using System.Windows.Forms;

namespace PluginInterface
{
    /// <summary>
    /// 插件接口：宿主通过它加载、登录并取得插件界面
    /// </summary>
    public interface IPlugin : IDisposable
    {
        IPluginHost Host { get; set; }
        string Name { get; }
        string ConfigFileName { get; }
        string Text { get; }
        bool IsEnable { get; }
        DisplayTypes DisplayType { get; }

        void KillThread();
        void Initialize();
        /// <summary>
        /// Because info is passed by ref, the caller can supply text and read back a message.
        /// </summary>
        bool Logon(ref string info);
        bool CheckUser(ref string info);
        bool chgPWD(ChgPWD chgpwd, string newPWD, string oldPWD, ref string info);
        Form GetForm(bool isLoad, ref string info);
        void LoadPluginConfigInfo(string identity);
    }

    public delegate void EventInitData();
    public delegate void EventLogOut();
    public delegate void EventLockTree();
    public delegate void EventAgencyLogOut();
    public delegate void EventReLoad();
    public delegate void EventReLogon();
    public delegate void EventPlayMessage();

    /// <summary>
    /// 插件界面显示方式（配置文件中以整数保存）
    /// </summary>
    public enum DisplayTypes
    {
        /// <summary>
        /// The numbers are fixed because configuration files store the integer value, so
        /// renumbering would change how existing files are read.
        /// </summary>
        Desktop = 0,
        MDIChild = 1
    }

    /// <summary>
    /// 修改的密码类型：Login与TraderPWD都是交易员的登录密码
    /// </summary>
    public enum ChgPWD
    {
        Login = 0,
        /// <summary>
        /// TraderPWD is an alias with the same value 0, so the two cannot be told apart at run
        /// time, and a switch can list only one of them.
        /// </summary>
        TraderPWD = Login
    }

    /// <summary>
    /// 插件配置文件
    /// </summary>
    public class PluginConfigInfo
    {
        public System.Xml.XmlDocument XmlDoc { get; set; }
    }

    /// <summary>
    /// 插件之间传递的信息
    /// </summary>
    public class PluginCommunicateInfo
    {
    }

    /// <summary>
    /// 一条服务器链路
    /// </summary>
    public class MultiServer
    {
        /// <summary>
        /// Port and SafePort are strings, so any numeric parsing is left to whoever uses them.
        /// </summary>
        public string IPAddress { get; set; }
        public string Port { get; set; }
        public string SafePort { get; set; }
        public string ServerName { get; set; }
        public string CommunityUrl { get; set; }
        public string CheckUserUrl { get; set; }
    }
}
