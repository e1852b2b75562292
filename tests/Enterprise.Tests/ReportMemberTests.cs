/*
 * Exercises the member-trader tabs of the report plug-in in the test host. Each test opens the
 * report form and drives one tab's date pickers and search button through the shared helpers. It
 * then reads the grids and the parameter text that the report viewer shows. Expected dates are
 * built from the host's trade date through Day, so the checks do not depend on the calendar day.
 * Tests that change static GlobalInfo values (session ID, server version) put them back in a
 * finally block, so later tests see the values the host started with.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ToolsLibrary;
using Xunit;
using static Enterprise.Tests.ReportTestHelpers;

using static Enterprise.Tests.TestHost;

namespace Enterprise.Tests
{
    /// <summary>
    /// The report plug-in in the host, signed in as member trader m001_01, against stubs/TradeServer.
    /// </summary>
    public class ReportMemberTests
    {
        /// <summary>
        /// Passing the member form's class name makes the helper assert that signing in as a member
        /// trader opens the member variant of the report form, not the client one.
        /// </summary>
        private static Form Open(TestHost host)
        {
            return ReportTestHelpers.Open(host, "ReportForm_Tab_Member");
        }

        /// <summary>
        /// Every member tab sits in the same tab control, so only the tab page, the report suffix
        /// and the viewer name vary. The suffix is how the helper finds that tab's date pickers and
        /// search button.
        /// </summary>
        private static ReportViewer Search(Form form, string tab, string report, string viewer)
        {
            return ReportTestHelpers.Search(form, "tabControlMemberReport", tab, report, viewer);
        }

        /// <summary>
        /// Formats the trade date shifted by the given days as yyyy-MM-dd and appends the optional
        /// time text. For example, Day(-1, " 14:30:00") yields the day before the trade date
        /// followed by " 14:30:00", and Day(-3) yields the bare date three days back.
        /// </summary>
        private static string Day(int days, string time = "")
        {
            return GlobalInfo.g_dtTradeDate.AddDays(days).ToString("yyyy-MM-dd") + time;
        }

        [Fact]
        public void CloseOrdersReport()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                // The shared search covers five days before the trade date up to the trade date,
                // so these rows are the close orders in that window.
                ReportViewer viewer = Search(Open(host), "tabPageCloseOrder", "CloseOrder", "rv_ClosePosition");
                DataGridView grid = Grid(viewer, "DataSet_Member_dt_closeorder");
                // The rows are compared in the grid's own order, so any change in how the server
                // or the form sorts them fails this assertion.
                Assert.Equal(new[] { "T20002", "T20004", "T19950" }, Column(grid, "TRADE_NO"));
                Assert.Equal(new[] { "自主平仓", "强制平仓", "自主平仓" }, Column(grid, "TRADE_TYPE"));
                Assert.Equal(new[] { "卖", "卖", "买" }, Column(grid, "BS_FLAG"));
                Assert.Equal(Day(-1, " 14:30:00"), Cell(grid, 0, "CLOSE_TIME"));
                Assert.Equal("-400", Cell(grid, 1, "CLOSE_PL"));
                // The parameter text puts each "name: value" pair on its own CRLF-terminated line,
                // so one Contains can check the trader ID and the name as consecutive lines.
                Assert.Contains("TradeID: m001\r\nTradeName: 王五\r\n", Parameters(viewer));
                Assert.Contains("CloseOrderVisable: False", Parameters(viewer));
            }
        }

        [Fact]
        public void TradesReport()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                // The trades tab is driven the same way, with its own tab page, report suffix,
                // viewer and dataset name.
                DataGridView grid = Grid(Search(Open(host), "tabPageOrder", "Order", "rv_Position"), "DataSet_Member_dt_orders");
                Assert.Equal(new[] { "T20001", "T20002", "T20003", "T19990" }, Column(grid, "TRADE_NO"));
                Assert.Equal(new[] { "买", "卖", "买", "买" }, Column(grid, "BS_FLAG"));
                Assert.Equal("9.2", Cell(grid, 2, "TRADE_FEE"));
                // Day(-3) has no time part, so the clear date column is expected to hold a date
                // only.
                Assert.Equal(Day(-3), Cell(grid, 3, "CLEAR_DATE"));
            }
        }

        [Fact]
        public void HoldingsReportWithStorageFees()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                ReportViewer viewer = Search(Open(host), "tabPageHoldOrder", "HoldOrder", "rv_HoldPosition");
                DataGridView grid = Grid(viewer, "DataSet_Member_dt_holdorder");
                Assert.Equal(new[] { "H30001", "H29980", "H29990" }, Column(grid, "HOLD_NO"));
                // a holding opened on the day has no storage fee yet (empty in the answer)
                Assert.Equal(new[] { "0", "12", "2.5" }, Column(grid, "STORAGE_FEE"));
                // With the server at version 1.2 the storage fee column is shown. The
                // older-protocol test below expects this flag to be true.
                Assert.Contains("STORAGE_FEE_Hidden: false", Parameters(viewer));
            }
        }

        [Fact]
        public void FundFlowReport()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                DataGridView grid = Grid(Search(Open(host), "tabPageFundFlow", "FundFlow", "rv_FundFlow"), "DataSet_Member_dt_fundsflow");
                Assert.Equal(new[] { "入金", "会员留存手续费", "平仓盈亏" }, Column(grid, "OPR_CODE"));
                Assert.Equal("-100", Cell(grid, 2, "AMOUNT"));
            }
        }

        [Fact]
        public void FundsStatusReportWithInterestShowsTheFirstDayWithoutLastCapital()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                Form form = Open(host);
                // By the time the version answer has come back, the form has chosen the
                // version-specific function keys. These are looked up in g_dirTradeFunKey by
                // message ID: at report version 1.2 the hold query uses the v1_1 key and the
                // funds-stat query uses the v1_2 key.
                Assert.Equal("1.2", GlobalInfo.g_szReportVersion);
                Assert.Equal("report_memberhold_query_v1_1", GlobalInfo.g_dirTradeFunKey[(int)MessageID.ID_MemberReport_HoldOrders]);
                Assert.Equal("report_memberfundsstat_query_v1_2", GlobalInfo.g_dirTradeFunKey[(int)MessageID.ID_MemberReport_FundsStat]);
                ReportViewer viewer = Search(form, "tabPageFundState", "FundStat", "rv_FundStat");
                DataGridView grid = Grid(viewer, "DataSet_Member_dt_fundsstat");
                // The first day has no earlier day to carry capital from, so its LAST_CAPITAL is
                // 0; the second row carries 499958.
                Assert.Equal(new[] { "0", "499958" }, Column(grid, "LAST_CAPITAL"));
                Assert.Equal(new[] { "7", "25.7" }, Column(grid, "EXCHANGE_RETENTION_FEE"));
                Assert.Equal(new[] { "0", "14.5" }, Column(grid, "GET_CUSTOMER_STORAGE_FEE"));
                Assert.Equal(new[] { "0", "20.8" }, Column(grid, "INTEREST"));
                // RISK_RATE is text rather than a number: a word for the first row and a formatted
                // percentage for the second.
                Assert.Equal(new[] { "安全", "150.00%" }, Column(grid, "RISK_RATE"));
                // The INTEREST parameter is false here, where the INTEREST column exists. The next
                // test shows it true when the column is absent.
                Assert.Contains("INTEREST: false", Parameters(viewer));
            }
        }

        [Fact]
        public void FailedVersionAnswerTurnsInterestOff()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                // The session ID is replaced only around Open, so the version request sent while
                // opening fails, while the later search runs with the real session.
                string session = GlobalInfo.g_szSessionID;
                GlobalInfo.g_szSessionID = "expired";
                Form form;
                try
                {
                    form = Open(host);
                }
                finally
                {
                    // Restoring in finally keeps the session valid for the search below and for
                    // other tests, even if Open throws.
                    GlobalInfo.g_szSessionID = session;
                }
                // A failed version answer leaves interest display off and falls back to the v1_1
                // funds-stat key.
                Assert.False(GlobalInfo.g_bIsShowReportInterest);
                Assert.Equal("report_memberfundsstat_query_v1_1", GlobalInfo.g_dirTradeFunKey[(int)MessageID.ID_MemberReport_FundsStat]);
                ReportViewer viewer = Search(form, "tabPageFundState", "FundStat", "rv_FundStat");
                DataGridView grid = Grid(viewer, "DataSet_Member_dt_fundsstat");
                Assert.Equal(new[] { "0", "9.5" }, Column(grid, "MEMBER_RETENTION_STORAGE_FEE"));
                // Without interest, the grid has no INTEREST column at all, rather than an empty
                // one.
                Assert.False(grid.Columns.Contains("INTEREST"));
                Assert.Contains("INTEREST: true", Parameters(viewer));
            }
        }

        [Fact]
        public void OlderProtocolSendsThePlainNamesAndHidesStorageFees()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                // Setting the server version to 1.1 before Open makes the form pick the function
                // keys without a version suffix. The finally block puts back the 1.2 value that
                // the other tests here assume.
                GlobalInfo.g_oServerVersion.Version = "1.1";
                try
                {
                    Form form = Open(host);
                    Assert.Equal("report_memberhold_query", GlobalInfo.g_dirTradeFunKey[(int)MessageID.ID_MemberReport_HoldOrders]);
                    Assert.Equal("report_memberfundsstat_query", GlobalInfo.g_dirTradeFunKey[(int)MessageID.ID_MemberReport_FundsStat]);
                    ReportViewer viewer = Search(form, "tabPageHoldOrder", "HoldOrder", "rv_HoldPosition");
                    // Under the older protocol every storage fee cell is empty, and the report is
                    // told to hide that column.
                    Assert.Equal(new[] { "", "", "" }, Column(Grid(viewer, "DataSet_Member_dt_holdorder"), "STORAGE_FEE"));
                    Assert.Contains("STORAGE_FEE_Hidden: true", Parameters(viewer));
                }
                finally
                {
                    GlobalInfo.g_oServerVersion.Version = "1.2";
                }
            }
        }

        [Fact]
        public void DateChecksRefuseTheQuery()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                Form form = Open(host);
                Button search = Field<Button>(form, "bn_Search_CloseOrder");
                DateTimePicker start = Field<DateTimePicker>(form, "dtp_Start_CloseOrder"), end = Field<DateTimePicker>(form, "dtp_End_CloseOrder");
                DateTime day = GlobalInfo.g_dtTradeDate;
                // Each case holds a start offset and an end offset in days from the trade date,
                // plus the expected message. Start -1 with end -2 is reversed, start -31 with end
                // 0 is a 31-day difference and is refused, and end +1 lies past the trade date.
                foreach (string[] c in new[] { new[] { "-1", "-2", "开始日期不能大于结束日期!" }, new[] { "-31", "0", "查询时间段不能大于31天!" },
                    new[] { "0", "1", "结束日期不能大于交易日!" } })
                {
                    start.Value = day.AddDays(int.Parse(c[0]));
                    end.Value = day.AddDays(int.Parse(c[1]));
                    Assert.Equal(c[2], MessageShownBy(search.PerformClick));
                    // A refused check leaves the search button enabled, so no query was started.
                    Assert.True(search.Enabled);
                }
                start.Value = day.AddDays(-30);
                end.Value = day;
                // A 30-day range passes with no message, and the button is disabled while the
                // query runs; the test does not wait for the answer.
                Assert.Null(MessageShownBy(search.PerformClick));
                Assert.False(search.Enabled);
            }
        }

        [Fact]
        public void ServerErrorIsShownInTheReport()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                Form form = Open(host);
                string session = GlobalInfo.g_szSessionID;
                // Here the session is replaced after Open, so the form opens normally and only the
                // search gets the server's error.
                GlobalInfo.g_szSessionID = "expired";
                try
                {
                    ReportViewer viewer = Search(form, "tabPageOrder", "Order", "rv_Position");
                    // The server's error text and code reach the report through the OrdersMsg
                    // parameter, and the orders grid is left empty.
                    Assert.Contains("OrdersMsg: (查询失败:会话无效，请重新登录--[-2])", Parameters(viewer));
                    Assert.Equal(0, Grid(viewer, "DataSet_Member_dt_orders").Rows.Count);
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
            using (TestHost host = new TestHost("m001_01", editConfig: dir =>
            {
                string file = Path.Combine(dir, "Report.xml");
                // With a count of 1, the regex replaces only the first <Port> element in
                // Report.xml, so only the first report link points at port 1.
                File.WriteAllText(file, new Regex("<Port>\\d+</Port>").Replace(File.ReadAllText(file), "<Port>1</Port>", 1));
            }))
            {
                Form form = Open(host);
                ToolStripStatusLabel link = Field<ToolStripStatusLabel>(form, "tssl_connect");
                // The form reports the unreachable first link by itself; the test only waits for
                // the status label to show the disconnected text in red.
                Assert.True(TestHost.WaitFor(() => link.Text == "断开"));
                Assert.Equal(Color.Red, link.BackColor);

                ToolStripMenuItem second = (ToolStripMenuItem)Field<ContextMenuStrip>(form, "cms_links").Items[1];
                Assert.Equal("报表线路二", second.Text);
                second.PerformClick();
                // The selected link id is zero-based, so the second menu item sets it to 1.
                Assert.Equal(1, GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId);
                Assert.True(TestHost.WaitFor(() => link.Text == "连接"));
                Assert.Equal(Color.Lime, link.BackColor);
                // The chosen link's menu item is marked with an image.
                Assert.NotNull(second.Image);
                // the current tab (平仓) is reset to the day before the trade date and asked again
                ReportViewer viewer = Field<ReportViewer>(form, "rv_ClosePosition");
                // No search is clicked here: switching the link reruns the current tab's query, so
                // the test waits for its grid to appear in the viewer.
                Assert.True(TestHost.WaitFor(() => viewer.Controls.Find("DataSet_Member_dt_closeorder", false).Length == 1));
                // The range now starts only one day back, so T19950 from the five-day search in
                // CloseOrdersReport drops out.
                Assert.Equal(new[] { "T20002", "T20004" }, Column(Grid(viewer, "DataSet_Member_dt_closeorder"), "TRADE_NO"));
            }
        }
    }
}
