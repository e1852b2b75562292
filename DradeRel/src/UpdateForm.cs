/*
 * Copies changed files from an update directory into an application directory, deciding which
 * files changed by comparing version entries in the two copies of the update list, then starts the
 * program that list names. The constructor only stores up to two directory pairs and builds a
 * label and a progress bar. All the work runs in the Shown handler: it updates the main pair, then
 * the second pair when both of its paths are non-empty, then starts the application.
 * GetUpdateFiles decides for each file whether to copy it, UpdateFiles copies and advances the bar
 * through ShowProgress, and WriteLog records each step. Any exception ends the run, and the form
 * closes on every path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DradeRel
{
    /// <summary>
    /// 更新窗口: 把更新目录中新的或改过的文件复制到应用程序目录 (有第二对目录时同样处理),
    /// 最后复制更新列表, 重新启动应用程序并关闭. 出错时记日志, 提示后关闭.
    /// </summary>
    public class UpdateForm : Form
    {
        /// <summary>
        /// 更新列表的文件名, 应用程序目录和更新目录中各有一份.
        /// </summary>
        public const string UPDATE_LIST = "UpdateList.xml";

        private string m_szAppPath;
        private string m_szUpdatePath;
        /// <summary>
        /// Optional second pair, processed only when both of its paths are non-empty; the first
        /// pair is required, and the Shown handler throws when either of its paths is empty.
        /// </summary>
        private string m_szAppPathUser;
        private string m_szUpdatePathUser;
        private Label m_oLabel;
        private ProgressBar m_oProgress;

        public UpdateForm(string szAppPath, string szUpdatePath, string szAppPathUser, string szUpdatePathUser)
        {
            m_szAppPath = szAppPath;
            m_szUpdatePath = szUpdatePath;
            m_szAppPathUser = szAppPathUser;
            m_szUpdatePathUser = szUpdatePathUser;

            m_oLabel = new Label();
            m_oLabel.SetBounds(12, 12, 360, 20);
            m_oProgress = new ProgressBar();
            m_oProgress.SetBounds(12, 40, 360, 20);
            Controls.Add(m_oLabel);
            Controls.Add(m_oProgress);
            ClientSize = new Size(384, 72);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "程序更新";
            // Work starts on Shown rather than in the constructor so the dialog is already visible
            // when copying begins. It runs on the UI thread, which is why ShowProgress repaints
            // the controls by hand.
            Shown += new EventHandler(UpdateForm_Shown);
        }

        private void UpdateForm_Shown(object sender, EventArgs e)
        {
            try
            {
                if (m_szAppPath == string.Empty || m_szUpdatePath == string.Empty)
                {
                    throw new ArgumentException("缺少参数: 应用程序目录 更新目录");
                }
                UpdateFiles(m_szAppPath, m_szUpdatePath);
                if (m_szAppPathUser != string.Empty && m_szUpdatePathUser != string.Empty)
                {
                    UpdateFiles(m_szAppPathUser, m_szUpdatePathUser);
                }

                // 启动更新列表中 Application 指定的程序 (相对于应用程序目录).
                string szApplication = new XmlFiles(Path.Combine(m_szAppPath, UPDATE_LIST)).GetNodeValue("UpdateList/Application");
                // The list is read from the application directory after the copies, so the program
                // is named by the freshly copied list of the main pair. An empty value skips the
                // launch.
                if (szApplication != string.Empty)
                {
                    WriteLog("启动 " + szApplication);
                    // The path is relative to the application directory, and the working directory
                    // is set to it as well, so the started program resolves its own relative files
                    // from there.
                    ProcessStartInfo oStartInfo = new ProcessStartInfo(Path.Combine(m_szAppPath, szApplication));
                    oStartInfo.WorkingDirectory = m_szAppPath;
                    Process.Start(oStartInfo);
                }
            }
            catch (Exception ex)
            {
                Program.g_oLog.Write(ex);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after success and after a reported error alike, so the form never stays
            // open.
            Close();
        }

        /// <summary>
        /// 复制一对目录: 更新列表中标为下载的文件复制到应用程序目录 (建子目录), 最后复制更新列表.
        /// </summary>
        public void UpdateFiles(string szAppPath, string szUpdatePath)
        {
            WriteLog("更新 " + szUpdatePath + " -> " + szAppPath);
            List<UpdateFileInfo> lsFiles = GetUpdateFiles(szAppPath, szUpdatePath);
            // One step for each listed file, copied or not, plus one for the list itself: three
            // files give Maximum 4, and Value ends at 4. Both values are reset again for the
            // second directory pair.
            m_oProgress.Maximum = lsFiles.Count + 1;
            m_oProgress.Value = 0;
            foreach (UpdateFileInfo oFile in lsFiles)
            {
                // Progress advances before the copy, so the label shows the file being worked on.
                ShowProgress(oFile.m_szName);
                if (oFile.m_bIsDown)
                {
                    string szDest = Path.Combine(szAppPath, oFile.m_szName);
                    // A name such as lib\a.dll needs lib created under the application directory
                    // first. For a bare file name this is the application directory itself, which
                    // already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(szDest));
                    File.Copy(Path.Combine(szUpdatePath, oFile.m_szName), szDest, true);
                    WriteLog("复制 " + oFile.m_szName + " " + oFile.m_szVersion);
                }
            }
            ShowProgress(UPDATE_LIST);
            // The list is copied only after every file copy has succeeded. If a copy throws, the
            // application directory keeps its old list, so the files it marks as changed are still
            // compared as changed on the next run.
            File.Copy(Path.Combine(szUpdatePath, UPDATE_LIST), Path.Combine(szAppPath, UPDATE_LIST), true);
            WriteLog("复制 " + UPDATE_LIST);
        }

        private void ShowProgress(string szName)
        {
            m_oLabel.Text = szName;
            // Refresh paints the controls at once, because the message loop does not run while
            // UpdateFiles is busy.
            m_oProgress.Value++;
            m_oLabel.Refresh();
            m_oProgress.Refresh();
        }

        /// <summary>
        /// 读更新目录的更新列表; 应用程序目录的列表中没有或版本不同的文件 m_bIsDown 为 true
        /// (应用程序目录没有列表时全部为 true).
        /// </summary>
        private List<UpdateFileInfo> GetUpdateFiles(string szAppPath, string szUpdatePath)
        {
            XmlFiles oUpdateList = new XmlFiles(Path.Combine(szUpdatePath, UPDATE_LIST));
            string szAppList = Path.Combine(szAppPath, UPDATE_LIST);
            XmlFiles oAppList = File.Exists(szAppList) ? new XmlFiles(szAppList) : null;
            XmlNodeList lsNodes = oUpdateList.GetNodeList("UpdateList/Files");
            if (lsNodes == null)
            {
                throw new InvalidDataException("更新列表中没有 UpdateList/Files: " + oUpdateList.XmlFileName);
            }

            List<UpdateFileInfo> lsFiles = new List<UpdateFileInfo>();
            foreach (XmlNode oNode in lsNodes)
            {
                UpdateFileInfo oFile = new UpdateFileInfo();
                // A File node without a Name or Version attribute makes the indexer return null,
                // and the resulting exception ends the whole update.
                oFile.m_szName = oNode.Attributes["Name"].Value;
                oFile.m_szVersion = oNode.Attributes["Version"].Value;
                // Versions are compared as exact strings, so 1.0 against 1.00 counts as changed
                // and the file is copied.
                oFile.m_bIsDown = oAppList == null
                    || oAppList.GetNodeValue("UpdateList/Files/File[@Name='" + oFile.m_szName + "']/@Version") != oFile.m_szVersion;
                lsFiles.Add(oFile);
            }
            return lsFiles;
        }

        private void WriteLog(string szText)
        {
            LogMsg oMsg = new LogMsg();
            // Progress messages are logged at Info level; errors go through the Exception overload
            // in the Shown handler instead.
            oMsg.m_LogType = LogType.Info;
            oMsg.m_MessageText = szText;
            Program.g_oLog.Write(oMsg);
        }
    }
}
