/*
 * Runs a banking-transfer form on top of a Terminal message connection opened in Load. Each user
 * action sends a request to the business service as a dictionary of named fields, tagged with a
 * numeric id (30001 to 30007, 45002). MsgResponse handles the replies on the UI thread, switching
 * on the same ids. Reply tables for the bank list, market funds and transfer history are stored in
 * backing DataTables and then reshaped into display copies that are bound to the grids. History
 * paging rewrites the start and count entries of a cached query dictionary and sends it again. Two
 * timers run alongside: one polls the shared initial-password flag to adjust prompts, and one
 * counts down the SMS-code cooldown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ToolsLibrary;
using LorvaRex;
using PluginInterface;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;

namespace BankInterFacePlugin
{
    public partial class MoneyInOut_Client : Form
    {
        #region "属性定义"

        /// <summary>
        /// 终端对象
        /// </summary>
        private Terminal m_oTerminal = null;

        /// <summary>
        /// 插件宿主
        /// </summary>
        private IPluginHost myhost;

        /// <summary>
        /// 出入金查询记录总数
        /// </summary>
        private long m_lTotalNum_operatequery;

        /// <summary>
        /// 标识信息
        /// </summary>
        private string m_szIdentity = String.Empty;

        /// <summary>
        /// Holds the bank list from the last successful 30001 reply. It is read through
        /// BankInfoTable, which puts an empty schema in its place whenever this field is null or
        /// has no columns.
        /// </summary>
        private DataTable m_dtBankInfo = null;

        /// <summary>
        /// The getter never returns null. It substitutes a fresh table with the seven bank-info
        /// columns and no rows, so callers can test Rows.Count directly. The setter stores whatever
        /// it is given, including null, and the next get replaces that.
        /// </summary>
        private DataTable BankInfoTable
        {
            get
            {
                // A table that has rows but no columns also triggers the rebuild, and the old
                // table is discarded.
                if (m_dtBankInfo == null || m_dtBankInfo.Columns.Count <= 0)
                {
                    m_dtBankInfo = new DataTable();
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_BankId);
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_BankName);
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_BeginTime);
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_EndTime);
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_OutPwdType);
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_InPwdType);
                    m_dtBankInfo.Columns.Add(SystemKey.Key_MoneyInOut_BankInfo_QueryPwdType);
                }
                return m_dtBankInfo;
            }
            set { m_dtBankInfo = value; }
        }

        /// <summary>
        /// Cleared by the Shown handler. ParentChanged refreshes data only once this is false, that
        /// is, after the form has been shown once.
        /// </summary>
        private bool m_bIsFirstShow = true;
        /// <summary>
        /// Cached request of the last history query. btn_query_Click replaces it, and the paging
        /// and page-size handlers rewrite its start and count entries and resend it. It starts out
        /// empty, so those handlers send nothing until a query has been made.
        /// </summary>
        private Dictionary<string, object> m_dirMoneyInOut_search = new Dictionary<string, object>();

        /// <summary>
        /// 显示数据表（出入金查询记录）
        /// </summary>
        private DataTable m_dtViewDataTable_moneyinout = new DataTable();
        /// <summary>
        /// 显示数据表（市场合计资金详情）
        /// </summary>
        private DataTable m_dtViewDataTable_marketfunds = new DataTable();
        /// <summary>
        /// Raw history rows from the last 30003 reply. MsgResponse sets this to null before
        /// handling each reply, so the next get returns an empty table with the seven history
        /// columns. InitViewData_moneyinout_query then shows an empty grid.
        /// </summary>
        private DataTable ViewDataTable_moneyinout
        {
            get
            {
                if (m_dtViewDataTable_moneyinout == null || m_dtViewDataTable_moneyinout.Columns.Count <= 0)
                {
                    m_dtViewDataTable_moneyinout = new DataTable();

                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_SerialNumber);
                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_OperateTime);
                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_BankName);
                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_Type);
                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_Amount);
                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_State);
                    m_dtViewDataTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_Remark);
                }
                return m_dtViewDataTable_moneyinout;
            }
            set { m_dtViewDataTable_moneyinout = value; }
        }
        
        /// <summary>
        /// Raw market-fund rows from the last 30005 reply. As with the history table, a null or
        /// columnless value is replaced on get by an empty table with the eleven market-fund
        /// columns.
        /// </summary>
        private DataTable ViewDataTable_marketfunds
        {
            get
            {
                if (m_dtViewDataTable_marketfunds == null || m_dtViewDataTable_marketfunds.Columns.Count <= 0)
                {
                    m_dtViewDataTable_marketfunds = new DataTable();

                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_AccountType);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_TradeAccount);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_TraderName);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_BankAccount);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_BankId);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_BankName);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_InitialRights);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_CurIOFund);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_KeChuZiJin);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_KeYonMargin);
                    m_dtViewDataTable_marketfunds.Columns.Add(SystemKey.Key_MarketFundInfo_rep_FundInFloat);
                }
                return m_dtViewDataTable_marketfunds;
            }
            set { m_dtViewDataTable_marketfunds = value; }
        }
        /// <summary>
        /// Schema templates built by InitView. The InitViewData methods copy them and clear the
        /// rows to get a table with the display columns, so these tables hold column definitions
        /// only and never receive data rows.
        /// </summary>
        private DataTable m_dtViewTable_marketfunds_1 = new DataTable();
        private DataTable m_dtViewTable_marketfunds_2 = new DataTable();
        private DataTable m_dtViewTable_moneyinout = new DataTable();

        #endregion


        #region 事件处理

        /// <summary>
        /// InitializeComponent must run before the lines below, because they touch designer-created
        /// controls. The host is kept for SysLogonInfo.TraderID, which goes into every request.
        /// </summary>
        public MoneyInOut_Client(IPluginHost host)
        {
            myhost = host;
            InitializeComponent();

            // Turns on form-level double buffering with all painting done in WM_PAINT. Together
            // with the reflection calls below, this limits redraw flicker.
            this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);

            // 禁闪烁
            gb_moneyInOutOperate.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(gb_moneyInOutOperate, true, null);
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with the NonPublic and Instance binding flags. If GetProperty found nothing, the
            // SetValue call would throw a NullReferenceException.
            gb_marketMoneyInfo.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(gb_marketMoneyInfo, true, null);
            dgv_moneyinout_query.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgv_moneyinout_query, true, null);
            p_tool.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(p_tool, true, null);
            bn_viewtool.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(bn_viewtool, true, null);
            gb_balanceQuery.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(gb_balanceQuery, true, null);
            gb_balanceInfo.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(gb_balanceInfo, true, null);

            // Loads the refresh icons for both picture boxes before the form is shown.
            SetUIData();
        }

        /// <summary>
        /// The order matters here. The terminal must exist before any request is sent, because
        /// every request method calls m_oTerminal.Notify. Replies are queued to the UI thread with
        /// BeginInvoke, so MsgResponse runs only when the thread returns to its message loop. On
        /// the normal path that happens after this handler, and after InitView has built the grids.
        /// </summary>
        private void MoneyInOut_Client_Load(object sender, EventArgs e)
        {
            try
            {
                // The window handle value makes up part of the identity. The same string is used
                // as Sender on every request this form sends.
                m_szIdentity = this.ToString() + "_" + this.Handle.ToString();

                m_oTerminal = new Terminal();
                m_oTerminal.Identity = m_szIdentity;
                m_oTerminal.ServiceSite = TransferStation.ServerSite;
                // Every reply and push message for this terminal comes in through
                // Message_MessageReceived.
                m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(Message_MessageReceived);
                m_oTerminal.Connect(TransferStation.ServerSite);

                // 订阅
                m_oTerminal.Subscibe(String.Format(GlobalInfo.g_PushMsgFormat, 6, 6));  
                // Together with the line above, this covers push ids 6 and 5. MsgResponse turns
                // those into the red disconnected and green connected states of the status label.
                m_oTerminal.Subscibe(String.Format(GlobalInfo.g_PushMsgFormat, 5, 6));  
                // Sends the first bank-list request (30001). It goes out only because both refresh
                // icons still have BorderStyle.None at this point.
                pb_refresh_banckinfo_Click(this, new EventArgs()); 

                // Sets page size 20, page 1, the two date pickers and the transfer-type list
                // before InitView binds the grids.
                InitControlData();
                InitView();
                InitMultiServerMenu();
                // First market-funds request (30005). Its reply fills both market grids.
                GetMarketFundsInfo();
                // Starts the one-second poll of GlobalInfo.g_bIsInitFundsPwd. timer_Tick stops it
                // once the flag is true.
                this.timer.Start();
                l_ts.Text = "";
                l_ts.Visible = false;

                // 服务器版本低于7时关闭忘记资金密码功能
                if ((int)GlobalInfo.g_oServerVersion.enumVersion < 7)
                {
                    // Removes the page by its Name. RemoveByKey does nothing when no page has that
                    // key.
                    this.tc_MoneyInOut.TabPages.RemoveByKey("tp_forget_moneyPsw");
                }
            }
            catch (Exception ex)
            {
                // m_oTerminal is still null here if the failure happened before it was created.
                if (m_oTerminal != null)
                {
                    m_oTerminal.Dispose();
                }

                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void MoneyInOut_Client_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the connection opened in Load. The field is null if Load failed before
            // creating it.
            if (m_oTerminal != null)
            {
                m_oTerminal.Dispose();
            }
        }

        private void InitControlData()
        {
            // Setting Text on the drop-down-list page-size box selects the item "20". Any change
            // handler this triggers sends nothing, because no query has been cached yet.
            this.tscb_PageSize.Text = "20";
            this.bn_l_CurPage.Text = "1";
            // Computes the record-count text and the total page count from the current total. The
            // total is 0 at start, which gives 1 page.
            ResetControlData();

            // Start and end both default to the same service date.
            dtp_startTime.Value = GlobalInfo.g_dtServiceDate;
            dtp_endTime.Value = GlobalInfo.g_dtServiceDate;

            // 多语言支持
            BindingSource bs = new BindingSource();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Both localized labels must exist. If either one is missing, the built-in fallbacks
            // are used for both, so the list always has exactly the keys "I" and "O".
            if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_MONEY_INOROUT_I") != null &&
                GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_MONEY_INOROUT_O") != null
                )
            {
                dic.Add("I", GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_MONEY_INOROUT_I"));
                dic.Add("O", GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_MONEY_INOROUT_O"));
            }
            else
            {
                dic.Add("I", "入金");
                dic.Add("O", "出金");
            }
            // Binding a Dictionary through a BindingSource makes each item a
            // KeyValuePair<string,string>. That is why the handlers cast SelectedItem to that type
            // and read Key as the request type.
            bs.DataSource = dic;
            cb_inout_type.DataSource = bs;
            cb_inout_type.DisplayMember = "Value";
            cb_inout_type.ValueMember = "Key";
        }

        /// <summary>
        /// Computes the total-page label by ceiling division of the record total by the page size,
        /// with a minimum of 1. Example: 45 records at 20 per page gives 45 % 20 = 5 &gt; 0, so 45
        /// / 20 + 1 = 3 pages. 40 records gives exactly 2, and 0 records gives 0, which is raised
        /// to 1.
        /// </summary>
        private void ResetControlData()
        {
            bn_l_TotalNum.Text = "共" + m_lTotalNum_operatequery + "条记录";

            // The page size is read back from the combo box text, so the result always uses the
            // size currently selected. Non-numeric text would throw FormatException to the caller.
            long pageSize = Convert.ToInt32(this.tscb_PageSize.Text.Trim());
            int PageCount = 0;
            if (m_lTotalNum_operatequery % pageSize > 0)
            {
                PageCount = (int)(m_lTotalNum_operatequery / pageSize + 1);
            }
            else
            {
                PageCount = (int)(m_lTotalNum_operatequery / pageSize);
            }
            if (PageCount < 1)
            {
                PageCount = 1;
            }
            this.bdn_TotalPage.Text = PageCount.ToString();
        }

        /// <summary>
        /// Fills both bank combo boxes from BankInfoTable with one entry per distinct bank id. When
        /// an id repeats, the name from the first row is kept.
        /// </summary>
        private void InitBanckCommbox()
        {
            // Detaches the old bindings before the new lists are assigned.
            cb_banckinfo.DataSource = null;
            cb_bankinfo_1.DataSource = null;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (BankInfoTable != null && BankInfoTable.Rows.Count > 0)
            {
                string key = string.Empty;
                foreach (DataRow dr in BankInfoTable.Rows)
                {
                    key = dr[SystemKey.Key_MoneyInOut_BankInfo_BankId].ToString();
                    if (!dic.ContainsKey(key))
                    {
                        dic.Add(key, dr[SystemKey.Key_MoneyInOut_BankInfo_BankName].ToString());
                    }
                }
            }
            // Each combo gets its own BindingSource over the same dictionary. Sharing one would
            // tie their current positions together, so choosing a bank on one tab would change the
            // selection on the other.
            BindingSource bs = new BindingSource();
            bs.DataSource = dic;
            // When binding selects the first bank, cb_banckinfo_SelectedIndexChanged updates the
            // operating-hours notice and the password label for it.
            cb_banckinfo.DataSource = bs;
            cb_banckinfo.DisplayMember = "Value";
            cb_banckinfo.ValueMember = "Key";

            BindingSource bs1 = new BindingSource();
            bs1.DataSource = dic;
            cb_bankinfo_1.DataSource = bs1;
            cb_bankinfo_1.DisplayMember = "Value";
            cb_bankinfo_1.ValueMember = "Key";
        }

        /// <summary>
        /// 消息接收处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // The annex is cast directly to MessageStruct. Any other type throws
                // InvalidCastException, which is only logged.
                MessageStruct msg = (MessageStruct)e.Message.Annex;

                GlobalInfo.Del_MessageResponse dl = new GlobalInfo.Del_MessageResponse(MsgResponse);
                // Replies that arrive before the window handle exists are dropped, not queued.
                // BeginInvoke returns at once and runs MsgResponse later on the UI thread, which
                // is the thread that owns the controls it updates.
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(dl, new object[] { msg });
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 消息处理,在主界面线程处理
        /// </summary>
        /// <param name="msg"></param>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Dispatches on the same numeric id that the request embedded in its Sign. Ids
                // without a case are ignored. Exceptions thrown by any branch are logged and stop
                // the rest of that branch.
                switch (msg.MsgId)
                { 
                    case 30001://查询银行信息
                        // Setting both refresh icons back to no border is what re-enables
                        // pb_refresh_banckinfo_Click, which ignores clicks while the icons are
                        // sunken. This happens for success and failure alike.
                        this.pb_refresh_banckinfo.BorderStyle = BorderStyle.None;
                        this.pb_refresh_banckinfo1.BorderStyle = BorderStyle.None;
                        // Only Success counts as success. Any other type is treated as a failure
                        // whose content is either a ServiceMsgHead carrying a code and text, or
                        // some other object shown through ToString.
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> dicRespond = msg.Content as MyDictionary<string, object>;
                            if (dicRespond != null && dicRespond.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                // "Y" sets GlobalInfo.g_bIsInitFundsPwd. timer_Tick and
                                // b_submit_Click read that flag to decide whether an old password
                                // is required. Any other value, including an empty one, means no
                                // password has been set.
                                string InitFundsPwd = dicRespond.GetTypeData<string>(SystemKey.Key_MoneyInOut_BankInfo_IsInitFundsPWD);
                                if (InitFundsPwd.Equals("Y"))
                                {
                                    GlobalInfo.g_bIsInitFundsPwd = true;
                                }
                                else
                                {
                                    GlobalInfo.g_bIsInitFundsPwd = false;
                                }

                                DataTable dt = dicRespond.GetTypeData<DataTable>(SystemKey.xml_resp_resultlist);
                                if (dt != null)
                                {
                                    // A copy is stored, separate from the reply's table.
                                    // InitBanckCommbox then rebuilds both bank lists from it.
                                    BankInfoTable = dt.Copy();
                                    InitBanckCommbox();
                                }
                            }
                        }
                        else
                        {
                            string szErrMsg = "查询银行信息失败";

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format("查询银行信息失败: {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format("查询银行信息失败: {0}", msg.Content.ToString());
                            }

                            // The failure text goes only to the red notice label on the transfer
                            // tab, not to a dialog.
                            this.l_notice.Text = szErrMsg;
                        }
                        // Restarts the password-flag poll so the prompts follow whatever flag
                        // value this reply set.
                        timer.Start();
                        this.Opacity = 0;
                        break;
                    case 30003://出入金查询
                        // Re-enabled first, so a new query is possible even after a failed reply.
                        this.btn_query.Enabled = true;
                        // Null here makes the property getter return an empty history table. It is
                        // refilled only if a successful reply carries a result list.
                        this.ViewDataTable_moneyinout = null;
                        this.l_outmoney_total_value.Text = "";
                        this.l_inmoney_total_value.Text = "";

                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> dicRespond = msg.Content as MyDictionary<string, object>;
                            if (dicRespond != null)
                            {
                                // The success totals are formatted with two decimals and group
                                // separators. For example, 12345.6 is shown as 12,345.60 under a
                                // culture that groups with commas.
                                this.l_outmoney_total_value.Text = string.Format("共计 {0:n2} 元", dicRespond.GetTypeData<decimal>(SystemKey.Key_MoneyInOut_SuccessOutMoney));
                                this.l_inmoney_total_value.Text = string.Format("共计 {0:n2} 元", dicRespond.GetTypeData<decimal>(SystemKey.Key_MoneyInOut_SuccessInMoney));
                                // An unparsable total sets the count to 0. A reply without this
                                // key leaves the previous total, and ResetControlData later
                                // derives the page count from it.
                                if (dicRespond.ContainsKey(SystemKey.Key_MoneyInOut_TotalRecord))
                                {
                                    string strTotal = dicRespond[SystemKey.Key_MoneyInOut_TotalRecord].ToString();
                                    if (!Int64.TryParse(strTotal, out m_lTotalNum_operatequery))
                                    {
                                        m_lTotalNum_operatequery = 0;
                                    }
                                }
                                if (dicRespond.ContainsKey(SystemKey.xml_resp_resultlist))
                                {
                                    DataTable dt = dicRespond[SystemKey.xml_resp_resultlist] as DataTable;
                                    if (dt != null)
                                    {
                                        // Unlike the bank and market-fund tables, the history
                                        // table is stored without copying.
                                        this.ViewDataTable_moneyinout = dt;
                                    }
                                }
                            }
                        }
                        else
                        {
                            string szErrMsg = "查询失败";

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format("查询失败: {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format("查询失败: {0}", msg.Content.ToString());
                            }

                            System.Windows.Forms.MessageBox.Show(szErrMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }

                        // Runs on both success and failure, so the grid is rebuilt from whatever
                        // the table holds and the page labels are recomputed.
                        InitViewData_moneyinout_query();
                        break;
                    case 30002://出入金操作
                        // The amount and password are cleared whatever the outcome, so a retry
                        // needs both entered again. The commit button that btn_inout_commit_Click
                        // disabled is enabled again here.
                        this.tb_money.Text = "";
                        this.tb_moneyPassword.Text = "";
                        this.btn_inout_commit.Enabled = true;

                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            // A successful transfer changes the balances, so market funds are
                            // requested again.
                            GetMarketFundsInfo();
                            System.Windows.Forms.MessageBox.Show("操作成功!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else
                        {
                            string szErrMsg = "操作失败";

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format("操作失败: {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format("操作失败: {0}", msg.Content.ToString());
                            }
                            System.Windows.Forms.MessageBox.Show(szErrMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        break;
                    case 30004://银行资金查询
                        this.btn_queryBalance.Enabled = true;
                        // The balance label is cleared first. Its TextChanged handler hides the
                        // hide button until a new value is shown.
                        this.l_BankBalance_Value.Text = "";
                        this.tb_password.Text = "";

                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            this.l_BankBalance.Visible = true;
                            MyDictionary<string, object> dicRespond = msg.Content as MyDictionary<string, object>;
                            if (dicRespond != null)
                            {
                                // The balance is shown with two decimals and group separators; for
                                // example, 1500 is shown as 1,500.00.
                                this.l_BankBalance_Value.Text = dicRespond.GetTypeData<decimal>(SystemKey.Key_MoneyInOut_BankFunds_BankFunds).ToString("n2");
                            }
                        }
                        else
                        {
                            this.l_BankBalance.Visible = false;
                            string szErrMsg = "查询失败";

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format("查询失败: {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format("查询失败: {0}", msg.Content.ToString());
                            }
                            System.Windows.Forms.MessageBox.Show(szErrMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        break;
                    case 30005://市场资金查询
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> dicRespond = msg.Content as MyDictionary<string, object>;
                            if (dicRespond != null && dicRespond.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                DataTable dt = dicRespond[SystemKey.xml_resp_resultlist] as DataTable;
                                if (dt != null)
                                {
                                    // Stored as a copy, then split into the two market grids by
                                    // account type.
                                    this.ViewDataTable_marketfunds = dt.Copy();
                                    InitViewData_marketfunds();
                                }
                            }
                        }
                        else
                        {
                            string szErrMsg = "操作失败";

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format("操作失败: {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format("操作失败: {0}", msg.Content.ToString());
                            }
                            System.Windows.Forms.MessageBox.Show(szErrMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        break;
                    case 30006://修改资金密码
                        // Re-enables the change-password group that b_submit_Click disabled while
                        // the request was pending.
                        this.gb_main.Enabled = true;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            GlobalInfo.g_bIsInitFundsPwd = true;//表示已设置资金密码
                            System.Windows.Forms.MessageBox.Show("修改资金密码成功!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            // Reuses the reset button's handler to clear all three password
                            // fields.
                            btn_chonzhi_Click(this, new EventArgs());
                        }
                        else
                        {
                            // If the failure content is not a ServiceMsgHead, no message is shown;
                            // the group is only re-enabled.
                            string szErrMsg = String.Empty;

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format("操作失败: {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                                System.Windows.Forms.MessageBox.Show(szErrMsg);
                            }
                        }
                        break;
                    // Acts only on push messages. Id 6 switches the status label to the
                    // disconnected text on red, and id 5 switches it back to the connected text on
                    // green. Other message types under these ids change nothing.
                    case 6:
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            this.tssl_connect.Text = "断开";
                            this.tssl_connect.BackColor = Color.Red;
                        }
                        break;
                    case 5:
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            this.tssl_connect.Text = "连接";
                            this.tssl_connect.BackColor = Color.Lime;
                        }
                        break;
                    case 45002: //短信验证码获取
                        this.loadingCircleFundPwd.Visible = false;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            // The confirm button on the reset tab stays disabled until a code has
                            // been sent successfully.
                            bnDone.Enabled = true;
                            //获取验证码后不允许再次点击获取,根据60秒倒计时后再重新点击
                            bnSmsCheck.Enabled = false;
                            SmsTimer.Start();
                            // Setting the count after Start is fine, because the timer's first
                            // tick cannot run until this handler returns to the message loop.
                            // SmsTimer_Tick then counts down from 60.
                            SmsCount = 60;
                        }
                        else
                        {
                            // On failure the request button is enabled at once, so the user can
                            // retry without waiting out the countdown.
                            bnSmsCheck.Enabled = true;
                            string szErrMsg = "操作失败";
                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format(szErrMsg + ": {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format(szErrMsg + ": {0}", msg.Content.ToString());
                            }
                            System.Windows.Forms.MessageBox.Show(szErrMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        break;
                    case 30007://重置资金密码
                        this.loadingCircleFundPwd.Visible = false;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            GlobalInfo.g_bIsInitFundsPwd = true;
                            System.Windows.Forms.MessageBox.Show("资金密码修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The fields are cleared only on success; on failure they stay filled
                            // for correction.
                            textNewPwd.Text = "";
                            textRePwd.Text = "";
                            textSmsCheck.Text = "";
                        }
                        else
                        {
                            string szErrMsg = "操作失败";

                            ServiceMsgHead hMsg = msg.Content as ServiceMsgHead;
                            if (hMsg != null)
                            {
                                szErrMsg = string.Format(szErrMsg + ": {0} [{1}]", hMsg.RetMessage, hMsg.RetCode);
                            }
                            else
                            {
                                szErrMsg = string.Format(szErrMsg + ": {0}", msg.Content.ToString());
                            }
                            System.Windows.Forms.MessageBox.Show(szErrMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            // Builds the empty schema tables, binds them so each grid generates one column per
            // table column, and then styles those columns by name. The lookups by column name
            // below depend on DataSource being assigned first.
            try
            {
                //界面数据列初始化
                m_dtViewTable_marketfunds_1 = new DataTable();
                m_dtViewTable_marketfunds_1.Columns.Add(SystemKey.Key_MarketFundInfo_rep_TradeAccount);
                m_dtViewTable_marketfunds_1.Columns.Add(SystemKey.Key_MarketFundInfo_rep_InitialRights);
                m_dtViewTable_marketfunds_1.Columns.Add(SystemKey.Key_MarketFundInfo_rep_CurIOFund);
                m_dtViewTable_marketfunds_1.Columns.Add(SystemKey.Key_MarketFundInfo_rep_KeChuZiJin);
                m_dtViewTable_marketfunds_1.Columns.Add(SystemKey.Key_MarketFundInfo_rep_KeYonMargin);
                // Binding creates grid columns whose Name equals the table column name. The
                // indexer calls that follow rely on this.
                this.dgv_marketfunds_1.DataSource = m_dtViewTable_marketfunds_1;

                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_TradeAccount].HeaderText = "交易账号";
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_InitialRights].HeaderText = "期初权益";
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_CurIOFund].HeaderText = "当日出入金合计";
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].HeaderText = "当前可出金额";
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_KeYonMargin].HeaderText = "可用资金";

                // These are fixed pixel widths: 300 + 115 + 115 + 125 + 115 = 770, which is wider
                // than the 674-pixel grid.
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_TradeAccount].Width = 300;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_InitialRights].Width = 115;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_CurIOFund].Width = 115;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].Width = 125;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_KeYonMargin].Width = 115;

                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_TradeAccount].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_InitialRights].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_CurIOFund].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_marketfunds_1.Columns[SystemKey.Key_MarketFundInfo_rep_KeYonMargin].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Header clicks do not sort these columns, which hold formatted strings such as
                // 1,234.50.
                foreach (DataGridViewColumn dgvc in this.dgv_marketfunds_1.Columns)
                {
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                m_dtViewTable_marketfunds_2 = new DataTable();
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_BankAccount);
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_BankName);
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_AccountType);
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_InitialRights);
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_CurIOFund);
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_KeChuZiJin);
                m_dtViewTable_marketfunds_2.Columns.Add(SystemKey.Key_MarketFundInfo_rep_FundInFloat);
                this.dgv_marketfunds_2.DataSource = m_dtViewTable_marketfunds_2;

                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_BankAccount].HeaderText = "银行账户";
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_BankName].HeaderText = "银行";
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_AccountType].HeaderText = "账户属性";
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_InitialRights].HeaderText = "期初权益";
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_CurIOFund].HeaderText = "当日出入金合计";
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].HeaderText = "当前最大可出金额";
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_FundInFloat].HeaderText = "在途资金";

                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_BankAccount].Width = 130;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_BankName].Width = 100;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_AccountType].Width = 70;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_InitialRights].Width = 115;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_CurIOFund].Width = 115;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].Width = 125;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_FundInFloat].Width = 115;

                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_BankAccount].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_BankName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_AccountType].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_InitialRights].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_CurIOFund].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_marketfunds_2.Columns[SystemKey.Key_MarketFundInfo_rep_FundInFloat].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With sorting off, the totals row appended by InitViewData_marketfunds also stays
                // at the bottom.
                foreach (DataGridViewColumn dgvc in this.dgv_marketfunds_2.Columns)
                {
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // The history grid shows separate in and out columns instead of the raw type and
                // amount. InitViewData_moneyinout_query fills them according to each row's type.
                m_dtViewTable_moneyinout = new DataTable();
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_SerialNumber);
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_OperateTime);
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_BankName);
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_SuccessOutMoney);
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_SuccessInMoney);
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_State);
                m_dtViewTable_moneyinout.Columns.Add(SystemKey.Key_MoneyInOut_Remark);
                this.dgv_moneyinout_query.DataSource = m_dtViewTable_moneyinout;

                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SerialNumber].HeaderText = "流水";
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_OperateTime].HeaderText = "操作时间";
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_BankName].HeaderText = "银行";
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessOutMoney].HeaderText = "出金";
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessInMoney].HeaderText = "入金";
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_State].HeaderText = "状态";
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_Remark].HeaderText = "备注";

                // Auto-sizing is turned off per column so the pixel widths take effect. The remark
                // column fills the remaining width and never goes below 80 pixels.
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SerialNumber].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SerialNumber].Width = 80;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_OperateTime].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_OperateTime].Width = 150;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_BankName].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_BankName].Width = 120;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessOutMoney].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessOutMoney].Width = 120;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessInMoney].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessInMoney].Width = 120;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_State].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_State].Width = 80;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_Remark].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_Remark].MinimumWidth = 80;

                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SerialNumber].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_OperateTime].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_BankName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessOutMoney].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_SuccessInMoney].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_State].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgv_moneyinout_query.Columns[SystemKey.Key_MoneyInOut_Remark].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 加载市场资金信息数据到界面
        /// </summary>
        private void InitViewData_marketfunds()
        {
            try
            {
                // Copying the template and clearing its rows gives an empty table with the five
                // columns of grid 1. A new table is bound on every call instead of refilling the
                // old one.
                DataTable dt_tmp = m_dtViewTable_marketfunds_1.Copy();
                dt_tmp.Rows.Clear();
                // Rows whose account type is 'V' go to the first grid. The filter is a DataTable
                // expression on that column.
                DataRow[] drs = ViewDataTable_marketfunds.Select(string.Format("{0}='V'", SystemKey.Key_MarketFundInfo_rep_AccountType));
                if (drs != null && drs.Length > 0)
                {
                    DataRow row_tmp;
                    foreach (DataRow dr in drs)
                    {
                        row_tmp = dt_tmp.NewRow();
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_TradeAccount] = dr[SystemKey.Key_MarketFundInfo_rep_TradeAccount].ToString();
                        // Each amount is parsed by TryGetDecimal and shown with two decimals and
                        // group separators; for example, 2500 is shown as 2,500.00.
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_InitialRights] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_InitialRights].ToString()).ToString("n2");
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_CurIOFund] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_CurIOFund].ToString()).ToString("n2");
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].ToString()).ToString("n2");
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_KeYonMargin] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_KeYonMargin].ToString()).ToString("n2");
                        dt_tmp.Rows.Add(row_tmp);
                    }
                }
                dgv_marketfunds_1.DataSource = dt_tmp;

                dt_tmp = m_dtViewTable_marketfunds_2.Copy();
                dt_tmp.Rows.Clear();
                // Rows of type 'M' or 'S' go to the second grid, followed by one totals row.
                drs = ViewDataTable_marketfunds.Select(string.Format("{0}='M' or {0}='S'", SystemKey.Key_MarketFundInfo_rep_AccountType));
                if (drs != null && drs.Length > 0)
                {
                    decimal dec_total = new decimal(0);
                    decimal dec_total_1 = new decimal(0);
                    DataRow row_tmp;
                    string strAccType;
                    decimal dec;
                    decimal dec_1;
                    foreach (DataRow dr in drs)
                    {
                        row_tmp = dt_tmp.NewRow();
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_BankAccount] = dr[SystemKey.Key_MarketFundInfo_rep_BankAccount];
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_BankName] = dr[SystemKey.Key_MarketFundInfo_rep_BankName];

                        strAccType = dr[SystemKey.Key_MarketFundInfo_rep_AccountType].ToString();
                        // The account type is shown as the localized resource string for its code
                        // when one exists, and as the raw code otherwise.
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_MONEY_BANKACCOUNT_TYPE_" + strAccType) != null)
                        {
                            row_tmp[SystemKey.Key_MarketFundInfo_rep_AccountType] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_MONEY_BANKACCOUNT_TYPE_" + strAccType);
                        }
                        else
                        {
                            row_tmp[SystemKey.Key_MarketFundInfo_rep_AccountType] = strAccType;
                        }

                        dec = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_InitialRights].ToString());
                        // Only the initial-rights and daily in/out columns are summed, and the
                        // other cells of the totals row stay empty. Example: initial rights of 100
                        // and 250.5 on two rows give a total of 350.50.
                        dec_total += dec;
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_InitialRights] = dec.ToString("n2");

                        dec_1 = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_CurIOFund].ToString());
                        dec_total_1 += dec_1;
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_CurIOFund] = dec_1.ToString("n2");

                        row_tmp[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_KeChuZiJin].ToString()).ToString("n2");
                        row_tmp[SystemKey.Key_MarketFundInfo_rep_FundInFloat] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MarketFundInfo_rep_FundInFloat].ToString()).ToString("n2");
                        dt_tmp.Rows.Add(row_tmp);
                    }
                    // The totals row is added only when at least one M or S row exists. With none,
                    // the grid is bound to an empty table.
                    DataRow dr_total = dt_tmp.NewRow();
                    dr_total[SystemKey.Key_MarketFundInfo_rep_BankAccount] = "合计：";
                    dr_total[SystemKey.Key_MarketFundInfo_rep_InitialRights] = dec_total.ToString("n2");
                    dr_total[SystemKey.Key_MarketFundInfo_rep_CurIOFund] = dec_total_1.ToString("n2");
                    dt_tmp.Rows.Add(dr_total);
                }
                dgv_marketfunds_2.DataSource = dt_tmp;
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 加载出入金查询数据到界面
        /// </summary>
        private void InitViewData_moneyinout_query()
        {
            try
            {
                // Same pattern as the market grids: an empty copy of the display schema is filled
                // and then bound.
                DataTable dt_tmp = m_dtViewTable_moneyinout.Copy();
                dt_tmp.Rows.Clear();

                if (ViewDataTable_moneyinout != null)
                {
                    // "1=1" selects every row, sorted ascending by serial number. The sort follows
                    // the column's data type, so a string column is ordered as text.
                    DataRow[] drs = ViewDataTable_moneyinout.Select("1=1", string.Format("{0} asc", SystemKey.Key_MoneyInOut_SerialNumber));
                    DataRow row_tmp;
                    string szType;
                    foreach (DataRow dr in drs)
                    {
                        row_tmp = dt_tmp.NewRow();
                        row_tmp[SystemKey.Key_MoneyInOut_SerialNumber] = dr[SystemKey.Key_MoneyInOut_SerialNumber];
                        row_tmp[SystemKey.Key_MoneyInOut_BankName] = dr[SystemKey.Key_MoneyInOut_BankName];
                        row_tmp[SystemKey.Key_MoneyInOut_OperateTime] = dr[SystemKey.Key_MoneyInOut_OperateTime].ToString();
                        row_tmp[SystemKey.Key_MoneyInOut_State] = dr[SystemKey.Key_MoneyInOut_State];
                        row_tmp[SystemKey.Key_MoneyInOut_Remark] = dr[SystemKey.Key_MoneyInOut_Remark];
                        szType = dr[SystemKey.Key_MoneyInOut_Type].ToString();
                        // Type "I" puts the amount in the in column and "--" in the out column.
                        // Every other type, not only "O", is shown as an outgoing amount.
                        if (szType.Equals("I"))
                        {
                            row_tmp[SystemKey.Key_MoneyInOut_SuccessInMoney] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MoneyInOut_Amount].ToString()).ToString("n2");
                            row_tmp[SystemKey.Key_MoneyInOut_SuccessOutMoney] = "--";
                        }
                        else
                        {
                            row_tmp[SystemKey.Key_MoneyInOut_SuccessInMoney] = "--";
                            row_tmp[SystemKey.Key_MoneyInOut_SuccessOutMoney] = GlobalInfo.TryGetDecimal(dr[SystemKey.Key_MoneyInOut_Amount].ToString()).ToString("n2");                        
                        }
                        dt_tmp.Rows.Add(row_tmp);
                    }
                }
                this.dgv_moneyinout_query.DataSource = dt_tmp;

                // Refreshes the record-count and total-page labels from the total the reply set.
                ResetControlData();
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }
        #endregion

        #region 用户操作处理

        /// <summary>
        /// 获取市场资金详情数据
        /// </summary>
        private void GetMarketFundsInfo()
        {
            try
            {
                //组织请求数据包
                Dictionary<string, object> dirinfo = new Dictionary<string, object>();
                // Every request follows the same shape: a dictionary of named fields with the
                // trader id and session id, wrapped in a MessageStruct. Its Sign embeds the
                // request id (30005 here) and the current tick count, and it is sent to the
                // business service identity. The reply is handled by the matching case in
                // MsgResponse.
                dirinfo.Add(SystemKey.Key_MarketFundInfo_req_UserId, myhost.SysLogonInfo.TraderID);
                dirinfo.Add(SystemKey.Key_MarketFundInfo_req_SessionId, GlobalInfo.g_szSessionID);

                MessageStruct m_message = new MessageStruct();
                m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30005, 0, DateTime.Now.Ticks);
                m_message.Sender = m_szIdentity;
                m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
                m_message.Content = dirinfo;
                m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 用户点击确认，发起出入金操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_inout_commit_Click(object sender, EventArgs e)
        {
            try
            {
                // Validates the selections, password and amount, asks for confirmation, then sends
                // request 30002 and disables the button until the reply arrives.
                string szBankId = string.Empty;//银行代码
                string szType = string.Empty;//出入金类型
                string szBankName = string.Empty;//银行名称
                string szTypeName = string.Empty;//出入金类型

                if (this.cb_inout_type.SelectedItem != null)
                {
                    // This cast is valid because both combos are bound to string dictionaries
                    // through a BindingSource.
                    KeyValuePair<string, string> kv = (KeyValuePair<string, string>)this.cb_inout_type.SelectedItem;
                    szType = kv.Key;
                    szTypeName = kv.Value;
                }
                else
                {
                    MessageBox.Show("请选择银行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (this.cb_banckinfo.SelectedItem != null)
                {
                    KeyValuePair<string, string> kv = (KeyValuePair<string, string>)this.cb_banckinfo.SelectedItem;
                    szBankId = kv.Key;
                    szBankName = kv.Value;
                }
                else
                {
                    MessageBox.Show("请选择银行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (string.IsNullOrEmpty(this.tb_moneyPassword.Text))
                {
                    MessageBox.Show("请输入密码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // An empty amount is rejected. Non-empty text is parsed with Convert.ToDecimal,
                // which accepts the group separators that tb_money_Validating adds, such as
                // 1,234.50. Unparsable text throws and is logged by the catch below without a
                // dialog. Zero or negative amounts are rejected.
                if (string.IsNullOrEmpty(this.tb_money.Text))
                {
                    MessageBox.Show("请输入正确金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (Convert.ToDecimal(this.tb_money.Text) <= 0)
                {
                    MessageBox.Show("请输入正确金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The confirmation shows the type name, the bank name and the amount as typed, one
                // per line.
                string strMessage = string.Format("《{0}》\r\n", szTypeName);
                strMessage += string.Format("《{0}》\r\n", szBankName);
                strMessage += string.Format("金额：￥{0}\r\n", this.tb_money.Text);
                if (MessageBox.Show(strMessage, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //组织请求数据包
                    Dictionary<string, object> dirinfo = new Dictionary<string, object>();
                    dirinfo.Add(SystemKey.Key_MoneyInOut_Operate_req_UserId, myhost.SysLogonInfo.TraderID);
                    dirinfo.Add(SystemKey.Key_MoneyInOut_Operate_req_SessionId, GlobalInfo.g_szSessionID);
                    dirinfo.Add(SystemKey.Key_MoneyInOut_Operate_req_BankId, szBankId);
                    dirinfo.Add(SystemKey.Key_MoneyInOut_Operate_req_Type, szType);
                    dirinfo.Add(SystemKey.Key_MoneyInOut_Operate_req_PassWord, this.tb_moneyPassword.Text.Trim());
                    // The amount is sent as a decimal and the password is trimmed.
                    dirinfo.Add(SystemKey.Key_MoneyInOut_Operate_req_Amount, Convert.ToDecimal(this.tb_money.Text.Trim()));

                    MessageStruct m_message = new MessageStruct();
                    m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30002, 0, DateTime.Now.Ticks);
                    m_message.Sender = m_szIdentity;
                    m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
                    m_message.Content = dirinfo;
                    m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);

                    // Disabled only after a confirmed send; the 30002 reply enables it again.
                    this.btn_inout_commit.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 获取出入金操作信息（消息发送）
        /// </summary>
        /// <param name="dirinfo"></param>
        private void GetMoneyInOutQuery(Dictionary<string, object> dirinfo)
        {
            try
            {
                // Sends the given dictionary unchanged as request 30003. Callers pass the cached
                // m_dirMoneyInOut_search, so paging reuses the original user, session and dates.
                MessageStruct m_message = new MessageStruct();
                m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30003, 0, DateTime.Now.Ticks);
                m_message.Sender = m_szIdentity;
                m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
                m_message.Content = dirinfo;
                m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the date parts are compared, so two pickers on the same day pass whatever
                // their times.
                if (this.dtp_startTime.Value.Date > this.dtp_endTime.Value.Date)
                {
                    MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dictionary<string, object> dirinfo = new Dictionary<string, object>();
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_UserId, myhost.SysLogonInfo.TraderID);
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_SessionId, GlobalInfo.g_szSessionID);
                // A new query always starts at record 1 and asks for one page of the current size.
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_StartNum, 1);
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_RequireNum, this.tscb_PageSize.Text);
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_SortFiled, "");
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_IsDesc, "");

                // Both ends are set to midnight of their chosen day before TransToUTCTime converts
                // them.
                DateTime dt_start = dtp_startTime.Value.Date;
                dt_start = new DateTime(dt_start.Year, dt_start.Month, dt_start.Day, 0, 0, 0);
                DateTime dt_end = dtp_endTime.Value.Date;
                dt_end = new DateTime(dt_end.Year, dt_end.Month, dt_end.Day, 0, 0, 0);
                long lstart = GlobalInfo.TransToUTCTime(dt_start);
                long lend = GlobalInfo.TransToUTCTime(dt_end);

                dirinfo.Add(SystemKey.Key_MoneyInOut_req_StartTime, lstart);
                dirinfo.Add(SystemKey.Key_MoneyInOut_req_EndTime, lend);

                // The dictionary is cached before sending so the paging buttons can rewrite its
                // start and count.
                m_dirMoneyInOut_search = dirinfo; ;//缓存查询条件，用于查询重用
                GetMoneyInOutQuery(m_dirMoneyInOut_search);
                // The page label goes back to 1, and the button stays disabled until the 30003
                // reply arrives.
                this.bn_l_CurPage.Text = "1";
                this.btn_query.Enabled = false;
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void btn_queryBalance_Click(object sender, EventArgs e)
        {
            // Requires a selected bank and a non-empty password, then sends request 30004 and
            // disables the button until the reply arrives.
            string bankId = string.Empty;//银行代码
            if (this.cb_bankinfo_1.SelectedItem != null)
            {
                KeyValuePair<string, string> kv = (KeyValuePair<string, string>)this.cb_bankinfo_1.SelectedItem;
                bankId = kv.Key;
            }
            else
            {
                MessageBox.Show("请选择银行!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (string.IsNullOrEmpty(this.tb_password.Text))
            {
                MessageBox.Show("请输入密码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //组织请求数据包
            Dictionary<string, object> dirinfo = new Dictionary<string, object>();
            dirinfo.Add(SystemKey.Key_MoneyInOut_BankFunds_req_UserId, myhost.SysLogonInfo.TraderID);
            dirinfo.Add(SystemKey.Key_MoneyInOut_BankFunds_req_SessionId, GlobalInfo.g_szSessionID);
            dirinfo.Add(SystemKey.Key_MoneyInOut_BankFunds_req_BankId, bankId);
            dirinfo.Add(SystemKey.Key_MoneyInOut_BankFunds_req_PassWord, this.tb_password.Text.Trim());

            MessageStruct m_message = new MessageStruct();
            m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30004, 0, DateTime.Now.Ticks);
            m_message.Sender = m_szIdentity;
            m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
            m_message.Content = dirinfo;
            m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);

            this.btn_queryBalance.Enabled = false;
        }

        private void b_submit_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, focusing the box at fault.
            // The order is: old password (only when a password has been set), new, repeat,
            // equality, exactly six characters, then CheckPwd.
            try
            {
                if (tb_old_pw.Text.Length == 0 && GlobalInfo.g_bIsInitFundsPwd) //已设置过资金密码时需要输入原密码
                {
                    MessageBox.Show("原密码不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tb_old_pw.Focus();
                    return;
                }
                if (tb_new_pw.Text.Length == 0)
                {
                    MessageBox.Show("新密码不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tb_new_pw.Focus();
                    return;
                }
                if (tb_renew_pw.Text.Length == 0)
                {
                    MessageBox.Show("重复密码不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tb_renew_pw.Focus();
                    return;
                }
                if (!tb_new_pw.Text.Equals(tb_renew_pw.Text))
                {
                    MessageBox.Show("两次新密码输入不一致!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tb_renew_pw.Focus();
                    return;
                }
                if (tb_new_pw.Text.Length != 6)
                {
                    MessageBox.Show("资金密码固定长度为6位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tb_new_pw.Focus();
                    return;
                }
                if (!CheckPwd(tb_new_pw.Text))
                {
                    MessageBox.Show("新密码包含非法字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tb_new_pw.Focus();
                    return;
                }

                Dictionary<string, object> dirinfo = new Dictionary<string, object>();
                dirinfo.Add(SystemKey.Key_MoneyInOut_FundsPassword_req_UserId, myhost.SysLogonInfo.TraderID);
                dirinfo.Add(SystemKey.Key_MoneyInOut_FundsPassword_req_SessionId, GlobalInfo.g_szSessionID);
                dirinfo.Add(SystemKey.Key_MoneyInOut_FundsPassword_req_NewPassword, tb_new_pw.Text);
                // When no password has been set yet, the old password is sent empty even if the
                // hidden field holds text.
                if (GlobalInfo.g_bIsInitFundsPwd)
                {
                    dirinfo.Add(SystemKey.Key_MoneyInOut_FundsPassword_req_OldPassword, tb_old_pw.Text);
                }
                else
                {
                    dirinfo.Add(SystemKey.Key_MoneyInOut_FundsPassword_req_OldPassword, "");
                }

                MessageStruct m_message = new MessageStruct();
                m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30006, 0, DateTime.Now.Ticks);
                m_message.Sender = m_szIdentity;
                m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
                m_message.Content = dirinfo;
                m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);

                // The whole group stays disabled until the 30006 reply re-enables it.
                gb_main.Enabled = false;
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void btn_chonzhi_Click(object sender, EventArgs e)
        {
            // Also called after a successful 30006 reply.
            this.tb_old_pw.Text = "";
            this.tb_new_pw.Text = "";
            this.tb_renew_pw.Text = "";
        }

        private bool CheckPwd(string password)
        {
            bool bRet = false;
            // Accepts 1 to 1000 characters, each an ASCII letter, a digit or one of the listed
            // punctuation marks. Spaces, other whitespace and non-ASCII characters fail. Both
            // callers have already required exactly six characters.
            string pattern = @"^[\@A-Za-z0-9\-`=\\\[\];',./~!@#$%^&*()_+|{}:<>?""]{1,1000}$";
            Regex rex = new Regex(pattern);
            if (rex.IsMatch(password))
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }
     
        private void tb_new_pw_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets through digits and backspace (code 8). Any other key shows a warning and is
                // swallowed by setting Handled. Char.IsDigit accepts any Unicode decimal digit, a
                // wider set than the '0' to '9' range test in textNewPwd_KeyPress.
                if (!Char.IsDigit(e.KeyChar) && (int)e.KeyChar != 8)
                {
                    MessageBox.Show("只能输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                e.Handled = true;
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void tb_renew_pw_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same digit-or-backspace rule as the new-password box.
                if (!Char.IsDigit(e.KeyChar) && (int)e.KeyChar != 8)
                {
                    MessageBox.Show("只能输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                e.Handled = true;
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void cb_banckinfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The designer wires both the bank combo and the transfer-type combo to this
                // handler, so the password label follows either choice. It starts from an enabled
                // state with an empty notice, and the code below may disable input again.
                this.l_notice.Text = "";
                this.tb_moneyPassword.Enabled = true;
                this.btn_inout_commit.Enabled = true;

                if (this.cb_banckinfo.SelectedItem != null)
                {
                    // Clearing the label first is what lets the emptiness check below detect a
                    // direction with no password type.
                    l_moneyPassword.Text = "";
                    KeyValuePair<string, string> kv = (KeyValuePair<string, string>)this.cb_banckinfo.SelectedItem;
                    string bankid = kv.Key;
                    if (BankInfoTable != null && BankInfoTable.Rows.Count > 0)
                    {
                        // Single quotes in the id are doubled so the DataTable filter expression
                        // stays well formed. The first matching row is used.
                        DataRow[] drs = BankInfoTable.Select(string.Format("{0}='{1}'", SystemKey.Key_MoneyInOut_BankInfo_BankId, bankid.Replace("'", "''")));
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow row = drs[0];
                            // Shows the bank's operating window from its begin-time and end-time
                            // columns.
                            this.l_notice.Text = string.Format("可操作时间段:{0}--{1}", row[SystemKey.Key_MoneyInOut_BankInfo_BeginTime], row[SystemKey.Key_MoneyInOut_BankInfo_EndTime]);

                            if (cb_inout_type.SelectedItem != null)
                            {
                                KeyValuePair<string, string> kv2 = (KeyValuePair<string, string>)cb_inout_type.SelectedItem;
                                string szType = kv2.Key;
                                // For "I" the label shows the bank's in-password type, and for "O"
                                // its out-password type, each followed by ':'. An empty column
                                // value still yields ':'.
                                if (szType.Equals("I"))
                                {
                                    l_moneyPassword.Text = row[SystemKey.Key_MoneyInOut_BankInfo_InPwdType].ToString() + ":";
                                }
                                else if (szType.Equals("O"))
                                {
                                    l_moneyPassword.Text = row[SystemKey.Key_MoneyInOut_BankInfo_OutPwdType].ToString() + ":";
                                }

                                // Empty only when the type is neither "I" nor "O". In that case
                                // password entry and commit are disabled.
                                if (string.IsNullOrEmpty(l_moneyPassword.Text))
                                {
                                    this.l_notice.Text = "未知密码类型";
                                    this.tb_moneyPassword.Enabled = false;
                                    this.btn_inout_commit.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void cb_bankinfo_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as on the transfer tab, but driven by the bank's query password
                // type.
                this.l_notice_1.Text = "";
                this.l_fundPassword.Text = "";
                this.tb_password.Enabled = true;
                this.btn_queryBalance.Enabled = true;

                if (this.cb_bankinfo_1.SelectedItem != null)
                {
                    KeyValuePair<string, string> kv = (KeyValuePair<string, string>)this.cb_bankinfo_1.SelectedItem;
                    string bankid = kv.Key;//当前选择银行
                    if (BankInfoTable != null && BankInfoTable.Rows.Count > 0)
                    {
                        DataRow[] drs = BankInfoTable.Select(string.Format("{0}='{1}'", SystemKey.Key_MoneyInOut_BankInfo_BankId, bankid.Replace("'", "''")));
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow row = drs[0];
                            this.l_notice_1.Text = string.Format("可操作时间段:{0}--{1}", row[SystemKey.Key_MoneyInOut_BankInfo_BeginTime], row[SystemKey.Key_MoneyInOut_BankInfo_EndTime]);

                            // An empty query password type marks the bank as not supporting
                            // balance queries: the label turns red, the password box is hidden and
                            // the query button is disabled. Otherwise the label shows the type in
                            // black and the box is shown again.
                            if (string.IsNullOrEmpty(row[SystemKey.Key_MoneyInOut_BankInfo_QueryPwdType].ToString()))
                            {
                                this.l_fundPassword.Text = "该银行不支持银行卡余额查询";
                                this.l_fundPassword.ForeColor = Color.Red;
                                this.tb_password.Visible = false;
                                this.btn_queryBalance.Enabled = false;
                            }
                            else
                            {
                                this.l_fundPassword.Text = row[SystemKey.Key_MoneyInOut_BankInfo_QueryPwdType].ToString() + ":";
                                l_fundPassword.ForeColor = Color.Black;
                                this.tb_password.Visible = true;
                                this.btn_queryBalance.Enabled = true;
                            }

                            if (string.IsNullOrEmpty(this.l_fundPassword.Text))
                            {
                                this.l_notice_1.Text = "未知密码类型";
                                this.tb_password.Enabled = false;
                                this.btn_queryBalance.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void tb_moneyPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Digit-or-backspace filter for the six-character transfer password.
                if (!Char.IsDigit(e.KeyChar) && (int)e.KeyChar != 8)
                {
                    MessageBox.Show("请输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                e.Handled = true;
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void tb_password_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Digit-or-backspace filter for the balance-query password.
                if (!Char.IsDigit(e.KeyChar) && (int)e.KeyChar != 8)
                {
                    MessageBox.Show("请输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                e.Handled = true;
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void tb_money_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Normalizes the amount when the box is left. Empty text or a lone '.' becomes
                // 0.00, and anything else is parsed and rewritten with two decimals and group
                // separators; for example, 1234.5 becomes 1,234.50. Text that fails to parse stays
                // as typed and the error is logged.
                TextBoxBase tb = sender as TextBoxBase;
                if (tb != null)
                {
                    if (tb.Text == null || tb.Text.Length == 0 || tb.Text.Equals("."))
                    {
                        tb.Text = "0.00";
                    }
                    else
                    {
                        tb.Text = Convert.ToDecimal(tb.Text).ToString("n2");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void tb_money_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //输入法全角提醒
                TextBoxBase tb = sender as TextBoxBase;
                // Full-width digits, the full-width period and the ideographic full stop trigger a
                // red hint about the input method. Any other key hides the hint.
                bool isSBC = false;//全角
                string[] sbc = new string[] { "０", "１", "２", "３", "４", "５",
	    "６", "７", "８", "９" ,"．","。"};

                //是否输入了全角字符
                foreach (string temp in sbc)
                {
                    if (e.KeyChar.ToString() == temp)
                    {
                        isSBC = true;
                        break;
                    }
                }
                if (isSBC)
                {
                    //输入了全角字符,提示
                    l_ts.Text = "您当前选择的是全角输入法，请选择半角输入法后重试！";
                    l_ts.Visible = true;
                }
                else
                {
                    l_ts.Text = "";
                    l_ts.Visible = false;
                }


                if (tb != null)
                {
                    // Filters against the current text: ASCII digits, backspace and '.' are
                    // allowed, with at most one '.'. Example: with 12.5 in the box, another '.' is
                    // swallowed. Commas cannot be typed, even though Validating inserts them.
                    bool bIsHaveDot = tb.Text.Contains(".");
                    if ((e.KeyChar < '0' || e.KeyChar > '9') && (int)e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }

                    if (bIsHaveDot && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void pb_refresh_banckinfo_Click(object sender, EventArgs e)
        {
            try
            {
                // The sunken Fixed3D border acts as a busy flag shared by both refresh icons,
                // which the designer wires to this one handler. A click sends request 30001 only
                // while both icons are flat, and MsgResponse flattens them when the reply arrives,
                // so repeated clicks cannot stack requests.
                if (this.pb_refresh_banckinfo.BorderStyle == BorderStyle.None
                    && this.pb_refresh_banckinfo1.BorderStyle == BorderStyle.None)
                {
                    this.l_notice.Text = "";
                    this.pb_refresh_banckinfo.BorderStyle = BorderStyle.Fixed3D;
                    this.pb_refresh_banckinfo1.BorderStyle = BorderStyle.Fixed3D;

                    MessageStruct m_message = new MessageStruct();
                    m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30001, 0, DateTime.Now.Ticks);
                    m_message.Sender = m_szIdentity;
                    m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;

                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    dic.Add(SystemKey.Key_MoneyInOut_BankInfo_req_UserId, myhost.SysLogonInfo.TraderID);
                    dic.Add(SystemKey.Key_MoneyInOut_BankInfo_req_SessionId, GlobalInfo.g_szSessionID);
                    m_message.Content = dic;
                    m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void SetUIData()
        {
            // Both icons use the same resource image. A missing resource leaves Image null.
            this.pb_refresh_banckinfo.Image = (Image)(GlobalInfo.g_oMELNOTORResourceManager.GetObject("RefreshS.png"));
            this.pb_refresh_banckinfo1.Image = (Image)(GlobalInfo.g_oMELNOTORResourceManager.GetObject("RefreshS.png"));
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            // Clears the amount and password and selects the first type and bank when those lists
            // are non-empty. If the index actually changes, cb_banckinfo_SelectedIndexChanged runs
            // again.
            this.tb_money.Text = "";
            this.tb_moneyPassword.Text = "";
            if (this.cb_inout_type.Items.Count > 0)
            {
                this.cb_inout_type.SelectedIndex = 0;
            }
            if (this.cb_banckinfo.Items.Count > 0)
            {
                this.cb_banckinfo.SelectedIndex = 0;
            }
        }

        private void bdn_firstpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only from page 2 onward and only once a query has been cached. It resets
                // the request to start at record 1 with the current page size.
                long lCurPage = Int64.Parse(this.bn_l_CurPage.Text.Trim());
                if (lCurPage > 1 &&
                    m_dirMoneyInOut_search != null
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_StartNum)
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = "1";
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_StartNum] = 1;
                    Int64 iPageSize = Int64.Parse(this.tscb_PageSize.Text.Trim());
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_RequireNum] = iPageSize;
                    GetMoneyInOutQuery(m_dirMoneyInOut_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void bdn_priviouspage_Click(object sender, EventArgs e)
        {
            try
            {
                long lCurPage = Int64.Parse(this.bn_l_CurPage.Text.Trim());
                if (lCurPage > 1 &&
                    m_dirMoneyInOut_search != null
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_StartNum)
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_RequireNum))
                {
                    // Moves back one page: the new start is (current - 2) * size + 1. From page 3
                    // at 20 per page that is 21, the first record of page 2. The page label
                    // changes before the reply arrives.
                    this.bn_l_CurPage.Text = Convert.ToString(lCurPage - 1);
                    Int64 pageSize = Int64.Parse(this.tscb_PageSize.Text.Trim());
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_StartNum] = ((lCurPage - 2) * pageSize + 1);
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_RequireNum] = pageSize;
                    GetMoneyInOutQuery(m_dirMoneyInOut_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void bdn_nextpage_Click(object sender, EventArgs e)
        {
            try
            {
                // The total comes from the label that ResetControlData set. Moving forward, the
                // new start is current * size + 1, so from page 1 at 20 per page the request
                // starts at record 21.
                long lTotalPages = Int64.Parse(this.bdn_TotalPage.Text.Trim());
                long lCurPage = Int64.Parse(this.bn_l_CurPage.Text.Trim());
                if (lTotalPages > lCurPage &&
                    m_dirMoneyInOut_search != null
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_StartNum)
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = Convert.ToString(lCurPage + 1);
                    Int64 pageSize = Int64.Parse(this.tscb_PageSize.Text.Trim());
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_StartNum] = (lCurPage * pageSize + 1);
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_RequireNum] = pageSize;
                    GetMoneyInOutQuery(m_dirMoneyInOut_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void bdn_lastpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the last page with start (total - 1) * size + 1; for example, 3 pages
                // of 20 start at record 41.
                long lTotalPages = Int64.Parse(this.bdn_TotalPage.Text.Trim());
                long lCurPage = Int64.Parse(this.bn_l_CurPage.Text.Trim());
                if (lCurPage < lTotalPages &&
                    m_dirMoneyInOut_search != null
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_StartNum)
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_RequireNum))
                {
                    this.bn_l_CurPage.Text = lTotalPages.ToString();
                    Int64 pageSize = Int64.Parse(this.tscb_PageSize.Text.Trim());
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_StartNum] = ((lTotalPages - 1) * pageSize + 1);
                    m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_RequireNum] = pageSize;
                    GetMoneyInOutQuery(m_dirMoneyInOut_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void tscb_PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new page size resends the cached query from record 1 with the new count, and the
            // page label returns to 1.
            if (m_dirMoneyInOut_search != null
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_StartNum)
                    && m_dirMoneyInOut_search.ContainsKey(SystemKey.Key_MoneyInOut_req_RequireNum))
            {
                this.bn_l_CurPage.Text = "1";
                m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_StartNum] = 1;
                Int64 iPageSize = Int64.Parse(this.tscb_PageSize.Text.Trim());
                m_dirMoneyInOut_search[SystemKey.Key_MoneyInOut_req_RequireNum] = iPageSize;
                GetMoneyInOutQuery(m_dirMoneyInOut_search);
            }
        }

        private void dgv_moneyinout_query_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Draws a running row number in the row-header area, offset by the records on
                // earlier pages. On page 2 at 20 per page, row index 0 is shown as 21.
                using (StringFormat stringFormat = new StringFormat())
                {
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    stringFormat.FormatFlags = StringFormatFlags.NoWrap;
                    long lCurPage = Int64.Parse(this.bn_l_CurPage.Text.Trim());
                    Int64 iPageSize = Int64.Parse(this.tscb_PageSize.Text.Trim());
                    long num = (lCurPage - 1) * iPageSize;
                    // The number is centred, without wrapping, in a rectangle as wide as
                    // RowHeadersWidth at the row's left edge.
                    e.Graphics.DrawString((e.RowIndex + 1 + num).ToString(), e.InheritedRowStyle.Font, new SolidBrush(Color.Black), new Rectangle(e.RowBounds.X, e.RowBounds.Y, this.dgv_moneyinout_query.RowHeadersWidth, e.RowBounds.Height), stringFormat);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Before a funds password exists, the old-password field is hidden and the first-time
            // notice is moved into its place. Once one exists, the field is shown and the notice
            // hidden.
            if (!GlobalInfo.g_bIsInitFundsPwd)
            {
                l_oldpw.Visible = false;
                tb_old_pw.Visible = false;

                this.l_psw_notice3.Location = new Point(32, 24);
                this.l_psw_notice3.Text = "您是初次设置资金密码";
            }
            else
            {
                this.l_psw_notice3.Text = "";
                this.l_psw_notice3.Visible = false;
                l_oldpw.Visible = true;
                tb_old_pw.Visible = true;
            }

            // The red warning appears only while the transfer password label contains the
            // funds-password wording. That wording is the designer default and can also come from
            // the bank's password type set in cb_banckinfo_SelectedIndexChanged.
            if (this.l_moneyPassword.Text.Contains("资金密码")&& !GlobalInfo.g_bIsInitFundsPwd)
            {
                l_pwd_notice.Text = "提示：资金密码尚未初始化!";
            }
            else
            {
                l_pwd_notice.Text = "";
            }

            if (this.l_fundPassword.Text.Contains("资金密码") && !GlobalInfo.g_bIsInitFundsPwd)
            {
                l_pwd_notice1.Text = "提示：资金密码尚未初始化!";
            }
            else
            {
                l_pwd_notice1.Text = "";
            }

            //资金密码已初始化后停止定时器
            if (GlobalInfo.g_bIsInitFundsPwd)
            {
                // MsgResponse restarts the timer after every bank-list reply, so the prompts are
                // checked again then.
                this.timer.Stop();
            }
        }

        private void dgv_moneyinout_query_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Recolours only body cells of the status column: the exact text 失败 in red, and
                // any other status in blue. Changing CellStyle here affects only this paint.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.dgv_moneyinout_query.Columns[e.ColumnIndex].Name.Equals(SystemKey.Key_MoneyInOut_State))
                {
                    if (e.Value.ToString().Equals("失败"))//与数据表中的数据进行比较
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void cms_view_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Matched by item name; the refresh item is the only item in this menu.
                if (e.ClickedItem.Name.Equals("tsmi_refresh"))//刷新
                {
                    GetMarketFundsInfo();
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void b_clear_Click(object sender, EventArgs e)
        {
            // Clearing the text makes the TextChanged handler hide this button.
            this.l_BankBalance_Value.Text = "";
        }

        private void l_BankBalance_Value_TextChanged(object sender, EventArgs e)
        {
            // The hide button is visible exactly while a balance is shown.
            if (string.IsNullOrEmpty(this.l_BankBalance_Value.Text))
            {
                this.b_clear.Visible = false;
            }
            else
            {
                this.b_clear.Visible = true;
            }
        }

        /// <summary>
        /// 显示服务地址菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssl_connect_Click(object sender, EventArgs e)
        {
            // Opens the service-link menu at the mouse position, growing up and to the right from
            // the status bar.
            Point p = Cursor.Position;
            this.cms_links.Show(p, ToolStripDropDownDirection.AboveRight);
        }

        private void InitMultiServerMenu()
        {
            try
            {
                // Shows the selected environment's name in the status bar, or an empty string if
                // none is selected, together with the trader id.
                string strName = "";
                if (GlobalInfo.g_oSelServiceEnvrionment != null)
                {
                    strName = GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
                }
                this.tss_service_value.Text = strName;
                this.tssl_account_value.Text = myhost.SysLogonInfo.TraderID;

                // Clear also removes the designer's combo-box item, so afterwards the menu holds
                // only the ToolStripMenuItem objects added below. The click handler's foreach
                // relies on that.
                this.cms_links.Items.Clear();

                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList.Count > 0)
                {
                    foreach (ServiceLink sl in GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.Click += new EventHandler(contextMenuMultiServerListItem_Click);
                        item.Text = sl.m_szName;
                        // The link id is kept in Tag, and the currently selected link gets the
                        // check image.
                        item.Tag = sl.m_iId;

                        if (GlobalInfo.g_oSelServiceEnvrionment.MoneyCurSelLinkId == sl.m_iId)
                        {
                            item.Image = ((Image)(GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif")));
                        }
                        else
                        {
                            item.Image = null;
                        }

                        this.cms_links.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 切换服务地址菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuMultiServerListItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the link that is already selected does nothing. Otherwise the shared
                // current link id is switched, market funds are requested again, and the check
                // image moves to the matching item.
                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList.Count > 0)
                {
                    System.Windows.Forms.ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
                    // Tag was set from the link's m_iId in InitMultiServerMenu.
                    int id = Convert.ToInt32(tsmi.Tag);
                    if (GlobalInfo.g_oSelServiceEnvrionment.MoneyCurSelLinkId != id)
                    {
                        GlobalInfo.g_oSelServiceEnvrionment.MoneyCurSelLinkId = id;
                        GetMarketFundsInfo();

                        int link_id;
                        foreach (ToolStripMenuItem item in this.cms_links.Items)
                        {
                            link_id = Convert.ToInt32(item.Tag);
                            if (link_id == GlobalInfo.g_oSelServiceEnvrionment.MoneyCurSelLinkId)
                            {
                                item.Image = ((Image)(GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif")));
                            }
                            else
                            {
                                item.Image = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        private void MoneyInOut_Client_ParentChanged(object sender, EventArgs e)
        {
            // Every re-parenting after the first Shown returns to the transfer tab and refreshes
            // market funds. Parent changes before that are skipped.
            if (this.Parent != null && !this.m_bIsFirstShow)
            {
                this.tc_MoneyInOut.SelectedIndex = 0;
                GetMarketFundsInfo();
            }
        }

        private void MoneyInOut_Client_Shown(object sender, EventArgs e)
        {
            this.m_bIsFirstShow = false;
        }

        private void tb_money_Leave(object sender, EventArgs e)
        {
            // Hides the full-width input hint once focus leaves the amount box.
            l_ts.Text = "";
            l_ts.Visible = false;
        }
        #endregion

        private void gb_balanceQuery_Enter(object sender, EventArgs e)
        {

        }

        #region 忘记密码相关方法

        /// <summary>
        /// Seconds left before another SMS code may be requested. It is set to 60 when a code is
        /// sent and counted down by SmsTimer_Tick.
        /// </summary>
        private int SmsCount = 0;//短信验证码获取窗口倒计时
        private void bnSmsCheck_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the spinner visible until the 45002 reply arrives.
            bnSmsCheck.Enabled = false;
            this.loadingCircleFundPwd.Visible = true;
            GetSmsCheck();
        }

        private void bnDone_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: new password non-empty,
            // repeat non-empty, the two equal after trimming, exactly six characters, CheckPwd,
            // and an SMS code of six digits.
            bool bFlag = true;
            if (textNewPwd.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入密码！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textNewPwd.Focus();
                bFlag = false;
            }
            else if (textRePwd.Text.Trim().Equals(""))
            {
                MessageBox.Show("请确认密码！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textRePwd.Focus();
                bFlag = false;
            }
            else if (textNewPwd.Text.Trim() != textRePwd.Text.Trim())
            {
                MessageBox.Show("密码输入不一致！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textRePwd.Focus();
                bFlag = false;
            }
            else if (textNewPwd.Text.Length != 6)
            {
                MessageBox.Show("资金密码固定长度为6位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textNewPwd.Focus();
                bFlag = false;
            }
            else if (!CheckPwd(textNewPwd.Text))
            {
                MessageBox.Show("新密码包含非法字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textNewPwd.Focus();
                bFlag = false;
            }
            else if (textSmsCheck.Text.Trim().Length != 6 || !IsDigital(textSmsCheck.Text))
            {
                MessageBox.Show("手机校验码错误！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textSmsCheck.Focus();
                bFlag = false;
            }

            if (!bFlag)
            {
                return;
            }

            // Shows the spinner, which the 30007 reply hides again, and sends the reset.
            this.loadingCircleFundPwd.Visible = true;
            PassWordMod();
        }

        private void GetSmsCheck()
        {
            Dictionary<string, object> dirinfo = new Dictionary<string, object>();
            // Requests a code for the logged-in trader, with the phone and papers-code fields left
            // empty. The reply is handled in MsgResponse case 45002.
            dirinfo.Add(SystemKey.Key_SmsCheck_Phone, "");
            dirinfo.Add(SystemKey.Key_SmsCheck_UserId, myhost.SysLogonInfo.TraderID);
            dirinfo.Add(SystemKey.Key_SmsCheck_PapersCode, "");
            dirinfo.Add(SystemKey.Key_SmsCheck_Type, "5");

            MessageStruct m_message = new MessageStruct();
            m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 45002, 0, DateTime.Now.Ticks);
            m_message.Sender = m_szIdentity;
            m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
            m_message.Content = dirinfo;
            m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);
        }

        private void PassWordMod()
        {
            // Sends the trimmed SMS code and new password for the current trader as request 30007.
            // Unlike the other requests, this one carries no session id.
            Dictionary<string, object> dirinfo = new Dictionary<string, object>();
            dirinfo.Add(SystemKey.Key_FundPwd_UserId, myhost.SysLogonInfo.TraderID);
            dirinfo.Add(SystemKey.Key_FundPwd_ValidCode, textSmsCheck.Text.Trim());
            dirinfo.Add(SystemKey.Key_FundPwd_NewPwd, textNewPwd.Text.Trim());

            MessageStruct m_message = new MessageStruct();
            m_message.Sign = String.Format(GlobalInfo.g_MsgFormat, 30007, 0, DateTime.Now.Ticks);
            m_message.Sender = m_szIdentity;
            m_message.Receiver = GlobalInfo.g_szBizServiceIdentity;
            m_message.Content = dirinfo;
            m_oTerminal.Notify(m_message.Receiver, m_message.oMessageDocument);
        }

        /// <summary>
        /// 判断输入的是否纯数字
        /// </summary>
        private bool IsDigital(string s)
        {
            // True only when the string is one or more characters that all match \d. An empty
            // string fails.
            if (Regex.Match(s, "^\\d+$").Success)
                return true;
            else
                return false;
        }

        private void SmsTimer_Tick(object sender, EventArgs e)
        {
            // The first tick after a successful send shows 59, and the label then counts down to
            // 00. The tick after that stops the timer, resets the count to 60 and restores the
            // original button text. The D2 format pads single digits, so 5 is shown as 05.
            if (SmsCount == 0)
            {
                SmsTimer.Stop();
                SmsCount = 60;
                bnSmsCheck.Enabled = true;
                bnSmsCheck.Text = "获取手机校验码";
            }
            else
            {
                SmsCount--;
                bnSmsCheck.Text = String.Format("重获校验码({0:D2}秒)", SmsCount);
            }
        }

        private void bnFundReSet_Click(object sender, EventArgs e)
        {
            // Clears the new password, the repeat and the SMS code; the confirm button's state is
            // left as it is.
            textNewPwd.Text = "";
            textRePwd.Text = "";
            textSmsCheck.Text = "";
        }

        private void textNewPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the new and repeat fields on the reset tab. Only '0' to '9' and backspace
            // pass; any other key shows a warning and is swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (int)e.KeyChar != 8)
            {
                MessageBox.Show("只能输入数字!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
            }
        }
        #endregion

        private void statusInfo_Resize(object sender, EventArgs e)
        {
            // Gives the info label the strip width that remains after the other five labels and a
            // 22-pixel margin. With the designer sizes that is 694 - 68 - 32 - 92 - 40 - 32 - 22 =
            // 408.
            this.info.Width = this.ss_status.Width - this.tss_service.Width - this.tss_service_value.Width - this.tssl_account.Width - this.tssl_account_value.Width - this.tssl_connect.Width - 22;
        }
    }
}
