/*
 * Builds the fund-flow and fund-statistics tabs of the client report form. For each report, a
 * request carrying the trader ID, session ID and a UTC date range is sent to the business service
 * through m_oTerminal.Notify: code 25013 for fund flow and 25010 for statistics.
 * ProcessFundFlowMsg and ProcessFundStatMsg take the result DataTable out of a reply message, post
 * the outcome through ReportUnSuccessMsg, and pass the table on to be copied into the cached table
 * that backs the report viewer. The fund-flow search click validates the date pickers, disables
 * controls, sends the request, binds FundsFlowTable to rv_FundFlow and sets the report parameters.
 * The report-error handler can rerun that search and enables the button and status label again.
 * The state shared across these steps is the cached tables, m_iQueryCount and
 * ReportErrorRetryCount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;

using LorvaRex;
using ToolsLibrary;

namespace ReportPlugin.client
{
    #region 页面

    public partial class ReportForm_Tab_Client : Form
    {

        #region 资金流水

        /// <summary>
        /// 资金流水
        /// </summary>
        private DataTable FundsFlowTable
        {
            // The schema is built lazily and then reused. The same instance is kept, so the rows
            // that InitFundsFlowData clears and adds land in the table that the report data source
            // already points to.
            get
            {
                // A null table or one with no columns, such as one assigned through the setter,
                // causes the schema to be rebuilt from scratch.
                if (m_dtFundsFlowTable != null && m_dtFundsFlowTable.Columns.Count > 0)
                {
                    return m_dtFundsFlowTable;
                }
                m_dtFundsFlowTable = new DataTable();
                // Only the amount and balance columns are typed decimal, so they hold the numbers
                // from TryGetDecimal. All the other columns are added without a type and hold
                // strings.
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_INDEX);
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_CLEAR_DATE);
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_FUND_FLOW);
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_AMOUNT, typeof(decimal));
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_BALANCE, typeof(decimal));
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_VOUCHER_NO);
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_OPR_CODE);
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_CREATE_TIME);
                return m_dtFundsFlowTable;
            }
            set
            {
                // The value is stored as given. Assigning null, or a table without columns, makes
                // the next get build a fresh schema.
                m_dtFundsFlowTable = value;
            }
        }

        /// <summary>
        /// 资金流水
        /// </summary>
        private void GetFundFlowData()
        {
            // Any failure while building or sending the request is only logged. The search click
            // therefore carries on and still binds the table and sets the parameters.
            try
            {
                Dictionary<string, object> dicMsgContent = new Dictionary<string, object>();

                // The trader ID from the host's logon info and the global session ID identify who
                // is asking.
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_USER_ID, this.myhost.SysLogonInfo.TraderID);
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_SESSION_ID, GlobalInfo.g_szSessionID);
                // Only the date part of each picker is sent, converted with TransToUTCTime. Both
                // ends are midnight, so picking the same day for start and end sends the same
                // value twice.
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_ST, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_Start_FundFlow.Value.Date)));
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_ET, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_End_FundFlow.Value.Date)));
                // Paging starts at record 0. The record count, sort field and descending flag are
                // sent as empty strings.
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_STARTNUM, "0");
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_RECCNT, "");
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_SORTFLD, "");
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_REQ_ISDESC, "");

                MessageStruct oMsg = new MessageStruct();
                // The sign is formatted from g_MsgFormat with request code 25013, a zero and the
                // current tick count. Code 25013 is what sets this request apart from the
                // statistics request, which uses 25010.
                oMsg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25013, 0, DateTime.Now.Ticks);
                oMsg.Sender = this.m_szIdentity;
                oMsg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMsg.Content = dicMsgContent;
                // Nothing comes back from this call. A response is turned into rows only when
                // ProcessFundFlowMsg receives it.
                this.m_oTerminal.Notify(oMsg.Receiver, oMsg.oMessageDocument);

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 处理资金流水信息
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessFundFlowMsg(MessageStruct msg)
        {
            // This stays null unless the reply succeeded and carried a DataTable under the
            // result-list key. Null is still passed on, which empties the report table.
            DataTable dtResulList = null;

            if (msg.MsgType == enClientMessageType.Success)
            {
                // Content that is not a MyDictionary, or a missing key, or a value that is not a
                // DataTable, all leave dtResulList null without any error.
                MyDictionary<string, object> dicRows = msg.Content as MyDictionary<string, object>;
                if (dicRows != null && dicRows.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dtResulList = dicRows[SystemKey.xml_resp_resultlist] as DataTable;
                }
                // On success, ReportUnSuccessMsg receives empty text and an empty code for the
                // FundsFlowMsg key. The search click makes the same call before any reply.
                this.ReportUnSuccessMsg("", "", "FundsFlowMsg");
            }
            else
            {
                // Failure content is either a ServiceMsgHead with a return message and code, or
                // any other object whose ToString text is passed on as the message.
                ServiceMsgHead oMsgRet = msg.Content as ServiceMsgHead;
                if (oMsgRet != null)
                {
                    this.ReportUnSuccessMsg(oMsgRet.RetMessage.ToString(), oMsgRet.RetCode.ToString(), "FundsFlowMsg");
                }
                else
                {
                    this.ReportUnSuccessMsg(msg.Content.ToString(), "", "FundsFlowMsg");
                }
            }
            // This runs on both branches, so a failed query also resets the table the viewer
            // shows.
            this.InitFundsFlowData(dtResulList);
        }

        /// <summary>
        /// 初始化资资金流水数据
        /// </summary>
        private void InitFundsFlowData(DataTable dt)
        {
            try
            {
                // The rows are cleared rather than the table replaced. This way rows from the
                // previous query never pile up, and any data source already holding this table
                // sees the change.
                this.FundsFlowTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Rows are numbered from 1 in the order the service returned them. For
                    // example, three result rows get the index values 1, 2 and 3.
                    int iIndex = 1;  //执行流水，临时使用
                    foreach (DataRow oTemp in dt.Rows)
                    {
                        DataRow NewRow = FundsFlowTable.NewRow();
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_INDEX] = iIndex;
                        //结算日
                        string szClearDate = GlobalInfo.TransFromUTCTime(oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_CLEAR_DATE].ToString());
                        // The clear date is converted from UTC by TransFromUTCTime and cut down to
                        // yyyy-MM-dd. An empty conversion result leaves the cell DBNull.
                        if (!String.IsNullOrEmpty(szClearDate))
                            NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_CLEAR_DATE] = Convert.ToDateTime(szClearDate).ToString("yyyy-MM-dd");
                        // The flow text, voucher number and operator code are copied across
                        // unchanged.
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_FUND_FLOW] = oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_FUND_FLOW];
                        // Amount and balance are read as strings and parsed with TryGetDecimal,
                        // because the target columns are typed decimal.
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_AMOUNT] = TryGetDecimal(oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_AMOUNT].ToString());
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_BALANCE] = TryGetDecimal(oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_BALANCE].ToString());
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_VOUCHER_NO] = oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_VOUCHER_NO];
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_OPR_CODE] = oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_OPR_CODE];
                        // Unlike the clear date, the creation time keeps the full converted string
                        // and is not reduced to a date.
                        NewRow[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_CREATE_TIME] = GlobalInfo.TransFromUTCTime(oTemp[SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_CREATE_TIME].ToString());
                        FundsFlowTable.Rows.Add(NewRow);
                        iIndex++;
                    }
                }
                // The data source name must match the dataset name in the report definition for
                // the local report to find the table.
                this.rv_FundFlow.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Report_Client_dt_fundsflow", FundsFlowTable));
            }
            catch (Exception ex)
            {

                // A bad value, such as an unparsable clear date, stops the loop. Rows added before
                // it stay, and the data-source line is skipped.
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 资金流水初始化界面
        /// </summary>
        private void Report_FundFlowTab_Client_Load()
        {
            // Both pickers default to the day before the trade date. That is a one-day range,
            // which passes CheckDataFundFlow.
            this.dtp_Start_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
            this.dtp_End_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
            // Local processing makes the viewer render from the DataTable sources added in code.
            this.rv_FundFlow.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
        }

        /// <summary>
        /// 资金流水时间检查
        /// </summary>
        /// <returns></returns>
        private bool CheckDataFundFlow()
        {
            // The checks run in order, and the first one that fails shows a warning and returns
            // false. This first check requires the start to be no later than the end.
            if (Convert.ToDateTime(this.dtp_Start_FundFlow.Value) > Convert.ToDateTime(this.dtp_End_FundFlow.Value))
            {
                System.Windows.Forms.MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end may be at most 30 days after the start. Starting on January 1, an end of
            // January 31 passes (1 + 30 is not less than 31), while February 1 fails. These
            // comparisons use the full picker values, time of day included.
            if (Convert.ToDateTime(this.dtp_Start_FundFlow.Value).AddDays(30.0) < Convert.ToDateTime(this.dtp_End_FundFlow.Value))
            {
                System.Windows.Forms.MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date must not be later than the global trade date.
            if (Convert.ToDateTime(this.dtp_End_FundFlow.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                System.Windows.Forms.MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置报表列参数
        /// </summary>
        private void ReportVisableFundFlow()
        {
            // The FundsFlowVisable parameter is given the text "False", which is what
            // Convert.ToString(false) produces.
            Microsoft.Reporting.WinForms.ReportParameter reportVisiable = new Microsoft.Reporting.WinForms.ReportParameter("FundsFlowVisable", Convert.ToString(false));
            this.rv_FundFlow.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { reportVisiable });

        }

        /// <summary>
        /// 设置报表参数
        /// </summary>
        private void ReportSetParameterFundFlow()
        {
            //传递参数
            Microsoft.Reporting.WinForms.ReportParameter reportParameterTradeId = new Microsoft.Reporting.WinForms.ReportParameter("TradeID", this.myhost.SysLogonInfo.TraderID);
            // Each parameter is set in its own SetParameters call, in this order: trader ID, user
            // name, start date and end date.
            this.rv_FundFlow.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { reportParameterTradeId });

            Microsoft.Reporting.WinForms.ReportParameter reportParameterTradeName = new Microsoft.Reporting.WinForms.ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_FundFlow.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { reportParameterTradeName });

            // The dates are formatted as yyyy-MM-dd from the date part of each picker, matching
            // the date-only range sent in the request.
            Microsoft.Reporting.WinForms.ReportParameter reportParameterStartDateFundFlow = new Microsoft.Reporting.WinForms.ReportParameter("StartDate", this.dtp_Start_FundFlow.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_FundFlow.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { reportParameterStartDateFundFlow });
            Microsoft.Reporting.WinForms.ReportParameter reportParameterETime_FundFlow = new Microsoft.Reporting.WinForms.ReportParameter("EndDate", this.dtp_End_FundFlow.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_FundFlow.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { reportParameterETime_FundFlow });
        }


        // 查询
        private void b_search_FundFlow_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer is cleared before validation, so even a rejected date range leaves
                // the report empty.
                this.rv_FundFlow.Clear();

                if (CheckDataFundFlow())
                {
                    // The button, the tab control and the connection label stay disabled while the
                    // query runs. The catch block enables all three again, and
                    // rv_view_ReportError_FundFlow enables the button and the label.
                    this.bn_Search_FundFlow.Enabled = false;
                    this.tabControlClientReport.Enabled = false;
                    this.tssl_connect.Enabled = false;
                    // After these two lines the count is always 1 following a search. The
                    // report-error handler sets it back to 0.
                    this.m_iQueryCount = 0;
                    this.m_iQueryCount++;
                    
                    // The request is sent and the table is bound straight away, with whatever rows
                    // it holds at that moment. Rows filled in later by InitFundsFlowData reach the
                    // same table instance.
                    GetFundFlowData();
                    this.rv_FundFlow.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Report_Client_dt_fundsflow", FundsFlowTable));
                    this.ReportUnSuccessMsg("", "", "FundsFlowMsg");
                    // The visibility parameter and the header parameters are set only after the
                    // data source has been added.
                    ReportVisableFundFlow();
                    ReportSetParameterFundFlow();
                    this.rv_FundFlow.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged, the disabled controls are enabled again, and a generic
                // failure box is shown.
                Logger.wirte(ex);
                this.bn_Search_FundFlow.Enabled = true;
                this.tabControlClientReport.Enabled = true;
                this.tssl_connect.Enabled = true;
                // Any exception in the search shows a generic failure box after logging, and the
                // controls disabled above are enabled again.
                System.Windows.Forms.MessageBox.Show("报表查询失败", "错误提示");
                return;
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void bn_reset_FundFlow_Click(object sender, EventArgs e)
        {
            this.dtp_Start_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
            this.dtp_End_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
        }

        /// <summary>
        /// 报表查询过程中的异常
        /// </summary>
        private void rv_view_ReportError_FundFlow(object sender, Microsoft.Reporting.WinForms.ReportErrorEventArgs e)
        {
            // A report error always leaves the query count at 0.
            if (this.m_iQueryCount != 0)
            {
                this.m_iQueryCount = 0;
            }
            // The exception text is logged with a prefix in front of it.
            Logger.wirte(MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));
            // A retry happens only when the search button is enabled and the message matches this
            // exact local-processing error text.
            if (bn_Search_FundFlow.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // Up to three reruns are made. Starting from a counter of 0, reruns happen at 0, 1
                // and 2, leaving it at 3. The next matching error sets it to 1, which allows two
                // further reruns.
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount++;
                    // The rerun clears the viewer, validates and sends the request again,
                    // disabling the button, which the lines below then enable again.
                    b_search_FundFlow_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }
            // The button and the label are enabled on every report error, retried or not. The tab
            // control is not touched here.
            if (!bn_Search_FundFlow.Enabled)
            {
                bn_Search_FundFlow.Enabled = true;
            }
            if (!this.tssl_connect.Enabled)
            {
                this.tssl_connect.Enabled = true;
            }
        }

        /// <summary>
        /// 窗口大小改变时刷新加载图片位置
        /// </summary>
        private void p_Loading_Resize_FundFlow(object sender, EventArgs e)
        {
            // Shifting right by one halves each size. With a 400x300 panel and a 100x60 image, the
            // halves are 200, 150, 50 and 30, which centers the image at (150, 120).
            int iAveragePnWidth = p_Loading_FundFlow.Width >> 1;
            int iApveragePnHeight = p_Loading_FundFlow.Height >> 1;
            int iAverageImageWidth = lc_Image_FundFlow.Width >> 1;
            int iAverageImageHeight = lc_Image_FundFlow.Height >> 1;
            // Centering happens if the panel is larger in either dimension. If only one dimension
            // is larger, the other offset can go negative: a 400x40 panel with a 100x60 image
            // gives (150, -10).
            if (iAveragePnWidth > iAverageImageWidth || iApveragePnHeight > iAverageImageHeight)
            {
                lc_Image_FundFlow.Location = new System.Drawing.Point(iAveragePnWidth - iAverageImageWidth, iApveragePnHeight - iAverageImageHeight);
            }
            else
            {
                lc_Image_FundFlow.Location = new System.Drawing.Point(0, 0);
            }
        }

        #endregion


        #region  资金统计

        /// <summary>
        /// 资金统计
        /// </summary>
        private DataTable FundsStatTable
        {
            // This uses the same lazy, reused-schema scheme as FundsFlowTable.
            get
            {
                if (m_dtFundsStatTable != null && m_dtFundsStatTable.Columns.Count > 0)
                {
                    return m_dtFundsStatTable;
                }
                m_dtFundsStatTable = new DataTable();
                // Index, clear date and risk rate are untyped string columns. Every other column
                // added here is typed decimal.
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INDEX);
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLEAR_DATE);
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_LAST_CAPITAL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDOUT, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDIN, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDIO, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_QUOTEPOINTFEE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_HANG, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_TAKE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSE_PL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_HANG, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_TAKE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLD_PL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_HANG, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_TAKE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_PL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SUM_PL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_TRADE_FEE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_PAY, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_TAKE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAY_FEE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_P, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_G, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_P, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_G, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MARGIN, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_MARGIN, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CAPITAL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_RISK_RATE);
                // The interest column exists only if the flag is set when the schema is built.
                // Because the schema is cached, a later change of the flag has no effect until the
                // table is reset through the setter.
                if (GlobalInfo.g_bIsShowReportInterest)
                {
                    m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST, typeof(decimal));
                }
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MOENYAMOUNT, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FROZENTRANSFER, typeof(decimal));
                return m_dtFundsStatTable;
            }
            set
            {
                m_dtFundsStatTable = value;
            }
        }
        /// <summary>
        /// 资金统计
        /// </summary>
        private void GetFundStatData()
        {
            // This follows the same request pattern as GetFundFlowData, but uses the statistics
            // date pickers and the statistics request keys.
            try
            {
                Dictionary<string, object> dicMsgContent = new Dictionary<string, object>();

                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_USER_ID, this.myhost.SysLogonInfo.TraderID);
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_SESSION_ID, GlobalInfo.g_szSessionID);
                // Only the date part of each statistics picker is sent, converted to UTC with
                // TransToUTCTime.
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_ST, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_Start_FundStat.Value.Date)));
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_ET, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_End_FundStat.Value.Date)));
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_STARTNUM, "0");
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_RECCNT, "");
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_SORTFLD, "");
                dicMsgContent.Add(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_REQ_ISDESC, "");

                //构造消息
                MessageStruct oMsg = new MessageStruct();
                // Request code 25010 marks this as the fund-statistics query.
                oMsg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25010, 0, DateTime.Now.Ticks);
                oMsg.Sender = this.m_szIdentity;
                oMsg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMsg.Content = dicMsgContent;
                // Send errors are only logged here, as in the fund-flow request.
                this.m_oTerminal.Notify(oMsg.Receiver, oMsg.oMessageDocument);

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 处理资金统计信息
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessFundStatMsg(MessageStruct msg)
        {
            // Stays null unless a successful reply carries a DataTable under the result-list key.
            DataTable dtResulList = null;

            if (msg.MsgType == enClientMessageType.Success)
            {
                MyDictionary<string, object> dicRows = msg.Content as MyDictionary<string, object>;
                if (dicRows != null && dicRows.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dtResulList = dicRows[SystemKey.xml_resp_resultlist] as DataTable;
                }
                // Success posts empty text and an empty code under the FundsStatMsg key.
                this.ReportUnSuccessMsg("", "", "FundsStatMsg");
            }
            else
            {
                // On failure, the text comes from ServiceMsgHead if the content is one, and from
                // the content's ToString otherwise.
                ServiceMsgHead oMsgRet = msg.Content as ServiceMsgHead;
                if (oMsgRet != null)
                {
                    this.ReportUnSuccessMsg(oMsgRet.RetMessage.ToString(), oMsgRet.RetCode.ToString(), "FundsStatMsg");
                }
                else
                {
                    this.ReportUnSuccessMsg(msg.Content.ToString(), "", "FundsStatMsg");
                }
            }
            // This runs on success and on failure, so InitFundsStatData always receives either the
            // result table or null.
            this.InitFundsStatData(dtResulList);
        }
        #endregion
    }
    #endregion
}
