/*
 * Appends one timestamped line per call, such as "14:03:07.125 [Error] text", to the current day's
 * file, and both wirte overloads reduce their input to a type label and text for Write. Write
 * keeps a single static StreamWriter opened for appending, and under the lock it reopens that
 * writer when the local date differs from the date it was opened for.
 */
using System;
using System.IO;

namespace ToolsLibrary
{
    /// <summary>
    /// 日志类：按天写入程序目录下 Log\yyyy-MM-dd.log，线程安全
    /// </summary>
    public static class Logger
    {
        private static readonly object m_oLock = new object();
        private static StreamWriter m_oWriter = null;
        private static DateTime m_dtFileDate = DateTime.MinValue;

        /// <summary>
        /// 写入一条指定类型的日志
        /// </summary>
        public static void wirte(MsgType enType, string szMessage)
        {
            Write(enType.ToString(), szMessage);
        }

        /// <summary>
        /// 写入一条异常日志
        /// </summary>
        public static void wirte(Exception oException)
        {
            // A null exception still writes an Error line, with empty text.
            Write(MsgType.Error.ToString(), oException == null ? string.Empty : oException.ToString());
        }

        private static void Write(string szType, string szMessage)
        {
            DateTime dtNow = DateTime.Now;
            lock (m_oLock)
            {
                try
                {
                    if (m_oWriter == null || m_dtFileDate != dtNow.Date)
                    {
                        if (m_oWriter != null)
                        {
                            m_oWriter.Dispose();
                        }
                        string szDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                        Directory.CreateDirectory(szDir);
                        m_oWriter = new StreamWriter(Path.Combine(szDir, dtNow.ToString("yyyy-MM-dd") + ".log"), true);
                        m_oWriter.AutoFlush = true;
                        m_dtFileDate = dtNow.Date;
                    }
                    m_oWriter.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}", dtNow, szType, szMessage);
                }
                catch (IOException)
                {
                    // The failed line is lost, and with the writer set to null the next call opens
                    // the file again.
                    m_oWriter = null;
                }
            }
        }
    }
}
