using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using ToolsLibrary;
using Xunit;

using static Enterprise.Tests.TestHost;

namespace Enterprise.Tests
{
    /// <summary>
    /// What the client and member report tests share: the report plug-in in the host, its form's
    /// private controls, a search on a tab, and what the report viewer shows.
    /// </summary>
    static class ReportTestHelpers
    {
        public static IPlugin Plugin(TestHost host)
        {
            Assert.True(host.Started, host.Info);
            return host.Host.Plugins.Single(p => p.Name == "Report");
        }

        /// <summary>Opens the report form (of the given class) and waits for its version answer (the status strip comes back).</summary>
        public static Form Open(TestHost host, string formType)
        {
            Form form = host.Host.OpenPlugin(Plugin(host));
            Assert.Equal(formType, form.GetType().Name);
            Assert.True(TestHost.WaitFor(() => Field<StatusStrip>(form, "ss_status").Enabled), "no version answer");
            return form;
        }

        /// <summary>Chooses the tab, sets the dates, clicks 查询 and waits for the answer; returns the report viewer.</summary>
        public static ReportViewer Search(Form form, string tabControl, string tab, string report, string viewer)
        {
            TabControl tabs = Field<TabControl>(form, tabControl);
            tabs.SelectedTab = Field<TabPage>(form, tab);
            Field<DateTimePicker>(form, "dtp_Start_" + report).Value = GlobalInfo.g_dtTradeDate.AddDays(-5);
            Field<DateTimePicker>(form, "dtp_End_" + report).Value = GlobalInfo.g_dtTradeDate;
            Button search = Field<Button>(form, "bn_Search_" + report);
            search.PerformClick();
            Assert.True(TestHost.WaitFor(() => search.Enabled && tabs.Enabled), "no answer for " + report);
            return Field<ReportViewer>(form, viewer);
        }

        public static DataGridView Grid(ReportViewer viewer, string source)
        {
            return viewer.Controls.OfType<DataGridView>().Single(g => g.Name == source);
        }

        /// <summary>The report parameters as the viewer shows them.</summary>
        public static string Parameters(ReportViewer viewer)
        {
            return viewer.Controls.OfType<TextBox>().Single().Text;
        }

    }
}
