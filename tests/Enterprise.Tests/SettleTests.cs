/*
 * Drives the settlement plug-in opened in the test host through its own controls and private
 * handlers. It checks queries, paging, filters, detail dialogs and the write operations against
 * the server that the host connects to. Open waits until the form is enabled and its status list
 * is loaded. Refill and Search treat a query as finished once the grid's DataSource object has
 * been replaced, and SearchUntil repeats searches until a write shows up in the grid. Dialogs that
 * the form opens are driven through the Dialogs object's OnDialog callback, and the tests read the
 * message texts it collects. The last test bypasses the form and sends two requests on its own
 * Terminal, then checks what reaches the global caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using LorvaRex;
using ToolsLibrary;
using Xunit;

using static Enterprise.Tests.TestHost;

namespace Enterprise.Tests
{
    /// <summary>
    /// The settlement plug-in from the host against the stand-in server: each job through the
    /// forms' own controls and handlers, BizComm and the stub.
    /// </summary>
    public class SettleTests
    {
        /// <summary>
        /// Binding flags used by Click to reach the form's private instance handler.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;


        private static Form Open(TestHost host)
        {
            Assert.True(host.Started, host.Info);
            host.Host.Show();
            Form f = host.Host.OpenPlugin(host.Host.Plugins.First(p => p.Name == "SettleInterFace"));
            // More than one status item means the list has been filled beyond its first entry,
            // which the first test shows to be the all-statuses choice.
            Assert.True(TestHost.WaitFor(() => f.Enabled && Field<ComboBox>(f, "cb_Status").Items.Count > 1));
            return f;
        }

        /// <summary>Presses 查询 (or another control that re-queries) and waits for the grid to be refilled.</summary>
        private static DataGridView Refill(Form f, Action act, string grid = "dvgSettleInfo")
        {
            DataGridView g = Field<DataGridView>(f, grid);
            // Progress is detected by reference: the grid counts as refilled only when a new
            // DataSource object is assigned. A query that rebinds the same object would make the
            // wait fail.
            object before = g.DataSource;
            act();
            Assert.True(TestHost.WaitFor(() => g.DataSource != before));
            return g;
        }

        private static DataGridView Search(Form f)
        {
            return Refill(f, () => Field<Button>(f, "bnSearch").PerformClick());
        }

        /// <summary>The grid shows the newest first.</summary>
        private static void AssertNewestFirst(DataGridView g, string timeColumn)
        {
            // The times are compared as strings in ordinal order. This matches time order only
            // while the column text uses a fixed-width, most-significant-first format.
            List<string> times = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[timeColumn].Value.ToString()).ToList();
            Assert.Equal(times.OrderByDescending(t => t, StringComparer.Ordinal), times);
        }

        private static DataGridViewRow Row(DataGridView g, string settleId)
        {
            // First throws when no row has that settlement ID, which fails the calling test.
            return g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SETTLEMENT_ID"].Value.ToString() == settleId);
        }

        private static string Cell(DataGridView g, string settleId, string column)
        {
            return Row(g, settleId).Cells[column].Value.ToString();
        }

        /// <summary>The grid's click handler on the row of settleId, in the column headed header.</summary>
        private static void Click(Form f, string header, string settleId)
        {
            DataGridView g = Field<DataGridView>(f, "dvgSettleInfo");
            // The column is found by header text, so renaming a header breaks the lookup.
            int row = Row(g, settleId).Index;
            int col = g.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index;
            // The private CellContentClick handler is invoked directly with the computed column
            // and row, bypassing mouse hit-testing on the grid.
            f.GetType().GetMethod("dvgSettleInfo_CellContentClick", Private).Invoke(f, new object[] { g, new DataGridViewCellEventArgs(col, row) });
        }

        /// <summary>Re-queries until the settlement's column holds the value (a write and the refresh after it may cross).</summary>
        private static void SearchUntil(Form f, string settleId, string column, string value)
        {
            // Each attempt runs a full Search and reads the cell again, for up to 5000 ms. The
            // failure message names the settlement and the column.
            Assert.True(TestHost.WaitFor(() => Cell(Search(f), settleId, column) == value, 5000), settleId + " " + column);
        }

        [Fact]
        public void SettlementQueryPagesAndFiltersByStatus()
        {
            using (TestHost host = new TestHost())
            {
                Form f = Open(host);
                ComboBox cbStatus = Field<ComboBox>(f, "cb_Status");
                // Take(3) checks only the first three entries, so later statuses can be added or
                // reordered freely.
                Assert.Equal(new[] { "全部状态", "初始化", "付方冻结" }, cbStatus.Items.Cast<object>().Take(3).Select(i => i.ToString()));

                DataGridView g = Search(f);
                // At the default page size all 11 records fit on one page, and the total label
                // agrees with the row count.
                Assert.Equal(11, g.Rows.Count);
                AssertNewestFirst(g, "APPLY_TIME");
                Assert.Equal("共11条记录", Field<ToolStripLabel>(f, "bn_l_TotalNum").Text);
                Assert.Equal("收货（买）", Cell(g, "30001", "BS_FLAG"));
                Assert.Equal("50吨", Cell(g, "30001", "WEIGHT"));
                Assert.Equal("交货（卖）", Cell(g, "30003", "BS_FLAG"));

                // Changing the page size re-queries the grid. With 11 records and 5 per page there
                // are 3 pages (5, 5, 1), so the last page shows a single row.
                g = Refill(f, () => Field<ToolStripComboBox>(f, "tscb_PageSize").SelectedItem = "5");
                Assert.Equal(5, g.Rows.Count);
                Assert.Equal("3", Field<ToolStripLabel>(f, "bdn_TotalPage").Text);
                g = Refill(f, () => Field<ToolStripButton>(f, "bdn_lastpage").PerformClick());
                Assert.Equal("3", Field<ToolStripLabel>(f, "bn_l_CurPage").Text);
                Assert.Single(g.Rows.Cast<DataGridViewRow>());

                // If the text is missing, FindIndex returns -1, and setting SelectedIndex to -1
                // clears the selection instead of failing.
                cbStatus.SelectedIndex = cbStatus.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "等待挂牌方答复交收数量");
                Field<ComboBox>(f, "cbSettleComm").SelectedIndex = Field<ComboBox>(f, "cbSettleComm").Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "电解铜");
                g = Search(f);
                // Two settlements match both the status and the commodity, and they are listed
                // newest first.
                Assert.Equal(new[] { "30004", "30003" }, Column(g, "SETTLEMENT_ID"));
            }
        }

        [Fact]
        public void SettlementQueryRefusesLettersAndReversedDates()
        {
            using (TestHost host = new TestHost())
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                DataGridView g = Field<DataGridView>(f, "dvgSettleInfo");
                // The DataSource is captured so the test can prove that neither refused search
                // replaced it.
                object before = g.DataSource;
                Field<TextBox>(f, "tbSeller").Text = "10a02";
                Field<Button>(f, "bnSearch").PerformClick();
                Field<TextBox>(f, "tbSeller").Text = "10002";
                Field<DateTimePicker>(f, "dpEndSettleDate").Value = Field<DateTimePicker>(f, "dpStartSettleDate").Value.AddDays(-1);
                Field<Button>(f, "bnSearch").PerformClick();
                // A predicate that never holds turns WaitFor into a fixed 500 ms pause, long
                // enough for a wrongly started query to replace the grid before the check.
                TestHost.WaitFor(() => false, 500);
                Assert.Same(before, g.DataSource);
                Assert.Equal(new[] { "挂牌方编号应输入数字！", "起始交收日期不能大于结束交收日期!" }, dialogs.Texts);

                // The reset clears the other filters, so only the seller filter applies, and every
                // returned row must carry that listing firm.
                Field<Button>(f, "bnReset").PerformClick();
                Field<TextBox>(f, "tbSeller").Text = "10002";
                g = Search(f);
                Assert.Equal(new[] { "10002" }, Column(g, "LISTED_FIRM_ID").Distinct());
            }
        }

        [Fact]
        public void LadingQueryPagesWithItsOwnButtonsAndFilters()
        {
            using (TestHost host = new TestHost())
            {
                Form f = Open(host);
                // Index 1 is the lading tab. Its search, paging controls and labels are separate
                // controls with "lading" in their names.
                Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
                DataGridView g = Refill(f, () => Field<Button>(f, "bnSearchLading").PerformClick(), "dgvLadingInfo");
                Assert.Equal(7, g.Rows.Count);
                AssertNewestFirst(g, "LADING_CREATETIME");
                // With 7 records at 5 per page, page 1 shows five rows and page 2 shows the
                // remaining two.
                g = Refill(f, () => Field<ToolStripComboBox>(f, "tscb_lading_PageSize").SelectedItem = "5", "dgvLadingInfo");
                Assert.Equal(5, g.Rows.Count);
                Assert.Equal("共7条记录", Field<ToolStripLabel>(f, "bn_l_lading_TotalNum").Text);

                g = Refill(f, () => Field<ToolStripButton>(f, "bdn_lading_nextpage").PerformClick(), "dgvLadingInfo");
                Assert.Equal("2", Field<ToolStripLabel>(f, "bn_l_lading_CurPage").Text);
                Assert.Equal(2, g.Rows.Count);
                g = Refill(f, () => Field<ToolStripButton>(f, "bdn_lading_firstpage").PerformClick(), "dgvLadingInfo");
                Assert.Equal("1", Field<ToolStripLabel>(f, "bn_l_lading_CurPage").Text);
                Assert.Equal(5, g.Rows.Count);

                Field<TextBox>(f, "tbBrand").Text = "金川";
                // The end date is unchecked before the reset to show that the reset checks it
                // again.
                Field<DateTimePicker>(f, "dpEndCreateDate").Checked = false;
                Field<Button>(f, "bnResetLading").PerformClick();
                Assert.True(Field<DateTimePicker>(f, "dpEndCreateDate").Checked);
                // The brand is entered again because the reset cleared it.
                Field<TextBox>(f, "tbBrand").Text = "金川";
                g = Refill(f, () => Field<Button>(f, "bnSearchLading").PerformClick(), "dgvLadingInfo");
                Assert.Equal(new[] { "30002", "30005" }, Column(g, "SETTLEMENT_ID"));
            }
        }

        [Fact]
        public void DetailAndFundFlowOfASettlement()
        {
            using (TestHost host = new TestHost())
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                DataGridView g = Search(f);
                List<string> seen = new List<string>();
                List<Terminal> terminals = new List<Terminal>();
                // This handler runs for each dialog the form opens. It keeps the dialog's
                // terminal, waits for its grid to fill, and records each row as "first cell=value
                // cell", reading cell 2 in the fund-flow dialog and cell 1 in the detail dialog.
                dialogs.OnDialog = d =>
                {
                    terminals.Add(Field<Terminal>(d, "m_oTerminal"));
                    DataGridView grid = Field<DataGridView>(d, d.GetType().Name == "FundFlowForm" ? "dvgFundFlow" : "dgvDetail");
                    Assert.True(TestHost.WaitFor(() => grid.Rows.Count > 0));
                    seen.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[d.GetType().Name == "FundFlowForm" ? 2 : 1].Value));
                    d.Close();
                };
                Click(f, "交收处理", "30006");
                Assert.Contains("交收单号=30006", seen);
                Assert.Contains("状态=实物交收完成，待摘牌方交收确认", seen);
                Assert.Contains("溢短货款=13510.00", seen);
                Assert.Contains("交收申请时间=" + Cell(g, "30006", "APPLY_TIME"), seen);
                Assert.Contains("交收日=" + Cell(g, "30006", "DELIVERY_DATE"), seen);
                seen.Clear();
                Click(f, "资金流水", "30006");
                // The three fund-flow entries of settlement 30006 are expected exactly, in grid
                // order.
                Assert.Equal(new[] { "30006=-270200.00", "30006=-2715510.00", "30006=270200.00" }, seen);
                // each closed dialog has let go of its terminal
                Assert.Equal(new[] { false, false }, terminals.Select(t => t.IsConnected));
            }
        }

        [Fact]
        public void BuyerConfirmsTheCount()
        {
            using (TestHost host = new TestHost())
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                Search(f);
                Terminal terminal = null;
                // On the buyer side the dialog shows the unit and an editable weight; the test
                // enters 49.5 and saves.
                dialogs.OnDialog = d =>
                {
                    terminal = Field<Terminal>(d, "m_oTerminal");
                    Assert.Equal("收货（买）", Field<TextBox>(d, "tbBsFlag").Text);
                    Assert.Equal("吨", Field<Label>(d, "lbUnit").Text);
                    Assert.True(Field<TextBox>(d, "tbWeight").Visible);
                    Field<TextBox>(d, "tbWeight").Text = "49.5";
                    Field<Button>(d, "bnSave").PerformClick();
                };
                Click(f, "摘牌方确认交收数量", "30001");
                // The confirmation prompt and the success message appear in that order.
                Assert.Equal(new[] { "请确保所填数量在合理范围内，是否确定提交?", "确认成功" }, dialogs.Texts);
                Assert.False(terminal.IsConnected);
                SearchUntil(f, "30001", "SETTLE_METHOD", "等待挂牌方答复交收数量");
                // Once the status has moved on, the grid shows the entered weight as the buyer's
                // confirmed count.
                Assert.Equal("49.5", Cell(Field<DataGridView>(f, "dvgSettleInfo"), "30001", "BUYER_CONFIRM_NUM"));
            }
        }

        [Fact]
        public void SellerAcceptsOneCountAndRejectsAnother()
        {
            using (TestHost host = new TestHost())
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                Search(f);
                dialogs.OnDialog = d =>
                {
                    Assert.Equal("交货（卖）", Field<TextBox>(d, "tbBsFlag").Text);
                    // On the seller side the weight box is read-only and shows the buyer's count,
                    // so saving accepts it.
                    Assert.False(Field<TextBox>(d, "tbWeight").Enabled);
                    Assert.Equal("24.8", Field<TextBox>(d, "tbWeight").Text);
                    Field<Button>(d, "bnSave").PerformClick();
                };
                Click(f, "摘牌方确认交收数量", "30003");
                SearchUntil(f, "30003", "SETTLEENDTYPE", "8");
                Assert.Equal("-13590.00", Cell(Field<DataGridView>(f, "dvgSettleInfo"), "30003", "MORE_LESS_FEE"));

                // Cancel is the rejection path on the second settlement. The collected texts are
                // cleared so that only this exchange's messages are compared.
                dialogs.OnDialog = d => Field<Button>(d, "bnCancel").PerformClick();
                dialogs.Texts.Clear();
                Click(f, "摘牌方确认交收数量", "30004");
                // The dialog closes only after the answer is shown.
                Assert.Equal(new[] { "是否拒绝买方确认交收重量？", "确认成功" }, dialogs.Texts);
                SearchUntil(f, "30004", "SETTLE_METHOD", "挂牌方拒绝交收数量，待摘牌方重新确认");
            }
        }

        [Fact]
        public void ContactChangeQualityDisputeAndSettlementConfirm()
        {
            using (TestHost host = new TestHost())
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                Search(f);
                Terminal terminal = null;
                dialogs.OnDialog = d =>
                {
                    terminal = Field<Terminal>(d, "m_oTerminal");
                    Assert.Equal("张三", Field<TextBox>(d, "tbName").Text);
                    Field<TextBox>(d, "tbName").Text = "王小明";
                    Field<TextBox>(d, "tbTel").Text = "13700000009";
                    // Saving sends the changed contact name and phone, and the dialog is expected
                    // to let go of its terminal afterwards.
                    Field<Button>(d, "bnSave").PerformClick();
                };
                Click(f, "摘牌方交收人信息修改", "30008");
                // Contains is used because another text, such as a confirmation prompt, may come
                // before the success message.
                Assert.Contains("修改成功", dialogs.Texts);
                Assert.False(terminal.IsConnected);
                SearchUntil(f, "30008", "PICKER_NAME", "王小明");
                Assert.Equal("13700000009", Cell(Field<DataGridView>(f, "dvgSettleInfo"), "30008", "PICKER_TEL"));

                Click(f, "质量疑义", "30005");
                SearchUntil(f, "30005", "QUALITY_DOUBLE", "1");
                Click(f, "交收确认", "30006");
                SearchUntil(f, "30006", "SETTLE_METHOD", "交收结束");
                Assert.Equal("1", Cell(Field<DataGridView>(f, "dvgSettleInfo"), "30006", "PCONFIRM_FLAG"));
                // Skip(1) passes over the contact-change message. The next three are the dispute
                // prompt and one success message each for the dispute and the settlement
                // confirmation.
                Assert.Equal(new[] { "是否确认提出质量疑义？", "操作成功", "操作成功" }, dialogs.Texts.Skip(1).Take(3));
            }
        }

        [Fact]
        public void ContactChangeBySellerIsRefusedAndTheDialogStays()
        {
            using (TestHost host = new TestHost())
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                Search(f);
                bool stayed = false;
                dialogs.OnDialog = d =>
                {
                    // The save is clicked with the fields unchanged. The handler then waits for a
                    // message and records whether the dialog is still visible, because a refused
                    // save leaves it open; the test therefore closes it itself.
                    Field<Button>(d, "bnSave").PerformClick();
                    stayed = TestHost.WaitFor(() => dialogs.Texts.Count > 0) && d.Visible;
                    d.Close();
                };
                Click(f, "摘牌方交收人信息修改", "30010");
                Assert.True(stayed);
                // The server's refusal text and code appear as a single message.
                Assert.Equal(new[] { "操作失败: 只有摘牌方可以办理 [4001]" }, dialogs.Texts);
            }
        }

        [Fact]
        public void StatusBarShowsSystemStatusAndFollowsTheSettlementLink()
        {
            Action<string> deadSecondLink = dir =>
            {
                string path = Path.Combine(dir, "SettleInterFace.xml");
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // The index is zero-based, so only the second Server/Port node in
                // SettleInterFace.xml is set to 1, which makes the second settlement link
                // unreachable.
                doc.SelectNodes("//Server/Port")[1].InnerText = "1";
                doc.Save(path);
            };
            using (TestHost host = new TestHost(editConfig: deadSecondLink))
            using (Dialogs dialogs = new Dialogs())
            {
                Form f = Open(host);
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(f, "toolStripSystemStatus");
                ToolStripStatusLabel link = Field<ToolStripStatusLabel>(f, "tssl_connect");
                Assert.Equal("本机", Field<ToolStripStatusLabel>(f, "tss_service_value").Text);
                try
                {
                    // The form picks up a change to the global system status. Trading is restored
                    // in finally, after which the status text is expected to be empty.
                    GlobalInfo.systemStatus = SystemStatus.SettlementComplete;
                    Assert.True(TestHost.WaitFor(() => status.Text == "系统状态：结算完成"));
                }
                finally
                {
                    GlobalInfo.systemStatus = SystemStatus.Trading;
                }
                Assert.True(TestHost.WaitFor(() => status.Text == ""));

                ContextMenuStrip links = Field<ContextMenuStrip>(f, "cms_links");
                Assert.Equal(new[] { "交收线路一", "交收线路二" }, links.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Switching to the unreachable link shows the disconnected text, sets the
                // zero-based link id to 1 and marks that item with an image. Switching back
                // reconnects and removes the image.
                links.Items[1].PerformClick();
                Assert.True(TestHost.WaitFor(() => link.Text == "断开"));
                Assert.Equal(1, GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId);
                Assert.NotNull(((ToolStripMenuItem)links.Items[1]).Image);
                links.Items[0].PerformClick();
                Assert.True(TestHost.WaitFor(() => link.Text == "连接"));
                Assert.Null(((ToolStripMenuItem)links.Items[1]).Image);
            }
        }

        [Fact]
        public void WarehouseAndCommodityListsWithNestedRowsReachTheCaches()
        {
            using (TestHost host = new TestHost())
            {
                Assert.True(host.Started, host.Info);
                List<int> answered = new List<int>();
                // The test's own terminal records the MsgId of every message it receives, taken
                // from the message's Annex.
                Terminal terminal = new Terminal();
                terminal.Identity = "SettleTests";
                terminal.ServiceSite = TransferStation.ServerSite;
                terminal.MessageReceived += (s, e) => answered.Add(((MessageStruct)e.Message.Annex).MsgId);
                terminal.Connect(TransferStation.ServerSite);
                foreach (MessageID id in new[] { MessageID.ID_Settlement_Repertory_Get, MessageID.ID_Settlement_Commodity_Get })
                {
                    MessageStruct msg = new MessageStruct();
                    msg.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)id, (int)enClientMessageType.Request, DateTime.Now.Ticks);
                    msg.Sender = terminal.Identity;
                    msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                    // Both requests are sent as user c001 with the host's current session ID.
                    msg.Content = new Dictionary<string, object> { { "USER_ID", "c001" }, { "SESSION_ID", GlobalInfo.g_szSessionID } };
                    terminal.Notify(msg.Receiver, msg.oMessageDocument);
                }
                // Two received messages are taken as the two answers; only after that are the
                // caches read.
                Assert.True(TestHost.WaitFor(() => answered.Count == 2));
                WarehouseInfo w = GlobalInfo.g_cWarehouseInfoList.Cast<WarehouseInfo>().First();
                // The first cached warehouse must hold its nested commodity rows as id:firm pairs,
                // in this order.
                Assert.Equal(new[] { "CU01:10002", "SR01:10001" }, w.m_SettlementCommodityList.Select(c => c.m_id + ":" + c.m_firmId));
                SettlementCommodity cu = GlobalInfo.g_cSettlementCommodityList.Cast<SettlementCommodity>().Single(c => c.m_szID == "CU01");
                // The nested norm rows of commodity CU01 must reach its norms list with these
                // units.
                Assert.Equal(new[] { "5", "25" }, cu.m_NormsList.Select(n => n.m_unit));
                Assert.DoesNotContain(GlobalInfo.g_cSettlementCommodityList.Cast<SettlementCommodity>(), c => c.m_szID == "ZZ99");
            }
        }
    }
}
