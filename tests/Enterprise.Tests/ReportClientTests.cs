/*
 * Exercises the report plug-in as a client user: its plug-in calls, GetForm choosing a form class
 * from identity type and protocol version, each report tab's query with the data and parameters
 * the viewer receives, date checks and link switching. Open and Search pass the client form's
 * names to ReportTestHelpers, and Grid, Column, Cell and Parameters read back what each
 * ReportViewer was given. Tests that change GlobalInfo statics restore them in finally blocks,
 * because those values are shared by every later test in the process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HttpTrade.Zenvovel.MEBS.Lib;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using ToolsLibrary;
using Xunit;
using static Enterprise.Tests.ReportTestHelpers;

using static Enterprise.Tests.TestHost;

namespace Enterprise.Tests
{
    /// <summary>
    /// The report plug-in in the host, signed in as a client, against stubs/TradeServer.
    /// </summary>
    public class ReportClientTests
    {
        private static Form Open(TestHost host)
        {
            return ReportTestHelpers.Open(host, "ReportForm_Tab_Client");
        }

        /// <summary>
        /// Fixes the client tab control; tab, report and viewer name the tab page, the report
        /// handed to the helper and the viewer control to read.
        /// </summary>
        private static ReportViewer Search(Form form, string tab, string report, string viewer)
        {
            return ReportTestHelpers.Search(form, "tabControlClientReport", tab, report, viewer);
        }

        [Fact]
        public void PluginCallsLoadLinksLogOnCheckChangePasswordAndLogOff()
        {
            using (TestHost host = new TestHost())
            {
                IPlugin plugin = Plugin(host);
                Assert.Equal(DisplayTypes.Desktop, plugin.DisplayType);
                // Trade requests go to tradeweb, while reports use the selected one of the two
                // report links.
                Assert.Equal(host.Server.Url("tradeweb/httpXmlServlet"), ((ReportPlugin.ReportPlugin)plugin).CommunicationUrl);
                Assert.Equal(new[] { "报表线路一", "报表线路二" }, GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Select(l => l.m_szName));
                Assert.Equal(host.Server.Url("reportweb/httpXmlServlet"), GlobalInfo.g_oSelServiceEnvrionment.Report_FullUrl);

                string info = string.Empty;
                Assert.True(plugin.CheckUser(ref info));
                // The third argument is the old password: 000000 is refused, 111111 succeeds and
                // sets the server password to 222333.
                Assert.False(plugin.chgPWD(ChgPWD.Login, "222333", "000000", ref info));
                Assert.Contains("原密码错误", info);
                Assert.True(plugin.chgPWD(ChgPWD.Login, "222333", "111111", ref info), info);

                // The host still holding 111111 is refused; with the new password Logon succeeds.
                host.Host.SysLogonInfo.Password = "111111";
                Assert.False(plugin.Logon(ref info));
                Assert.Contains("密码错误", info);
                host.Host.SysLogonInfo.Password = "222333";
                Assert.True(plugin.Logon(ref info), info);

                // CheckUser returning 0 shows a live session; after KillThread logs off, the same
                // check fails.
                Assert.Equal(0, TradeLibrary.GetInstance().CheckUser("c001").RetCode);
                plugin.KillThread();
                Assert.NotEqual(0, TradeLibrary.GetInstance().CheckUser("c001").RetCode);
            }
        }

        [Fact]
        public void GetFormBuildsTheFormOfTheIdentityAndProtocol()
        {
            using (TestHost host = new TestHost())
            {
                IPlugin plugin = Plugin(host);
                string info = string.Empty;
                try
                {
                    // Each case is identity type, protocol version and expected form class: types
                    // 0 and 3 give the client form, 1 the member form, and version 0.9 the browser
                    // form.
                    foreach (string[] c in new[] { new[] { "0", "1.2", "ReportForm_Tab_Client" }, new[] { "3", "1.2", "ReportForm_Tab_Client" },
                        new[] { "1", "1.2", "ReportForm_Tab_Member" }, new[] { "0", "0.9", "BrowseForm" } })
                    {
                        host.Host.IdentityType = c[0];
                        GlobalInfo.g_oServerVersion.Version = c[1];
                        // Each form is disposed before the next case.
                        using (Form form = plugin.GetForm(true, ref info))
                        {
                            Assert.Equal(c[2], form.GetType().Name);
                        }
                    }
                    // Passing false returns no form and sets info to the not-logged-on message.
                    Assert.Null(plugin.GetForm(false, ref info));
                    Assert.Equal("当前状态未登陆!", info);
                }
                finally
                {
                    // The version is global, so it is set back to 1.2 even when an assertion
                    // fails.
                    GlobalInfo.g_oServerVersion.Version = "1.2";
                }
            }
        }

        [Fact]
        public void VersionAnswerKeepsOrRemovesTheInterestTab()
        {
            // For c001 the version answer is 1.2 and the interest tab stays; for c002 it is
            // removed, leaving six tabs in this order.
            using (TestHost host = new TestHost("c001"))
            {
                Form form = Open(host);
                Assert.Contains(Field<TabPage>(form, "tabPageInterest"), Field<TabControl>(form, "tabControlClientReport").TabPages.Cast<TabPage>());
                Assert.Equal("1.2", GlobalInfo.g_szReportVersion);
            }
            using (TestHost host = new TestHost("c002"))
            {
                Form form = Open(host);
                TabControl tabs = Field<TabControl>(form, "tabControlClientReport");
                Assert.DoesNotContain(Field<TabPage>(form, "tabPageInterest"), tabs.TabPages.Cast<TabPage>());
                Assert.Equal(new[] { "成交明细表", "持牌明细表", "交收申请明细表", "交收单明细表", "资金状况表", "资金流水表" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
        }

        [Fact]
        public void TransactionsReport()
        {
            using (TestHost host = new TestHost())
            {
                ReportViewer viewer = Search(Open(host), "tabPageDelistingTransactions", "DelistingTransactions", "rv_Delisting_TransactionsPosition");
                DataGridView grid = Grid(viewer, "Report_Client_dt_delistingtransactions");
                // the user's rows of the five days, newest day first, then the higher trade number
                Assert.Equal(new[] { "T20002", "T20001", "T19990" }, Column(grid, "TRADE_NO"));
                // Dates are relative to the trade date, so the assertions hold whatever day the
                // test runs.
                Assert.Equal(GlobalInfo.g_dtTradeDate.AddDays(-1).ToString("yyyy-MM-dd"), Cell(grid, 0, "CLEAR_DATE"));
                Assert.Equal("5", Cell(grid, 0, "QUANTITY"));
                Assert.Equal(GlobalInfo.g_dtTradeDate.AddDays(-3).ToString("yyyy-MM-dd") + " 14:02:00", Cell(grid, 0, "HOLD_TIME"));
                Assert.Contains("TradeName: 张三", Parameters(viewer));
                // A successful query leaves the message parameter empty.
                Assert.Contains("DelistingTransactionsMsg: \r\n", Parameters(viewer));
            }
        }

        [Fact]
        public void HoldingsReport()
        {
            using (TestHost host = new TestHost())
            {
                DataGridView grid = Grid(Search(Open(host), "tabPageDelistingHold", "DelistingHold", "rv_DelistingHoldPosition"), "Report_Client_dt_delistinghold");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("H30001", Cell(grid, 0, "HOLD_NO"));
                Assert.Equal("200", Cell(grid, 0, "HOLD_PL"));
                Assert.Equal(GlobalInfo.g_dtTradeDate.AddDays(30).ToString("yyyy-MM-dd"), Cell(grid, 0, "LAST_DELIVERY_DATE"));
            }
        }

        [Fact]
        public void DeliveryApplicationsReport()
        {
            using (TestHost host = new TestHost())
            {
                ReportViewer viewer = Search(Open(host), "tabPageDelistingDelivery", "DelistingDelivery", "rv_DelistingDeliveryPosition");
                // Distinct folds repeated entries, so this checks that only one data-source name
                // is bound.
                Assert.Equal(new[] { "Report_Client_dt_delistingdeliverydetail" }, viewer.LocalReport.DataSources.Select(s => s.Name).Distinct());
                DataGridView grid = Grid(viewer, "Report_Client_dt_delistingdeliverydetail");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("DL0001", Cell(grid, 0, "DELIVERY_NO"));
                Assert.Equal("27950", Cell(grid, 0, "DELIVERY_FUNDS"));
            }
        }

        [Fact]
        public void DeliveryNotesReportWithOutstandingPaymentSum()
        {
            using (TestHost host = new TestHost())
            {
                ReportViewer viewer = Search(Open(host), "tabPageDeliveryDetail", "DeliveryDetail", "rv_DeliveryDetailPosition");
                DataGridView grid = Grid(viewer, "Report_Listing_Client_dt_deliverydetail");
                Assert.Equal(new[] { "DL0001", "DL0002", "DL0000" }, Column(grid, "DELIVERY_NO"));
                // An empty outstanding payment shows as an empty cell and adds nothing to
                // SUMVALUE: 1200.50 + 300.00 = 1500.50.
                Assert.Equal(new[] { "1200.50", "", "300.00" }, Column(grid, "PAYMENT_OS"));
                Assert.Contains("SUMVALUE: 1500.50", Parameters(viewer));
            }
        }

        [Fact]
        public void FundsStatusReportShowsTheFirstDayWithoutLastCapital()
        {
            using (TestHost host = new TestHost())
            {
                DataGridView grid = Grid(Search(Open(host), "tabPageFundState", "FundStat", "rv_FundStatPosition"), "Report_Client_dt_fundsstatquery");
                Assert.Equal(2, grid.Rows.Count);
                // The first day shows 0 as last capital; the risk rate is a word on that row and a
                // percentage on the next.
                Assert.Equal("0", Cell(grid, 0, "LAST_CAPITAL"));
                Assert.Equal("安全", Cell(grid, 0, "RISK_RATE"));
                Assert.Equal("100034.5", Cell(grid, 1, "LAST_CAPITAL"));
                Assert.Equal("123.45%", Cell(grid, 1, "RISK_RATE"));
                Assert.Equal("12.35", Cell(grid, 1, "INTEREST"));
            }
        }

        [Fact]
        public void FundFlowReport()
        {
            using (TestHost host = new TestHost())
            {
                DataGridView grid = Grid(Search(Open(host), "tabPageFundFlow", "FundFlow", "rv_FundFlow"), "Report_Client_dt_fundsflow");
                Assert.Equal(new[] { "入金", "交易手续费", "平仓盈亏" }, Column(grid, "OPR_CODE"));
                // The fee row's amount is negative.
                Assert.Equal("-28", Cell(grid, 1, "AMOUNT"));
            }
        }

        [Fact]
        public void CustomerInterestReport()
        {
            using (TestHost host = new TestHost())
            {
                DataGridView grid = Grid(Search(Open(host), "tabPageInterest", "Interest", "rv_Interest"), "Report_Client_dt_customerinterest");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("工商银行", Cell(grid, 0, "BANK_NAME"));
                Assert.Equal("12.35", Cell(grid, 0, "INTEREST"));
            }
        }

        [Fact]
        public void DateChecksRefuseTheQuery()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                Field<TabControl>(form, "tabControlClientReport").SelectedTab = Field<TabPage>(form, "tabPageFundFlow");
                Button search = Field<Button>(form, "bn_Search_FundFlow");
                DateTimePicker start = Field<DateTimePicker>(form, "dtp_Start_FundFlow"), end = Field<DateTimePicker>(form, "dtp_End_FundFlow");
                DateTime day = GlobalInfo.g_dtTradeDate;
                // Each case holds start and end offsets from the trade date and the expected
                // refusal: start after end, a range over 31 days, and an end after the trade date.
                foreach (string[] c in new[] { new[] { "-1", "-2", "开始日期不能大于结束日期!" }, new[] { "-31", "0", "查询时间段不能大于31天!" },
                    new[] { "0", "1", "结束日期不能大于交易日!" } })
                {
                    start.Value = day.AddDays(int.Parse(c[0]));
                    end.Value = day.AddDays(int.Parse(c[1]));
                    Assert.Equal(c[2], MessageShownBy(search.PerformClick));
                    // A refused query leaves the button enabled; the valid 30-day range below
                    // shows no message and leaves it disabled right after the click.
                    Assert.True(search.Enabled);
                }
                start.Value = day.AddDays(-30);
                end.Value = day;
                Assert.Null(MessageShownBy(search.PerformClick));
                Assert.False(search.Enabled);
            }
        }

        [Fact]
        public void ServerErrorIsShownInTheReport()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                // An invalid session id makes the server answer -2; the message lands in the
                // report parameter and the grid stays empty. The id is global, so it is restored
                // in finally.
                string session = GlobalInfo.g_szSessionID;
                GlobalInfo.g_szSessionID = "expired";
                try
                {
                    ReportViewer viewer = Search(form, "tabPageFundFlow", "FundFlow", "rv_FundFlow");
                    Assert.Contains("FundsFlowMsg: (查询失败:会话无效，请重新登录--[-2])", Parameters(viewer));
                    Assert.Equal(0, Grid(viewer, "Report_Client_dt_fundsflow").Rows.Count);
                }
                finally
                {
                    GlobalInfo.g_szSessionID = session;
                }
            }
        }

        [Fact]
        public void LinkPushesShowTheStateAndSwitchingTheLinkRerunsTheReport()
        {
            // the first report link points at a closed port, the second at the stub
            using (TestHost host = new TestHost(editConfig: dir =>
            {
                string file = Path.Combine(dir, "Report.xml");
                // Only the first Port element is replaced (count 1), so link one points at port 1
                // and link two keeps the server's port.
                File.WriteAllText(file, new Regex("<Port>\\d+</Port>").Replace(File.ReadAllText(file), "<Port>1</Port>", 1));
            }))
            {
                Form form = Open(host);
                ToolStripStatusLabel link = Field<ToolStripStatusLabel>(form, "tssl_connect");
                // The unreachable first link turns the status label red with the disconnected
                // text.
                Assert.True(TestHost.WaitFor(() => link.Text == "断开"));
                Assert.Equal(Color.Red, link.BackColor);

                ToolStripMenuItem second = (ToolStripMenuItem)Field<ContextMenuStrip>(form, "cms_links").Items[1];
                Assert.Equal("报表线路二", second.Text);
                // Selecting link two sets ReportCurSelLinkId to 1, turns the label lime and reruns
                // the transactions report, which fills two rows.
                second.PerformClick();
                Assert.Equal(1, GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId);
                Assert.True(TestHost.WaitFor(() => link.Text == "连接"));
                Assert.Equal(Color.Lime, link.BackColor);
                Assert.NotNull(second.Image);
                ReportViewer viewer = Field<ReportViewer>(form, "rv_Delisting_TransactionsPosition");
                Assert.True(TestHost.WaitFor(() => viewer.Controls.OfType<DataGridView>().Any(g => g.Rows.Count == 2)));
            }
        }
    }
}
