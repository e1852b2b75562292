/*
 * Builds two client report tabs, history orders and history trades, on Microsoft ReportViewer
 * controls in local processing mode. The history-orders tab checks its date range, sets the report
 * parameters, binds ListingTransactionsTable and refreshes the viewer in one handler. The
 * history-trades tab checks its date range, disables the search controls, sends a request through
 * m_oTerminal, binds the cached DelistingTransactionsTable and sets its parameters. A reply passed
 * to ProcessDelistingTransactionsMsg is copied into that same table by
 * InitDelistingTransactionsData, which binds it again. The report-error handler may rerun the
 * trade search and re-enables controls; m_iQueryCount and ReportErrorRetryCount are the state that
 * these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using LorvaRex;
using ToolsLibrary;

namespace ReportPlugin.client
{
    /// <summary>
    /// descript:用于客户交易报表
    /// </summary>
    public partial class ReportForm_Tab_Client:Form 
    {
        #region 历史委托

        /// <summary>
        /// 历史委托数据合法性验证
        /// </summary>
        private bool CheckDataListingTransactions()
        {
            // Convert.ToDateTime on a DateTime returns it unchanged, so these compare the full
            // picker values, time of day included.
            if (Convert.ToDateTime(this.dtp_Start_ListingTransactions.Value) > Convert.ToDateTime(this.dtp_End_ListingTransactions.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // With equal times of day, a start of Jan 1 gives Jan 31 here, so an end of Jan 31
            // passes and an end of Feb 1 fails; at most 31 calendar days are allowed, counting
            // both ends.
            if (Convert.ToDateTime(this.dtp_Start_ListingTransactions.Value).AddDays(30) < Convert.ToDateTime(this.dtp_End_ListingTransactions.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The end date may equal the trade date but may not be later. The checks run in order,
            // and only the first failing one shows its message.
            if (Convert.ToDateTime(this.dtp_End_ListingTransactions.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Reached only when all three checks pass; the search handler runs the query only on
            // true.
            return true;
        }

        /// <summary>
        /// 历史委托填充报表
        /// </summary>
        private void ReportSetParameterListingTransactions()
        {
            // Each parameter goes to the viewer in its own SetParameters call, and every value is
            // passed as a string.
            var paramTradeID = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID);
            this.rv_Listing_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramTradeID });

            var paramTradeName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_Listing_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramTradeName });

            // Only the date part is used, formatted yyyy-MM-dd, so the time of day on the pickers
            // never shows in the report header.
            var paramStartDate = new ReportParameter("StartDate", this.dtp_Start_ListingTransactions.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_Listing_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramStartDate });

            var paramEndDate = new ReportParameter("EndDate", this.dtp_End_ListingTransactions.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_Listing_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramEndDate });
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void bn_Search_ListingTransactions_Click(object sender, EventArgs e)
        {
            // Any exception from the checks, the parameters or the refresh is logged and shown as
            // one generic failure message.
            try
            {
                // Clears the viewer before the dates are checked, so a rejected range still leaves
                // the viewer empty.
                this.rv_Listing_TransactionsPosition.Clear();

                if (CheckDataListingTransactions())
                {
                    ReportSetParameterListingTransactions();
                    // The data source name must match the dataset name in the report definition;
                    // ListingTransactionsTable is bound as it is, with no request sent.
                    this.rv_Listing_TransactionsPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Listing_Client_dt_listingtransactions", this.ListingTransactionsTable));
                    // The report is rendered here at once. The trade tab has no matching call
                    // because its data arrives in a later reply.
                    this.rv_Listing_TransactionsPosition.RefreshReport();
                    this.rv_Listing_TransactionsPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>    
        private void bn_Reset_ListingTransactions_Click(object sender, EventArgs e)
        {
            // Both pickers are set to the day before the trade date, which passes every check in
            // CheckDataListingTransactions.
            this.dtp_Start_ListingTransactions.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_ListingTransactions.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        #endregion 历史委托

        #region 历史成交

        #region  获取历史成交数据源
        /// <summary>
        /// 初始化数据源
        /// </summary>
        private DataTable DelistingTransactionsTable
        {
            // Builds the table only on first use, or again if the field was set to null or to a
            // table with no columns. Otherwise every caller gets the same cached instance.
            get
            {
                if (this.m_dtDelistingTransactions != null && this.m_dtDelistingTransactions.Columns.Count > 0)
                {
                    return this.m_dtDelistingTransactions;
                }

                // The column order here is the order the report sees. Columns added with a name
                // only are string columns.
                this.m_dtDelistingTransactions = new DataTable();
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_INDEX);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLEAR_DATE);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNO);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNAME);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_FIRMTYPE_HANG);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_TYPE);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_BS_FLAG);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OC_FLAG);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_NO);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_DELIVERY_NO);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_ORDER_NO);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_NO);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_TIME);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_COMMODITY_NAME);
                // Quantity, money, margin, price, profit and fee columns are typed decimal so the
                // report can sum and format them. The margin level stays a string column.
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_QUANTITY, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FUNDS, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN_LEVEL);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPEN_PRICE, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_PRICE, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_PRICE, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLOSE_PL, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REAL_PL, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FEE, typeof(decimal));
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATE_TYPE);
                this.m_dtDelistingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATOR);

                return this.m_dtDelistingTransactions;
            }
            // Any table can be set here. A table with no columns is rebuilt with the fixed schema
            // on the next get.
            set
            {
                this.m_dtDelistingTransactions = value;
            }
        }

        /// <summary>
        /// 获取数据-历史成交
        /// </summary>
        private void GetDelistingTransactionsData()
        {
            // Failures are only logged and not rethrown, so the search handler goes on to bind and
            // set parameters even when no request was sent.
            try
            {
                //xml请求数据
                Dictionary<string, object> dicRequest = new Dictionary<string, object>();
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_USER_ID, myhost.SysLogonInfo.TraderID);                                            //登陆客户端名称
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_SESSION_ID, GlobalInfo.g_szSessionID);            //登陆客户端标识
                // Only the date part of each picker is sent, after it passes through
                // GlobalInfo.TransToUTCTime.
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_ST, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_Start_DelistingTransactions.Value.Date)));           //查询开始时间
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_ET, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_End_DelistingTransactions.Value.Date)));            //查询结束时间
                // Paging starts at row "0". The record count, sort field and descending flag are
                // sent as empty strings.
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_STARTNUM, "0"); //起始行
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_RECCNT, "");  //返回记录条数
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_SORTFLD, "");     //排序字段
                dicRequest.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_ISDESC, "");      //是否降序

                MessageStruct Msg = new MessageStruct();
                // The sign is built from GlobalInfo.g_MsgFormat with the number 25009, 0 and the
                // current tick count, so each request gets a different sign.
                Msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25009, 0, DateTime.Now.Ticks);
                Msg.Sender = m_szIdentity;
                Msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                Msg.Content = dicRequest;
                // Only the receiver identity and the built message document are passed to Notify.
                // This method does not wait for a reply.
                m_oTerminal.Notify(Msg.Receiver, Msg.oMessageDocument);

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        #endregion 获取历史成交数据源

        #region 读取历史成交数据   

        /// <summary>
        /// 读取请求回来的数据-历史成交
        /// </summary>
        /// <param name="msg">回应数据结构</param>
        private void ProcessDelistingTransactionsMsg(MessageStruct msg)
        {
            // dt stays null on an error reply or when the success content has no result list. The
            // null still reaches InitDelistingTransactionsData, which then leaves the table empty.
            DataTable dt = null;

            //成功回应
            if (msg.MsgType == enClientMessageType.Success)
            {
                // The content is cast with as, so content of another type leaves dicResponse null
                // and no rows are loaded.
                MyDictionary<string, object> dicResponse = msg.Content as MyDictionary<string, object>;
                if (dicResponse != null && dicResponse.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dt = dicResponse[SystemKey.xml_resp_resultlist] as DataTable;
                }
                
                // On success ReportUnSuccessMsg is called with an empty message and an empty code,
                // the same call the search handler makes before the reply comes.
                ReportUnSuccessMsg("", "", "DelistingTransactionsMsg");
            }
            //错误回应
            else
            {
                // An error reply carries either a ServiceMsgHead, whose message and code are
                // passed on, or other content, whose ToString() is passed as the message.
                var serviceMsgHead = msg.Content as ServiceMsgHead;
                if (serviceMsgHead != null)
                {
                    ReportUnSuccessMsg(serviceMsgHead.RetMessage.ToString(), serviceMsgHead.RetCode.ToString(), "DelistingTransactionsMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "DelistingTransactionsMsg");
                }
            }

            // Runs on every reply, success or error, so the old rows are cleared either way.
            InitDelistingTransactionsData(dt);
        }

        /// <summary>    
        /// 初始化数据 -- 历史成交数据 
        /// </summary>    
        /// <param name="dt">数据源</param>
        private void InitDelistingTransactionsData(DataTable dt)
        {
            // An exception partway through the loop is logged, and the rows added up to that point
            // stay in the table.
            try
            {
                // The cached table is emptied in place rather than replaced, so any data source
                // that already points to it sees the new rows.
                this.DelistingTransactionsTable.Rows.Clear();

                if (dt != null && dt.Rows.Count > 0)
                {
                    // The sort uses the raw reply values of CLEAR_DATE and TRADE_NO, newest first.
                    // ToTable copies them into a new sorted table for the loop.
                    DataView dv = dt.DefaultView;
                    dv.Sort = "CLEAR_DATE desc,TRADE_NO desc";
                    dt = dv.ToTable();
                    // The index column numbers rows from 1 in sorted order: the newest clear date
                    // gets 1.
                    int count = 1;
                    // Indexing dr with a column name the reply does not have throws an
                    // ArgumentException, which ends the loop through the catch below.
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow newrow = this.DelistingTransactionsTable.NewRow();
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_INDEX] = count;                                                                         
                        // The clear date goes through GlobalInfo.TransFromUTCTime. An empty result
                        // leaves the column DBNull; any other value must parse as a date and is
                        // cut to yyyy-MM-dd.
                        string CLEAR_DATE = GlobalInfo.TransFromUTCTime(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLEAR_DATE].ToString());
                        if (!string.IsNullOrEmpty(CLEAR_DATE))
                        {
                            newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLEAR_DATE] = Convert.ToDateTime(CLEAR_DATE).ToString("yyyy-MM-dd");                                
                        }
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNO];    
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_FIRMTYPE_HANG] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_FIRMTYPE_HANG];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNAME] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNAME];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_TYPE] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_TYPE];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_BS_FLAG] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_BS_FLAG];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OC_FLAG] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OC_FLAG];   
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_NO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_NO];    
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_DELIVERY_NO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_DELIVERY_NO];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_ORDER_NO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_ORDER_NO];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_NO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_NO];     
                        // The hold time keeps the full string returned by TransFromUTCTime, not
                        // cut to a date.
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_TIME] = GlobalInfo.TransFromUTCTime(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_TIME].ToString());
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_COMMODITY_NAME] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_COMMODITY_NAME].ToString();
                        // Quantity, money and price fields go through TryGetDecimal before landing
                        // in their decimal columns.
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_QUANTITY] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_QUANTITY].ToString());
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FUNDS] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FUNDS].ToString());  
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN].ToString());    
                        // Margin level is copied as it is, to match its string column.
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN_LEVEL] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN_LEVEL];
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPEN_PRICE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPEN_PRICE].ToString());        
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_PRICE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_PRICE].ToString());      
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_PRICE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_PRICE].ToString());      
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLOSE_PL] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLOSE_PL].ToString());
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REAL_PL] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REAL_PL].ToString());        
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FEE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FEE].ToString());       
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATE_TYPE] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATE_TYPE];    
                        newrow[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATOR] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATOR];
                        this.DelistingTransactionsTable.Rows.Add(newrow);
                        count++;

                    }
                }

                // Binds the table again under the same name the search handler uses, so the viewer
                // points to the rows just filled.
                this.rv_Delisting_TransactionsPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_delistingtransactions", this.DelistingTransactionsTable));

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        #endregion 读取历史成交数据
     
        #endregion 历史成交

        //窗口加载
        private void Report_DelistingTransactions_Client_Load()
        {
            // Sets the same default range as the reset button and puts the viewer in local
            // processing mode, which the bound DataTable sources need.
            this.dtp_Start_DelistingTransactions.Value = ToolsLibrary.GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_DelistingTransactions.Value = ToolsLibrary.GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.rv_Delisting_TransactionsPosition.ProcessingMode = ProcessingMode.Local;
        }

        /// <summary>
        /// Starts the trade search only while its button is enabled, so a call made while a query
        /// has the button disabled does nothing.
        /// </summary>
        private void test(object sender, EventArgs e)
        {
            // The enabled flag works as the "no query running" guard;
            // b_search_DelistingTransactions_Click clears it and the report-error handler sets it
            // again.
            if (bn_Search_DelistingTransactions.Enabled)
            {
                b_search_DelistingTransactions_Click(this, new EventArgs());
            }
        }
        #region 点击查询按钮
        /// <summary>
        /// 历史成交数据合法性验证
        /// </summary>
        private bool CheckDataDelistingTransactions()
        {
            // Same three checks as CheckDataListingTransactions, read from the trade-tab pickers:
            // start not after end, a span of at most 31 days with both ends counted, and end not
            // after the trade date.
            if (Convert.ToDateTime(this.dtp_Start_DelistingTransactions.Value) > Convert.ToDateTime(this.dtp_End_DelistingTransactions.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Convert.ToDateTime(this.dtp_Start_DelistingTransactions.Value).AddDays(30) < Convert.ToDateTime(this.dtp_End_DelistingTransactions.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Convert.ToDateTime(this.dtp_End_DelistingTransactions.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 历史成交报表请求前设置按钮不可见,不设置打印按钮不消失
        /// </summary>
        private void ReportVisableDelistingTransactions()
        {
            // Convert.ToString(false) gives "False", so the report receives that string for its
            // DelistingTransactionsVisable parameter.
            var reportParameter = new ReportParameter("DelistingTransactionsVisable", Convert.ToString(false));
            this.rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { reportParameter });
        }

        /// <summary>
        /// 历史成交填充报表
        /// </summary>
        private void ReportSetParameterDelistingTransactions()
        {
            // Parameters are set one at a time, each with its own SetParameters call.
            var paramTraderID = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID);
            this.rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramTraderID });

            var paramTradeName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramTradeName });

            var paramStartDate = new ReportParameter("StartDate", this.dtp_Start_DelistingTransactions.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramStartDate });

            var paramEndDate = new ReportParameter("EndDate", this.dtp_End_DelistingTransactions.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { paramEndDate });
        }

        //查询数据
        private void b_search_DelistingTransactions_Click(object sender, EventArgs e)
        {
            // If an exception is thrown after the controls are disabled, the catch enables all
            // three again.
            try
            {
                this.rv_Delisting_TransactionsPosition.Clear();

                if (CheckDataDelistingTransactions())
                {
                    // These three controls stay disabled when the handler returns normally. Only
                    // the catch below and the report-error handler enable any of them again.
                    this.bn_Search_DelistingTransactions.Enabled = false;
                    this.tabControlClientReport.Enabled = false;
                    this.tssl_connect.Enabled = false;

                    // Together these two lines leave the count at 1 for each new search. The
                    // report-error handler sets it back to 0.
                    this.m_iQueryCount = 0;
                    this.m_iQueryCount++;

                    // Sends the request only; the rows come later through
                    // ProcessDelistingTransactionsMsg.
                    this.GetDelistingTransactionsData();

                    // Binds the cached table as it stands now, so the viewer may show the rows of
                    // the last reply until the new reply is loaded.
                    this.rv_Delisting_TransactionsPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_delistingtransactions", this.DelistingTransactionsTable));

                    // Called with an empty message and an empty code before any reply for this
                    // search has arrived.
                    this.ReportUnSuccessMsg("", "", "DelistingTransactionsMsg");
                    ReportVisableDelistingTransactions();
                    this.ReportSetParameterDelistingTransactions();

                    // No RefreshReport call is made here, unlike the history-orders search.
                    this.rv_Delisting_TransactionsPosition.Focus();
                }

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
                this.bn_Search_DelistingTransactions.Enabled = true;
                this.tabControlClientReport.Enabled = true;
                this.tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }


        private void bn_reset_DelistingTransactions_Click(object sender, EventArgs e)
        {
            this.dtp_Start_DelistingTransactions.Value = ToolsLibrary.GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_DelistingTransactions.Value = ToolsLibrary.GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        #endregion

        #region 处理报表错误
        /// <summary>
        /// 用于处理报表ERROR事件
        /// </summary>
        private void rv_view_ReportError_DelistingTransactions(object sender, ReportErrorEventArgs e)
        {
            // Whatever the count was, it ends as 0 after any report error.
            if (this.m_iQueryCount != 0)
            {
                this.m_iQueryCount = 0;
            }

            Logger.wirte(ToolsLibrary.MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));

            // A retry happens only when the search button is enabled and the message matches this
            // exact string. Any other error is logged and not retried.
            if (this.bn_Search_DelistingTransactions.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // Starting from 0, errors one to three each raise the count and rerun the search.
                // The fourth error sets it to 1 with no retry, so the cycle after that allows two
                // retries.
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount = ReportErrorRetryCount + 1;

                    // The rerun disables the search button, and the lines just below enable it
                    // again when this handler continues.
                    b_search_DelistingTransactions_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }

            }

            // The search button and tssl_connect are enabled whatever the error.
            // tabControlClientReport is not changed in this handler.
            if (!this.bn_Search_DelistingTransactions.Enabled)
            {
                this.bn_Search_DelistingTransactions.Enabled = true;
            }

            if (!this.tssl_connect.Enabled)
            {
                this.tssl_connect.Enabled = true;
            }
        }

        //加载动画居中
        private void p_Loading_Resize_DelistingTransactions(object sender, EventArgs e)
        {
            // Shifting right by one halves each size, so ix and iy are the panel's centre and
            // ixLoad and iyLoad are half the loading control.
            Int32 ix = p_Loading_Delisting_Transactions.Width >> 1;
            Int32 iy = p_Loading_Delisting_Transactions.Height >> 1;
            Int32 ixLoad = lc_Delisting_Transactions.Width >> 1;
            Int32 iyLoad = lc_Delisting_Transactions.Height >> 1;
            // Panel 400x300 with control 100x50 gives (200-50, 150-25) = (150, 125). When one half
            // is larger and the other is not, that axis can come out negative, for example a
            // 400x40 panel gives (150, -5).
            if (ix > ixLoad || iy > iyLoad)
            {
                lc_Delisting_Transactions.Location = new Point(ix - ixLoad, iy - iyLoad);
            }
            else
            {
                // When the panel is no larger than the control on both axes, the control is pinned
                // to the top-left corner.
                lc_Delisting_Transactions.Location = new Point(0, 0);
            }
        }

        #endregion 处理报表错误
   }
}
