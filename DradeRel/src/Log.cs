/*
 * Queues log messages from any caller and writes them from one background thread into a per-day
 * text file under updatelog beside the application. Write adds a message to a locked queue capped
 * near 1000 entries. The Woke thread takes one message at a time, formats it and appends it
 * through a shared StreamWriter, pausing 200 ms between messages. The writer opens lazily, reopens
 * when the day's file is missing, and the file is cut to its newest half once it passes the size
 * limit. Dispose only raises a flag: the thread drains the queue, then closes the writer and
 * exits.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO.Compression;

namespace DradeRel
{
    public enum LogType
    {
        Err = 1,
        Info = 2,
        Other = 3
    }

    public class LogMsg
    {
        public LogType m_LogType = LogType.Other;
        /// <summary>
        /// Captured when the message object is built, so it records when the event was queued;
        /// FileWrite puts the write time next to it.
        /// </summary>
        public string m_szCreatTime = DateTime.Now.ToString("HH:mm:ss fff");
        public string m_StackTrace = "";
        public string m_MessageText = "";
    }


    public class Log : IDisposable
    {
        #region Fields

        private Queue<LogMsg> m_MsgQueue;   // 消息队列
        private string m_szPath;            // 写入目录
        private bool m_bClose;              // true: 队列写完后线程退出.
        private StreamWriter m_Writer;
        private Thread m_Thread;
        /// <summary>
        /// Rebuilt on every read from the current clock: a year folder, a two-digit month folder,
        /// then a two-digit day file, so month 3 and day 7 give ...\03\07.txt; crossing midnight
        /// changes the path.
        /// </summary>
        private string LogPath
        {
            get { return m_szPath + String.Format("{0}\\{1:d2}\\{2:d2}.txt", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); }
        }

        #endregion

        /// <summary>
        /// Size limit in bytes, 100 × 1024 × 1024; the trim in FileWrite keeps half of it, 52428800
        /// bytes.
        /// </summary>
        private long m_MaxLen = 104857600L;

        /// <summary>
        /// Starts the writer thread at once; as a foreground thread it keeps the process alive
        /// until Dispose is called and the queue is empty.
        /// </summary>
        public Log()
        {
            m_szPath = AppDomain.CurrentDomain.BaseDirectory + "\\updatelog\\";
            if (m_MsgQueue == null)
            {
                m_MsgQueue = new Queue<LogMsg>();
            }
            if (m_Thread == null)
            {
                m_Thread = new Thread(Woke);
            }
            m_Thread.Start();
        }

        #region Private Methods
        private void Woke()
        {
            while (true)
            {
                // Count is read outside the lock only as a hint; the dequeue itself uses the same
                // lock as AddToQueue.
                if (m_MsgQueue.Count > 0)
                {
                    LogMsg msg = null;
                    lock (m_MsgQueue)
                    {
                        msg = m_MsgQueue.Dequeue();
                    }

                    if (msg != null)
                    {
                        FileWrite(msg);
                    }
                    // Each written message is followed by a 200 ms pause, so at most about five
                    // messages a second reach the file.
                    Thread.Sleep(200);
                }
                else if (m_bClose)
                {
                    // Closing waits until the queue is empty, so messages queued before Dispose
                    // are still written.
                    FileClose();
                    break;
                }
                else
                {
                    Thread.Sleep(200);
                }
            }
        }

        private void FileWrite(LogMsg msg)
        {
            try
            {
                if (m_Writer != null && m_Writer.BaseStream.Length > m_MaxLen)// 如果有Open日志文件,并且日志文件大于100M则初始化日志文件,关闭文件
                {
                    FileClose();
                    #region Dispose the long in txt
                    // Keeps the newest half: with the 104857600-byte limit, the last 52428800
                    // bytes are read, the file is truncated to zero and those bytes are written
                    // back at its start.
                    long mHalfByte = m_MaxLen / 2;
                    try
                    {
                        using (FileStream stream = new FileStream(LogPath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                        {
                            long streamLen = stream.Length;
                            if (mHalfByte < streamLen)
                            {
                                stream.Seek(-mHalfByte, System.IO.SeekOrigin.End);
                                byte[] buffer = new byte[mHalfByte];
                                stream.Read(buffer, 0, buffer.Length);
                                stream.SetLength(0L);
                                stream.Write(buffer, 0, buffer.Length);
                                stream.Close();
                            }
                        }
                    }
                    catch { }
                    #endregion
                }

                // A missing day's file while a writer is open means LogPath now points elsewhere,
                // for example after midnight, or the file was removed, so the writer is reopened
                // on the current path.
                if (m_Writer == null)
                {
                    FileOpen();
                }
                else if (!File.Exists(LogPath))
                {
                    FileClose();
                    FileOpen();
                }

                #region 写入日志
                // Each entry is a dashed separator line followed by one tagged line holding
                // message, stack trace, creation time and write time.
                string tmpString = "-------------------------------------------------------------------------------------------\r\n";
                if (msg.m_LogType == LogType.Err)
                {
                    tmpString += String.Format("[错误:][{0}] [{1}] [{2}--{3}]", msg.m_MessageText, msg.m_StackTrace, msg.m_szCreatTime, DateTime.Now.ToString("HH:mm:ss fff"));
                }
                else if (msg.m_LogType == LogType.Info)
                {
                    tmpString += String.Format("[信息:][{0}] [{1}] [{2}--{3}]", msg.m_MessageText, msg.m_StackTrace, msg.m_szCreatTime, DateTime.Now.ToString("HH:mm:ss fff"));
                }
                else
                {
                    tmpString += String.Format("[其他:][{0}] [{1}] [{2}--{3}]", msg.m_MessageText, msg.m_StackTrace, msg.m_szCreatTime, DateTime.Now.ToString("HH:mm:ss fff"));
                }
                m_Writer.WriteLine(tmpString);
                // Flushing after every entry puts each message on disk before the next one is
                // taken.
                m_Writer.Flush();
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the year and month folders as needed, then opens the day's file in append mode
        /// with UTF-8 so earlier entries are kept.
        /// </summary>
        private void FileOpen()
        {
            string LogDir = Path.GetDirectoryName(LogPath);
            if (!Directory.Exists(LogDir))
            {
                Directory.CreateDirectory(LogDir);
            }

            m_Writer = new StreamWriter(LogPath, true, Encoding.UTF8);
        }

        private void FileClose()
        {
            // Does nothing when no writer is open; clearing the field makes the next FileWrite
            // open a fresh writer.
            if (m_Writer != null)
            {
                m_Writer.Flush();
                m_Writer.Close();
                m_Writer.Dispose();
                m_Writer = null;
            }
        }
        #endregion Private Methods

        #region public methods
        public void Write(LogMsg msg)
        {
            try
            {
                // Null messages are ignored, and any failure while queuing is swallowed.
                if (msg != null)
                {
                    AddToQueue(msg);
                }
            }
            catch { }
        }

        public void Write(Exception ex)
        {
            try
            {
                // Wraps the exception as an Err entry with its message and stack trace; a null
                // argument throws inside the try and is silently dropped.
                LogMsg msg = new LogMsg();
                msg.m_MessageText = ex.Message;
                msg.m_StackTrace = ex.StackTrace;
                msg.m_LogType = LogType.Err;
                AddToQueue(msg);
            }
            catch { }
        }

        private void AddToQueue(LogMsg msg)
        {
            // After Dispose, new messages are discarded.
            if (!m_bClose)
            {
                lock (m_MsgQueue)
                {
                    // With more than 1000 waiting, the oldest is dropped before adding, so the
                    // queue holds at most 1001 messages.
                    if (m_MsgQueue.Count > 1000)
                    {
                        m_MsgQueue.Dequeue();       // 删除记录
                    }
                    m_MsgQueue.Enqueue(msg);        // 加入队列
                }
            }
        }

      #endregion
        #region IDisposable
        /// <summary>
        /// 关闭日志文件 释放资源
        /// </summary>
        public void Dispose()
        {
            // Only sets the flag and returns at once; the writer thread finishes the queued
            // messages and closes the file by itself.
            m_bClose = true;
        }
        #endregion
    }
}
