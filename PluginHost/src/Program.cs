/*
 * Takes a trader code and a password from the command line and logs in through HostForm.Start
 * before any window is shown. It returns 1 for missing arguments or a failed login, and 0 after
 * the main window closes.
 */
using System;
using System.Windows.Forms;

namespace PluginHost
{
    /// <summary>
    /// 插件宿主程序：代替交易客户端主窗口加载插件（用法：PluginHost.exe 交易员代码 密码）
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length < 2)
            {
                MessageBox.Show("用法：PluginHost.exe 交易员代码 密码", "插件宿主");
                return 1;
            }
            HostForm oHostForm = new HostForm(AppDomain.CurrentDomain.BaseDirectory);
            string szInfo;
            // Start runs before Application.Run, so a failed login exits without ever entering the
            // message loop; szInfo carries the text to show.
            if (!oHostForm.Start(args[0], args[1], out szInfo))
            {
                MessageBox.Show(szInfo, "登录失败");
                return 1;
            }
            Application.Run(oHostForm);
            return 0;
        }
    }
}
