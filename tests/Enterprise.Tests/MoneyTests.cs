/*
 * Drives the funds plug-in end to end. Each test builds a TestHost whose Systems.xml protocol
 * version may be rewritten, opens MoneyInOut_Client through the host, sets its private controls
 * through Field and clicks its buttons. It then waits with TestHost.WaitFor until Dialogs has
 * captured the expected number of message texts, or until a grid or label reaches its expected
 * value. ServerConsole captures what the server writes to Console during an action, so tests can
 * see which requests were sent and read the SMS code. Dialogs answers Yes, so confirmation prompts
 * go on to the request, and its texts accumulate through each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BankInterFacePlugin;
using PluginInterface;
using ToolsLibrary;
using Xunit;

using static Enterprise.Tests.TestHost;

namespace Enterprise.Tests
{
    /// <summary>
    /// The funds plug-in from the host: its plug-in calls, and each job of MoneyInOut_Client
    /// driven through its own controls, answered by the stand-in server over BizComm.
    /// </summary>
    public class MoneyTests
    {
        /// <summary>What the stand-in server prints (its log and the SMS codes) while the action runs.</summary>
        private static string ServerConsole(Action action)
        {
            // Console.Out is process-wide, so the previous writer is saved and restored in the
            // finally block; without that, a failing assertion inside the action would leave all
            // later console output going into this StringWriter.
            TextWriter old = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(old);
            }
            // Read only after restoring, so the text covers exactly what was written while the
            // action ran.
            return sw.ToString();
        }


        /// <summary>
        /// Defaults give trader c001 with password 111111 and protocol 1.6; the callback rewrites
        /// Systems.xml in the directory it is given.
        /// </summary>
        private static TestHost Host(string trader = "c001", string version = "1.6")
        {
            return new TestHost(trader, "111111", dir =>
            {
                string file = Path.Combine(dir, "Systems.xml");
                // A plain text replace of the exact element text for 1.6, e.g. version 2.0 turns
                // <ProtocolVersion>1.6< into <ProtocolVersion>2.0<; if the file holds any other
                // text there, nothing changes and the file's value stays.
                File.WriteAllText(file, File.ReadAllText(file).Replace("<ProtocolVersion>1.6<", "<ProtocolVersion>" + version + "<"));
            });
        }

        private static BankInterfacePlugin Plugin(TestHost host)
        {
            // Single throws when the host loaded zero or several BankInterfacePlugin instances, so
            // that condition fails every test here.
            return host.Host.Plugins.OfType<BankInterfacePlugin>().Single();
        }

        /// <summary>Opens the form from the host and waits for the bank list and market funds.</summary>
        private static MoneyInOut_Client Open(TestHost host)
        {
            // Fails with the host's Info text when start-up failed, so the later wait does not
            // time out for an unrelated reason.
            Assert.True(host.Started, host.Info);
            // an MDI child is created (and loads) only in a shown parent
            host.Host.Show();
            // The result is cast, so any other form type, such as the BrowseForm returned at
            // protocol 2.0, throws InvalidCastException here.
            MoneyInOut_Client form = (MoneyInOut_Client)host.Host.OpenPlugin(Plugin(host));
            // The bank combo and the first market-funds grid fill asynchronously; tests that read
            // them straight after Open depend on this wait.
            Assert.True(TestHost.WaitFor(() => Field<ComboBox>(form, "cb_banckinfo").Items.Count > 0
                && Field<DataGridView>(form, "dgv_marketfunds_1").Rows.Count > 0));
            return form;
        }

        /// <summary>Brings a tab to the front (a button clicks only while it can be selected).</summary>
        private static void Tab(MoneyInOut_Client form, string page)
        {
            Field<TabControl>(form, "tc_MoneyInOut").SelectedTab = Field<TabPage>(form, page);
        }

        private static void Transfer(MoneyInOut_Client form, string type, int bank, string amount, string pwd)
        {
            Tab(form, "tp_money_inout");
            Field<ComboBox>(form, "cb_inout_type").SelectedValue = type;
            Field<ComboBox>(form, "cb_banckinfo").SelectedIndex = bank;
            Field<TextBox>(form, "tb_money").Text = amount;
            Field<TextBox>(form, "tb_moneyPassword").Text = pwd;
            Field<Button>(form, "btn_inout_commit").PerformClick();
        }

        /// <summary>
        /// Dialog texts accumulate over a test, so count is the running total, not this step's
        /// share; a successful transfer adds two texts, the confirmation and the result, as the
        /// step from 2 to 4 shows.
        /// </summary>
        private static bool Done(Dialogs dialogs, int count)
        {
            return TestHost.WaitFor(() => dialogs.Texts.Count >= count);
        }

        [Fact]
        public void PluginCallsFromTheHost()
        {
            using (TestHost host = Host())
            {
                Assert.True(host.Started, host.Info);
                BankInterfacePlugin plugin = Plugin(host);
                Assert.Equal("出入金", plugin.Text);
                Assert.Equal(DisplayTypes.MDIChild, plugin.DisplayType);
                // Two money links come from the configuration, and the full URL points at the test
                // server's port.
                Assert.Equal(2, GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList.Count);
                Assert.Equal("http://127.0.0.1:" + host.Server.Port + "/moneyweb/httpXmlServlet", GlobalInfo.g_oSelServiceEnvrionment.Money_FullUrl);

                string info = string.Empty;
                // from protocol 1.1 on the user passes without a request
                Assert.DoesNotContain("check_user", ServerConsole(() => Assert.True(plugin.CheckUser(ref info))));
                // The third argument is the old password: 000000 is refused with the server's
                // message in info, 111111 succeeds and sets the server-side password to 555555.
                Assert.False(plugin.chgPWD(ChgPWD.Login, "555555", "000000", ref info));
                Assert.Contains("原密码错误", info);
                Assert.True(plugin.chgPWD(ChgPWD.Login, "555555", "111111", ref info), info);
                // the host's password is now the old one: the server refuses it with its message
                Assert.False(plugin.Logon(ref info));
                Assert.StartsWith("登录失败！密码错误", info);

                Assert.IsType<MoneyInOut_Client>(plugin.GetForm(true, ref info));
                // KillThread logs off at the server; the captured console shows the logoff request
                // returning 0.
                Assert.Contains("logoff -> 0", ServerConsole(plugin.KillThread));
            }
        }

        [Fact]
        public void OldProtocolOpensTheBrowserFormAndChecksTheUserAtTheServer()
        {
            // At protocol 2.0 CheckUser sends a check_user request, and GetForm returns a
            // BrowseForm instead of the funds form.
            using (TestHost host = Host(version: "2.0"))
            {
                Assert.True(host.Started, host.Info);
                BankInterfacePlugin plugin = Plugin(host);
                string info = string.Empty;
                bool checkedUser = false;
                // The result goes into a local because the lambda given to ServerConsole returns
                // nothing.
                Assert.Contains("check_user -> 0", ServerConsole(() => checkedUser = plugin.CheckUser(ref info)));
                Assert.True(checkedUser, info);
                Assert.IsType<BrowseForm>(plugin.GetForm(true, ref info));
            }
        }

        [Fact]
        public void BankListShowsEachBanksWindowAndPasswordKind()
        {
            // Protocol 1.2 is below 1.5, so the forgotten-password tab is removed, which the last
            // assertion checks.
            using (TestHost host = Host(version: "1.2"))
            {
                MoneyInOut_Client form = Open(host);
                Assert.Equal("可操作时间段:00:00:00--23:59:59", Field<Label>(form, "l_notice").Text);
                Assert.Equal("资金密码:", Field<Label>(form, "l_moneyPassword").Text);
                // Bank index 0 is open all day with the funds password; index 1 has a daytime
                // window and asks for the card password.
                Field<ComboBox>(form, "cb_banckinfo").SelectedIndex = 1;
                Assert.Equal("可操作时间段:08:30:00--16:00:00", Field<Label>(form, "l_notice").Text);
                Assert.Equal("银行卡密码:", Field<Label>(form, "l_moneyPassword").Text);

                // cb_bankinfo_1 is the balance tab's own bank list; this bank supports no balance
                // query, so the query button is disabled.
                Field<ComboBox>(form, "cb_bankinfo_1").SelectedIndex = 1;
                Assert.Equal("该银行不支持银行卡余额查询", Field<Label>(form, "l_fundPassword").Text);
                Assert.False(Field<Button>(form, "btn_queryBalance").Enabled);
                // below protocol 1.5 the forgotten-password tab is taken away
                Assert.False(Field<TabControl>(form, "tc_MoneyInOut").TabPages.ContainsKey("tp_forget_moneyPsw"));
            }
        }

        [Fact]
        public void TransferInAndOutChangeTheFundsAndTheHistory()
        {
            using (TestHost host = Host())
            using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
            {
                MoneyInOut_Client form = Open(host);
                // Empty password and zero amount are refused on the form before any request, so
                // the message is there without waiting.
                Transfer(form, "I", 0, "1000", "");
                Assert.Equal("请输入密码!", dialogs.Last);
                Transfer(form, "I", 0, "0", "222222");
                Assert.Equal("请输入正确金额!", dialogs.Last);

                // The confirmation becomes text 2 and the result text 3, since the two local
                // refusals above took texts 0 and 1.
                Transfer(form, "I", 0, "1000", "222222");
                Assert.True(Done(dialogs, 4));
                Assert.Equal("《入金》\r\n《中国工商银行》\r\n金额：￥1000\r\n", dialogs.Texts[2]);
                Assert.Equal("操作成功!", dialogs.Texts[3]);
                // A wrong funds password is refused by the server with -304, bringing the texts to
                // 6.
                Transfer(form, "O", 0, "200", "111111");
                Assert.True(Done(dialogs, 6));
                Assert.Equal("操作失败: 资金密码错误 [-304]", dialogs.Last);
                // After the 1000 deposit and the 200 withdrawal, IOF shows 800.00 and COM goes
                // from 110,000.00 to 110,800.00; the grid refreshes asynchronously, hence the
                // wait.
                Transfer(form, "O", 0, "200", "222222");
                Assert.True(Done(dialogs, 8));
                Assert.True(TestHost.WaitFor(() => Cell(Field<DataGridView>(form, "dgv_marketfunds_1"), 0, "IOF") == "800.00"));
                Assert.Equal("110,800.00", Cell(Field<DataGridView>(form, "dgv_marketfunds_1"), 0, "COM"));

                Tab(form, "tp_inout_query");
                // Both pickers are set to the current date at UTC+8, the day under which the two
                // transfers above appear in the history.
                DateTime exchangeToday = DateTime.UtcNow.AddHours(8).Date;
                Field<DateTimePicker>(form, "dtp_startTime").Value = Field<DateTimePicker>(form, "dtp_endTime").Value = exchangeToday;
                DataGridView history = Field<DataGridView>(form, "dgv_moneyinout_query");
                Field<Button>(form, "btn_query").PerformClick();
                // Exactly this test's two transfers: the deposit first, then the withdrawal.
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 2));
                Assert.Equal("1,000.00", Cell(history, 0, "IMS"));
                Assert.Equal("200.00", Cell(history, 1, "OMS"));
            }
        }

        [Fact]
        public void MarketFundsFillBothGridsWithATotalRow()
        {
            using (TestHost host = Host())
            {
                MoneyInOut_Client form = Open(host);
                DataGridView trade = Field<DataGridView>(form, "dgv_marketfunds_1");
                Assert.Equal("c001", Cell(trade, 0, "FIRMID"));
                Assert.Equal("130,000.00", Cell(trade, 0, "EQ"));
                Assert.Equal("110,000.00", Cell(trade, 0, "UF"));
                DataGridView banks = Field<DataGridView>(form, "dgv_marketfunds_2");
                // Two bank rows plus the total row, whose EQ equals the trade grid's 130,000.00.
                Assert.Equal(3, banks.Rows.Count);
                Assert.Equal("主账户", Cell(banks, 0, "AP"));
                Assert.Equal("1,500.00", Cell(banks, 1, "FIF"));
                Assert.Equal("合计：", Cell(banks, 2, "BANK_ACCOUNT"));
                Assert.Equal("130,000.00", Cell(banks, 2, "EQ"));
            }
        }

        [Fact]
        public void HistoryChecksTheDatesPagesAndTotals()
        {
            using (TestHost host = Host())
            using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
            {
                MoneyInOut_Client form = Open(host);
                Tab(form, "tp_inout_query");
                DataGridView history = Field<DataGridView>(form, "dgv_moneyinout_query");
                DateTimePicker start = Field<DateTimePicker>(form, "dtp_startTime");
                // Start after end is refused before any request, so the message is read at once.
                start.Value = DateTime.Today.AddDays(2);
                Field<Button>(form, "btn_query").PerformClick();
                Assert.Equal("开始日期不能大于结束日期!", dialogs.Last);

                // An eight-day range through tomorrow returns seven records for c001, totalling
                // 9,000.00 out and 38,000.00 in; row 2 is a failed transfer.
                start.Value = DateTime.Today.AddDays(-8);
                Field<DateTimePicker>(form, "dtp_endTime").Value = DateTime.Today.AddDays(1);
                Field<Button>(form, "btn_query").PerformClick();
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 7));
                Assert.Equal("共计 9,000.00 元", Field<Label>(form, "l_outmoney_total_value").Text);
                Assert.Equal("共计 38,000.00 元", Field<Label>(form, "l_inmoney_total_value").Text);
                Assert.Equal("失败", Cell(history, 2, "TS"));

                // Page size index 0 gives 5 rows per page: 7 records make 2 pages, the second
                // holding 2 rows, whose first row is the sixth record.
                Field<ToolStripComboBox>(form, "tscb_PageSize").SelectedIndex = 0;
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 5));
                Assert.Equal("2", Field<ToolStripLabel>(form, "bdn_TotalPage").Text);
                Field<ToolStripButton>(form, "bdn_nextpage").PerformClick();
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 2));
                Assert.Equal("100008", Cell(history, 0, "MID"));
                Field<ToolStripButton>(form, "bdn_priviouspage").PerformClick();
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 5));
                // Last and first page reach the same pages as next and previous, and the page
                // label returns to 1.
                Field<ToolStripButton>(form, "bdn_lastpage").PerformClick();
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 2));
                Field<ToolStripButton>(form, "bdn_firstpage").PerformClick();
                Assert.True(TestHost.WaitFor(() => history.Rows.Count == 5));
                Assert.Equal("1", Field<ToolStripLabel>(form, "bn_l_CurPage").Text);
                Assert.Equal("共7条记录", Field<ToolStripLabel>(form, "bn_l_TotalNum").Text);
            }
        }

        [Fact]
        public void BankBalanceNeedsTheCardPassword()
        {
            using (TestHost host = Host())
            using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
            {
                MoneyInOut_Client form = Open(host);
                Tab(form, "tp_bankmoney_query");
                // 222222 is refused by the server as a card password with -304; 333333 is
                // accepted.
                Field<TextBox>(form, "tb_password").Text = "222222";
                Field<Button>(form, "btn_queryBalance").PerformClick();
                Assert.True(Done(dialogs, 1));
                Assert.Equal("查询失败: 银行卡密码错误 [-304]", dialogs.Last);
                Field<TextBox>(form, "tb_password").Text = "333333";
                Field<Button>(form, "btn_queryBalance").PerformClick();
                // The balance label fills asynchronously, formatted with thousands separators.
                Assert.True(TestHost.WaitFor(() => Field<Label>(form, "l_BankBalance_Value").Text == "50,000.00"));
            }
        }

        [Fact]
        public void FundsPasswordIsSetFirstThenChangedWithTheOldOne()
        {
            // Trader c002 has no funds password yet, so a transfer fails with -311 and the change
            // tab opens in first-time mode with the old-password box hidden.
            using (TestHost host = Host("c002"))
            using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
            {
                MoneyInOut_Client form = Open(host);
                TextBox oldPwd = Field<TextBox>(form, "tb_old_pw"), newPwd = Field<TextBox>(form, "tb_new_pw"), renewPwd = Field<TextBox>(form, "tb_renew_pw");
                Button submit = Field<Button>(form, "btn_submit");
                Transfer(form, "I", 0, "100", "666666");
                Assert.True(Done(dialogs, 2));
                Assert.Equal("操作失败: 资金密码尚未设置 [-311]", dialogs.Last);

                Tab(form, "tp_change_moneyPsw");
                Assert.True(TestHost.WaitFor(() => Field<Label>(form, "l_psw_notice3").Text == "您是初次设置资金密码"));
                Assert.False(oldPwd.Visible);
                newPwd.Text = "666666";
                // Mismatched entries are refused on the form with no request, so the message is
                // checked without waiting.
                renewPwd.Text = "666667";
                submit.PerformClick();
                Assert.Equal("两次新密码输入不一致!", dialogs.Last);
                renewPwd.Text = "666666";
                submit.PerformClick();
                Assert.True(Done(dialogs, 4));
                Assert.Equal("修改资金密码成功!", dialogs.Last);

                // After the first password is set the form switches to change mode and shows the
                // old-password box; an empty old password is refused locally.
                Assert.True(TestHost.WaitFor(() => oldPwd.Visible));
                submit.PerformClick();
                Assert.Equal("原密码不能为空!", dialogs.Last);
                // A wrong old password gets -309 from the server.
                oldPwd.Text = "000000";
                newPwd.Text = renewPwd.Text = "888888";
                submit.PerformClick();
                Assert.True(Done(dialogs, 6));
                Assert.Equal("操作失败: 原资金密码错误 [-309]", dialogs.Last);
                // The right old password adds one text, reaching 7; the transfer then needs the
                // new password 888888 and succeeds.
                oldPwd.Text = "666666";
                newPwd.Text = renewPwd.Text = "888888";
                submit.PerformClick();
                Assert.True(Done(dialogs, 7));
                Transfer(form, "I", 0, "100", "888888");
                Assert.True(Done(dialogs, 9));
                Assert.Equal("操作成功!", dialogs.Last);
            }
        }

        [Fact]
        public void ForgottenFundsPasswordIsResetWithTheSmsCode()
        {
            using (TestHost host = Host())
            using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
            {
                MoneyInOut_Client form = Open(host);
                Tab(form, "tp_forget_moneyPsw");
                Button sms = Field<Button>(form, "bnSmsCheck"), done = Field<Button>(form, "bnDone");
                // The server prints the SMS code to its console; capturing it during the click
                // lets the test type the real code.
                string phone = ServerConsole(() =>
                {
                    sms.PerformClick();
                    // bnDone is enabled once the code request has returned, while the SMS button
                    // stays disabled, as the next check reads.
                    Assert.True(TestHost.WaitFor(() => done.Enabled));
                });
                // Takes the six digits after the trader and type 5 in the server's log line; with
                // no match the code is empty and the final steps fail.
                string code = Regex.Match(phone, @"短信验证码 c001 \(类型 5\): (\d{6})").Groups[1].Value;
                Assert.False(sms.Enabled);

                Field<TextBox>(form, "textNewPwd").Text = Field<TextBox>(form, "textRePwd").Text = "999999";
                // Picks a six-digit code that differs from the real one, so this first attempt
                // gets -310.
                Field<TextBox>(form, "textSmsCheck").Text = code == "000000" ? "000001" : "000000";
                done.PerformClick();
                Assert.True(Done(dialogs, 1));
                Assert.Equal("操作失败: 手机校验码错误 [-310]", dialogs.Last);
                Field<TextBox>(form, "textSmsCheck").Text = code;
                done.PerformClick();
                Assert.True(Done(dialogs, 2));
                Assert.Equal("资金密码修改成功", dialogs.Last);

                // The reset password is now in force: a deposit with it succeeds.
                Transfer(form, "I", 0, "100", "999999");
                Assert.True(Done(dialogs, 4));
                Assert.Equal("操作成功!", dialogs.Last);
            }
        }

        [Fact]
        public void LinkStatusFollowsThePushesAndTheMenuSwitchesTheMoneyLink()
        {
            using (TestHost host = Host())
            using (Dialogs dialogs = new Dialogs { Answer = DialogResult.Yes })
            {
                MoneyInOut_Client form = Open(host);
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "tssl_connect");
                // The status label follows the pushed link state and shows connected while the
                // server runs.
                Assert.True(TestHost.WaitFor(() => status.Text == "连接"));
                ContextMenuStrip links = Field<ContextMenuStrip>(form, "cms_links");
                Assert.Equal(new[] { "资金线路一", "资金线路二" }, links.Items.Cast<ToolStripItem>().Select(i => i.Text));

                string log = ServerConsole(() =>
                {
                    // Switching to the second link sets MoneyCurSelLinkId to 1 and reloads market
                    // funds; the one-second wait on a false condition keeps the reload inside the
                    // capture.
                    links.Items[1].PerformClick();
                    TestHost.WaitFor(() => false, 1000);
                });
                Assert.Equal(1, GlobalInfo.g_oSelServiceEnvrionment.MoneyCurSelLinkId);
                Assert.Contains("money_marketfundsinfo_query -> 0", log);
                // Only the selected link item carries an image.
                Assert.NotNull(links.Items[1].Image);
                Assert.Null(links.Items[0].Image);

                // With the server disposed, reselecting the first link fails: the status turns to
                // disconnected and the request error is the only dialog.
                host.Server.Dispose();
                links.Items[0].PerformClick();
                Assert.True(TestHost.WaitFor(() => status.Text == "断开"));
                Assert.True(Done(dialogs, 1));
                Assert.StartsWith("操作失败: 请求过程异常", dialogs.Last);
            }
        }
    }
}
