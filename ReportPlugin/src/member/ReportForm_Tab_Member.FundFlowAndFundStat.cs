/*
 * Runs two report tabs of a member report form, fund flow and fund statistics, each with date
 * pickers, a search button and a ReportViewer. A search first checks the dates. It then disables
 * the search controls, sends or starts the data request, binds the form's shared DataTables to the
 * viewer under fixed dataset names, and sets the report parameters. Rows that come back are copied
 * into FundsFlowTable or FundsStatTable with a 1-based index, dates passed through
 * GlobalInfo.TransFromUTCTime and amounts turned into decimals, and the filled table is then added
 * to the viewer's data sources. m_iQueryCount, ReportErrorRetryCount and tssl_connect are shared
 * with the rest of the partial class, and a report error on the fund-flow tab can re-run the
 * search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ToolsLibrary;
using LorvaRex;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using System.Data;

namespace ReportPlugin.member
{
    public partial class ReportForm_Tab_Member : Form
    {
        #region 资金流水表
        /// <summary>
        /// Rebuilds FundsFlowTable from a result table and binds it to rv_FundFlow. The table is
        /// cleared first and still bound when dt is null or empty, so the report shows no rows
        /// instead of stale ones. Any exception is only logged, so a bad row leaves the rows added
        /// before it and may skip the binding.
        /// </summary>
        private void InitFundsFlowData(DataTable dt)
        {
            try
            {
                FundsFlowTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Row numbers start at 1 and follow the order of the result rows.
                    int index = 1;
                    foreach (DataRow sr in dt.Rows)
                    {
                        DataRow row = FundsFlowTable.NewRow();
                        row[SystemKey.Key_MemberReport_FundsFlow_index] = index;
                        // The clear date is reduced to yyyy-MM-dd only when the conversion gives a
                        // non-empty string; otherwise that cell stays DBNull.
                        string str = GlobalInfo.TransFromUTCTime(sr[SystemKey.Key_MemberReport_FundsFlow_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(str))
                        {
                            row[SystemKey.Key_MemberReport_FundsFlow_ClearDate] = Convert.ToDateTime(str).ToString("yyyy-MM-dd");
                        }
                        row[SystemKey.Key_MemberReport_FundsFlow_FundFlow] = sr[SystemKey.Key_MemberReport_FundsFlow_FundFlow];
                        // Amount and balance are parsed from their string form through
                        // TryGetDecimal rather than cast, so the source column type does not
                        // matter here.
                        row[SystemKey.Key_MemberReport_FundsFlow_Amount] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsFlow_Amount].ToString());
                        row[SystemKey.Key_MemberReport_FundsFlow_Balance] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsFlow_Balance].ToString());
                        row[SystemKey.Key_MemberReport_FundsFlow_VoucherNo] = sr[SystemKey.Key_MemberReport_FundsFlow_VoucherNo];
                        row[SystemKey.Key_MemberReport_FundsFlow_OprCode] = sr[SystemKey.Key_MemberReport_FundsFlow_OprCode];
                        // Unlike the clear date, the create time keeps the full converted string,
                        // without reformatting.
                        row[SystemKey.Key_MemberReport_FundsFlow_CreateTime] = GlobalInfo.TransFromUTCTime(sr[SystemKey.Key_MemberReport_FundsFlow_CreateTime].ToString());
                        FundsFlowTable.Rows.Add(row);
                        index++;
                    }
                }
                // The dataset name must match the one the report definition uses for fund-flow
                // rows.
                rv_FundFlow.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", FundsFlowTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 资金流水页报表初始化
        /// </summary>
        private void Report_FundFlowTab_Member_Load()
        {
            // Both pickers default to the day before the current trade date, which also satisfies
            // every rule in CheckDataFundFlow.
            dtp_Start_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        private void b_search_FundFlow_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the viewer's previous output before the range is checked, so a rejected
                // range still leaves an empty report.
                this.rv_FundFlow.Clear();
                if (CheckDataFundFlow())
                {
                    // The search button and tssl_connect stay disabled until the catch below or
                    // rv_view_ReportError_FundFlow turns them back on.
                    bn_Search_FundFlow.Enabled = false;
                    tssl_connect.Enabled = false;
                    // Resetting and then incrementing leaves m_iQueryCount at exactly 1 for this
                    // search.
                    m_iQueryCount = 0;
                    m_iQueryCount++;
                    // The fund-flow rows themselves are bound later by InitFundsFlowData; the four
                    // tables below are bound now under their own dataset names.
                    GetFundFlowData();
                    this.rv_FundFlow.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", CloseOrderTable));
                    // Each empty ReportUnSuccessMsg call clears any earlier error text for the
                    // section whose table was just bound.
                    ReportUnSuccessMsg("", "", "CloseOrderMsg");
                    this.rv_FundFlow.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_orders", OrdersTable));
                    ReportUnSuccessMsg("", "", "OrdersMsg");
                    this.rv_FundFlow.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", HoldOrderTable));
                    ReportUnSuccessMsg("", "", "HoldOrderMsg");
                    this.rv_FundFlow.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", FundsStatTable));
                    ReportUnSuccessMsg("", "", "FundsStatMsg");
                    // Visibility flags and parameters are set only after all data sources have
                    // been added.
                    ReportVisableFundFlow();
                    ReportSetParameterFundFlow();
                    this.rv_FundFlow.Focus();
                }
            }
            catch (Exception ex)
            {
                // On failure the controls are re-enabled here, because no report error event will
                // do it.
                Logger.wirte(ex);
                bn_Search_FundFlow.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }
        /// <summary>
        /// 检查资金流水页条件
        /// </summary>
        /// <returns></returns>
        private bool CheckDataFundFlow()
        {
            // Both pickers go through Convert.ToDateTime, and the comparisons include any
            // time-of-day part of Value.
            if (Convert.ToDateTime(dtp_Start_FundFlow.Value) > Convert.ToDateTime(dtp_End_FundFlow.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A range passes when end is no later than start plus 30 days; for example, a start of
            // 1 March allows an end up to 31 March (31 days counted inclusively), and 1 April is
            // rejected.
            if (Convert.ToDateTime(dtp_Start_FundFlow.Value).AddDays(30) < Convert.ToDateTime(dtp_End_FundFlow.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date may equal the trade date but not pass it.
            if (Convert.ToDateTime(dtp_End_FundFlow.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 报表资金流水页Visable属性
        /// </summary>
        private void ReportVisableFundFlow()
        {
            // Report parameters are strings, so Convert.ToString gives "True" or "False"; here
            // FundsFlowVisable gets "False" and the other four get "True".
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("CloseOrderVisable", Convert.ToString(true)));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("OrdersVisable", Convert.ToString(true)));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("HoldOrderVisable", Convert.ToString(true)));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("FundsFlowVisable", Convert.ToString(false)));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter("FundsStatVisable", Convert.ToString(true)));
        }
        /// <summary>
        /// 报表资金流水页Parameter属性赋值
        /// </summary>
        private void ReportSetParameterFundFlow()
        {
            // TradeID is the part of TraderID before the first "_", e.g. "1001_x" gives "1001".
            // With no "_", IndexOf returns -1 and Remove throws, and the click handler's catch
            // logs it.
            int index = myhost.SysLogonInfo.TraderID.IndexOf("_");
            ReportParameter mm = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID.Remove(index));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { mm });
            ReportParameter mm_TradeName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { mm_TradeName });
            ReportParameter mm_dt_StartDate = new ReportParameter("StartDate", dtp_Start_FundFlow.Value.Date.ToString("yyyy-MM-dd"));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { mm_dt_StartDate });
            ReportParameter mm_dt_EndDate = new ReportParameter("EndDate", dtp_End_FundFlow.Value.Date.ToString("yyyy-MM-dd"));
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { mm_dt_EndDate });
            ReportParameter mm_StorageFeeHidden;
            // STORAGE_FEE_Hidden is "false" only for server protocol 2.6.8 or later, the same
            // version check InitFundsStatData uses before it fills the storage-fee columns.
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
            {
                mm_StorageFeeHidden = new ReportParameter("STORAGE_FEE_Hidden", "false");
            }
            else
            {
                mm_StorageFeeHidden = new ReportParameter("STORAGE_FEE_Hidden", "true");
            }
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { mm_StorageFeeHidden });
            ReportParameter mm_Interest;
            // The INTEREST parameter is the inverse of g_bIsShowReportInterest: showing interest
            // sends "false", not showing it sends "true".
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                mm_Interest = new ReportParameter("INTEREST", "false");
            }
            else
            {
                mm_Interest = new ReportParameter("INTEREST", "true");
            }
            rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { mm_Interest });
        }
        /// <summary>
        /// 资金流水页重置按钮
        /// </summary>
        private void btn_reset_FundFlow_Click(object sender, EventArgs e)
        {
            // Restores the same defaults as Report_FundFlowTab_Member_Load; no search is started.
            dtp_Start_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_FundFlow.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        /// <summary>
        /// 资金流水页报表错误处理
        /// </summary>
        private void rv_view_ReportError_FundFlow(object sender, ReportErrorEventArgs e)
        {
            // Any report error ends the current query count.
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }
            // A retry happens only while the search button is enabled and the exception text is
            // exactly the local report processing error message. Errors raised while a search has
            // the button disabled are not retried.
            if (bn_Search_FundFlow.Enabled
                && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // Up to three retries re-run the full search. After that the counter goes back to
                // 1, not 0, so the next series allows only two more retries (1 to 2 to 3).
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount++;
                    b_search_FundFlow_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }
            // These re-enables run after any retry returns, so the search button and tssl_connect
            // end up enabled even after a retried search has disabled them.
            if (!bn_Search_FundFlow.Enabled)
            {
                bn_Search_FundFlow.Enabled = true;
            }
            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }
        }
        /// <summary>
        /// 控制星星状态监控
        /// </summary>
        void ReportForm_Member_Resize_FundFlow(object sender, EventArgs e)
        {
            // Centres lc_Image_FundFlow in p_Loading_FundFlow using half sizes (shift right by
            // one). With a 400x300 panel and a 100x50 image, the location is (150, 125).
            int ccx = p_Loading_FundFlow.Width >> 1;
            int ccy = p_Loading_FundFlow.Height >> 1;
            int lccx = lc_Image_FundFlow.Width >> 1;
            int lccy = lc_Image_FundFlow.Height >> 1;
            // The check passes if either dimension is larger, so the other offset can go negative.
            // A 400x40 panel with that image gives (150, -5).
            if (ccx > lccx || ccy > lccy)
            {
                this.lc_Image_FundFlow.Location = new System.Drawing.Point(ccx - lccx, ccy - lccy);
            }
            else
            {
                // When the panel is no larger than the image in both dimensions, the image is
                // pinned to the top-left corner.
                this.lc_Image_FundFlow.Location = new System.Drawing.Point(0, 0);
            }
        }
        #endregion

        #region 资金统计表
        /// <summary>
        /// Builds the fund-statistics schema lazily and caches it, rebuilding only when the field
        /// is null or has no columns. The index, clear date and risk rate columns are untyped
        /// (string) because they hold formatted text; every other column is decimal.
        /// </summary>
        private DataTable FundsStatTable
        {
            get
            {
                if (m_dtFundsStatTable != null && m_dtFundsStatTable.Columns.Count > 0)
                {
                    return m_dtFundsStatTable;
                }
                m_dtFundsStatTable = new DataTable();
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_index);
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_ClearDate);
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_LastCapital, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_FundIO, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Member_Retention_Fee, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Exchange_Retention_Fee, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Get_Customer_Fee, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_ClosePL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_HoldPL, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Get_Customer_Delay_Fee, typeof(decimal));
                // The interest column exists only if g_bIsShowReportInterest was true when the
                // schema was first built; a later change of the flag does not alter the cached
                // table.
                if (GlobalInfo.g_bIsShowReportInterest)
                {
                    m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Interest, typeof(decimal));
                }
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Give_SM_Delay_Fee, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Member_Retention_Delay_Fee, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Capital, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE, typeof(decimal));
                m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_RiskRate);
                return m_dtFundsStatTable;
            }
            // Assigning a table with no columns makes the next get rebuild the default schema.
            set { m_dtFundsStatTable = value; }
        }
        /// <summary>
        /// Sends a fund-statistics request for the selected date range and returns without waiting
        /// for a reply. Rows reach the table only through ProcessFundStatMsg and InitFundsStatData.
        /// </summary>
        private void GetFundStatData()
        {
            try
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_UserId, myhost.SysLogonInfo.TraderID);
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_SessionId, GlobalInfo.g_szSessionID);
                // Only the date part of each picker is sent, after conversion with
                // GlobalInfo.TransToUTCTime.
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_Start_FundStat.Value.Date)));
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_End_FundStat.Value.Date)));
                // Paging starts at record 0. Row count, sort field and direction are sent as empty
                // strings.
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_StartNum, "0");
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_RequireNum, "");
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_SortFiled, "");
                dict.Add(SystemKey.Key_MemberReport_FundsStat_req_IsDesc, "");
                MessageStruct ms = new MessageStruct();
                // The sign combines GlobalInfo.g_MsgFormat with the fixed 25005, 0 and the current
                // tick count, so each request gets its own sign.
                ms.Sign = string.Format(GlobalInfo.g_MsgFormat, 25005, 0, DateTime.Now.Ticks);
                ms.Sender = m_szIdentity;
                ms.Receiver = GlobalInfo.g_szBizServiceIdentity;
                ms.Content = dict;
                m_oTerminal.Notify(ms.Receiver, ms.oMessageDocument);
            }
            catch (Exception e)
            {
                Logger.wirte(e);
            }
        }
        /// <summary>
        /// Turns a fund-statistics reply into table rows and sets the section's status text.
        /// Whatever the outcome, InitFundsStatData runs, so a failed reply clears the table and
        /// binds it empty.
        /// </summary>
        private void ProcessFundStatMsg(MessageStruct msg)
        {
            DataTable data = null;
            if (msg.MsgType == enClientMessageType.Success)
            {
                MyDictionary<string, object> dict = msg.Content as MyDictionary<string, object>;
                // A success reply without a result list, or with a non-DataTable result, also ends
                // up as an empty table.
                if (dict != null && dict.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    data = dict[SystemKey.xml_resp_resultlist] as DataTable;
                }
                ReportUnSuccessMsg("", "", "FundsStatMsg");
            }
            else
            {
                // On failure, a ServiceMsgHead supplies the message and code shown; any other
                // content is shown through its ToString with no code.
                ServiceMsgHead head = msg.Content as ServiceMsgHead;
                if (head != null)
                {
                    ReportUnSuccessMsg(head.RetMessage.ToString(), head.RetCode.ToString(), "FundsStatMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "FundsStatMsg");
                }
            }
            InitFundsStatData(data);
        }
        /// <summary>
        /// Same copy pattern as InitFundsFlowData: clear, number from 1, convert the clear date,
        /// parse amounts with TryGetDecimal, then bind to rv_FundStat even when empty.
        /// </summary>
        private void InitFundsStatData(System.Data.DataTable dt)
        {
            try
            {
                FundsStatTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int index = 1;
                    foreach (DataRow sr in dt.Rows)
                    {
                        DataRow row = FundsStatTable.NewRow();
                        row[SystemKey.Key_MemberReport_FundsStat_index] = index;
                        string str = GlobalInfo.TransFromUTCTime(sr[SystemKey.Key_MemberReport_FundsStat_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(str))
                        {
                            row[SystemKey.Key_MemberReport_FundsStat_ClearDate] = Convert.ToDateTime(str).ToString("yyyy-MM-dd");
                        }
                        row[SystemKey.Key_MemberReport_FundsStat_LastCapital] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_LastCapital].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_FundIO] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_FundIO].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Fee] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Fee].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Exchange_Retention_Fee] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Exchange_Retention_Fee].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Fee] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Fee].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_ClosePL] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_ClosePL].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_HoldPL] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_HoldPL].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Delay_Fee] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Delay_Fee].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Give_SM_Delay_Fee] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Give_SM_Delay_Fee].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Delay_Fee] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Delay_Fee].ToString());
                        row[SystemKey.Key_MemberReport_FundsStat_Capital] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_Capital].ToString());
                        // Storage-fee values are copied only for protocol 2.6.8 or later; for
                        // older servers those cells stay DBNull.
                        if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
                        {
                            row[SystemKey.Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE].ToString());
                            row[SystemKey.Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE].ToString());
                            row[SystemKey.Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE] = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE].ToString());
                            // Interest is copied only when both the protocol check and
                            // g_bIsShowReportInterest hold.
                            if (GlobalInfo.g_bIsShowReportInterest)
                            {
                                row[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST] = TryGetDecimal(sr[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST].ToString());
                            }
                        }
                        // A risk rate of 2 or more is shown as the word "安全". Anything lower is
                        // shown as a percentage with two decimals, so 0.8567 becomes "85.67%".
                        if (TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_RiskRate].ToString()) >= 2)
                        {
                            row[SystemKey.Key_MemberReport_FundsStat_RiskRate] = "安全";
                        }
                        else
                        {
                            decimal temp = TryGetDecimal(sr[SystemKey.Key_MemberReport_FundsStat_RiskRate].ToString()) * 100;
                            row[SystemKey.Key_MemberReport_FundsStat_RiskRate] = string.Format("{0}%", temp.ToString("0.00"));
                        }
                        FundsStatTable.Rows.Add(row);
                        index++;
                    }
                }
                rv_FundStat.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", FundsStatTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 资金统计页报表初始化
        /// </summary>
        private void Report_FundStatTab_Member_Load()
        {
            // Both pickers default to the day before the trade date, matching the fund-flow tab.
            dtp_Start_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        private void b_search_FundStat_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors b_search_FundFlow_Click but for the statistics tab, with the roles
                // swapped. The statistics request is sent, and the other four tables, fund flow
                // among them, are bound directly under their dataset names.
                this.rv_FundStat.Clear();
                if (CheckDataFundStat())
                {
                    bn_Search_FundStat.Enabled = false;
                    tssl_connect.Enabled = false;
                    // As on the fund-flow tab, this leaves m_iQueryCount at 1 for the new search.
                    m_iQueryCount = 0;
                    m_iQueryCount++;
                    GetFundStatData();
                    this.rv_FundStat.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", CloseOrderTable));
                    ReportUnSuccessMsg("", "", "CloseOrderMsg");
                    this.rv_FundStat.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_orders", OrdersTable));
                    ReportUnSuccessMsg("", "", "OrdersMsg");
                    this.rv_FundStat.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", HoldOrderTable));
                    ReportUnSuccessMsg("", "", "HoldOrderMsg");
                    this.rv_FundStat.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", FundsFlowTable));
                    ReportUnSuccessMsg("", "", "FundsFlowMsg");
                    ReportVisableFundStat();
                    ReportSetParameterFundStat();
                    this.rv_FundStat.Focus();
                }
            }
            catch (Exception ex)
            {
                // Failures re-enable the statistics search button and tssl_connect, then report
                // the failed query.
                Logger.wirte(ex);
                bn_Search_FundStat.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }
        #endregion
    }
}
