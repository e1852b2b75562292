using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PluginHost;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// The host program as it starts: its Config copied beside a fresh stub server's port.
    /// </summary>
    public sealed class TestHost : IDisposable
    {
        /// <summary>
        /// Every TestHost starts a BizCommCenter whose two loops keep thread-pool threads for the
        /// rest of the run; more threads from the start keep the bus's deliveries from waiting on
        /// the pool's slow growth (seconds per reply after a dozen hosts).
        /// </summary>
        static TestHost()
        {
            ThreadPool.SetMinThreads(64, 64);
        }

        public TestHost(string traderID = "c001", string password = "111111", Action<string> editConfig = null)
        {
            Server = new StubServer();
            Dir = Path.Combine(Path.GetTempPath(), "host-" + Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(Dir, "Config"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config")))
            {
                File.WriteAllText(Path.Combine(Dir, "Config", Path.GetFileName(file)), File.ReadAllText(file).Replace("18080", Server.Port.ToString()));
            }
            if (editConfig != null)
            {
                editConfig(Path.Combine(Dir, "Config"));
            }
            Host = new HostForm(Dir);
            string info;
            Started = Host.Start(traderID, password, out info);
            Info = info;
        }

        public StubServer Server { get; private set; }
        public string Dir { get; private set; }
        public HostForm Host { get; private set; }
        public bool Started { get; private set; }
        public string Info { get; private set; }

        /// <summary>
        /// Pumps the window messages until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            Host.Close();
            Host.Dispose();
            Server.Dispose();
        }
    }
}
