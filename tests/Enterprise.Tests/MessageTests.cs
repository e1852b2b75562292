/*
 * Drives the notice plug-in's forms through their private members: Field from TestHost fetches
 * named controls, and Call invokes private handlers by reflection. Open shows the host and waits
 * until the first page is in the grid and the p_tool panel is enabled again. Query treats that
 * panel as a busy flag: it must be disabled right after the action sends a query and re-enabled
 * once the answer is shown. Modal and its wrappers run an action that shows a modal dialog while a
 * timer finds the dialog, lets a callback read it, then closes it so the action can return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ToolsLibrary;
using Xunit;

using static Enterprise.Tests.TestHost;

namespace Enterprise.Tests
{
    /// <summary>
    /// The notice plug-in from the host: BulletinForm and Bulletin_EditForm through BizComm
    /// against the stand-in server's message functions (22 effective notices, 6 expired).
    /// </summary>
    public class MessageTests
    {
        private static void Call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are searched. An unknown name makes GetMethod
            // return null, so Invoke throws. Exceptions from the handler arrive wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Opens the notice list from the host's menu action and waits for its first page.</summary>
        private static Form Open(TestHost host)
        {
            Assert.True(host.Started, host.Info);
            host.Host.Show();
            // First throws if the host has no plug-in named Message.
            Form form = host.Host.OpenPlugin(host.Host.Plugins.First(p => p.Name == "Message"));
            // Waiting for both rows and the re-enabled panel ensures the initial query has
            // finished before a fact acts.
            Assert.True(TestHost.WaitFor(() => Grid(form).Rows.Count > 0 && Field<Panel>(form, "p_tool").Enabled));
            return form;
        }

        private static DataGridView Grid(Form form)
        {
            return Field<DataGridView>(form, "dgv_main");
        }

        private static List<string> Column(Form form, string name)
        {
            // Convert.ToString turns a null cell into an empty string, so the list always has one
            // entry per grid row.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToList();
        }

        private static List<string> Ids(params int[] ids)
        {
            // Builds the expected ID column; for example, Ids(19, 21) gives "19", "21".
            return ids.Select(i => i.ToString()).ToList();
        }

        /// <summary>Runs a form action that sends a notice list query and waits for the answer.</summary>
        private static void Query(Form form, Action action)
        {
            action();
            // The panel must already be disabled when the action returns. If the answer were
            // handled before this line, this check would fail.
            Assert.False(Field<Panel>(form, "p_tool").Enabled);
            Assert.True(TestHost.WaitFor(() => Field<Panel>(form, "p_tool").Enabled));
        }

        /// <summary>Runs action and closes the modal window it shows once inspect has what it needs.</summary>
        private static void Modal(Action action, Func<Form, bool> inspect)
        {
            bool done = false;
            DateTime end = DateTime.Now.AddSeconds(10);
            // A Windows Forms timer ticks on the UI thread's message loop. It keeps firing while
            // action is blocked inside the dialog's own modal loop, which is how the dialog is
            // found and closed from within that same call.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Takes the first open form whose Modal flag is set.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // After ten seconds the dialog is closed even if inspect never succeeds, so a
                // dialog that never fills cannot hang the fact.
                if (dialog != null && (inspect(dialog) || DateTime.Now > end))
                {
                    timer.Stop();
                    done = true;
                    dialog.Close();
                }
            };
            timer.Start();
            action();
            // The extra Stop covers the case where no modal dialog ever appeared and the tick
            // handler never stopped the timer itself.
            Assert.True(TestHost.WaitFor(() => done));
            timer.Stop();
        }

        /// <summary>The text of the message box that action shows, waiting for it (Mono's MessageBoxForm).</summary>
        private static string MessageBoxText(Action action)
        {
            string text = null;
            // The lambda keeps reading msgbox_text on each tick until it is non-null, and the
            // assignment hands the text out.
            Modal(action, dialog => (text = Field<string>(dialog, "msgbox_text")) != null);
            return text;
        }

        /// <summary>Double-clicks a row and returns the notice view's publisher, times, title and text once filled.</summary>
        private static Form View(Form form, int row, Action<Form> read)
        {
            Form view = null;
            // Calls the double-click handler directly with column 2 and the given row index.
            Modal(() => Call(form, "dgv_main_CellDoubleClick", form, new DataGridViewCellEventArgs(2, row)), dialog =>
            {
                // An empty title label means the notice is not shown yet. Returning false leaves
                // the dialog open for the next tick.
                if (Field<Label>(dialog, "lb_TitleValue").Text.Length == 0)
                    return false;
                view = dialog;
                read(dialog);
                return true;
            });
            // The view stays null when the ten-second limit closed the dialog before a title
            // appeared.
            Assert.NotNull(view);
            return view;
        }

        [Fact]
        public void OpenReadsVersionFlagsAndFirstPage()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                Assert.Equal("1.2", GlobalInfo.g_szMessageVersion);
                Assert.True(GlobalInfo.g_bIsShowNewNotice);
                Assert.True(GlobalInfo.g_bIsShowNoticeInterest);
                // 22 notices at 20 rows per page gives 2 pages.
                Assert.Equal(20, Grid(form).Rows.Count);
                Assert.Equal("共22条记录", Field<ToolStripLabel>(form, "bn_l_TotalNum").Text);
                Assert.Equal("2", Field<ToolStripLabel>(form, "bdn_TotalPage").Text);
                Assert.Equal("c001", Field<ToolStripStatusLabel>(form, "tssl_account_value").Text);
            }
        }

        [Fact]
        public void SearchByTitleSendDatesAndExpiryDatesThenReset()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                Field<TextBox>(form, "tb_title").Text = "2027";
                Query(form, Field<Button>(form, "btn_query").PerformClick);
                // The title filter "2027" matches only notices 19 and 21.
                Assert.Equal(Ids(19, 21), Column(form, "ID"));

                // 每天恰有一条公告发布，8 天的发布时间范围得 8 条，均在范围内
                Field<Button>(form, "btn_reset").PerformClick();
                Assert.Equal("", Field<TextBox>(form, "tb_title").Text);
                DateTimePicker start = Field<DateTimePicker>(form, "dTP_send_StartTime");
                DateTimePicker stop = Field<DateTimePicker>(form, "dTP_send_EndTime");
                start.Checked = stop.Checked = true;
                start.Value = DateTime.Today.AddDays(-12);
                stop.Value = DateTime.Today.AddDays(-5);
                Query(form, Field<Button>(form, "btn_query").PerformClick);
                Assert.Equal(8, Grid(form).Rows.Count);
                Assert.All(Column(form, "SEND_TIME"), t => Assert.InRange(DateTime.Parse(t).Date, start.Value.Date, stop.Value.Date));

                // 过期公告：失效时间在 D-10 与 D-5 的两条
                Field<Button>(form, "btn_reset").PerformClick();
                Assert.False(start.Checked);
                // Expired notices use their own pair of pickers, so start and stop are rebound to
                // them.
                Field<RadioButton>(form, "rb_expiryBulletin").Checked = true;
                start = Field<DateTimePicker>(form, "dTP_expiry_StartTime");
                stop = Field<DateTimePicker>(form, "dTP_expiry_EndTime");
                start.Checked = stop.Checked = true;
                start.Value = DateTime.Today.AddDays(-12);
                stop.Value = DateTime.Today.AddDays(-4);
                Query(form, Field<Button>(form, "btn_query").PerformClick);
                Assert.Equal(Ids(25, 26), Column(form, "ID"));
            }
        }

        [Fact]
        public void DateChecksStopTheQuery()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                DateTimePicker start = Field<DateTimePicker>(form, "dTP_send_StartTime");
                start.Checked = true;
                // A send start after the server date g_dtServiceDate is refused in a message box.
                start.Value = GlobalInfo.g_dtServiceDate.AddDays(1);
                Assert.Equal("发布起始时间不能大于当前时间!", MessageBoxText(Field<Button>(form, "btn_query").PerformClick));

                start.Value = GlobalInfo.g_dtServiceDate;
                DateTimePicker stop = Field<DateTimePicker>(form, "dTP_send_EndTime");
                stop.Checked = true;
                stop.Value = GlobalInfo.g_dtServiceDate.AddDays(-1);
                Assert.Equal("发布起始时间不能大于结束时间!", MessageBoxText(Field<Button>(form, "btn_query").PerformClick));

                Field<Button>(form, "btn_reset").PerformClick();
                Field<RadioButton>(form, "rb_expiryBulletin").Checked = true;
                Field<DateTimePicker>(form, "dTP_expiry_StartTime").Checked = true;
                Field<DateTimePicker>(form, "dTP_expiry_EndTime").Checked = true;
                Field<DateTimePicker>(form, "dTP_expiry_EndTime").Value = GlobalInfo.g_dtServiceDate.AddDays(-1);
                Assert.Equal("失效起始时间不能大于结束时间!", MessageBoxText(Field<Button>(form, "btn_query").PerformClick));
                // After the three refusals the panel is still enabled and the first page's 20 rows
                // are unchanged, so none of the date checks sent a query.
                Assert.True(Field<Panel>(form, "p_tool").Enabled);
                Assert.Equal(20, Grid(form).Rows.Count);
            }
        }

        [Fact]
        public void PagingPageSizeAndServerSortByHeader()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                // Page size index 0 means five rows per page. 22 notices over 5 rows gives 5
                // pages, and the last page holds 21 and 22.
                Query(form, () => Field<ToolStripComboBox>(form, "bdn_PageSize").SelectedIndex = 0);
                Assert.Equal(Ids(1, 2, 3, 4, 5), Column(form, "ID"));
                Assert.Equal("5", Field<ToolStripLabel>(form, "bdn_TotalPage").Text);
                Query(form, Field<ToolStripButton>(form, "bdn_nextpage").PerformClick);
                Assert.Equal(Ids(6, 7, 8, 9, 10), Column(form, "ID"));
                Query(form, Field<ToolStripButton>(form, "bdn_lastpage").PerformClick);
                Assert.Equal("5", Field<ToolStripLabel>(form, "bn_l_CurPage").Text);
                Assert.Equal(Ids(21, 22), Column(form, "ID"));

                // 表头排序在服务端进行，停在当前页：发布时间先降序，再点一次升序（最新的两条在末页）
                DataGridViewCellMouseEventArgs header = new DataGridViewCellMouseEventArgs(Grid(form).Columns["SEND_TIME"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Query(form, () => Call(form, "dgv_main_ColumnHeaderMouseClick", form, header));
                Assert.Equal(Ids(21, 22), Column(form, "ID"));
                Query(form, () => Call(form, "dgv_main_ColumnHeaderMouseClick", form, header));
                Assert.Equal(Ids(1, 2), Column(form, "ID"));
                Assert.Equal(SortOrder.Ascending, Grid(form).Columns["SEND_TIME"].HeaderCell.SortGlyphDirection);
                Query(form, Field<ToolStripButton>(form, "bdn_firstpage").PerformClick);
                // The ascending send-time sort is kept on the first page too, which starts from
                // notice 22.
                Assert.Equal(Ids(22, 21, 20, 19, 18), Column(form, "ID"));
            }
        }

        [Fact]
        public void DoubleClickShowsPlainAndHtmlNotice()
        {
            using (TestHost host = new TestHost())
            {
                Form form = Open(host);
                View(form, 0, view =>
                {
                    Assert.Equal("交易所", Field<Label>(view, "lb_PublisnValue").Text);
                    Assert.Equal(Column(form, "SEND_TIME")[0], Field<Label>(view, "lb_SendTimeValue").Text);
                    Assert.Equal(Column(form, "EXPIRY_TIME")[0], Field<Label>(view, "lb_ExpiryTimeValue").Text);
                    Assert.Equal("关于调整部分商品交易保证金的公告", Field<Label>(view, "lb_TitleValue").Text);
                    Assert.Equal("自下一交易日起，白银、铜的交易保证金比例调整为8%。", Field<TextBox>(view, "tb_BulletinTime").Text);
                });

                // 富文本（20004，ISNEWNOTICE 1）：两张内嵌图片存为 0.png、1.png，页面写入 tmp 后由 WebBrowser 打开
                string tmp = AppDomain.CurrentDomain.BaseDirectory + "tmp";
                View(form, 4, view =>
                {
                    Assert.Equal("关于新增上市商品的公告", Field<Label>(view, "lb_TitleValue").Text);
                    Assert.Equal("", Field<TextBox>(view, "tb_BulletinTime").Text);
                    Assert.True(Field<WebBrowser>(view, "webBrowser1").Visible);
                });
                // Read after the view has closed, so the page written for row 4 must still be in
                // tmp.
                Assert.Contains("<i>棉花</i>。</p><img alt=\"\" src=\"0.png\" /><img alt=\"\" src=\"1.png\" /></html>", File.ReadAllText(tmp + "\\BulletinMessage.htm"));
            }
        }

        [Fact]
        public void MemberReadsNoticeThroughOldContentQueryAsText()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                Form form = Open(host);
                // For m001_01 both notice flags are off, so the notice arrives through the old
                // content query and its HTML is shown as plain text with the browser hidden.
                Assert.False(GlobalInfo.g_bIsShowNewNotice);
                Assert.False(GlobalInfo.g_bIsShowNoticeInterest);
                View(form, 1, view =>
                {
                    Assert.Equal("关于系统升级维护的通知", Field<Label>(view, "lb_TitleValue").Text);
                    Assert.Equal("<p>本周六 <b>09:00-17:00</b> 系统升级维护，期间暂停服务。</p>", Field<TextBox>(view, "tb_BulletinTime").Text);
                    Assert.False(Field<WebBrowser>(view, "webBrowser1").Visible);
                });
            }
        }

        [Fact]
        public void LinkPushesShowStatusAndLinkSwitchRequeries()
        {
            // 第二条公告线路指向无人监听的端口
            using (TestHost host = new TestHost(editConfig: dir =>
            {
                string file = Path.Combine(dir, "Message.xml");
                string xml = File.ReadAllText(file);
                // LastIndexOf finds the last <Port>, which is the second link's when the file
                // lists two. Its value is replaced by 1, and the text resumes after the closing
                // tag (7 is the length of "</Port>").
                int second = xml.LastIndexOf("<Port>");
                File.WriteAllText(file, xml.Substring(0, second) + "<Port>1</Port>" + xml.Substring(xml.IndexOf("</Port>", second) + 7));
            }))
            {
                Form form = Open(host);
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "tssl_connect");
                ContextMenuStrip links = Field<ContextMenuStrip>(form, "cms_links");
                Assert.Equal(new[] { "公告线路一", "公告线路二" }, links.Items.Cast<ToolStripItem>().Select(i => i.Text));

                Field<TextBox>(form, "tb_title").Text = "2027";
                // Choosing the second link requeries at once. The failed connection shows in a
                // message box prefixed with the query-failed text.
                Assert.StartsWith("查询失败: 请求过程异常-", MessageBoxText(links.Items[1].PerformClick));
                // The selection moves to link 1 even though the query failed. The status shows
                // red, and the grid and title filter are cleared.
                Assert.Equal(1, GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId);
                Assert.Equal("断开", status.Text);
                Assert.Equal(Color.Red, status.BackColor);
                Assert.Equal(0, Grid(form).Rows.Count);
                Assert.Equal("", Field<TextBox>(form, "tb_title").Text);

                // Switching back to link 0 requeries through Query. The status text is waited for
                // separately rather than assumed to be set when the panel re-enables.
                Query(form, links.Items[0].PerformClick);
                Assert.Equal(0, GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId);
                Assert.True(TestHost.WaitFor(() => status.Text == "连接"));
                Assert.Equal(Color.Lime, status.BackColor);
                Assert.Equal(20, Grid(form).Rows.Count);
            }
        }
    }
}
