using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static string Cell(DataGridView grid, int row, string column)
        {
            return Convert.ToString(grid.Rows[row].Cells[column].Value);
        }

        public static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Runs the action and answers the message box it shows (Mono's MessageBoxForm); returns its text.</summary>
        public static string MessageShownBy(Action action)
        {
            using (Dialogs dialogs = new Dialogs())
            {
                action();
                return dialogs.Last;
            }
        }

        public void Dispose()
        {
            Host.Close();
            Host.Dispose();
            LorvaRex.TransferStation.ServerSite.MainForm = null;
            Server.Dispose();
        }
    }

    /// <summary>
    /// Answers the modal windows a form opens while a test drives it: message boxes get Answer
    /// (their texts are kept); any other dialog goes once to OnDialog.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Timer m_oTimer = new Timer { Interval = 50 };
        private readonly HashSet<Form> m_setSeen = new HashSet<Form>();
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public string Last
        {
            get { return Texts.LastOrDefault(); }
        }
        public Action<Form> OnDialog;
        private Exception m_oFailure;

        public Dialogs()
        {
            m_oTimer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !m_setSeen.Add(f))
                    {
                        continue;
                    }
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = Answer;
                    }
                    else if (OnDialog != null)
                    {
                        // Run from the dialog's own loop, not inside this tick: Mono does not
                        // tick a timer again while its Tick handler runs.
                        Form dialog = f;
                        dialog.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                OnDialog(dialog);
                            }
                            catch (Exception ex)
                            {
                                m_oFailure = m_oFailure ?? ex;
                                dialog.Close();
                            }
                        });
                    }
                }
            };
            m_oTimer.Start();
        }

        /// <summary>A failed check inside OnDialog fails the test here.</summary>
        public void Dispose()
        {
            m_oTimer.Dispose();
            if (m_oFailure != null)
            {
                throw new Exception("in a dialog: " + m_oFailure.Message, m_oFailure);
            }
        }
    }
}
