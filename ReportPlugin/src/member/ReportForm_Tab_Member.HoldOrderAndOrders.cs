/*
 * Runs two tabs of a member report form: a holding-order tab drawn in rv_HoldPosition and an order
 * tab drawn in rv_Position. On the order tab, a search click first checks the date range. It then
 * disables the search button and connection label, sends a request with code 25002 through
 * m_oTerminal.Notify, binds several data tables to the report and sets its visibility and header
 * parameters. ProcessOrdersMsg takes a reply message and hands its result list to InitOrdersData,
 * which rebuilds OrdersTable and binds it as a data source. The error handlers share m_iQueryCount
 * and ReportErrorRetryCount, retry the search on one specific error message and re-enable the
 * controls. The resize handlers center a loading image in its panel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using PluginInterface;

using LorvaRex;
using ToolsLibrary;

using Microsoft.Reporting.WinForms;

namespace ReportPlugin.member
{
    public partial class ReportForm_Tab_Member : System.Windows.Forms.Form//继承类
    {
        #region 公共方法      

        /// <summary>
        /// 设置参数获取值
        /// </summary>
        private void ReportSetParameterHoldOrder()
        {
            // TraderID must contain "_": with no underscore, IndexOf gives -1 and Remove(-1)
            // throws ArgumentOutOfRangeException. Otherwise only the part before the first
            // underscore is kept, so "1001_abc" becomes "1001".
            int idxSplit = myhost.SysLogonInfo.TraderID.IndexOf("_");
            ReportParameter prmTradeID = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID.Remove(idxSplit));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmTradeID });

            // Each parameter is passed to SetParameters in its own call, so the report receives
            // them one at a time.
            ReportParameter prmTradeName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmTradeName });


            // Only the date part of each picker is used, formatted as yyyy-MM-dd, so the time of
            // day the picker holds never reaches the report.
            ReportParameter prmTradeDate = new ReportParameter("StartDate", dtp_Start_HoldOrder.Value.Date.ToString("yyyy-MM-dd"));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmTradeDate });
            
            ReportParameter prmTradeDateEnd = new ReportParameter("EndDate", dtp_End_HoldOrder.Value.Date.ToString("yyyy-MM-dd"));
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmTradeDateEnd });

            ReportParameter prmServerVersionISHidden;
            // STORAGE_FEE_Hidden is "false" when the server protocol is 2.6.8 or later, and "true"
            // for older servers.
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
                prmServerVersionISHidden = new ReportParameter("STORAGE_FEE_Hidden", "false");
            else
                prmServerVersionISHidden = new ReportParameter("STORAGE_FEE_Hidden", "true");
            rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmServerVersionISHidden });

            // The value is the inverse of the flag: when g_bIsShowReportInterest is true, INTEREST
            // is sent as "false", and the other way round.
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                ReportParameter prmErr = new ReportParameter("INTEREST", "false");
                rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmErr });
            }
            else
            {
                ReportParameter prmInterest = new ReportParameter("INTEREST", "true");
                rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { prmInterest });
            }
        }

        /// <summary>
        /// 重置LoEnquiryTime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_reset_HoldOrder_Click(object sender, EventArgs e)
        {
            // Both ends of the range go back to the day before the trade date, which is a one-day
            // range that passes the date checks.
            dtp_Start_HoldOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_HoldOrder.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        private void rv_view_ReportError_HoldOrder(object sender, ReportErrorEventArgs e)
        {
            // Any report error ends the pending query, so the counter goes back to zero.
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }

            // A retry happens only if the search button is enabled and the message matches this
            // exact text. If ReportErrorRetryCount is 2, it rises to 3 and the search runs again.
            // On the next error the count is no longer below 3, so it is set to 1 and no retry
            // happens.
            if (bn_Search_HoldOrder.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount++;
                    // This re-enters the holding-order search handler with the error's sender and
                    // event arguments.
                    this.b_search_HoldOrder_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }

            // The search button and connection label are re-enabled after every error, so the user
            // can search again.
            if (!bn_Search_HoldOrder.Enabled)
            {
                bn_Search_HoldOrder.Enabled = true;
            }

            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }
        }
        #endregion

        #region 界面处理开仓订单
        /// <summary>
        /// 加载等待界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportForm_Member_Resize_HoldOrder(object sender, EventArgs e)
        {
            // Shifting right by one halves the size. For a 400x300 panel and a 100x50 image, this
            // gives 200/150 and 50/25, so the image is placed at (150,125).
            int iMidXPlan = p_Loading_HoldOrder.Width >> 1;
            int iMidYPlan = p_Loading_HoldOrder.Height >> 1;

            int iMidXLoad = lc_Image_HoldOrder.Width >> 1;
            int iMidYLoad = lc_Image_HoldOrder.Height >> 1;

            // If either half of the panel is larger than the image's half, the image is offset
            // toward the middle. Otherwise it is pinned to the panel's top-left corner.
            if (iMidXPlan > iMidXLoad || iMidYPlan > iMidYLoad)
            {
                //居中
                lc_Image_HoldOrder.Location = new Point(iMidXPlan - iMidXLoad, iMidYPlan - iMidYLoad);
            }
            else
            {
                lc_Image_HoldOrder.Location = new Point(0, 0);
            }
        }
        #endregion

        #region 属性

        #region 报表对象

        /// <summary>
        /// 委托查询历史
        /// </summary>
        private DataTable OrdersTable
        {
            // The table is built lazily. A cached table is reused only when it exists and has
            // columns, so a table with no columns gets rebuilt here.
            get
            {
                if (m_dtOrdersTable != null && m_dtOrdersTable.Columns.Count > 0)
                {
                    return m_dtOrdersTable;
                }
                m_dtOrdersTable = new DataTable();
                // Quantity, price, trade funds and trade fee are decimal columns. The other
                // columns use the default string type.
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_index);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_ClearDate);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeNo);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_CommodityName);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_Quantity, typeof(decimal));
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_Price, typeof(decimal));
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeFunds, typeof(decimal));
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeFee, typeof(decimal));
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_HoldTime);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_BSFlag);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeAccount);
                m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_SpecialMember);
                return m_dtOrdersTable;
            }
            // The value is stored as given. Setting null or a table with no columns makes the next
            // read rebuild the standard schema.
            set
            {
                m_dtOrdersTable = value;
            }
        }

      
        #endregion
        #endregion

        #region 公共方法

        #region 持仓流水
        /// <summary>
        /// 获得持仓数据
        /// </summary>
        private void GetOrdersData()
        {
            // Any exception while building or sending the request is only logged. The caller's
            // catch block never sees it.
            try
            {
                #region 参数

                // The request carries the full TraderID, including the part after the underscore
                // that the report header removes.
                string szUserID = myhost.SysLogonInfo.TraderID;

                Dictionary<string, object> content = new Dictionary<string, object>();
                content.Add(SystemKey.Key_MemberReport_Orders_req_UserId, szUserID);
                content.Add(SystemKey.Key_MemberReport_Orders_req_SessionId, GlobalInfo.g_szSessionID);
                // The picker dates, taken at midnight, are converted with
                // GlobalInfo.TransToUTCTime before they are sent.
                content.Add(SystemKey.Key_MemberReport_Orders_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_Start_Order.Value.Date)));
                content.Add(SystemKey.Key_MemberReport_Orders_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_End_Order.Value.Date)));
                // Paging starts at "0", and the requested count, sort field and sort order are
                // sent as empty strings.
                content.Add(SystemKey.Key_MemberReport_Orders_req_StartNum, "0");
                content.Add(SystemKey.Key_MemberReport_Orders_req_RequireNum, "");
                content.Add(SystemKey.Key_MemberReport_Orders_req_SortFiled, "");
                content.Add(SystemKey.Key_MemberReport_Orders_req_IsDesc, "");

                MessageStruct msg = new MessageStruct();
                // The sign combines g_MsgFormat with code 25002, the value 0 and the current tick
                // count, so each request gets a different sign.
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25002, 0, DateTime.Now.Ticks);
                msg.Sender = m_szIdentity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = content;

                // The message document goes to the business-service identity set as Receiver
                // above.
                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);
                #endregion
            }
            catch (Exception oExp)
            {
                Logger.wirte(oExp);
            }
        }
        /// <summary>
        /// 处理持仓消息
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessOrdersMsg(MessageStruct msg)
        {
            // dt_Orders stays null unless the message succeeded and its content is a MyDictionary
            // holding a DataTable under the result-list key.
            DataTable dt_Orders = null;
            if (msg.MsgType == enClientMessageType.Success)
            {
                MyDictionary<string, object> dic = msg.Content as MyDictionary<string, object>;
                if (dic != null && dic.ContainsKey(SystemKey.xml_resp_resultlist))
                    dt_Orders = dic[SystemKey.xml_resp_resultlist] as DataTable;
                // On success, ReportUnSuccessMsg is called for "OrdersMsg" with empty message and
                // code.
                ReportUnSuccessMsg("", "", "OrdersMsg");
            }
            else
            {
                // On failure, the server's RetMessage and RetCode are used when the content is a
                // ServiceMsgHead. Otherwise the content's own text is passed.
                ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                if (serviceMsgHead != null)
                    ReportUnSuccessMsg(serviceMsgHead.RetMessage.ToString(), serviceMsgHead.RetCode.ToString(), "OrdersMsg");
                else
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "OrdersMsg");
            }
            // InitOrdersData runs on both paths. A null table still clears OrdersTable and rebinds
            // it to the report.
            InitOrdersData(dt_Orders);
        }
        /// <summary>
        /// 初始化委托数据
        /// </summary>
        /// <param name="dt"></param>
        private void InitOrdersData(DataTable dt)
        {
            #region 初始化
            try
            {
                #region 数据处理

                // Reading OrdersTable builds the schema if needed. Clearing the rows first stops
                // earlier results from adding up.
                OrdersTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Rows are numbered from 1 in the order the reply lists them.
                    int Index = 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow newrow = OrdersTable.NewRow();
                        //序号
                        newrow[SystemKey.Key_MemberReport_Orders_index] = Index;
                        // 清算日期
                        string szTradeDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_Orders_ClearDate].ToString());
                        // The clear date is set only when the UTC conversion gives a non-empty
                        // string. Otherwise the cell stays empty (DBNull).
                        if (!string.IsNullOrEmpty(szTradeDate))
                        {
                            newrow[SystemKey.Key_MemberReport_Orders_ClearDate] = Convert.ToDateTime(szTradeDate).ToString("yyyy-MM-dd");
                        }
                        //成交号
                        newrow[SystemKey.Key_MemberReport_Orders_TradeNo] = dr[SystemKey.Key_MemberReport_Orders_TradeNo];

                        // A commodity code found in g_dirCommodityInfo is replaced by the mapped
                        // value. An unknown code is copied as it is.
                        if (GlobalInfo.g_dirCommodityInfo.ContainsKey(dr[SystemKey.Key_MemberReport_Orders_CommodityName].ToString()))
                            newrow[SystemKey.Key_MemberReport_Orders_CommodityName] = GlobalInfo.g_dirCommodityInfo[dr[SystemKey.Key_MemberReport_Orders_CommodityName].ToString()];
                        else
                            newrow[SystemKey.Key_MemberReport_Orders_CommodityName] = dr[SystemKey.Key_MemberReport_Orders_CommodityName];
                        newrow[SystemKey.Key_MemberReport_Orders_TradeAccount] = dr[SystemKey.Key_MemberReport_Orders_TradeAccount];
                        newrow[SystemKey.Key_MemberReport_Orders_SpecialMember] = dr[SystemKey.Key_MemberReport_Orders_SpecialMember];
                        // The four amounts are converted with TryGetDecimal from the source cells'
                        // text, to match the table's decimal columns.
                        newrow[SystemKey.Key_MemberReport_Orders_Quantity] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_Quantity].ToString());
                        newrow[SystemKey.Key_MemberReport_Orders_Price] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_Price].ToString());
                        newrow[SystemKey.Key_MemberReport_Orders_TradeFunds] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_TradeFunds].ToString());
                        newrow[SystemKey.Key_MemberReport_Orders_TradeFee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_TradeFee].ToString());

                        // The hold time is stored as the string TransFromUTCTime returns, without
                        // the yyyy-MM-dd formatting used for the clear date.
                        newrow[SystemKey.Key_MemberReport_Orders_HoldTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_Orders_HoldTime].ToString());
                        string szBS = dr[SystemKey.Key_MemberReport_Orders_BSFlag].ToString();
                        // The flag forms a resource key: a flag of "1" looks up
                        // "PMESStr_T_TRADE_BUYORSELL_1". If the resource manager returns null, the
                        // cell reads "未知".
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBS) != null)
                            newrow[SystemKey.Key_MemberReport_Orders_BSFlag] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBS);
                        else
                            newrow[SystemKey.Key_MemberReport_Orders_BSFlag] = "未知";
                        OrdersTable.Rows.Add(newrow);
                        Index++;
                    }
                }
                // The data source is added even when the reply had no rows, so the report still
                // gets the DataSet_Member_dt_orders set.
                ReportDataSource Member_Orders = new ReportDataSource("DataSet_Member_dt_orders", this.OrdersTable);
                rv_Position.LocalReport.DataSources.Add(Member_Orders);
                #endregion
            }
            catch (Exception oExp)
            {
                Logger.wirte(oExp);
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// 初始化页面
        /// </summary>
        private void Report_OrderTab_Member_Load()
        {
            // Both order pickers start on the day before the trade date.
            dtp_Start_Order.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_Order.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// 查询操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_search_Order_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer is cleared before validation, so a rejected range still leaves it
                // empty.
                rv_Position.Clear();
                if (CheckDataOrder())
                {
                    // The controls are disabled before the request. Either the report-error
                    // handler or the catch block below turns them back on.
                    bn_Search_Order.Enabled = false;
                    tssl_connect.Enabled = false;

                    // The two steps always leave the counter at 1, however many queries came
                    // before.
                    m_iQueryCount = 0;
                    m_iQueryCount++;

                    //持仓
                    GetOrdersData();
                    //报表
                    rv_Position.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", this.CloseOrderTable));
                    // Each other section is bound to its current table. Each is then paired with a
                    // ReportUnSuccessMsg call that passes empty text and code under that section's
                    // key.
                    ReportUnSuccessMsg("", "", "CloseOrderMsg");

                    rv_Position.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", this.HoldOrderTable));
                    ReportUnSuccessMsg("", "", "HoldOrderMsg");

                    rv_Position.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", this.FundsFlowTable));
                    ReportUnSuccessMsg("", "", "FundsFlowMsg");

                    rv_Position.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", this.FundsStatTable));
                    ReportUnSuccessMsg("", "", "FundsStatMsg");

                    // Visibility flags are set before the header parameters.
                    ReportVisableOrder();
                    this.ReportSetParameterOrder();

                    rv_Position.Focus();
                }
            }
            catch(Exception ex)
            {
                // On any exception the error is logged, the controls are re-enabled and a generic
                // failure box is shown.
                Logger.wirte(ex);
                bn_Search_Order.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }
        /// <summary>
        /// Returns true only if all three checks pass. The start must not be after the end, the
        /// range must not exceed 31 days, and the end must not be after the trade date.
        /// </summary>
        private bool CheckDataOrder()
        {
          // These compare full DateTime values, so the time of day held by the pickers also counts
          // here.
          if (Convert.ToDateTime(dtp_Start_Order.Value) > Convert.ToDateTime(dtp_End_Order.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Convert.ToDateTime(dtp_Start_Order.Value).AddDays(30) < Convert.ToDateTime(dtp_End_Order.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if(Convert.ToDateTime(dtp_End_Order.Value) >Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The close-order, hold-order, funds-flow and funds-stat sections get "True"
        /// (Convert.ToString of a bool), while the orders section gets "False".
        /// </summary>
        private void ReportVisableOrder()
        {
            ReportParameter prmErr = new ReportParameter("CloseOrderVisable", Convert.ToString(true));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmErr });

            ReportParameter prmOrders = new ReportParameter("OrdersVisable", Convert.ToString(false));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmOrders });

            ReportParameter prmfunds = new ReportParameter("HoldOrderVisable", Convert.ToString(true));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmfunds });

            ReportParameter prmfundsflow = new ReportParameter("FundsFlowVisable", Convert.ToString(true));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmfundsflow });

            ReportParameter prmFundsStat = new ReportParameter("FundsStatVisable", Convert.ToString(true));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmFundsStat });
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        private void ReportSetParameterOrder()
        {
            // The same underscore rule applies here: a TraderID with no "_" makes Remove throw.
            int idxSplit = myhost.SysLogonInfo.TraderID.IndexOf("_");
            ReportParameter prmTradeID = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID.Remove(idxSplit));
            //报表显示的用户名
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmTradeID });

            ReportParameter prmTradeName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmTradeName });

            ReportParameter prmTradeDate = new ReportParameter("StartDate", dtp_Start_Order.Value.Date.ToString("yyyy-MM-dd"));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmTradeDate });
            
            ReportParameter prmTradeDateEnd = new ReportParameter("EndDate", dtp_End_Order.Value.Date.ToString("yyyy-MM-dd"));
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmTradeDateEnd });
           
            ReportParameter prmServerVersionISHidden;
            // Same protocol check as the holding-order tab: protocol 2.6.8 or later sends "false",
            // older servers send "true".
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
                prmServerVersionISHidden = new ReportParameter("STORAGE_FEE_Hidden", "false");
            else
                prmServerVersionISHidden = new ReportParameter("STORAGE_FEE_Hidden", "true");
            rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmServerVersionISHidden });

            // The flag is inverted into the INTEREST parameter, as on the holding-order tab.
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                ReportParameter prmErr = new ReportParameter("INTEREST", "false");
                rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmErr });
            }
            else
            {
                ReportParameter prmInterest = new ReportParameter("INTEREST", "true");
                rv_Position.LocalReport.SetParameters(new ReportParameter[] { prmInterest });
            }           
                    
        }

        /// <summary>
        /// 重置LoEnquiryTime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_reset_Order_Click(object sender, EventArgs e)
        {
            // Resets both order pickers to the day before the trade date, the same as the tab's
            // initial values.
            dtp_Start_Order.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_Order.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Follows the holding-order error handler but uses the order-tab controls. Both handlers
        /// share m_iQueryCount and ReportErrorRetryCount, so retries on one tab count against the
        /// other.
        /// </summary>
        private void rv_view_ReportError_Order(object sender, ReportErrorEventArgs e)
        {
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }

            // The retry needs an enabled search button and an exact match on the error text. The
            // count runs up to 3 and is then set back to 1 without a retry.
            if (bn_Search_Order.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount++;
                    this.b_search_Order_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }

            // The controls are turned back on whether or not a retry was started above.
            if (!bn_Search_Order.Enabled)
            {
                bn_Search_Order.Enabled = true;
            }

            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }

        }
        #endregion

        #region 界面处理订单流水
        /// <summary>
        /// 加载等待界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportForm_Member_Resize_Order(object sender, EventArgs e)
        {
            // The panel and image sizes are halved by a right shift. A 300x200 panel with a 60x40
            // image puts the image at (120,80).
            int iMidXPlan = p_Loading_Order.Width >> 1;
            int iMidYPlan = p_Loading_Order.Height >> 1;

            int iMidXLoad = lc_Image_Order.Width >> 1;
            int iMidYLoad = lc_Image_Order.Height >> 1;

            // If neither half of the panel is larger than the image's half, the image is placed at
            // the origin instead.
            if (iMidXPlan > iMidXLoad || iMidYPlan > iMidYLoad)
            {
                //居中
                lc_Image_Order.Location = new Point(iMidXPlan - iMidXLoad, iMidYPlan - iMidYLoad);
            }
            else
            {
                lc_Image_Order.Location = new Point(0, 0);
            }
        }
        #endregion
    }

}
