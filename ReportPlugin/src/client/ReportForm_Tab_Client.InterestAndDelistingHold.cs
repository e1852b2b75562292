/*
 * Adds the customer-interest and delisting-hold report tabs to the client report form. A search
 * click checks the date range against the trade date, then disables the search button, tab control
 * and connection label. It then requests data, binds a DataTable to the tab's ReportViewer as a
 * local report, and sets the visibility and header parameters. For delisting hold,
 * GetDelistingHoldData only sends a request through m_oTerminal.Notify, and
 * ProcessDelistingHoldMsg later turns a reply into rows through InitDelistingHoldData. The
 * report-error handlers share m_iQueryCount and ReportErrorRetryCount, re-run the search a limited
 * number of times and re-enable the button and connection label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using LorvaRex;
using HttpTrade;
using ToolsLibrary;

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : Form
    {
        #region 查询客户兴趣度&&INTEREST
        /// <summary>
        /// Returns false after showing a warning on the first broken rule, in this order: start
        /// after end, span too long, end after the trade date. Comparisons use the pickers' full
        /// DateTime values.
        /// </summary>
        private bool CheckDataInterest()
        {
            if (Convert.ToDateTime(dtp_Start_Interest.Value) > Convert.ToDateTime(dtp_End_Interest.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Start plus 30 days must not fall before the end. For example, start Jan 1 and end
            // Jan 31 passes because Jan 1 + 30 is Jan 31, which is not earlier; end Feb 1 fails.
            // So at most 31 calendar days are allowed, counting both ends.
            if (Convert.ToDateTime(dtp_Start_Interest.Value).AddDays(30) < Convert.ToDateTime(dtp_End_Interest.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // An end date equal to the trade date is accepted; only a later one is rejected.
            if (Convert.ToDateTime(dtp_End_Interest.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        #region 报表初始化  控制表格设置
        /// <summary>
        /// Sets the report parameter CustomerInterestVisable to the string "False"
        /// (Convert.ToString(false)). The comment above says this must be set again on every query.
        /// </summary>
        private void ReportVisableInterest()
        {
            //设置参数  每次查询都要设置参数
            ReportParameter rp = new ReportParameter("CustomerInterestVisable", Convert.ToString(false));
            rv_Interest.LocalReport.SetParameters(
                    new ReportParameter[]
				    {
					    rp
                    }
                );
        }

        /// <summary>
        /// Sets the four header parameters the interest report shows: trader ID, user name, and
        /// start and end dates. Each goes through its own SetParameters call, and the dates are cut
        /// to the day and written as yyyy-MM-dd.
        /// </summary>
        private void ReportSetParameterInterest()
        {
            //报表参数 交易商编码
            ReportParameter rp_TradeID =
                new ReportParameter(
                    "TradeID", myhost.SysLogonInfo.TraderID);

            rv_Interest.LocalReport.SetParameters(
                   new ReportParameter[]
                   {
					      rp_TradeID
                   });

            //报表参数  交易商名称
            ReportParameter rp_TradeName =
                new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_Interest.LocalReport.SetParameters(
                    new ReportParameter[]
                    {
                            rp_TradeName
                    });

            //报表参数  查询开始日期和结束日期
            ReportParameter rp_StartDate =
                new ReportParameter("StartDate", dtp_Start_Interest.Value.Date.ToString("yyyy-MM-dd"));
            rv_Interest.LocalReport.SetParameters(
                    new ReportParameter[]
                    {
                            rp_StartDate
                    });

            ReportParameter rp_EndDate =
                new ReportParameter("EndDate", dtp_End_Interest.Value.Date.ToString("yyyy-MM-dd"));
            rv_Interest.LocalReport.SetParameters(
                    new ReportParameter[]
                    {
                            rp_EndDate
                    });
        }
        #endregion


        /// <summary>
        /// 客户兴趣度
        /// </summary>
        private void b_search_Interest_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the viewer before each run so output from an earlier query is not left on
                // screen.
                rv_Interest.Clear();
                if (CheckDataInterest())
                {
                    // Locks the search button, the whole tab control and the connection label
                    // during the query. They are turned back on by the catch block below or by
                    // rv_view_ReportError_Interest.
                    bn_Search_Interest.Enabled = false;
                    tabControlClientReport.Enabled = false;
                    tssl_connect.Enabled = false;

                    // Sets the counter to 0 and then increments it, so after these two lines it is
                    // always 1; the report-error handler resets it to 0.
                    m_iQueryCount = 0;
                    m_iQueryCount++;

                    // Runs before the data source is added, so CustomerInterestTable is gathered
                    // before the viewer binds to it.
                    GetCustomerInterestData();

                    //添加数据源
                    rv_Interest.LocalReport.DataSources.Add(
                            new ReportDataSource("Report_Client_dt_customerinterest", CustomerInterestTable));
                    // Called with an empty message and code under the CustomerInterestMsg key,
                    // after the data source is bound and before the parameters are set.
                    ReportUnSuccessMsg("", "", "CustomerInterestMsg");
                    //控制显示隐藏
                    ReportVisableInterest();
                    //添加参数
                    ReportSetParameterInterest();

                    // Moves keyboard focus to the report viewer once the query is set up.
                    rv_Interest.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the search path lands here. It is logged, the three controls
                // locked above are re-enabled, and the user sees a generic failure message.
                Logger.wirte(ex);
                bn_Search_Interest.Enabled = true;
                tabControlClientReport.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void bn_reset_Interest_Click(object sender, EventArgs e)
        {
            // Resets both pickers to the day before the trade date, giving a one-day range that
            // passes CheckDataInterest.
            dtp_Start_Interest.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_Interest.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        #region 报表页面出错重试
        /// <summary>
        /// Handles the viewer's report error: resets the query counter, logs the message and may
        /// re-run the search. The search button and the connection label are enabled again at the
        /// end, but tabControlClientReport is not re-enabled here.
        /// </summary>
        private void rv_view_ReportError_Interest(object sender, ReportErrorEventArgs e)
        {
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }

            Logger.wirte(MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));

            // A retry happens only while the search button is enabled and the message text equals
            // exactly 本地报表处理期间出错。; any other error text is just logged.
            if (bn_Search_Interest.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // Starting from 0, three matching errors retry (0→1, 1→2, 2→3). The fourth sets
                // the count to 1 without retrying, which leaves room for two more retries on later
                // errors.
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount++;
                    //出错后重试查询
                    b_search_Interest_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }

            if (!bn_Search_Interest.Enabled)
            {
                bn_Search_Interest.Enabled = true;
            }

            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }
        }
        #endregion
        #region 调整进度条的位置
        private void p_Loading_Resize_Interest(object sender, EventArgs e)
        {
            // Halves both sizes with a right shift; for example, a width of 401 halves to 200.
            int width = p_Loading_Interest.Width >> 1;
            int height = p_Loading_Interest.Height >> 1;

            int lax_width = lc_Image_Interest.Width >> 1;
            int lax_height = lc_Image_Interest.Height >> 1;

            // Centres the loading image when either half-size of the panel is larger. For example,
            // a 400x300 panel and a 100x50 image give (200-50, 150-25) = (150,125). Because the
            // test uses "or", a 400x20 panel gives (150,-15). When neither half is larger, the
            // image is pinned to the top-left corner.
            if (width > lax_width || height > lax_height)
            {
                lc_Image_Interest.Location = new Point(width - lax_width, height - lax_height);
            }
            else
            {
                lc_Image_Interest.Location = new Point(0, 0);
            }
        }
        #endregion
        #endregion

        #region 查询摘牌持仓表&&DELISTINGHOLD
        /// <summary>
        /// 初始化表格数据
        /// </summary>
        private DataTable DelistingHoldTable
        {
            // Builds the table on first use, or again if the field is null or has no columns;
            // otherwise the same instance is returned. Its 18 columns are named by SystemKey
            // constants. The eight quantity, price, profit-and-loss, margin, margin-rate and fee
            // columns are decimal; the rest use the DataColumn default type.
            get
            {
                if (m_dtDelistingHoldTable != null && m_dtDelistingHoldTable.Columns.Count > 0)
                {
                    return m_dtDelistingHoldTable;
                }
                m_dtDelistingHoldTable = new DataTable();
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_INDEX);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_DATE);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNO);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_FIRMTYPE_HANG);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_NO);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_TIME);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_COMMODITY_NAME);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_BS_FLAG);
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_QTY, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_OPEN_PRICE, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PRICE, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_PRICE, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PL, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN_RATE, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_DELAY_FEE, typeof(decimal));
                m_dtDelistingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_LAST_DELIVERY_DATE);

                return m_dtDelistingHoldTable;
            }
            // Assigning null or a table without columns makes the next get build a fresh, empty
            // schema.
            set
            { m_dtDelistingHoldTable = value; }
        }

        /// <summary>
        /// 获取摘牌持仓表数据
        /// </summary>
        private void GetDelistingHoldData()
        {
            try
            {
                // Builds the request fields: the trader ID and session ID, then start and end
                // dates. Each date is taken at midnight of the picked day and converted with
                // GlobalInfo.TransToUTCTime.
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_USER_ID, myhost.SysLogonInfo.TraderID);
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_SESSION_ID, GlobalInfo.g_szSessionID);

                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_ST, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_Start_DelistingHold.Value.Date)));
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_ET, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtp_End_DelistingHold.Value.Date)));

                //不要先设置，便于扩展
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_STARTNUM, "0");
                // Paging and sorting fields are sent with an empty record count, sort field and
                // sort direction; only the start number is set, to "0".
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_RECCNT, "");
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_SORTFLD, "");
                input.Add(ToolsLibrary.SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_REQ_ISDESC, "");

                // Wraps the fields in a MessageStruct addressed to the business service identity.
                // The current tick count in Sign makes each request's sign differ.
                MessageStruct m_oMessageStruct = new MessageStruct();
                m_oMessageStruct.Sign = string.Format(GlobalInfo.g_MsgFormat, 25012, 0, System.DateTime.Now.Ticks);
                m_oMessageStruct.Sender = m_szIdentity;
                m_oMessageStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                m_oMessageStruct.Content = input;
                // Only sends the request; no reply is read here. Rows are filled later by
                // InitDelistingHoldData, which ProcessDelistingHoldMsg calls.
                m_oTerminal.Notify(m_oMessageStruct.Receiver, m_oMessageStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                // Send failures are only logged, so b_search_DelistingHold_Click carries on and
                // binds whatever the table already holds.
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 处理摘牌持仓表消息
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessDelistingHoldMsg(MessageStruct msg)
        {
            // Stays null unless the message is a success whose content is a MyDictionary holding a
            // DataTable under xml_resp_resultlist. A null result still reaches
            // InitDelistingHoldData, which then leaves the table empty.
            DataTable dtResult = null;

            if (msg.MsgType == enClientMessageType.Success)
            {
                // On success the status is reported with empty text and code under the
                // DelistingHoldMsg key, whether or not a result list was found.
                MyDictionary<string, object> m_oResp = msg.Content as MyDictionary<string, object>;
                if (m_oResp != null && m_oResp.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dtResult = m_oResp[SystemKey.xml_resp_resultlist] as DataTable;
                }
                ReportUnSuccessMsg("", "", "DelistingHoldMsg");
            }
            else
            {

                // On failure, a ServiceMsgHead content supplies the return message and code. Any
                // other content is reported through its ToString() with an empty code.
                ServiceMsgHead m_oResp = msg.Content as ServiceMsgHead;
                if (m_oResp != null)
                {
                    ReportUnSuccessMsg(m_oResp.RetMessage.ToString(), m_oResp.RetCode.ToString(), "DelistingHoldMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "DelistingHoldMsg");
                }
            }

            InitDelistingHoldData(dtResult);
        }

        /// <summary>
        /// 给页面控件绑定数据
        /// </summary>
        /// <param name="dt"></param>
        private void InitDelistingHoldData(DataTable dt)
        {
            try
            {
                // Empties the shared table first, so each reply replaces earlier rows instead of
                // adding to them.
                DelistingHoldTable.Rows.Clear();

                if (dt != null && dt.Rows.Count > 0)
                {
                    // The row number is 1-based and counts the rows in the reply order.
                    int index = 1;

                    System.Data.DataRow dr = null;
                    String _temp;
                    foreach (System.Data.DataRow dr1 in dt.Rows)
                    {
                        dr = DelistingHoldTable.NewRow();

                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_INDEX] = index;

                        // The clear date is converted from UTC and then cut to yyyy-MM-dd. When
                        // the conversion yields null or empty, the column is left unset for that
                        // row.
                        _temp = GlobalInfo.TransFromUTCTime((dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_DATE]).ToString());
                        if (!string.IsNullOrEmpty(_temp))
                        {
                            dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_DATE] = Convert.ToDateTime(_temp).ToString("yyyy-MM-dd");
                        }

                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNO] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNO];
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME];

                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_FIRMTYPE_HANG] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_FIRMTYPE_HANG];
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME];

                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_NO] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_NO];
                        // The hold time keeps the full converted text, while the last delivery
                        // date further down is converted straight to yyyy-MM-dd.
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_TIME] = GlobalInfo.TransFromUTCTime(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_TIME].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_COMMODITY_NAME] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_COMMODITY_NAME];
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_BS_FLAG] = dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_BS_FLAG];
                        // The eight numeric fields pass through TryGetDecimal on their string form
                        // before going into the decimal-typed columns.
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_QTY] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_QTY].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_OPEN_PRICE] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_OPEN_PRICE].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PRICE] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PRICE].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_PRICE] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_PRICE].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PL] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PL].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN_RATE] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN_RATE].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_DELAY_FEE] = TryGetDecimal(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_DELAY_FEE].ToString());
                        dr[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_LAST_DELIVERY_DATE] = GlobalInfo.TransFromUTCTime(dr1[SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_LAST_DELIVERY_DATE].ToString(), "yyyy-MM-dd");

                        // Added one row at a time; if an exception is thrown partway, the rows
                        // already added remain in the table.
                        DelistingHoldTable.Rows.Add(dr);
                        index++;
                    }
                }

                //添加数据源
                rv_DelistingHoldPosition.LocalReport.DataSources.Add(
                        new ReportDataSource("Report_Client_dt_delistinghold", DelistingHoldTable));
            }
            catch (Exception ex)
            {
                // Errors during filling or binding are only logged, and nothing is shown to the
                // user from here.
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Sets the same default one-day range as the reset button, the day before the trade date.
        /// </summary>
        private void Report_DelistingHoldTab_Client_Load()
        {
            #region 摘牌持仓表
            dtp_Start_DelistingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_DelistingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            #endregion
        }

        #region 查询摘牌持仓表
        #region 查询摘牌持仓表参数
        /// <summary>
        /// Applies the same three checks as CheckDataInterest to the delisting-hold pickers. For
        /// example, a start of Mar 1 allows an end of Mar 31 at the latest.
        /// </summary>
        private bool CheckDataDelistingHold()
        {
            if (Convert.ToDateTime(dtp_Start_DelistingHold.Value) > Convert.ToDateTime(dtp_End_DelistingHold.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Convert.ToDateTime(dtp_Start_DelistingHold.Value).AddDays(30) < Convert.ToDateTime(dtp_End_DelistingHold.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (Convert.ToDateTime(dtp_End_DelistingHold.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        #endregion

        #region 报表初始化  控制表格设置
        /// <summary>
        /// Sets DelistingHoldVisable to "False" and then switches the viewer to local processing,
        /// so the report is rendered from the bound DataTable.
        /// </summary>
        private void ReportVisableDelistingHold()
        {
            //设置参数  每次查询都要设置参数
            ReportParameter rp = new ReportParameter("DelistingHoldVisable", Convert.ToString(false));
            rv_DelistingHoldPosition.LocalReport.SetParameters(
                    new ReportParameter[]
				    {
					    rp
                    }
                );
            // 执行给报表赋值的操作
            rv_DelistingHoldPosition.ProcessingMode = ProcessingMode.Local;
        }

        /// <summary>
        /// Sets the trader ID, user name and the start and end dates (yyyy-MM-dd, date part only),
        /// one SetParameters call each.
        /// </summary>
        private void ReportSetParameterDelistingHold()
        {
            //报表参数 交易商编码
            ReportParameter rp_TradeID =
                new ReportParameter(
                    "TradeID", myhost.SysLogonInfo.TraderID);

            rv_DelistingHoldPosition.LocalReport.SetParameters(
                   new ReportParameter[]
                   {
					      rp_TradeID
                   });

            //报表参数  交易商名称
            ReportParameter rp_TradeName =
                new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_DelistingHoldPosition.LocalReport.SetParameters(
                    new ReportParameter[]
                    {
                            rp_TradeName
                    });

            //报表参数  查询开始日期和结束日期
            ReportParameter rp_StartDate =
                new ReportParameter("StartDate", dtp_Start_DelistingHold.Value.Date.ToString("yyyy-MM-dd"));
            rv_DelistingHoldPosition.LocalReport.SetParameters(
                    new ReportParameter[]
                    {
                            rp_StartDate
                    });

            ReportParameter rp_EndDate =
                new ReportParameter("EndDate", dtp_End_DelistingHold.Value.Date.ToString("yyyy-MM-dd"));
            rv_DelistingHoldPosition.LocalReport.SetParameters(
                    new ReportParameter[]
                    {
                            rp_EndDate
                    });
        }
        #endregion

        /// <summary>
        /// 摘牌持仓表
        /// </summary>
        private void b_search_DelistingHold_Click(object sender, EventArgs e)
        {
            // Mirrors the interest search. The difference is that GetDelistingHoldData only sends
            // a request, so the table bound right after it holds whatever rows it had at that
            // moment.
            try
            {
                rv_DelistingHoldPosition.Clear();
                if (CheckDataDelistingHold())
                {
                    bn_Search_DelistingHold.Enabled = false;
                    tabControlClientReport.Enabled = false;
                    tssl_connect.Enabled = false;

                    // After these two lines the counter is 1, as in the interest search.
                    m_iQueryCount = 0;
                    m_iQueryCount++;

                    GetDelistingHoldData();

                    //添加数据源
                    rv_DelistingHoldPosition.LocalReport.DataSources.Add(
                            new ReportDataSource("Report_Client_dt_delistinghold", DelistingHoldTable));
                    ReportUnSuccessMsg("", "", "DelistingHoldMsg");
                    //控制显示隐藏
                    ReportVisableDelistingHold();
                    //添加参数
                    ReportSetParameterDelistingHold();

                    // Moves keyboard focus to the delisting-hold report viewer.
                    rv_DelistingHoldPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged, the locked controls are re-enabled and a generic
                // message is shown.
                Logger.wirte(ex);
                bn_Search_DelistingHold.Enabled = true;
                tabControlClientReport.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void bn_reset_DelistingHold_Click(object sender, EventArgs e)
        {
            // Resets both pickers to the day before the trade date, the same as the load defaults.
            dtp_Start_DelistingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_DelistingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        #region 报表页面出错重试
        /// <summary>
        /// Same retry rules as the interest handler, applied to the delisting-hold search. Only an
        /// exact 本地报表处理期间出错。 message with the button enabled triggers a retry, up to three before
        /// the count drops back to 1.
        /// </summary>
        private void rv_view_ReportError_DelistingHold(object sender, ReportErrorEventArgs e)
        {
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }

            Logger.wirte(MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));

            if (bn_Search_DelistingHold.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount++;
                    //出错后重试查询
                    b_search_DelistingHold_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }

            // Re-enables the search button and the connection label after any report error,
            // whether or not a retry ran.
            if (!bn_Search_DelistingHold.Enabled)
            {
                bn_Search_DelistingHold.Enabled = true;
            }

            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }
        }
        #endregion
        #region 调整进度条的位置
        /// <summary>
        /// Centres the delisting-hold loading image in its panel with the same half-size arithmetic
        /// as the interest tab; it falls back to (0,0) when the image is at least as large as the
        /// panel in both directions.
        /// </summary>
        private void p_Loading_Resize_DelistingHold(object sender, EventArgs e)
        {
            int width = p_Loading_DelistingHold.Width >> 1;
            int height = p_Loading_DelistingHold.Height >> 1;

            int lax_width = lc_Image_DelistingHold.Width >> 1;
            int lax_height = lc_Image_DelistingHold.Height >> 1;

            if (width > lax_width || height > lax_height)
            {
                lc_Image_DelistingHold.Location = new Point(width - lax_width, height - lax_height);
            }
            else
            {
                lc_Image_DelistingHold.Location = new Point(0, 0);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
