/*
 * Builds two tabs of a client report form: fund status and customer interest. For fund status, the
 * search handler checks the date range and disables the search controls. It then gets the data and
 * binds FundsStatTable to the rv_FundStatPosition viewer before setting the report parameters.
 * InitFundsStatData copies service rows into that table, numbering them, formatting dates, parsing
 * amounts and turning the risk rate into text. For interest, GetCustomerInterestData sends a
 * request message, and ProcessInterestMsg reports the outcome and passes any result table to
 * InitCustomerInterest, which fills CustomerInterestTable for rv_Interest. Viewer errors on the
 * fund status report can start the search again, up to a retry count.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LorvaRex;
using PluginInterface;
using System.Drawing;
using ToolsLibrary;
using Microsoft.Reporting.WinForms;
#endregion

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : Form
    {
        #region 客户资金状况

        /// <summary>
        /// 获取报表中数据集合
        /// </summary>
        private void InitFundsStatData(DataTable dt)
        {
            // Any exception during the copy is logged and swallowed. FundsStatTable may then hold
            // only the rows copied so far, and the data source is not added.
            try
            {
                // FundsStatTable is reused across queries, so old rows are cleared first;
                // otherwise each reply would add to the previous one.
                FundsStatTable.Rows.Clear();
                // A null or empty source still reaches the binding after the loop, so the report
                // shows an empty table.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Serial numbers start at 1 and rise by one per copied row, so the third
                    // source row gets 3.
                    int SerialIndex = 1;
                    foreach (DataRow TmpFundStat in dt.Rows)
                    {
                        DataRow newRows = FundsStatTable.NewRow();
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INDEX]
                            = SerialIndex;
                        // The clear date is converted from its UTC form. If the result is empty,
                        // the date column of the new row is left unset.
                        string Tmp_FundStat_CLEAR_DATE = GlobalInfo.TransFromUTCTime(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLEAR_DATE].ToString());
                        if (!string.IsNullOrEmpty(Tmp_FundStat_CLEAR_DATE))
                        {
                            // Convert.ToDateTime throws on text it cannot parse, which ends the
                            // whole copy in the catch block.
                            newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLEAR_DATE]
                                = Convert.ToDateTime(Tmp_FundStat_CLEAR_DATE).ToString("yyyy-MM-dd");
                        }
                        // Each amount is read as the text of the source cell and passed through
                        // TryGetDecimal. Indexing a DataRow by a column name it lacks throws, so
                        // every column used here must be present in dt.
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_LAST_CAPITAL] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_LAST_CAPITAL].ToString());                 
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDOUT] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDOUT].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDIN] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDIN].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDIO] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FUNDIO].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_QUOTEPOINTFEE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_QUOTEPOINTFEE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_HANG] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_HANG].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_TAKE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_TAKE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSE_PL] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CLOSE_PL].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_HANG] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_HANG].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_TAKE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_TAKE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLD_PL] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_HOLD_PL].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_HANG] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_HANG].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_TAKE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_TAKE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_PL] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_PL].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SUM_PL] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_SUM_PL].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_TRADE_FEE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_TRADE_FEE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_PAY] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_PAY].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_TAKE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_TAKE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAY_FEE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELAY_FEE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_P] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_P].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_G] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_G].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_P] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_P].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_G] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_G].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MARGIN] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MARGIN].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_MARGIN] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_MARGIN].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CAPITAL] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_CAPITAL].ToString());
                        // A rate of 2 or more is shown as the word for safe. A lower rate is
                        // scaled by 100 and shown with two decimals and a percent sign; for
                        // example 1.23456 becomes 123.456, which prints as "123.46%", and 0.5
                        // prints as "50.00%".
                        if (TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_RISK_RATE].ToString()) >= 2)
                        {
                            newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_RISK_RATE] = "安全";
                        }
                        else
                        {
                            decimal tmpFundsStatRiskRate = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_RISK_RATE].ToString()) * 100;
                            newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_RISK_RATE]
                             = string.Format("{0}%", tmpFundsStatRiskRate.ToString("0.00"));
                        }
                        // The interest column is filled only when the global interest flag is set;
                        // otherwise it stays unset in every row.
                        if (GlobalInfo.g_bIsShowReportInterest)
                        {
                            newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST].ToString());
                        }
                        // 赋值 冻结转让款  余额
                        if (dt.Columns.Contains(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MOENYAMOUNT))
                        {
                            // The money amount and frozen transfer columns are copied only when
                            // the source table has them, so a reply without these columns does not
                            // throw.
                            newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MOENYAMOUNT] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_MOENYAMOUNT].ToString());
                        }
                        if (dt.Columns.Contains(SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FROZENTRANSFER))
                        {
                            newRows[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FROZENTRANSFER] = TryGetDecimal(TmpFundStat[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_FROZENTRANSFER].ToString());
                        }
                        // The row is added only after all its columns are set, so a failure
                        // partway through a row never adds that row.
                        FundsStatTable.Rows.Add(newRows);
                        SerialIndex++;
                    }
                }
                // The filled table is bound under the data set name
                // "Report_Client_dt_fundsstatquery", which the report uses to find it.
                this.rv_FundStatPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_fundsstatquery", FundsStatTable));
            }
            catch (Exception ex)
            {
                // Failures are only logged; nothing is shown to the user here.
                ToolsLibrary.Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 加载客户资金状况
        /// </summary>
        private void Report_FundStatTab_Client_Load()
        {
            // Both dates default to the day before the trade date, which passes all three checks
            // in CheckDataFundStat.
            this.dtp_Start_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        /// <summary>
        /// 判断查询条件
        /// </summary>
        /// <returns></returns>
        private bool CheckDataFundStat()
        {
            // The checks run in order, and the first one that fails shows a warning and stops the
            // search.
            if (Convert.ToDateTime(this.dtp_Start_FundStat.Value) > Convert.ToDateTime(this.dtp_End_FundStat.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end may be at most 30 days after the start, which gives 31 days inclusive. A
            // start on the 1st with an end on the 31st passes, while an end one day later fails.
            // The full picker values are compared, including their time of day.
            if ((Convert.ToDateTime(this.dtp_Start_FundStat.Value)).AddDays(30) < Convert.ToDateTime(this.dtp_End_FundStat.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date may equal the trade date but may not come after it.
            if (Convert.ToDateTime(this.dtp_End_FundStat.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The search in b_search_FundStat_Click goes ahead only when this returns true.
            return true;
        }
        private void ReportVisableFundStat()
        {
            // Convert.ToString(false) yields "False", so the FundsStatVisable report parameter
            // always receives that text.
            var EnableVisable = new ReportParameter("FundsStatVisable", Convert.ToString(false));
            this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { EnableVisable }); 
        }
        /// <summary>
        /// 设置报表中的信息
        /// </summary>
        private void ReportSetParameterFundStat()
        {
            // Each parameter is set in its own SetParameters call: trader ID, user name, the two
            // dates, then the interest flag.
            var tradeID = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID);
            this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { tradeID });
            //用户名称
            var tradeName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { tradeName });
            //开始时间
            var startDate = new ReportParameter("StartDate", this.dtp_Start_FundStat.Value.Date.ToString("yyyy-MM-dd"));
            // Only the date part of the picker value is sent, formatted as yyyy-MM-dd.
            this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { startDate });
            //结束时间
            var endDate = new ReportParameter("EndDate", this.dtp_End_FundStat.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { endDate });

            // The InterestVisable parameter gets the opposite text of the global flag: "false"
            // when the flag is set and "true" when it is not.
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                var interestsetvalue = new ReportParameter("InterestVisable", "false");
                this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { interestsetvalue });
            }
            else
            {
                var interestsetvalue = new ReportParameter("InterestVisable", "true");
                this.rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { interestsetvalue });
            }
        }
        /// <summary>
        /// 查询资金状况报表
        /// </summary>
        private void b_search_FundStat_Click(object sender, EventArgs e)
        {
            //自定义查询
            try
            {
                // The viewer is cleared before validation, so a search rejected by
                // CheckDataFundStat still leaves an empty report.
                this.rv_FundStatPosition.Clear();
                if (CheckDataFundStat())
                {
                    // The search button, the tab control and the connection label stay disabled
                    // while the query runs. The catch block below and rv_view_ReportError_FundStat
                    // turn them back on.
                    this.bn_Search_FundStat.Enabled = false;
                    this.tabControlClientReport.Enabled = false;
                    tssl_connect.Enabled = false;
                    // The two steps together always leave the query counter at 1 for a new search.
                    m_iQueryCount = 0;
                    m_iQueryCount++;
                    // The fund status data is fetched before the table is bound to the viewer.
                    GetFundStatData();
                    this.rv_FundStatPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_fundsstatquery", FundsStatTable));
                    // Empty message text and code are reported for the FundsStatMsg area.
                    ReportUnSuccessMsg("", "", "FundsStatMsg");
                    // The visibility parameter is set before the user and date parameters.
                    ReportVisableFundStat();
                    ReportSetParameterFundStat();                   
                    this.rv_FundStatPosition.Focus();
                    
                }
            }
            catch (Exception error)
            {
                ToolsLibrary.Logger.wirte(error);
                // Any exception during the search is logged and reported with a generic message.
                // The controls disabled above are enabled again so that another query can start.
                this.bn_Search_FundStat.Enabled = true;
                this.tabControlClientReport.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }
        /// <summary>
        /// 重置清除资金状况查询条件
        /// </summary>
        private void bn_reset_FundStat_Click(object sender, EventArgs e)
        {
            // Resets both dates to the same defaults used when the tab loads.
            this.dtp_Start_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        /// <summary>
        /// 报表本地处理异常时的处理
        /// 记录异常，若查询按钮可用且为本地报表处理错误，则最多重试3次查询，
        /// 超过后将重试计数器重置为1，最后恢复查询按钮和连接状态的可用状态
        /// </summary>
        private void rv_view_ReportError_FundStat(object sender, ReportErrorEventArgs e)
        {
            //界面出现异常，为避免数据影响停止查询
            if (m_iQueryCount != 0)
            {
                // Any nonzero query counter is set back to zero, so a pending query count does not
                // survive a viewer error.
                m_iQueryCount = 0;
            }
            // The message is logged with a prefix meaning "during local report processing".
            ToolsLibrary.Logger.wirte(MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));
            //是可用状态并且异常消息是未知异常
            if (this.bn_Search_FundStat.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // A retry happens only while the count is below 3. When it reaches 3 it is reset
                // to 1, so the next series of errors allows two retries (at 1 and 2) before the
                // reset happens again.
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount += 1;
                    // The search runs again with the same sender. Because the search disables the
                    // search button, the checks below enable it again before this handler returns.
                    b_search_FundStat_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }
            //恢复查询按钮和连接状态的可用状态
            if (!this.bn_Search_FundStat.Enabled)
            {
                // The button and connection label are enabled whether or not a retry took place.
                this.bn_Search_FundStat.Enabled = true;
            }
            if (!this.tssl_connect.Enabled)
            {
                this.tssl_connect.Enabled = true;
            }
        }
        /// <summary>
        /// 调整进度条的位置（加载动画）
        /// </summary>
        private void p_Loading_Resize_FundStat(object sender, EventArgs e)
        {
            // Right-shifting by one halves each size; for example, a width of 401 gives 200.
            int halfPanelWidth, halfPanelHeight, halfLoadingImageWidth, halfLoadingImageHeight;
            halfPanelWidth = this.p_Loading_FundStat.Width >> 1;
            halfPanelHeight = this.p_Loading_FundStat.Height >> 1;
            halfLoadingImageWidth = this.lc_Image_FundStat.Width >> 1;
            halfLoadingImageHeight = this.lc_Image_FundStat.Height >> 1;
            // The image is centred when the panel is larger in either dimension. A 400 by 300
            // panel and a 100 by 80 image give halves of 200, 150, 50 and 40, so the image goes to
            // (150, 110). Otherwise it is placed at the top-left corner.
            if ((halfPanelWidth > halfLoadingImageWidth) ||
                (halfPanelHeight > halfLoadingImageHeight))
            {
                this.lc_Image_FundStat.Location = new Point(halfPanelWidth - halfLoadingImageWidth,
                    halfPanelHeight - halfLoadingImageHeight);
            }
            else
            {
                this.lc_Image_FundStat.Location = new Point(0, 0);
            }
        }
        #endregion
        #region 客户利息

        /// <summary>
        /// The schema is built on first use, or again whenever the field is null or has no columns.
        /// Columns added without a type default to string, and the amount columns are decimal.
        /// </summary>
        private DataTable CustomerInterestTable
        {
            get
            {
                if (m_dtCustomerInterest != null && m_dtCustomerInterest.Columns.Count > 0)
                {
                    return m_dtCustomerInterest;
                }
                m_dtCustomerInterest = new DataTable();
                // The column names must match the keys used in InitCustomerInterest and in the
                // report's data set.
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INDEX);
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_CLEAR_DATE);
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_NAME);
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_CAPITAL, typeof(decimal));
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_FROZEN_GOODS, typeof(decimal));

                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_OCCUPY_MARGIN, typeof(decimal));
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_PRINCIPAL, typeof(decimal));
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_RATESCHEMENAME);
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST, typeof(decimal));
                m_dtCustomerInterest.Columns.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST_STATUS);

                return m_dtCustomerInterest;
            }
            // Assigning null or a table without columns makes the next read rebuild an empty table
            // with the standard columns.
            set { m_dtCustomerInterest = value; }
        }
        /// <summary>
        /// 查询客户利息
        /// </summary>
        private void GetCustomerInterestData()
        {
            try
            {
                // The request carries the trader ID, the session ID, the date range and the paging
                // and sorting fields as a key-value map.
                var dic = new Dictionary<string, object>();
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_USERID, myhost.SysLogonInfo.TraderID);
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_SESSIONID, GlobalInfo.g_szSessionID);
                // Only the date parts of the pickers are sent, each converted to UTC form.
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_STARTTIME, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_Start_Interest.Value.Date)));
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_ENDTIME, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_End_Interest.Value.Date)));
                // The start number is "0", while the count, sort field and order are sent as empty
                // strings.
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_STARTNUM, "0");
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_REQUIRENUM, "");
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_SORTFILED, "");
                dic.Add(SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_ISDESC, "");
                var msg = new MessageStruct();
                // The signature is built from the message format, the interest message ID, 0 and
                // the current tick count, so each request gets its own signature.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_ClientReport_TradeInterest, 0, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = dic;
                // The request is sent to the business service through the terminal, and the method
                // returns without waiting for a reply.
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ex);
            }
        }
        /// <summary>
        /// 消息回调
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessInterestMsg(MessageStruct msg)
        {
            // dt stays null unless a success reply carries a result table. In that case
            // InitCustomerInterest clears the table and binds it empty.
            DataTable dt = null;
            if (msg.MsgType == enClientMessageType.Success)
            {
                // A success reply is expected to hold a dictionary. If the result list key is
                // missing or its value is not a DataTable, dt remains null.
                var HisDataset = msg.Content as MyDictionary<string, object>;
                if (HisDataset != null && HisDataset.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dt = HisDataset[SystemKey.xml_resp_resultlist] as DataTable;
                }
                // On success the interest message area is cleared with empty text and code.
                ReportUnSuccessMsg("", "", "CustomerInterestMsg");
            }
            //错误消息
            else
            {
                // For error replies, a service message head supplies the message and code;
                // otherwise the content's own text is shown without a code.
                var ErrMsg = msg.Content as ServiceMsgHead;
                if (ErrMsg != null)
                {
                    ReportUnSuccessMsg(ErrMsg.RetMessage.ToString(), ErrMsg.RetCode.ToString(), "CustomerInterestMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "CustomerInterestMsg");
                }
            }
            // The table is refreshed on both success and error, so an error always leaves the
            // interest report empty.
            InitCustomerInterest(dt);
        }
        /// <summary>
        /// 赋值
        /// </summary>
        private void InitCustomerInterest(DataTable dt)
        {
            // Any exception is logged and swallowed, which may leave some rows copied and the data
            // source not added.
            try
            {
                // Reading the property rebuilds the schema if needed before the old rows are
                // cleared.
                this.CustomerInterestTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Serial numbers start at 1 and rise by one per source row.
                    int SerialIndex = 1;
                    foreach (DataRow TmpCustomerInterest in dt.Rows)
                    {
                        DataRow newRows = CustomerInterestTable.NewRow();
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INDEX]
                            = SerialIndex;
                        // As with fund status, an empty converted clear date leaves the date
                        // column unset, and text that cannot be parsed throws into the catch.
                        string Tmp_CustomerInterest_CLEAR_DATE = 
                            GlobalInfo.TransFromUTCTime(TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_CLEAR_DATE].ToString());
                        if (!string.IsNullOrEmpty(Tmp_CustomerInterest_CLEAR_DATE))
                        {
                            newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_CLEAR_DATE]
                                = Convert.ToDateTime(Tmp_CustomerInterest_CLEAR_DATE).ToString("yyyy-MM-dd");
                        }
                        // Bank name, rate scheme name and interest status are copied as raw cell
                        // values, without conversion.
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_NAME] = TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_NAME];
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_CAPITAL] = TryGetDecimal(TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_CAPITAL].ToString());                
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_OCCUPY_MARGIN] = TryGetDecimal(TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_OCCUPY_MARGIN].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_PRINCIPAL] = TryGetDecimal(TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_PRINCIPAL].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_FROZEN_GOODS] = TryGetDecimal(TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_FROZEN_GOODS].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_RATESCHEMENAME] = TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_RATESCHEMENAME];
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST] = TryGetDecimal(TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST].ToString());
                        newRows[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST_STATUS] = TmpCustomerInterest[SystemKey.KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST_STATUS];
                        // Each row is added only after all its columns are set.
                        CustomerInterestTable.Rows.Add(newRows);
                        SerialIndex++;
                    }
                }
                // The table is bound to the interest viewer under
                // "Report_Client_dt_customerinterest".
                this.rv_Interest.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_customerinterest", CustomerInterestTable));
            }
            catch (Exception ex)
            {
                ToolsLibrary.Logger.wirte(ex);
            }
        }
        /// <summary>
        /// （选中利息tab）
        /// </summary>
        private void Report_InterestTab_Client_Load()
        {
            //获得查询条件当前值
            this.dtp_Start_Interest.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            // Both interest dates default to the day before the trade date, like the fund status
            // tab.
            this.dtp_End_Interest.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            // Local mode makes the viewer render from the data sources added in
            // InitCustomerInterest.
            this.rv_Interest.ProcessingMode = ProcessingMode.Local;

        }
        #endregion
    }
}
