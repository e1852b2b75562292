/*
 * Runs the delisting delivery detail tab of the client report form by checking a date range,
 * sending a request message to the business service, and showing the reply in a ReportViewer that
 * uses local processing. A search click disables the controls and calls GetDelistingDeliveryData,
 * which only sends the request. It then binds the shared DelistingDeliveryTable and sets the
 * report parameters. When the reply is passed to ProcessDelistingDeliveryMsg,
 * InitDelistingDeliveryData refills that same table from the result. Report errors reset
 * m_iQueryCount, re-enable controls and can re-run the search through ReportErrorRetryCount.
 */
namespace ReportPlugin.client
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ToolsLibrary;

    public partial class ReportForm_Tab_Client : Form
    {
        /// <summary>
        /// Creates the report table the first time it is needed and rebuilds it when the field is
        /// null or has no columns. Columns added without a type default to string, so the columns
        /// from INDEX through DELIVERY_QUANTITY hold text and the rest hold decimals. This ordering
        /// matters because InitDelistingDeliveryData writes decimals only into the typed columns.
        /// </summary>
        private DataTable DelistingDeliveryTable
        {
            get
            {
                // A table with at least one column is reused, so its rows stay in place until
                // InitDelistingDeliveryData clears them. A table given to the setter with no
                // columns is replaced on the next read.
                if ((this.m_dtDelistingDeliveryTable != null) && (this.m_dtDelistingDeliveryTable.Columns.Count > 0))
                {
                    return this.m_dtDelistingDeliveryTable;
                }
                this.m_dtDelistingDeliveryTable = new DataTable();
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_INDEX);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_CLEAR_DATE);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_BS_FLAG);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_NO);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_TRADE_NO);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_FIRMTYPE_HANG);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNO);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNAME);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REALDELIVERY_DATE);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_COMMODITY_NAME);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_QUANTITY);
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_QUANTITY, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_FUNDS, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN_LEVEL, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_OPEN_PRICE, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_HOLD_PRICE, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PRICE, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PL, typeof(decimal));
                this.m_dtDelistingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_LAST_REAL_PL, typeof(decimal));
                return this.m_dtDelistingDeliveryTable;
            }
            set
            {
                this.m_dtDelistingDeliveryTable = value;
            }
        }

        /// <summary>
        /// Builds the request and sends it. The result is not returned here; it arrives later as a
        /// separate message. Exceptions are logged and swallowed, so the click handler carries on
        /// as if the send had worked.
        /// </summary>
        private void GetDelistingDeliveryData()
        {
            try
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_USER_ID, myhost.SysLogonInfo.TraderID);
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_SESSION_ID, GlobalInfo.g_szSessionID);
                // Value.Date drops the time of day, so each bound starts at midnight of the picked
                // day before TransToUTCTime converts it.
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_ST, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_Start_DelistingDelivery.Value.Date)));
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_ET, GlobalInfo.TransToUTCTime(Convert.ToDateTime(this.dtp_End_DelistingDelivery.Value.Date)));
                // Paging and sorting fields are sent with a start of "0" and empty strings for
                // count, sort field and direction.
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_STARTNUM, "0");
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_RECCNT, "");
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_SORTFLD, "");
                parms.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_ISDESC, "");
                MessageStruct msgStruct = new MessageStruct();
                // The signature combines the delisting delivery message ID, a zero and the current
                // tick count through the shared message format.
                msgStruct.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_ClientReport_Delistingdelivery_Detail, 0, DateTime.Now.Ticks);
                msgStruct.Sender = this.m_szIdentity;
                msgStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msgStruct.Content = parms;
                this.m_oTerminal.Notify(msgStruct.Receiver, msgStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Both the success path and the failure path end by calling InitDelistingDeliveryData. On
        /// failure, or when the result list is missing, it gets null and so only clears the table
        /// and rebinds it.
        /// </summary>
        private void ProcessDelistingDeliveryMsg(MessageStruct msg)
        {
            DataTable dtResult = null;
            if (msg.MsgType == enClientMessageType.Success)
            {
                MyDictionary<string, object> rtn = msg.Content as MyDictionary<string, object>;
                if ((rtn != null) && rtn.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    // A value under the result key that is not a DataTable becomes null through
                    // the as cast and is treated like no data.
                    dtResult = rtn[SystemKey.xml_resp_resultlist] as DataTable;
                }
                // On success the shared status reporter is called with an empty message and code
                // for this tab.
                this.ReportUnSuccessMsg("", "", "DelistingDeliveryMsg");
            }
            else
            {
                // Error replies use RetMessage and RetCode when the content is a ServiceMsgHead;
                // otherwise the content's own text is reported with an empty code.
                ServiceMsgHead errMsg = msg.Content as ServiceMsgHead;
                if (errMsg != null)
                {
                    this.ReportUnSuccessMsg(errMsg.RetMessage.ToString(), errMsg.RetCode.ToString(), "DelistingDeliveryMsg");
                }
                else
                {
                    this.ReportUnSuccessMsg(msg.Content.ToString(), "", "DelistingDeliveryMsg");
                }
            }
            this.InitDelistingDeliveryData(dtResult);
        }

        /// <summary>
        /// Copies the reply rows into the shared table and then registers that table as the
        /// report's data source. The row count comes only from the new result because existing rows
        /// are cleared first.
        /// </summary>
        private void InitDelistingDeliveryData(DataTable dt)
        {
            try
            {
                this.DelistingDeliveryTable.Rows.Clear();
                // Index numbers start at 1 and increase per copied row, so a three-row reply gets
                // the numbers 1, 2 and 3.
                int i = 1;
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow row = this.DelistingDeliveryTable.NewRow();
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_INDEX] = i;
                        // The clearing date is converted from UTC text and reformatted to
                        // yyyy-MM-dd only when the conversion returns text. Otherwise the cell
                        // stays DBNull.
                        string bDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_CLEAR_DATE].ToString());
                        if (!string.IsNullOrEmpty(bDate))
                        {
                            row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_CLEAR_DATE] = Convert.ToDateTime(bDate).ToString("yyyy-MM-dd");
                        }
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_BS_FLAG] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_BS_FLAG];
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_NO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_NO];
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_FIRMTYPE_HANG] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_FIRMTYPE_HANG];
                        // The real delivery date is stored exactly as TransFromUTCTime returns it,
                        // with none of the reformatting applied to the clearing date.
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REALDELIVERY_DATE] = GlobalInfo.TransFromUTCTime(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REALDELIVERY_DATE].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_COMMODITY_NAME] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_COMMODITY_NAME];
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_TRADE_NO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_TRADE_NO];
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNO] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNO];
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNAME] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNAME];
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_QUANTITY] = dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_QUANTITY];
                        // The numeric fields are passed to TryGetDecimal as strings so they match
                        // the decimal column types set in the DelistingDeliveryTable getter.
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_QUANTITY] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_QUANTITY].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_FUNDS] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_FUNDS].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN_LEVEL] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN_LEVEL].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_OPEN_PRICE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_OPEN_PRICE].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_HOLD_PRICE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_HOLD_PRICE].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PRICE] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PRICE].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PL] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PL].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_LAST_REAL_PL] = TryGetDecimal(dr[SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_LAST_REAL_PL].ToString());
                        this.DelistingDeliveryTable.Rows.Add(row);
                        i++;
                    }
                }
                // The data source name must match the dataset name in the report definition, or
                // the report cannot find these rows.
                this.rv_DelistingDeliveryPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_delistingdeliverydetail", this.DelistingDeliveryTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Both pickers default to the day before the trade date. Local mode makes the viewer
        /// render from in-memory data sources instead of a report server.
        /// </summary>
        private void Report_DelistingDeliveryTab_Client_Load()
        {
            this.dtp_Start_DelistingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
            this.dtp_End_DelistingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
            this.rv_DelistingDeliveryPosition.ProcessingMode = ProcessingMode.Local;//使用本地处理
        }

        /// <summary>
        /// Returns true only if all three date checks pass, and shows a warning box for the first
        /// check that fails. These checks compare the full picker values, while the request uses
        /// only their dates.
        /// </summary>
        private bool CheckDataDelistingDelivery()
        {
            if (Convert.ToDateTime(this.dtp_Start_DelistingDelivery.Value) > Convert.ToDateTime(this.dtp_End_DelistingDelivery.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Adding 30 days lets the range span at most 31 calendar days inclusive. From day 1 to
            // day 31 passes because day 31 is not earlier than day 31, while day 1 to day 32 is
            // rejected.
            if (Convert.ToDateTime(this.dtp_Start_DelistingDelivery.Value).AddDays(30.0) < Convert.ToDateTime(this.dtp_End_DelistingDelivery.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The end date may equal the trade date but may not be later than it.
            if (Convert.ToDateTime(this.dtp_End_DelistingDelivery.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void ReportVisableDelistingDelivery()
        {
            // Convert.ToString(false) yields "False", which is the text the report receives for
            // this parameter.
            ReportParameter rParameter = new ReportParameter("DelistingDeliveryVisable", Convert.ToString(false));
            this.rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { rParameter });
        }

        /// <summary>
        /// Sends four report parameters, each in its own SetParameters call: trader ID, user name,
        /// and start and end dates formatted as yyyy-MM-dd from the picker dates.
        /// </summary>
        private void ReportSetParameterDelistingDelivery()
        {
            ReportParameter rParameter = new ReportParameter("TradeID", this.myhost.SysLogonInfo.TraderID);
            this.rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { rParameter });
            ReportParameter rpTraderName = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { rpTraderName });
            ReportParameter rpStartDate = new ReportParameter("StartDate", Convert.ToDateTime(this.dtp_Start_DelistingDelivery.Value.Date).ToString("yyyy-MM-dd"));
            this.rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { rpStartDate });
            ReportParameter rpEndDate = new ReportParameter("EndDate", Convert.ToDateTime(this.dtp_End_DelistingDelivery.Value.Date).ToString("yyyy-MM-dd"));
            this.rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { rpEndDate });
        }

        /// <summary>
        /// Searches only after validation passes. The request is sent first, and the table is bound
        /// right away. Until the reply is processed, the viewer shows whatever rows the table
        /// already holds, which is empty on a first run.
        /// </summary>
        private void b_search_DelistingDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                this.rv_DelistingDeliveryPosition.Clear();
                if (this.CheckDataDelistingDelivery())
                {
                    // The search button, the tab control and the connection label stay disabled
                    // until the catch block or the report error handler turns them back on.
                    this.bn_Search_DelistingDelivery.Enabled = false;
                    this.tabControlClientReport.Enabled = false;
                    this.tssl_connect.Enabled = false;
                    // Setting the count to zero and then incrementing it leaves it at 1 for each
                    // new search.
                    this.m_iQueryCount = 0;
                    this.m_iQueryCount++;
                    this.GetDelistingDeliveryData();
                    this.rv_DelistingDeliveryPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Client_dt_delistingdeliverydetail", this.DelistingDeliveryTable));
                    ReportUnSuccessMsg("", "", "DelistingDeliveryMsg");
                    this.ReportVisableDelistingDelivery();
                    this.ReportSetParameterDelistingDelivery();
                    rv_DelistingDeliveryPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                // On failure the disabled controls are re-enabled before the error box appears, so
                // the user can try again.
                Logger.wirte(ex);
                this.bn_Search_DelistingDelivery.Enabled = true;
                this.tabControlClientReport.Enabled = true;
                this.tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
                return;
            }
        }

        private void bn_reset_DelistingDelivery_Click(object sender, EventArgs e)
        {
            this.dtp_Start_DelistingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
            this.dtp_End_DelistingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1.0);
        }

        /// <summary>
        /// Handles ReportViewer errors by resetting the query count, logging the message and
        /// re-enabling the search button and connection label. It re-runs the search only when the
        /// button is already enabled and the message matches that exact text.
        /// </summary>
        private void rv_view_ReportError_DelistingDelivery(object sender, ReportErrorEventArgs e)
        {
            if (this.m_iQueryCount != 0)
            {
                this.m_iQueryCount = 0;
            }
            Logger.wirte(MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));
            // This test runs before the button is re-enabled below. An error raised while a search
            // has the button disabled therefore never triggers a retry.
            if (this.bn_Search_DelistingDelivery.Enabled && (e.Exception.Message.ToString() == "本地报表处理期间出错。"))
            {
                // The counter permits three retries from 0 and is then set to 1, not 0. After the
                // first time the limit is hit, later rounds get only two retries (counts 1 and 2).
                if (this.ReportErrorRetryCount < 3)
                {
                    this.ReportErrorRetryCount++;
                    // The retry calls the click handler directly, so it disables the controls
                    // again and sends a new request.
                    this.b_search_DelistingDelivery_Click(sender, e);
                }
                else
                {
                    this.ReportErrorRetryCount = 1;
                }
            }
            if (!this.bn_Search_DelistingDelivery.Enabled)
            {
                this.bn_Search_DelistingDelivery.Enabled = true;
            }
            // Only the search button and the connection label are re-enabled here. The tab control
            // is left as it is.
            if (!this.tssl_connect.Enabled)
            {
                this.tssl_connect.Enabled = true;
            }
        }

        /// <summary>
        /// Centres the loading image inside its panel on each resize, using half-sizes computed
        /// with a right shift by one.
        /// </summary>
        private void p_Loading_Resize_DelistingDelivery(object sender, EventArgs e)
        {
            int x = this.p_Loading_DelistingDelivery.Width >> 1;
            int y = this.p_Loading_DelistingDelivery.Height >> 1;
            int xx = this.lc_Image_DelistingDelivery.Width >> 1;
            int yy = this.lc_Image_DelistingDelivery.Height >> 1;
            // With a 400x300 panel and a 100x50 image, the half-sizes are 200, 150, 50 and 25, so
            // the image goes to (150, 125). Only one dimension needs to be larger, so the other
            // coordinate can go negative. A 400x40 panel with the same image gives a y of 20 - 25
            // = -5.
            if ((x > xx) || (y > yy))
            {
                this.lc_Image_DelistingDelivery.Location = new Point(x - xx, y - yy);
            }
            else
            {
                // When neither half-size of the panel is larger than the image's, the image is
                // pinned to the top-left corner.
                this.lc_Image_DelistingDelivery.Location = new Point(0, 0);
            }
        }
    }
}
