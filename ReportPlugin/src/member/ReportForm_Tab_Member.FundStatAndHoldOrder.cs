/*
 * Runs the fund-statistics and hold-order tabs of the member report form. Each tab checks its date
 * pickers, then sets report parameters and binds DataTables to its report viewer. A hold-order
 * query sends an asynchronous request through m_oTerminal. ProcessHoldOrderMsg later turns the
 * reply, or an error, into rows of the lazily built HoldOrderTable. The other datasets are bound
 * to the hold-position viewer with their current contents. m_iQueryCount, ReportErrorRetryCount,
 * the search buttons and the tssl_connect label are shared by the tabs to track queries in
 * progress and to re-enable the UI afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using ToolsLibrary;
using TradeInterface;
using LorvaRex;

namespace ReportPlugin.member
{
    /// <summary>
    /// 会员-持仓
    /// </summary>
    public partial class ReportForm_Tab_Member : Form
    {
        #region 消息

        #region 资金统计

        /// <summary>
        /// 校验资金统计查询的日期范围
        /// </summary>
        private bool CheckDataFundStat()
        {
            // Checks run in order and stop at the first failure, so the user sees a single
            // warning. These are full DateTime comparisons, so any time-of-day on the pickers or
            // on g_dtTradeDate takes part in them.
            if (Convert.ToDateTime(dtp_Start_FundStat.Value) > Convert.ToDateTime(dtp_End_FundStat.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            // Adding 30 days makes the limit 31 calendar days counting both ends. Example: start
            // Jan 1, end Jan 31 gives Jan 1 + 30 = Jan 31, which is not less than the end, so it
            // passes; an end of Feb 1 fails.
            if (Convert.ToDateTime(dtp_Start_FundStat.Value).AddDays(30) < Convert.ToDateTime(dtp_End_FundStat.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date may equal the trade date but may not go past it.
            if (Convert.ToDateTime(dtp_End_FundStat.Value) >
                Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 所有报表设置为切换后的可见状态判定值
        /// </summary>
        private void ReportVisableFundStat()
        {
            // Convert.ToString(bool) yields "True"/"False". On this tab only FundsStatVisable gets
            // "False" and every other section gets "True"; ReportVisableHoldOrder mirrors this
            // with HoldOrderVisable set to "False".
            rv_FundStat.LocalReport.SetParameters(
               new ReportParameter("CloseOrderVisable", Convert.ToString(true)));
            rv_FundStat.LocalReport.SetParameters(
                new ReportParameter("OrdersVisable", Convert.ToString(true)));
            rv_FundStat.LocalReport.SetParameters(
                new ReportParameter("HoldOrderVisable", Convert.ToString(true)));
            rv_FundStat.LocalReport.SetParameters(
                new ReportParameter("FundsFlowVisable", Convert.ToString(true)));
            rv_FundStat.LocalReport.SetParameters(
                new ReportParameter("FundsStatVisable", Convert.ToString(false)));
        }
        /// <summary>
        /// 设置资金统计页面报表参数
        /// </summary>
        private void ReportSetParameterFundStat()
        {
            // The trader ID is expected to contain "_". If it does not, IndexOf returns -1 and
            // Remove(-1) throws. Example: "abc_01" becomes "abc" for the TradeID parameter.
            var tradeIDStart = myhost.SysLogonInfo.TraderID.IndexOf("_");
            rv_FundStat.LocalReport.SetParameters(new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID.Remove(tradeIDStart)));
            rv_FundStat.LocalReport.SetParameters(new ReportParameter("TradeName", GlobalInfo.g_szUserName));
            rv_FundStat.LocalReport.SetParameters(new ReportParameter("StartDate",
                dtp_Start_FundStat.Value.Date.ToString("yyyy-MM-dd")));
            rv_FundStat.LocalReport.SetParameters(new ReportParameter("EndDate",
                dtp_End_FundStat.Value.Date.ToString("yyyy-MM-dd")));
            // The flag is inverted against the version check. Servers whose version enum value is
            // 4 or more get STORAGE_FEE_Hidden = "false", so the storage-fee column shows; older
            // servers get "true".
            ReportParameter REPORTPOP;
            //如果版本号大于等于4 则开放延期补偿费列
            if ((int)GlobalInfo.g_oServerVersion.enumVersion >= 4)
            {
                REPORTPOP = new ReportParameter("STORAGE_FEE_Hidden","false");
                rv_FundStat.LocalReport.SetParameters(REPORTPOP);
            }
            else
            {
                REPORTPOP = new ReportParameter("STORAGE_FEE_Hidden", "true");
                rv_FundStat.LocalReport.SetParameters(REPORTPOP);
            }
            // The INTEREST parameter also acts as a hide flag. When g_bIsShowReportInterest is
            // true it is set to "false", and the early return skips the "true" branch below.
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                var paramInterest = new ReportParameter("INTEREST", "false");
                rv_FundStat.LocalReport.SetParameters(paramInterest);
                return;
            }

            var isShow = new ReportParameter("INTEREST", "true");
            rv_FundStat.LocalReport.SetParameters(isShow);
        }
        /// <summary>
        /// 资金统计-日 报表重置按钮的消息
        /// </summary>
        private void btn_reset_FundStat_Click(object sender, EventArgs e)
        {
            // Reset puts both ends on the day before the trade date, so the range is one day and
            // passes CheckDataFundStat.
            dtp_Start_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_FundStat.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        /// <summary>
        /// 资金统计-日 ReportError 消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rv_view_ReportError_FundStat(object sender, ReportErrorEventArgs e)
        {
            // Any report error ends the query in progress, so the counter goes back to zero.
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }
            //点击查询的时候，解决内部报表处理异常的问题
            if (bn_Search_FundStat.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // A retry happens only while the search button is still enabled, because this
                // check runs before the button is re-enabled below. The error text must match the
                // localized message exactly.
                if (ReportErrorRetryCount < 3)
                {
                    // Starting from 0, three retries run at counts 0, 1 and 2. After that the
                    // counter is set to 1 rather than 0, so a later round of errors gets only two
                    // retries.
                    ReportErrorRetryCount++;
                    // Re-runs the fund-statistics search handler with the same sender and the
                    // error args.
                    b_search_FundStat_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }

            }

            // The search button and the connection label are turned back on whatever the error
            // was, so the form is never left locked after a failed render.
            if (!bn_Search_FundStat.Enabled)
            {
                bn_Search_FundStat.Enabled = true;
            }
            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }
        }
        /// <summary>
        /// Centres the loading image inside the loading panel; &gt;&gt; 1 halves each size.
        /// </summary>
        private void ReportForm_Member_Resize_FundStat(object sender, EventArgs e)
        {
            var x = p_Loading_FundStat.Width >> 1;
            var y = p_Loading_FundStat.Height >> 1;
            var picWidth = lc_Image_FundStat.Width >> 1;
            var picHeight = lc_Image_FundStat.Height >> 1;
            // Example: a 400x300 panel and a 100x80 image give x=200, y=150, picWidth=50 and
            // picHeight=40, so the image goes to (150,110). When the panel is not larger in either
            // half-size, the image is pinned to the top-left corner.
            if (x > picWidth || y > picHeight)
            {
                lc_Image_FundStat.Location = new Point(x - picWidth, y - picHeight);
            }
            else
            {
                lc_Image_FundStat.Location = new Point(0, 0);
            }
        }

        #endregion

        #region HoldOrderTab

        /// <summary>
        /// Lazily built schema for the hold-order report dataset. Columns added without a type are
        /// string columns. Setting the property to a table with no columns makes the next get
        /// rebuild it.
        /// </summary>
        private DataTable HoldOrderTable
        {
            get
            {
                //如果第一次加载，则生成表结构
                if (m_dtHoldOrderTable != null && m_dtHoldOrderTable.Columns.Count > 0)
                {
                    return m_dtHoldOrderTable;
                }
                m_dtHoldOrderTable = new DataTable();
                //报表表头
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_index);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_ClearDate);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_CommodityName);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldNo);
                // These columns are typed decimal so that the report can sum and format them.
                // Values written to them must convert to decimal.
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldQTY, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldPrice, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_OpenPrice, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_ClearPrice, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldPL, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldMargin, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_DelayFee, typeof(decimal));
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldTime);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_OpenTradeNo);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_BSFlag);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_TradeAccount);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_SpecialMember);
                m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_STORAGE_FEE, typeof(decimal));
                return m_dtHoldOrderTable;
            }
            set
            {
                m_dtHoldOrderTable = value;
            }
        }
        //获取持仓数据
        private void GetHoldOrderData()
        {
            // Only sends the request; the reply is handled separately by ProcessHoldOrderMsg.
            // Failures while building or sending are logged and swallowed here, so the caller does
            // not see them.
            try
            {
                var myHeader = new Dictionary<string, object>();
                // The full trader ID is sent here, unlike the TradeID report parameter, which
                // strips the part from "_" on.
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_UserId, myhost.SysLogonInfo.TraderID);
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_SessionId, GlobalInfo.g_szSessionID);
                // Only the date part of each picker is sent, converted to UTC by
                // GlobalInfo.TransToUTCTime.
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_Start_HoldOrder.Value.Date)));
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_End_HoldOrder.Value.Date)));

                // Paging starts at record 0, and the count, sort field and sort direction are left
                // empty.
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_StartNum, "0");
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_RequireNum, "");
                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_SortFiled, "");

                myHeader.Add(SystemKey.Key_MemberReport_HoldOrders_req_IsDesc, "");



                var msg = new MessageStruct();

                // The Sign is built from g_MsgFormat with the request code 25003, 0 and the
                // current tick count.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25003, 0, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = myHeader;
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        //处理持仓查询的信息
        private void ProcessHoldOrderMsg(MessageStruct msg)
        {
            // dt stays null on any failure, or when the success reply carries no result list.
            // InitHoldOrderData then clears the table and binds it empty.
            DataTable dt = null;
            if (msg.MsgType == enClientMessageType.Success)
            {
                // A success reply without a result-list entry, or one whose entry is not a
                // DataTable, leaves dt null.
                MyDictionary<string, object> content = msg.Content as MyDictionary<string, object>;
                if (content != null && content.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dt = content[SystemKey.xml_resp_resultlist] as DataTable;
                }
                // On success, ReportUnSuccessMsg is called with empty message and code for the
                // "HoldOrderMsg" section.
                ReportUnSuccessMsg("", "", "HoldOrderMsg");
            }
            else
            {
                // Failure replies pass the server's return message and code when the content is a
                // ServiceMsgHead. Otherwise the content's own text is passed, so msg.Content must
                // not be null on this path.
                ServiceMsgHead head = msg.Content as ServiceMsgHead;
                if (head != null)
                {
                    ReportUnSuccessMsg(head.RetMessage.ToString(), head.RetCode.ToString(), "HoldOrderMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "HoldOrderMsg");
                }
            }
            // Runs on both success and failure, so the report is rebound either way.
            InitHoldOrderData(dt);
        }
        //处理持仓查询信息
        private void InitHoldOrderData(DataTable dt)
        {
            try
            {
                // Rows are cleared first, so each reply replaces the previous result instead of
                // adding to it.
                HoldOrderTable.Rows.Clear();
                //重置数据
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Row numbers start at 1 and follow the order of the reply's rows.
                        int index = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            DataRow dr_newReport = HoldOrderTable.NewRow();
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_index] = index;
                            // The clear date is converted from UTC and stored as "yyyy-MM-dd". An
                            // empty conversion result leaves the cell DBNull.
                            string strClearDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_HoldOrders_ClearDate].ToString());
                            if (!string.IsNullOrEmpty(strClearDate))
                            {
                                dr_newReport[SystemKey.Key_MemberReport_HoldOrders_ClearDate] = Convert.ToDateTime(strClearDate).ToString("yyyy-MM-dd");
                            }
                            // A commodity code found in g_dirCommodityInfo is replaced by its
                            // mapped value; an unknown code is shown as it is.
                            if (GlobalInfo.g_dirCommodityInfo.ContainsKey(dr[SystemKey.Key_MemberReport_HoldOrders_CommodityName].ToString()))
                            {
                                dr_newReport[SystemKey.Key_MemberReport_HoldOrders_CommodityName] =
                                    GlobalInfo.g_dirCommodityInfo[dr[SystemKey.Key_MemberReport_HoldOrders_CommodityName].ToString()];
                            }
                            else
                            {
                                dr_newReport[SystemKey.Key_MemberReport_HoldOrders_CommodityName] = dr[SystemKey.Key_MemberReport_HoldOrders_CommodityName];
                            }
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_HoldNo] = dr[SystemKey.Key_MemberReport_HoldOrders_HoldNo];
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_TradeAccount] = dr[SystemKey.Key_MemberReport_HoldOrders_TradeAccount];
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_SpecialMember] = dr[SystemKey.Key_MemberReport_HoldOrders_SpecialMember];

                            // Numeric fields go through TryGetDecimal on the cell's text before
                            // they are stored in the decimal columns.
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_HoldQTY] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldQTY].ToString());
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_HoldPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldPrice].ToString());
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_OpenPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_OpenPrice].ToString());
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_ClearPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_ClearPrice].ToString());
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_HoldPL] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldPL].ToString());
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_HoldMargin] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldMargin].ToString());
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_DelayFee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_DelayFee].ToString());

                            // The hold time is stored as the text returned by TransFromUTCTime,
                            // not as a DateTime.
                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_HoldTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_HoldOrders_HoldTime].ToString());

                            dr_newReport[SystemKey.Key_MemberReport_HoldOrders_OpenTradeNo] = dr[SystemKey.Key_MemberReport_HoldOrders_OpenTradeNo];
                            #region 如果服务端版本号大于等于4 则设置延期补偿费
                            // For servers below version 4, the source column is never read and the
                            // cell stays DBNull.
                            if ((int)GlobalInfo.g_oServerVersion.enumVersion >= 4)
                            {
                                dr_newReport[SystemKey.Key_MemberReport_HoldOrders_STORAGE_FEE] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_STORAGE_FEE].ToString());
                            }
                            #endregion 为了兼容老版本的服务端，版本号为4的服务端才去输出延期补偿费列
                            // The buy/sell flag is looked up as a resource key with the flag
                            // appended. ResourceManager.GetString returns null for a missing key,
                            // so any unmapped flag shows "未知".
                            string strBuySell = dr[SystemKey.Key_MemberReport_HoldOrders_BSFlag].ToString();
                            if (GlobalInfo.g_oMELNOTORResourceManager.GetString(
                                "PMESStr_T_TRADE_BUYORSELL_" + strBuySell) != null)
                            {
                                dr_newReport[SystemKey.Key_MemberReport_HoldOrders_BSFlag] =
                                    GlobalInfo.g_oMELNOTORResourceManager.GetString(
                                        "PMESStr_T_TRADE_BUYORSELL_" + strBuySell);
                            }
                            else
                            {
                                dr_newReport[SystemKey.Key_MemberReport_HoldOrders_BSFlag] = "未知";
                            }
                            HoldOrderTable.Rows.Add(dr_newReport);
                            index++;
                        }
                    }
                }
                // This adds a data source every time a reply is processed, including an empty
                // reply. It is the only place the hold-order dataset is bound to rv_HoldPosition.
                rv_HoldPosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", (HoldOrderTable)));
            }
            catch (Exception ex)
            {
                // An exception leaves the rows added so far in the table and skips the binding
                // above.
                Logger.wirte(ex);
            }
        }

        private void Report_HoldOrderTab_Member_Load()
        {
            // Defaults the hold-order range to the day before the trade date.
            dtp_Start_HoldOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_HoldOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        private void b_search_HoldOrder_Click(object sender, EventArgs e)//查询
        {
            try
            {
                // Clears the viewer before checking the dates, so a rejected range still leaves
                // the viewer empty.
                rv_HoldPosition.Clear();
                if (CheckDataHoldOrder())
                {
                    // Disables the search button and connection label while the query is in
                    // progress; the catch below and the fund-stat error handler turn them back on.
                    bn_Search_HoldOrder.Enabled = false;
                    tssl_connect.Enabled = false;
                    // The counter is reset and then set to 1, so exactly one query is counted as
                    // in progress.
                    m_iQueryCount = 0;
                    //获取并处理获取的查询回来的信息
                    m_iQueryCount++;
                    // Asynchronous: no hold-order rows exist yet when the following lines run.
                    GetHoldOrderData();

                    // The other four datasets are bound with whatever their tables hold now. Each
                    // is then given an empty message through ReportUnSuccessMsg.
                    rv_HoldPosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", (CloseOrderTable)));
                    ReportUnSuccessMsg("", "", "CloseOrderMsg");

                    rv_HoldPosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_orders", (OrdersTable)));
                    ReportUnSuccessMsg("", "", "OrdersMsg");

                    rv_HoldPosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", (FundsFlowTable)));
                    ReportUnSuccessMsg("", "", "FundsFlowMsg");
                    rv_HoldPosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", (FundsStatTable)));
                    ReportUnSuccessMsg("", "", "FundsStatMsg");
                    // Visibility must be set before the remaining parameters are applied and the
                    // viewer takes focus.
                    ReportVisableHoldOrder();
                    ReportSetParameterHoldOrder();
                    rv_HoldPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the search is logged, and the UI is re-enabled before the error
                // dialog is shown.
                Logger.wirte(ex);
                bn_Search_HoldOrder.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// 校验持仓查询的日期范围
        /// </summary>

        private bool CheckDataHoldOrder()
        {
            // Same three checks, in the same order, as CheckDataFundStat, applied to the
            // hold-order pickers.
            if (Convert.ToDateTime(dtp_Start_HoldOrder.Value) > Convert.ToDateTime(dtp_End_HoldOrder.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            // Example: start Mar 1, end Mar 31 passes (Mar 1 + 30 = Mar 31); an end of Apr 1 is
            // rejected.
            if (Convert.ToDateTime(dtp_Start_HoldOrder.Value).AddDays(30) < Convert.ToDateTime(dtp_End_HoldOrder.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date may be equal to the trade date but no later.
            if (Convert.ToDateTime(dtp_End_HoldOrder.Value) >
                Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 所有报表设置为切换后的可见状态判定值
        /// </summary>
        private void ReportVisableHoldOrder()
        {
            // Only HoldOrderVisable gets "False" on this viewer, and the other four sections get
            // "True".
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter("CloseOrderVisable", Convert.ToString(true)));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter("OrdersVisable", Convert.ToString(true)));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter("HoldOrderVisable", Convert.ToString(false)));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter("FundsFlowVisable", Convert.ToString(true)));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter("FundsStatVisable", Convert.ToString(true)));
        }
        #endregion

        #endregion
    }
}
