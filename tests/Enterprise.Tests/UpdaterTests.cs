/*
 * Tests the DradeRel UpdateForm on real files under a temp root that is new for each test and
 * deleted by Dispose. The constructor uses reflection to put a fresh Log into the internal
 * Program.g_oLog static field, because the form writes to it. Write creates files under the root,
 * and List builds an UpdateList.xml from name and version pairs. One test runs the whole form on
 * its own thread and checks the copies and the application start. The other calls UpdateFiles
 * directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DradeRel;
using Xunit;

namespace Enterprise.Tests
{
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own root.
        /// </summary>
        private readonly string m_szRoot = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
        private readonly Log m_oLog = new Log();

        public UpdaterTests()
        {
            // Main creates Program.g_oLog (Program is internal); the form writes to it.
            typeof(UpdateForm).Assembly.GetType("DradeRel.Program").GetField("g_oLog").SetValue(null, m_oLog);
        }

        public void Dispose()
        {
            m_oLog.Dispose();
            Directory.Delete(m_szRoot, true);
        }

        private string Write(string szPath, string szText)
        {
            szPath = Path.Combine(m_szRoot, szPath);
            Directory.CreateDirectory(Path.GetDirectoryName(szPath));
            File.WriteAllText(szPath, szText);
            return szPath;
        }

        /// <summary>
        /// The files alternate name and version. For example, List("x", "a.txt", "1") gives
        /// &lt;UpdateList&gt;&lt;Application&gt;x&lt;/Application&gt;&lt;Files&gt;&lt;File
        /// Name="a.txt" Version="1" /&gt;&lt;/Files&gt;&lt;/UpdateList&gt;.
        /// </summary>
        private static string List(string szApplication, params string[] files)
        {
            string szFiles = "";
            for (int i = 0; i < files.Length; i += 2)
            {
                szFiles += "<File Name=\"" + files[i] + "\" Version=\"" + files[i + 1] + "\" />";
            }
            return "<UpdateList><Application>" + szApplication + "</Application><Files>" + szFiles + "</Files></UpdateList>";
        }

        [Fact]
        public void CopiesNewAndChangedFilesOfBothPairsAndStartsTheApplication()
        {
            // a.txt goes from version 1 to 2, so it is copied. b.txt stays at version 1, so the
            // app keeps its own content even though the update's content differs. sub/c.txt is
            // new, so it is copied along with its folder.
            Write("app/UpdateList.xml", List("start.sh", "a.txt", "1", "b.txt", "1"));
            Write("app/a.txt", "a1");
            Write("app/b.txt", "b-app");
            Write("upd/UpdateList.xml", List("start.sh", "a.txt", "2", "b.txt", "1", "sub/c.txt", "1"));
            Write("upd/a.txt", "a2");
            Write("upd/b.txt", "b-upd");
            Write("upd/sub/c.txt", "c");
            // The script writes its working directory to started.txt one level up, which shows
            // that the application started with the app folder as its working directory. chmod
            // makes the script executable.
            string szScript = Write("app/start.sh", "#!/bin/sh\npwd > ../started.txt\n");
            Process.Start("chmod", "+x " + szScript).WaitForExit();
            // This is the second pair, with no application. appU does not exist yet; the asserts
            // below show it is created and receives both the file and the list.
            Write("updU/UpdateList.xml", List("", "cfg/user.ini", "5"));
            Write("updU/cfg/user.ini", "u5");
            string szApp = Path.Combine(m_szRoot, "app");

            // On its own thread, so an error box (the window then stays open) fails the test instead of hanging it.
            Thread oThread = new Thread(() => Application.Run(new UpdateForm(szApp, Path.Combine(m_szRoot, "upd"), Path.Combine(m_szRoot, "appU"), Path.Combine(m_szRoot, "updU"))));
            // A background thread does not keep the test process alive. The 20-second Join bounds
            // the wait for the form to close.
            oThread.IsBackground = true;
            oThread.Start();
            Assert.True(oThread.Join(20000), "the update window did not close");

            Assert.Equal("a2", File.ReadAllText(Path.Combine(szApp, "a.txt")));
            Assert.Equal("b-app", File.ReadAllText(Path.Combine(szApp, "b.txt")));
            Assert.Equal("c", File.ReadAllText(Path.Combine(szApp, "sub/c.txt")));
            // After the update, the app's list is a text copy of the update's list.
            Assert.Equal(File.ReadAllText(Path.Combine(m_szRoot, "upd/UpdateList.xml")), File.ReadAllText(Path.Combine(szApp, "UpdateList.xml")));
            Assert.Equal("u5", File.ReadAllText(Path.Combine(m_szRoot, "appU/cfg/user.ini")));
            Assert.True(File.Exists(Path.Combine(m_szRoot, "appU/UpdateList.xml")));
            string szStarted = Path.Combine(m_szRoot, "started.txt");
            // The started application runs on its own, so the test polls for started.txt up to 50
            // times at 100 ms, 5 seconds in all.
            for (int i = 0; i < 50 && !File.Exists(szStarted); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(szApp, File.ReadAllText(szStarted).Trim());
        }

        [Fact]
        public void AFailedCopyLeavesTheApplicationListUnchanged()
        {
            // lost.txt is listed at a newer version in the update but does not exist in upd, so
            // copying it throws FileNotFoundException.
            string szAppList = Write("app/UpdateList.xml", List("", "a.txt", "1", "lost.txt", "1"));
            Write("upd/UpdateList.xml", List("", "a.txt", "2", "lost.txt", "2"));
            Write("upd/a.txt", "a2");

            UpdateForm oForm = new UpdateForm("", "", "", "");
            Assert.Throws<FileNotFoundException>(() => oForm.UpdateFiles(Path.Combine(m_szRoot, "app"), Path.Combine(m_szRoot, "upd")));

            // The file is compared as text against the same List call, so it must be untouched,
            // not just equivalent XML.
            Assert.Equal(List("", "a.txt", "1", "lost.txt", "1"), File.ReadAllText(szAppList));
        }
    }
}
