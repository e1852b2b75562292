/*
 * Shows the fund transfer records of one settlement in a read-only grid. On load the form opens a
 * message terminal, subscribes to two push topics, builds an empty eight-column table and binds it
 * so the grid's columns can be styled, then sends one query (message 40010) to the business
 * service. The reply comes back on the terminal, is moved to the UI thread by
 * Message_MessageReceived, and MsgResponse stores the returned table and has FillFundFlow rebuild
 * a formatted display table from it. m_oTerminal and m_szIdentity are set in Load and must exist
 * before GetFundFlow runs.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LorvaRex;
using ToolsLibrary;
#endregion

namespace SettleInterFacePlugin
{
    public partial class FundFlowForm : Form
    {
        /// <summary>
        /// Only host and settleId are taken from the argument; host supplies the form icon and the
        /// trader ID, and settleId is the key sent in the query.
        /// </summary>
        public FundFlowForm(SettleDetailInfoParam SettleDetailInfoParam)
        {
            m_oParam.host = SettleDetailInfoParam.host;
            m_oParam.settleId = SettleDetailInfoParam.settleId;
            InitializeComponent();
        }

        /// <summary>
        /// Raw result table from the last successful reply, which FillFundFlow reads.
        /// </summary>
        private DataTable ViewDataTable_FundFlow
        {
            get
            {
                // The backing field starts as a table with no columns, so the first read builds
                // this eight-column schema. A table with columns is returned as it is, and this
                // getter never returns null.
                if (m_dtViewDataTableFundFlow == null || m_dtViewDataTableFundFlow.Columns.Count <= 0)
                {
                    m_dtViewDataTableFundFlow = new DataTable();
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_MONEY);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_TYPE);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_OPERATE_TYPE);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_STATUS);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME);
                    m_dtViewDataTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME);
                }
                return m_dtViewDataTableFundFlow;
            }
            // MsgResponse sets a copy of the reply table here, which replaces any schema built by
            // the getter.
            set { m_dtViewDataTableFundFlow = value; }
        }

        /// <summary>
        /// Schema-only table: columns are added once in InitFundFlowDataTable and rows are never
        /// added, so it serves as the empty template that FillFundFlow copies.
        /// </summary>
        private readonly DataTable m_dtViewTableFundFlow = new DataTable();          //资金划拨流水表
        private DataTable m_dtViewDataTableFundFlow = new DataTable();               //资金划拨流水表原始表
        /// <summary>
        /// Built in Load from ToString() and the window handle; it is used both as the terminal
        /// identity and as the Sender of requests, so replies are routed back to this form.
        /// </summary>
        private string m_szIdentity = string.Empty;                                 /* 本窗体标志符 */
        private Terminal m_oTerminal;                                               /* 消息中心对象 */
        private SettleDetailInfoParam m_oParam;

        /// <summary>
        /// 处理窗体载入。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        private void FundFlowForm_Load(object sender, EventArgs e)
        {
            //订阅处理的通知消息和请求应答。
            #region 添加

            m_szIdentity = ToString() + "_" + Handle;

            //启动消息线程。
            m_oTerminal = new Terminal();
            // Identity and ServiceSite are set before Connect so the terminal is known by this
            // form's identity when it joins the server site.
            m_oTerminal.Identity = m_szIdentity;
            m_oTerminal.ServiceSite = TransferStation.ServerSite;
            // The handler is attached before Connect and Subscibe so no message that arrives in
            // between is missed.
            m_oTerminal.MessageReceived += Message_MessageReceived;
            m_oTerminal.Connect(TransferStation.ServerSite);
            m_oTerminal.Subscibe(new object[]
                                {
                                    string.Format(GlobalInfo.g_PushMsgFormat, 0x8, 0x6),
                                });
            m_oTerminal.Subscibe(new object[]
                            {
                                string.Format(GlobalInfo.g_PushMsgFormat, 0x7, 0x6),
                            }
                       );

            // InitSettleView must run before GetFundFlow, because the reply handler copies the
            // schema table that it fills.
            Icon = m_oParam.host.SystemIcon;

            InitSettleView();

            // The spinner stays visible until MsgResponse handles a 40010 reply; any other message
            // id leaves it shown.
            loadingCircle.Visible = true;

            GetFundFlow();


            #endregion
        }

        /// <summary>
        /// 处理窗体关闭：释放消息终端（断开服务站并清除订阅）。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        private void FundFlowForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // m_oTerminal is null if Load never ran or threw before creating it; in that case
            // there is nothing to release.
            if (m_oTerminal != null)
                m_oTerminal.Dispose();
        }

        /// <summary>
        ///创建资金流水 DataTable
        /// </summary>
        private void InitFundFlowDataTable()
        {
            // Columns are added by name only, so every column holds strings. A second call would
            // fail on duplicate column names, and that exception would only be logged.
            try
            {
                // Column names must match the SystemKey names that SetFundFlowDataGridColText and
                // FillFundFlow look up; a grid column missing by name makes those lookups fail.
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_MONEY);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_TYPE);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_OPERATE_TYPE);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_STATUS);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME);
                m_dtViewTableFundFlow.Columns.Add(SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 设置资金划拨流水列属性
        /// </summary>
        private void SetFundFlowDataGridColText()
        {
            // Grid columns are generated from the bound table, so this must run after the
            // DataSource is set in InitSettleView. If any lookup fails, the exception is logged
            // and every setting after it is skipped.
            try
            {
                //交收单号
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID].HeaderText = "交收单号";
                // Cells are right-aligned by the designer default; every column here except the
                // amount is overridden to center.
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //账号
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID].HeaderText = "交易账号";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //金额
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_MONEY].HeaderText = "金额";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_MONEY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                //业务类型
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TYPE].HeaderText = "类型";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TYPE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //操作类型
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_OPERATE_TYPE].HeaderText = "操作类型";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_OPERATE_TYPE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //交易状态
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_STATUS].HeaderText = "交易状态";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_STATUS].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //划转时间
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME].HeaderText = "划转时间";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //发生时间
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME].HeaderText = "发生时间";
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //设置列属性
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_MONEY].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TYPE].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                //列宽
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID].Width = 80;
                // The fixed widths total 80+120+160+80+140+140 = 720 pixels, which leaves the rest
                // of the 919-pixel client width to the two auto-sized columns.
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID].Width = 120;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TYPE].Width = 160;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_MONEY].Width = 80;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME].Width = 140;
                dvgFundFlow.Columns[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME].Width = 140;
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 初始放资金划拨流水盘显示
        /// </summary>
        private void InitSettleView()
        {
            try
            {
                // Order matters: the table is built, then bound, and only then can its generated
                // grid columns be styled.
                InitFundFlowDataTable();
                dvgFundFlow.DataSource = m_dtViewTableFundFlow;
                SetFundFlowDataGridColText();

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 显示资金划拨
        /// </summary>
        private void FillFundFlow()
        {
            try
            {
                // Copy keeps the template's eight string columns; Rows.Clear makes sure the new
                // table starts empty before the rows are rebuilt.
                var viewDataTable = m_dtViewTableFundFlow.Copy();
                viewDataTable.Rows.Clear();
                // Select() with no filter returns every row of the raw reply table, in table
                // order.
                var dataRows = ViewDataTable_FundFlow.Select();
                if (ViewDataTable_FundFlow != null)
                {
                    foreach (DataRow row in dataRows)
                    {
                        // Each raw row is turned into a row of strings; a raw table that lacks any
                        // of the eight column names throws here, and the grid is not rebound.
                        var newRow = viewDataTable.NewRow();
                        //交收单号
                        newRow[SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID] = row[SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID].ToString();
                        //账户
                        newRow[SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID] = row[SystemKey.Key_Settlement_Cash_Flow_Query_FIRM_ID].ToString();
                        //资金
                        newRow[SystemKey.Key_Settlement_Cash_Flow_Query_MONEY] = GlobalInfo.TryGetDecimal(row[SystemKey.Key_Settlement_Cash_Flow_Query_MONEY].ToString()).ToString("f2");
                        //类型
                        newRow[SystemKey.Key_Settlement_Cash_Flow_Query_TYPE] = row[SystemKey.Key_Settlement_Cash_Flow_Query_TYPE].ToString();
                        //操作类型
                        newRow[SystemKey.Key_Settlement_Cash_Flow_Query_OPERATE_TYPE] = row[SystemKey.Key_Settlement_Cash_Flow_Query_OPERATE_TYPE].ToString();
                        //交易状态
                        newRow[SystemKey.Key_Settlement_Cash_Flow_Query_STATUS] = row[SystemKey.Key_Settlement_Cash_Flow_Query_STATUS].ToString();
                        //划转时间
                        DateTime dTime1 = DateTime.MinValue;
                        // A TRANTIME value that is empty or not parseable shows
                        // DateTime.MinValue's text instead of a blank cell.
                        if (DateTime.TryParse(row[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME].ToString(), out dTime1))
                        {
                            newRow[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME] = (dTime1.ToString());
                        }
                        else
                        {
                            newRow[SystemKey.Key_Settlement_Cash_Flow_Query_TRANTIME] = DateTime.MinValue.ToString();
                        }
                        //发生时间
                        dTime1 = DateTime.MinValue;
                        // CREATETIME follows the same fallback to DateTime.MinValue.
                        if (DateTime.TryParse(row[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME].ToString(), out dTime1))
                        {
                            newRow[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME] = (dTime1.ToString());
                        }
                        else
                        {
                            newRow[SystemKey.Key_Settlement_Cash_Flow_Query_CREATETIME] = DateTime.MinValue.ToString();
                        }
                        // The money cell above holds TryGetDecimal's result formatted with "f2",
                        // so a value of 1234.5 becomes "1234.50".
                        viewDataTable.Rows.Add(newRow);
                    }
                }
                // The grid is bound to the new table while m_dtViewTableFundFlow stays empty, so
                // each reply rebuilds the display from the template again.
                dvgFundFlow.DataSource = viewDataTable;


            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Sends the query for this settlement. The reply arrives later through
        /// Message_MessageReceived, not as the result of this call.
        /// </summary>
        private void GetFundFlow()
        {
            try
            {
                var args = new Dictionary<string, object>();
                // The query carries the logged-on trader ID, the settlement ID passed to the
                // constructor, and the global session ID.
                args.Add(SystemKey.Key_Settlement_Cash_Flow_Query_USER_ID, m_oParam.host.SysLogonInfo.TraderID);
                args.Add(SystemKey.Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID, m_oParam.settleId);
                args.Add(SystemKey.Key_Settlement_Cash_Flow_Query_SESSION_ID, GlobalInfo.g_szSessionID);

                //向业务服务发送流水查询请求
                var oStruct = new MessageStruct();
                // 40010 is the message id that MsgResponse switches on; DateTime.Now.Ticks makes
                // the sign different for each request.
                oStruct.Sign = string.Format(GlobalInfo.g_MsgFormat, 40010, 0, DateTime.Now.Ticks);
                // Sender must be this form's identity so the business service replies to this
                // terminal.
                oStruct.Sender = m_szIdentity;
                oStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oStruct.Content = args;
                m_oTerminal.Notify(oStruct.Receiver, oStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Only moves the reply to the UI thread; no grid work happens here.
        /// </summary>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // An Annex that is not a MessageStruct throws an invalid cast, and that exception
                // is only logged.
                var oStruct = (MessageStruct)e.Message.Annex;
                // BeginInvoke needs a window handle, so messages that arrive before the handle
                // exists or after it is destroyed are dropped.
                if (IsHandleCreated)
                {
                    BeginInvoke(new GlobalInfo.Del_MessageResponse(MsgResponse), new object[] { oStruct });
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. Only message 40010 is handled; any other id
        /// is ignored and leaves the loading circle visible.
        /// </summary>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                switch (msg.MsgId)
                {
                    case 40010:/* 消息类型。 */
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            // A success reply fills the grid only if Content is a MyDictionary
                            // that holds a DataTable under the result-list key; otherwise the grid
                            // keeps its empty rows, but the loading circle is still hidden.
                            var o = msg.Content as MyDictionary<string, object>;
                            if (o != null)
                            {
                                if (o.ContainsKey(SystemKey.xml_resp_resultlist))
                                {
                                    var dt = o[SystemKey.xml_resp_resultlist] as DataTable;
                                    if (dt != null)
                                    {
                                        // A copy is stored, so later changes to the reply's own
                                        // table do not reach this form.
                                        ViewDataTable_FundFlow = dt.Copy();
                                        FillFundFlow();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A ServiceMsgHead content gives a prompt like "操作失败: message [code]";
                            // any other content is shown through its ToString(). A null Content
                            // throws, and the exception is only logged, which skips the box, Close
                            // and hiding the spinner.
                            string szPromptMessage = @"操作失败";/* 错误提示信息。 */
                            var oStruct = msg.Content as ServiceMsgHead;
                            if (oStruct != null)
                            {
                                szPromptMessage = string.Format("操作失败: {0} [{1}]",
                                        oStruct.RetMessage,
                                        oStruct.RetCode);
                            }
                            else
                            {
                                szPromptMessage = string.Format("操作失败: {0}",
                                        msg.Content.ToString());
                            }
                            // The message box is modal, so the form closes only after the user
                            // dismisses the prompt.
                            MessageBox.Show(szPromptMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Close();
                        }
                        ((Control)loadingCircle).Visible = false;
                        // The spinner is hidden after both the success and failure branches of
                        // 40010.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with only ex.Message, so the stack trace is not recorded.
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }
    }
}
