/*
 * Reads up to four command-line paths as two pairs, logs each pair through a shared log, then runs
 * an update form with all four and disposes the log once the form closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DradeRel
{
    static class Program
    {
        /// <summary>
        /// Shared log, created at the start of Main and disposed after Application.Run returns.
        /// </summary>
        public static  Log g_oLog;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            g_oLog = new Log();
            Process oProcess = System.Diagnostics.Process.GetCurrentProcess();
            int iProcessID = oProcess.Id;
            string sApplicationPath = string.Empty;
            string sApplicationPath_User = string.Empty;
            string sUpdateBatchPath = string.Empty;
            string sUpdateBatchPath_User = string.Empty;
            // With fewer than two arguments both paths stay empty, and the empty pair is still
            // logged.
            if (args.Length >= 2)
            {
                sApplicationPath = args[0];
                sUpdateBatchPath = args[1];
            }
            LogMsg oMsg = new LogMsg();
            oMsg.m_LogType = LogType.Info;
            oMsg.m_MessageText = sApplicationPath + "  配对  " + sUpdateBatchPath;
            g_oLog.Write(oMsg);

            // The second pair is read only with exactly four arguments; three or five leave it
            // empty.
            if (args.Length == 4)
            {
                sApplicationPath_User = args[2];
                sUpdateBatchPath_User = args[3];
            }
            LogMsg oMsg1 = new LogMsg();
            oMsg1.m_LogType = LogType.Info;
            oMsg1.m_MessageText = sApplicationPath_User + "  配对  " + sUpdateBatchPath_User;
            g_oLog.Write(oMsg1);
            // Blocks until the form closes, so disposal follows all form activity.
            Application.Run(new UpdateForm(sApplicationPath, sUpdateBatchPath, sApplicationPath_User, sUpdateBatchPath_User));
            if (g_oLog != null)
            {
                g_oLog.Dispose();
            }
        }
    }
}
