/*
 * Runs the closed-position query on the member report form and binds its results to the
 * rv_ClosePosition report viewer, along with an account-detail (funds flow) query. A search click
 * checks the date pickers, resets the query counter and sends a request message through
 * m_oTerminal. It then binds the orders, hold-order, funds-flow and funds-stat tables and sets the
 * report parameters. A reply MessageStruct passed to ProcessCloseOrderMsg is turned into rows of
 * the lazily built CloseOrderTable, which is added to the viewer as a data source. The report
 * error handler can rerun the search and turns the search button and tssl_connect back on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LorvaRex;
using System.Data;
using ToolsLibrary;
using PluginInterface;
using Microsoft.Reporting.WinForms;

namespace ReportPlugin.member
{
    public partial class ReportForm_Tab_Member : Form
    {
        /// <summary>
        /// Lazily builds the schema the report's close-order dataset binds to. The getter rebuilds
        /// when the field is null or has no columns, so assigning an empty DataTable through the
        /// setter forces a fresh schema on the next read. Columns added without a type are string
        /// columns, while quantity, prices, profit/loss and fee are decimal so the report can sum
        /// and format them.
        /// </summary>
        private DataTable CloseOrderTable
        {
            get
            {
                if (m_dtCloseOrderTable != null && m_dtCloseOrderTable.Columns.Count > 0)
                {
                    return m_dtCloseOrderTable;
                }
                // A new table is created rather than reusing the field, so rows from a columnless
                // table assigned earlier are dropped.
                m_dtCloseOrderTable = new DataTable();
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_index);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_ClearDate);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_CloseTime);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_CommodityName);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeNo);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_Quantity, typeof(decimal));
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_Price, typeof(decimal));
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_HoldPrice, typeof(decimal));
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_ClosePL, typeof(decimal));
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeFee, typeof(decimal));
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_OpenTradeNo);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_OpenPrice, typeof(decimal));
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_HoldTime);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeType);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_BSFlag);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeAccount);
                m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_SpecialMember);
                return m_dtCloseOrderTable;
            }
            set
            {
                m_dtCloseOrderTable = value;
            }
        }

        private void GetCloseOrderData()
        {
            try
            {
                // Dates go through .Date, so the range is sent as midnight-to-midnight of the
                // chosen days, converted by TransToUTCTime. StartNum "0" with empty count, sort
                // field and direction leaves paging and ordering to the service's own handling of
                // empty values.
                Dictionary<string, object> m_PramList = new Dictionary<string, object>();
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_UserId, myhost.SysLogonInfo.TraderID);
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_SessionId, GlobalInfo.g_szSessionID);
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_Start_CloseOrder.Value.Date)));
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_End_CloseOrder.Value.Date)));
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_StartNum, "0");
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_RequireNum, "");
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_SortFiled, "");
                m_PramList.Add(SystemKey.Key_MemberReport_CloseOrder_req_IsDesc, "");

                MessageStruct msg = new MessageStruct();
                // The sign joins the request code, 0 and the current tick count through
                // g_MsgFormat, so two requests sent at different ticks get different signs.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25001, 0, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = m_PramList;
                // Nothing is returned here; the rows come back later as a MessageStruct handled by
                // ProcessCloseOrderMsg. Any exception while building or sending is only logged, so
                // the caller cannot tell that no request went out.
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Pulls the result table from a reply and always ends with InitCloseOrderData, so a failed
        /// reply still clears the table and rebinds it empty. On success the status for
        /// "CloseOrderMsg" is reported with an empty message and code. On failure the service's
        /// RetMessage and RetCode are shown when the content is a ServiceMsgHead, otherwise the
        /// content's own text.
        /// </summary>
        private void ProcessCloseOrderMsg(MessageStruct msg)
        {
            DataTable dt = null;
            if (msg.MsgType == enClientMessageType.Success) //查询成功
            {
                MyDictionary<string, object> tmp_response = msg.Content as MyDictionary<string, object>;

                // A success reply without the result-list key, or whose value is not a DataTable,
                // leaves dt null and gives an empty report rather than an error.
                if (tmp_response != null && tmp_response.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dt = tmp_response[SystemKey.xml_resp_resultlist] as DataTable;
                }

                ReportUnSuccessMsg("", "", "CloseOrderMsg");
            }
            else
            {
                ServiceMsgHead tmp_head = msg.Content as ServiceMsgHead;
                if (tmp_head != null)
                {
                    ReportUnSuccessMsg(tmp_head.RetMessage.ToString(), tmp_head.RetCode.ToString(), "CloseOrderMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "CloseOrderMsg");
                }
            }
            InitCloseOrderData(dt);
        }

        /// <summary>
        /// Copies each service row into CloseOrderTable in the shape the report expects, then adds
        /// the table as the "DataSet_Member_dt_closeorder" source. Rows are cleared first, so a
        /// null or empty dt still yields a bound table with no rows. Any exception is logged and
        /// the data source is not added in that case.
        /// </summary>
        private void InitCloseOrderData(DataTable dt)
        {
            try
            {
                CloseOrderTable.Rows.Clear();

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Display sequence number, starting at 1 for the first returned row and rising
                    // by one per row regardless of any field in the data.
                    int index = 1;

                    foreach (DataRow _DataRow in dt.Rows)
                    {
                        DataRow nRow = CloseOrderTable.NewRow();

                        nRow[SystemKey.Key_MemberReport_CloseOrder_index] = index;
                        // Clear date is converted from UTC and reduced to yyyy-MM-dd. When the
                        // conversion gives an empty string the cell is left DBNull instead of
                        // calling Convert.ToDateTime on it.
                        var stime = GlobalInfo.TransFromUTCTime(_DataRow[SystemKey.Key_MemberReport_CloseOrder_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(stime))
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_ClearDate] = Convert.ToDateTime(stime).ToString("yyyy-MM-dd");
                        }
                        nRow[SystemKey.Key_MemberReport_CloseOrder_CloseTime] = GlobalInfo.TransFromUTCTime(_DataRow[SystemKey.Key_MemberReport_CloseOrder_CloseTime].ToString());
                        // Commodity is looked up by the raw value in g_dirCommodityInfo to get a
                        // display name. An unknown value is shown as it arrived.
                        if (GlobalInfo.g_dirCommodityInfo.ContainsKey(_DataRow[SystemKey.Key_MemberReport_CloseOrder_CommodityName].ToString()))
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_CommodityName] = GlobalInfo.g_dirCommodityInfo[_DataRow[SystemKey.Key_MemberReport_CloseOrder_CommodityName].ToString()];
                        }
                        else
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_CommodityName] = _DataRow[SystemKey.Key_MemberReport_CloseOrder_CommodityName];
                        }
                        nRow[SystemKey.Key_MemberReport_CloseOrder_TradeNo] = _DataRow[SystemKey.Key_MemberReport_CloseOrder_TradeNo];
                        nRow[SystemKey.Key_MemberReport_CloseOrder_TradeAccount] = _DataRow[SystemKey.Key_MemberReport_CloseOrder_TradeAccount];
                        nRow[SystemKey.Key_MemberReport_CloseOrder_SpecialMember] = _DataRow[SystemKey.Key_MemberReport_CloseOrder_SpecialMember];
                        // TryGetDecimal turns each numeric field's text into the decimal the typed
                        // column needs.
                        nRow[SystemKey.Key_MemberReport_CloseOrder_Quantity] = TryGetDecimal(_DataRow[SystemKey.Key_MemberReport_CloseOrder_Quantity].ToString());
                        nRow[SystemKey.Key_MemberReport_CloseOrder_Price] = TryGetDecimal(_DataRow[SystemKey.Key_MemberReport_CloseOrder_Price].ToString());
                        nRow[SystemKey.Key_MemberReport_CloseOrder_HoldPrice] = TryGetDecimal(_DataRow[SystemKey.Key_MemberReport_CloseOrder_HoldPrice].ToString());
                        nRow[SystemKey.Key_MemberReport_CloseOrder_ClosePL] = TryGetDecimal(_DataRow[SystemKey.Key_MemberReport_CloseOrder_ClosePL].ToString());
                        nRow[SystemKey.Key_MemberReport_CloseOrder_TradeFee] = TryGetDecimal(_DataRow[SystemKey.Key_MemberReport_CloseOrder_TradeFee].ToString());
                        nRow[SystemKey.Key_MemberReport_CloseOrder_OpenTradeNo] = _DataRow[SystemKey.Key_MemberReport_CloseOrder_OpenTradeNo];
                        nRow[SystemKey.Key_MemberReport_CloseOrder_OpenPrice] = TryGetDecimal(_DataRow[SystemKey.Key_MemberReport_CloseOrder_OpenPrice].ToString());
                        nRow[SystemKey.Key_MemberReport_CloseOrder_HoldTime] = GlobalInfo.TransFromUTCTime(_DataRow[SystemKey.Key_MemberReport_CloseOrder_HoldTime].ToString());

                        // Trade type is trimmed and used as a resource key suffix. For example "1"
                        // looks up "PMESStr_T_REPORT_CLOSEORDER_CLOSETYPE_1", and when no resource
                        // exists the trimmed code itself is displayed.
                        string strTradeType = _DataRow[SystemKey.Key_MemberReport_CloseOrder_TradeType].ToString().Trim();
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_REPORT_CLOSEORDER_CLOSETYPE_" + strTradeType) != null)
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_TradeType] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_REPORT_CLOSEORDER_CLOSETYPE_" + strTradeType);
                        }
                        else
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_TradeType] = strTradeType;
                        }
                        // Buy/sell flag is not trimmed before building its key. A flag with no
                        // resource entry is shown as a fixed placeholder text instead of the raw
                        // code.
                        string sbuySell = _DataRow[SystemKey.Key_MemberReport_CloseOrder_BSFlag].ToString();
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + sbuySell) != null)
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_BSFlag] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + sbuySell);
                        }
                        else
                        {
                            nRow[SystemKey.Key_MemberReport_CloseOrder_BSFlag] = "未知";
                        }

                        CloseOrderTable.Rows.Add(nRow);

                        index++;
                    }

                }

                this.rv_ClosePosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", CloseOrderTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Defaults both close-order date pickers to the day before g_dtTradeDate, which also
        /// passes the "end not after trade date" check in CheckDataCloseOrder.
        /// </summary>
        private void Report_CloseOrderTab_Member_Load()
        {
            this.dtp_Start_CloseOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_CloseOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Clears the viewer, validates the range, then disables the search button and tssl_connect
        /// for the duration of the query. Those controls are turned back on in the catch block here
        /// or in rv_view_ReportError_CloseOrder.
        /// </summary>
        private void b_search_CloseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                rv_ClosePosition.Clear();
                if (CheckDataCloseOrder())
                {
                    this.bn_Search_CloseOrder.Enabled = false;                                    
                    this.tssl_connect.Enabled = false;

                    // The counter is zeroed and then incremented, so it is always 1 after a search
                    // starts, whatever a previous search left behind.
                    m_iQueryCount = 0;

                    this.m_iQueryCount++;
                    this.GetCloseOrderData();


                    // Besides the close-order data, the viewer gets the orders, hold-order,
                    // funds-flow and funds-stat tables in their current state under fixed dataset
                    // names. ReportUnSuccessMsg is called for each with empty message and code,
                    // because the report definition needs every dataset it references to be bound.
                    this.rv_ClosePosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_orders", OrdersTable));
                    ReportUnSuccessMsg("", "", "OrdersMsg");

                    this.rv_ClosePosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", HoldOrderTable));
                    ReportUnSuccessMsg("", "", "HoldOrderMsg");

                    this.rv_ClosePosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", FundsFlowTable));
                    ReportUnSuccessMsg("", "", "FundsFlowMsg");

                    this.rv_ClosePosition.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", FundsStatTable));
                    ReportUnSuccessMsg("", "", "FundsStatMsg");

                    // Visibility and header parameters are set after all data sources are added,
                    // then focus moves to the viewer.
                    ReportVisableCloseOrder();
                    ReportSetParameterCloseOrder();
                    this.rv_ClosePosition.Focus();
                }
            }
            catch (Exception ex)
            {
                // On any exception the controls disabled above are re-enabled so the user can
                // search again, and a fixed error box is shown.
                Logger.wirte(ex);
                this.bn_Search_CloseOrder.Enabled = true;
                this.tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// Three checks, each showing a warning and returning false: start after end; a span over
        /// 30 days; end after the trade date. Example: start 1 March and end 31 March gives
        /// start+30 = 31 March, not earlier than end, so it passes; end 1 April fails.
        /// </summary>
        private bool CheckDataCloseOrder()
        {
            if (Convert.ToDateTime(this.dtp_Start_CloseOrder.Value) > Convert.ToDateTime(this.dtp_End_CloseOrder.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The comparison uses the pickers' full DateTime values, including any time of day
            // they carry.
            if (Convert.ToDateTime(this.dtp_Start_CloseOrder.Value).AddDays(30) < Convert.ToDateTime(this.dtp_End_CloseOrder.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (Convert.ToDateTime(this.dtp_End_CloseOrder.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets one visibility parameter per report section: the close-order flag to false and the
        /// other four to true. Convert.ToString on a bool gives "False"/"True". Each parameter is
        /// set in its own SetParameters call.
        /// </summary>
        private void ReportVisableCloseOrder()
        {
            ReportParameter param_CloseOrder_visable = new ReportParameter("CloseOrderVisable", Convert.ToString(false));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_CloseOrder_visable });

            ReportParameter param_Orders_visable = new ReportParameter("OrdersVisable", Convert.ToString(true));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_Orders_visable });

            ReportParameter param_HoldOrder_visable = new ReportParameter("HoldOrderVisable", Convert.ToString(true));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_HoldOrder_visable });

            ReportParameter param_FundsFlow_visable = new ReportParameter("FundsFlowVisable", Convert.ToString(true));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_FundsFlow_visable });

            ReportParameter param_FundsStat_visable = new ReportParameter("FundsStatVisable", Convert.ToString(true));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_FundsStat_visable });
        }

        /// <summary>
        /// Fills the report header: trader ID, user name and the selected date range. It also
        /// passes two hidden-style flags for the storage fee and interest columns.
        /// </summary>
        private void ReportSetParameterCloseOrder()
        {
            // TradeID is the part of TraderID before the first underscore, e.g. "1001_x" becomes
            // "1001".
            int index = myhost.SysLogonInfo.TraderID.IndexOf("_");
            ReportParameter param_UserID = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID.Remove(index));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_UserID });
            ReportParameter param_UserName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_UserName });
            ReportParameter param_StartData = new ReportParameter("StartDate", dtp_Start_CloseOrder.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_StartData });
            ReportParameter param_EndDate = new ReportParameter("EndDate", dtp_End_CloseOrder.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_EndDate });
            // The parameter means hidden, so servers at Protocol_2_6_8 or later get "false" and show the
            // storage fee column; older ones hide it.
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
            {
                ReportParameter param_StorageFee_visable = new ReportParameter("STORAGE_FEE_Hidden", "false");
                this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_StorageFee_visable });
            }
            else
            {
                ReportParameter param_StorageFee_visable = new ReportParameter("STORAGE_FEE_Hidden", "true");
                this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_StorageFee_visable });
            }

            // Interest uses the same inverse pairing as the storage fee parameter:
            // g_bIsShowReportInterest true sends "false", and false sends "true".
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                ReportParameter param_Multiplication_visable = new ReportParameter("INTEREST", "false");
                this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_Multiplication_visable });
            }
            else
            {
                ReportParameter param_Multiplication_visable = new ReportParameter("INTEREST", "true");
                this.rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { param_Multiplication_visable });
            }
        }

        /// <summary>
        /// Restores both close-order pickers to the day before the trade date, matching the values
        /// set on load.
        /// </summary>
        private void btn_reset_CloseOrder_Click(object sender, EventArgs e)
        {
            this.dtp_Start_CloseOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_CloseOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);

        }

        /// <summary>
        /// Handles viewer errors for this tab. The query counter is reset, a retry may run, and the
        /// search button and tssl_connect are re-enabled at the end.
        /// </summary>
        private void rv_view_ReportError_CloseOrder(object sender, ReportErrorEventArgs e)
        {
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }
            // A retry happens only when the search button is already enabled and the exception
            // text equals one specific localized message. Starting from 0, retries run at counts
            // 0, 1 and 2, so three retries. When the count reaches 3 it is set to 1, which allows
            // two more retries on later errors.
            if (this.bn_Search_CloseOrder.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount = ReportErrorRetryCount + 1;
                    // The retry disables the search controls again, but the checks below run after
                    // it returns and turn them back on.
                    b_search_CloseOrder_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }

            }
            if (!this.bn_Search_CloseOrder.Enabled)
            {
                this.bn_Search_CloseOrder.Enabled = true;
            }
            if (!this.tssl_connect.Enabled)
            {
                this.tssl_connect.Enabled = true;
            }
        }

        /// <summary>
        /// Centers the loading image inside p_Loading_CloseOrder, using halves computed with a
        /// right shift. Example: panel 400x300 and image 100x80 give (200-50, 150-40) = (150, 110).
        /// When neither half of the panel exceeds the image's half, the image is placed at the
        /// origin instead.
        /// </summary>
        private void ReportForm_Member_Resize_CloseOrder(object sender, EventArgs e)
        {
            int width = p_Loading_CloseOrder.Width >> 1;
            int height = p_Loading_CloseOrder.Height >> 1;
            int lc_width = lc_Image_CloseOrder.Width >> 1;
            int lc_height = lc_Image_CloseOrder.Height >> 1;

            if (width > lc_width || height > lc_height)
            {
                lc_Image_CloseOrder.Location = new Point(width - lc_width, height - lc_height);
            }
            else
            {
                lc_Image_CloseOrder.Location = new Point(0, 0);
            }

        }

        #region 核算明细

        /// <summary>
        /// Same lazy schema pattern as CloseOrderTable for the funds-flow dataset. Amount and
        /// balance are decimal, and every other column is a string column.
        /// </summary>
        private DataTable FundsFlowTable
        {
            get
            {
                if (m_dtFundsFlowTable != null && m_dtFundsFlowTable.Columns.Count > 0)
                {
                    return m_dtFundsFlowTable;
                }
                m_dtFundsFlowTable = new DataTable();
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_index);
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_ClearDate);
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_FundFlow);
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_Amount, typeof(decimal));
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_Balance, typeof(decimal));
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_VoucherNo);
                m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_OPR_CODE);
                m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_CreateTime);
                return m_dtFundsFlowTable;
            }
            set
            {
                m_dtFundsFlowTable = value;
            }
        }

        /// <summary>
        /// Builds the funds-flow request from the funds-flow pickers, with dates cut to midnight
        /// and converted by TransToUTCTime. StartNum "0" and empty count, sort field and direction
        /// strings are sent, as in the close-order request. Only the request code in the sign
        /// differs. Exceptions are logged and nothing is returned.
        /// </summary>
        private void GetFundFlowData()
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_UserId, myhost.SysLogonInfo.TraderID);
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_SessionId, GlobalInfo.g_szSessionID);
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_Start_FundFlow.Value.Date)));
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_End_FundFlow.Value.Date)));
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_StartNum, "0");
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_RequireNum, "");
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_SortFiled, "");
                dic.Add(SystemKey.Key_MemberReport_FundsFlow_req_IsDesc, "");

                MessageStruct msg = new MessageStruct();
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25004, 0, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = dic;
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Mirrors ProcessCloseOrderMsg for the "FundsFlowMsg" status: the result-list DataTable
        /// from a successful reply is passed on, or null on failure. The table is handed to
        /// InitFundsFlowData in both cases, so a failed query still refreshes that table.
        /// </summary>
        private void ProcessFundFlowMsg(MessageStruct msg)
        {
            DataTable dt = null;
            if (msg.MsgType == enClientMessageType.Success) //查询成功
            {
                MyDictionary<string, object> tmp_response = msg.Content as MyDictionary<string, object>;

                if (tmp_response != null && tmp_response.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dt = tmp_response[SystemKey.xml_resp_resultlist] as DataTable;
                }

                ReportUnSuccessMsg("", "", "FundsFlowMsg");
            }
            else
            {
                ServiceMsgHead tmp_head = msg.Content as ServiceMsgHead;
                if (tmp_head != null)
                {
                    ReportUnSuccessMsg(tmp_head.RetMessage.ToString(), tmp_head.RetCode.ToString(), "FundsFlowMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "FundsFlowMsg");
                }
            }

            InitFundsFlowData(dt);
        }
        #endregion
    }
}
