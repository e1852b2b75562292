/*
 * Drives the delivery-detail tab and three listing tabs (delivery, hold, transactions) of the
 * client report form, each built on a local RDLC ReportViewer. The delivery-detail search
 * validates dates, locks the search button, the tab control and the connection label, and loads
 * data through GetDeliveryDetailData. It then binds DeliveryDetailTable to the viewer and sets the
 * report parameters. The listing searches validate the date range, set parameters, bind a lazily
 * built DataTable and refresh the viewer. Shared form fields carry state across calls:
 * m_iQueryCount and ReportErrorRetryCount link the search handler to the viewer's ReportError
 * handler, which retries or unlocks the controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using LorvaRex;
using ReportPlugin;
using ToolsLibrary;

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passes the text "False" (from Convert.ToString(bool)) to the DeliveryDetailVisable
        /// parameter, then switches the viewer to local processing.
        /// </summary>
        private void ReportVisableDeliveryDetail()
        {
            //隐藏标题
            ReportParameter Onefamily = new ReportParameter("DeliveryDetailVisable", Convert.ToString(false));
            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { Onefamily });
            rv_DeliveryDetailPosition.ProcessingMode = ProcessingMode.Local;
        }

        /// <summary>
        /// Sets five report parameters, each through its own SetParameters call, so every parameter
        /// named here must be declared in the report definition.
        /// </summary>
        private void ReportSetParameterDeliveryDetail()
        {
            ReportParameter paraNeedsIEData = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID);
            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { paraNeedsIEData });
            ReportParameter tradename = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { tradename });
            // Only the date part of each picker is sent, formatted as yyyy-MM-dd, so a time of day
            // on the picker never reaches the report.
            ReportParameter StartDate = new ReportParameter("StartDate", dtp_Start_DeliveryDetail.Value.Date.ToString("yyyy-MM-dd"));
            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { StartDate });
            ReportParameter EndDate = new ReportParameter("EndDate", dtp_End_DeliveryDetail.Value.Date.ToString("yyyy-MM-dd"));
            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { EndDate });
            // A zero m_decPayMent_OS is sent as an empty string, not "0.00"; any other value is
            // sent with two decimals, e.g. 1234.5 becomes "1234.50", using the current culture's
            // decimal separator.
            ReportParameter sumvalue = m_decPayMent_OS == 0 ? new ReportParameter("SUMVALUE", "") : new ReportParameter("SUMVALUE", m_decPayMent_OS.ToString("f2"));
            rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { sumvalue });
        }

        /// <summary>
        /// The viewer is cleared before validation, so a failed date check still leaves it empty.
        /// The data source is added before the parameters are set. Unlike the listing searches,
        /// this path does not call RefreshReport itself.
        /// </summary>
        private void bn_Search_DeliveryDetail_Click(object sender, EventArgs e)
        {
            try
            {
                rv_DeliveryDetailPosition.Clear();
                if (CheckDataDeliveryDetail())
                {
                    //结果报表
                    bn_Search_DeliveryDetail.Enabled = false;
                    tabControlClientReport.Enabled = false;
                    tssl_connect.Enabled = false;
                    // Reset and increment leave the counter at exactly 1 for each search, whatever
                    // it held before. ReportError sets it back to 0.
                    m_iQueryCount = 0;
                    m_iQueryCount += 1;
                    GetDeliveryDetailData();
                    // The name passed here must match the dataset name used in the RDLC, or the
                    // report cannot find its rows.
                    rv_DeliveryDetailPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Listing_Client_dt_deliverydetail", DeliveryDetailTable));//RDLC处理数据源处理
                    // Called with two empty strings for the DeliveryDetailMsg target before the
                    // parameters are set.
                    ReportUnSuccessMsg("", "", "DeliveryDetailMsg");
                    ReportVisableDeliveryDetail();
                    ReportSetParameterDeliveryDetail();
                    rv_DeliveryDetailPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
                bn_Search_DeliveryDetail.Enabled = true;
                tabControlClientReport.Enabled = true;
                tssl_connect.Enabled = true;
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// Puts both pickers back on the day before the trade date, e.g. trade date the 10th gives
        /// the 9th to the 9th.
        /// </summary>
        private void bn_Reset_DeliveryDetail_Click(object sender, EventArgs e)
        {
            dtp_Start_DeliveryDetail.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_DeliveryDetail.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Runs when the viewer reports a processing error. It clears the query counter, logs the
        /// message, may retry the search, and re-enables the search button and connection label.
        /// The tab control stays as it was.
        /// </summary>
        private void rv_DeliveryDetailPosition_ReportError(object sender, ReportErrorEventArgs e)
        {
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }
            Logger.wirte(MsgType.Error, string.Format("本地报表处理期间{0}", e.Exception.Message));
            // A retry only happens when the search button is already enabled at the moment of the
            // error, and only for that exact message text; any other wording skips the retry. A
            // search started by the click handler disables the button, so an error raised during
            // that search does not retry.
            if (bn_Search_DeliveryDetail.Enabled && e.Exception.Message.ToString() == "本地报表处理期间出错。")
            {
                // The counter goes 0→1→2→3 across three retries. Once it reaches 3 it is set to 1,
                // not 0, so the next series allows only two more retries.
                if (ReportErrorRetryCount < 3)
                {
                    ReportErrorRetryCount += 1;
                    // Re-runs the full search handler, which clears the viewer, revalidates the
                    // dates and reloads the data.
                    bn_Search_DeliveryDetail_Click(sender, e);
                }
                else
                {
                    ReportErrorRetryCount = 1;
                }
            }
            // Runs after the retry check, so the button's state during the check is the one the
            // search left behind.
            if (!bn_Search_DeliveryDetail.Enabled)
            {
                bn_Search_DeliveryDetail.Enabled = true;
            }
            if (!tssl_connect.Enabled)
            {
                tssl_connect.Enabled = true;
            }
        }

        /// <summary>
        /// Centres the loading image in the search panel using half-sizes (shift right by one).
        /// Example: a 400x300 panel and a 100x60 image give halves 200,150 and 50,30, so the image
        /// goes to (150,120).
        /// </summary>
        private void p_Loading_Resize_DeliveryDetail(object sender, EventArgs e)
        {
            int panelx = p_Search_DeliveryDetail.Width >> 1;
            int panely = p_Search_DeliveryDetail.Height >> 1;
            int picboxx = lc_Image_DeliveryDetail.Width >> 1;
            int picboxy = lc_Image_DeliveryDetail.Height >> 1;

            // The test passes if either dimension fits, so the other coordinate can go negative.
            // Example: a 400x50 panel with a 100x60 image gives (150,-5). The origin is used only
            // when neither dimension fits.
            if (panelx > picboxx || panely > picboxy)
            {
                lc_Image_DeliveryDetail.Location = new Point(panelx - picboxx, panely - picboxy);
            }
            else
            {
                lc_Image_DeliveryDetail.Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// Returns the cached table when it exists and has columns. A null or column-less value,
        /// which the setter accepts, is replaced on the next get by a fresh empty table with the
        /// 15-column schema.
        /// </summary>
        private DataTable ListingDeliveryTable
        {
            get
            {
                if (m_dtListingDeliveryTable != null)
                {
                    if (m_dtListingDeliveryTable.Columns.Count > 0)
                    {
                        return m_dtListingDeliveryTable;
                    }
                }
                m_dtListingDeliveryTable = new DataTable();
                // The first six columns are added with no type, so they hold strings. The nine
                // columns that follow are decimal, letting the report do numeric formatting and
                // sums on them.
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_INDEX);
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_CLEAR_DATE);
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_BS_FLAG);
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_NO);
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REALDELIVERY_DATE);
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_COMMODITY_NAME);
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_QUANTITY, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_FUNDS, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN_LEVEL, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_OPEN_PRICE, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_HOLD_PRICE, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PRICE, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PL, typeof(decimal));
                m_dtListingDeliveryTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_LAST_REAL_PL, typeof(decimal));

                return m_dtListingDeliveryTable;
            }
            set
            {
                m_dtListingDeliveryTable = value;
            }
        }

        /// <summary>
        /// Sets both listing-delivery pickers to the day before the trade date.
        /// </summary>
        private void Report_ListingDelivery_Client_Load()
        {
            dtp_Start_ListingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_ListingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Shows a warning and returns false at the first rule broken: start after end, a span over
        /// the limit, or an end after the trade date. The comparisons use the full picker values,
        /// including time of day.
        /// </summary>
        private bool CheckDataListingDelivery()
        {
            if (System.Convert.ToDateTime(dtp_Start_ListingDelivery.Value) > System.Convert.ToDateTime(dtp_End_ListingDelivery.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Start plus 30 days must not fall before the end. Example: Jan 1 to Jan 31 passes
            // because Jan 31 is not before Jan 31, while Jan 1 to Feb 1 fails, so at most 31
            // calendar days are allowed.
            if (System.Convert.ToDateTime(dtp_Start_ListingDelivery.Value).AddDays(30) < System.Convert.ToDateTime(dtp_End_ListingDelivery.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (System.Convert.ToDateTime(dtp_End_ListingDelivery.Value) > System.Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the same identity and date parameters as the delivery-detail tab, without SUMVALUE.
        /// </summary>
        private void ReportSetParameterListingDelivery()
        {
            ReportParameter paraNeedsIEData = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID);
            rv_ListingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { paraNeedsIEData });
            ReportParameter tradename = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_ListingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { tradename });
            ReportParameter StartDate = new ReportParameter("StartDate", dtp_Start_ListingDelivery.Value.Date.ToString("yyyy-MM-dd"));
            rv_ListingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { StartDate });
            ReportParameter EndDate = new ReportParameter("EndDate", dtp_End_ListingDelivery.Value.Date.ToString("yyyy-MM-dd"));
            rv_ListingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { EndDate });
        }

        /// <summary>
        /// Parameters are set before the data source is added, then RefreshReport renders the
        /// report. No controls are locked here, so the catch only logs and shows the message.
        /// </summary>
        private void bn_Search_ListingDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                rv_ListingDeliveryPosition.Clear();
                if (CheckDataListingDelivery())
                {
                    ReportSetParameterListingDelivery();
                    // Binds whatever the property holds. If nothing with columns has been
                    // assigned, an empty table with only the column schema is bound and the report
                    // shows no rows.
                    rv_ListingDeliveryPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Listing_Client_dt_listingdeliverydetail", ListingDeliveryTable));
                    rv_ListingDeliveryPosition.RefreshReport();
                    rv_ListingDeliveryPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// Restores both listing-delivery pickers to the day before the trade date.
        /// </summary>
        private void bn_Reset_ListingDelivery_Click(object sender, EventArgs e)
        {
            dtp_Start_ListingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_ListingDelivery.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Works like ListingDeliveryTable: a cached table with columns is reused; otherwise an
        /// empty 18-column table is built.
        /// </summary>
        private DataTable ListingHoldTable
        {
            get
            {
                if (m_dtListingHoldTable != null)
                {
                    if (m_dtListingHoldTable.Columns.Count > 0)
                    {
                        return m_dtListingHoldTable;
                    }
                }
                m_dtListingHoldTable = new DataTable();
                // Nine string columns come first, then eight decimal columns; the
                // last-delivery-date column at the end is a string again.
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_INDEX);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_DATE);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNO);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_FIRMTYPE_HANG);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_NO);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_TIME);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_COMMODITY_NAME);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_BS_FLAG);
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_QTY, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_OPEN_PRICE, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PRICE, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_PRICE, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PL, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN_RATE, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_DELAY_FEE, typeof(decimal));
                m_dtListingHoldTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTING_HOLD_LAST_DELIVERY_DATE);
                return m_dtListingHoldTable;
            }
            set
            {
                m_dtListingHoldTable = value;
            }
        }

        /// <summary>
        /// Sets both listing-hold pickers to the day before the trade date.
        /// </summary>
        private void Report_ListingHold_Client_Load()
        {
            dtp_Start_ListingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_ListingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Applies the same three date rules and 31-day limit as CheckDataListingDelivery, but to
        /// the listing-hold pickers.
        /// </summary>
        private bool CheckDataListingHold()
        {
            if (System.Convert.ToDateTime(dtp_Start_ListingHold.Value) > System.Convert.ToDateTime(dtp_End_ListingHold.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (System.Convert.ToDateTime(dtp_Start_ListingHold.Value).AddDays(30) < System.Convert.ToDateTime(dtp_End_ListingHold.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (System.Convert.ToDateTime(dtp_End_ListingHold.Value) > System.Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the four identity and date parameters on the listing-hold viewer, each with its own
        /// SetParameters call.
        /// </summary>
        private void ReportSetParameterListingHold()
        {
            ReportParameter paraNeedsIEData = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID);
            rv_ListingHoldPosition.LocalReport.SetParameters(new ReportParameter[] { paraNeedsIEData });
            ReportParameter tradename = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            rv_ListingHoldPosition.LocalReport.SetParameters(new ReportParameter[] { tradename });
            ReportParameter StartDate = new ReportParameter("StartDate", dtp_Start_ListingHold.Value.Date.ToString("yyyy-MM-dd"));
            rv_ListingHoldPosition.LocalReport.SetParameters(new ReportParameter[] { StartDate });
            ReportParameter EndDate = new ReportParameter("EndDate", dtp_End_ListingHold.Value.Date.ToString("yyyy-MM-dd"));
            rv_ListingHoldPosition.LocalReport.SetParameters(new ReportParameter[] { EndDate });
        }

        /// <summary>
        /// Follows the same clear, validate, parameter, bind and refresh order as the
        /// listing-delivery search, using the listing-hold viewer and dataset name.
        /// </summary>
        private void bn_Search_ListingHold_Click(object sender, EventArgs e)
        {
            try
            {
                rv_ListingHoldPosition.Clear();
                if (CheckDataListingHold())
                {
                    ReportSetParameterListingHold();
                    rv_ListingHoldPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Listing_Client_dt_listinghold", ListingHoldTable));
                    rv_ListingHoldPosition.RefreshReport();
                    rv_ListingHoldPosition.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
                MessageBox.Show("报表查询失败", "错误提示");
            }
        }

        /// <summary>
        /// Restores both listing-hold pickers to the day before the trade date.
        /// </summary>
        private void bn_Reset_ListingHold_Click(object sender, EventArgs e)
        {
            dtp_Start_ListingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_ListingHold.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        /// <summary>
        /// Builds the same way as the other listing tables, with a 26-column schema when the cached
        /// table is null or has no columns.
        /// </summary>
        private DataTable ListingTransactionsTable
        {
            get
            {
                if (m_dtListingTransactions != null)
                {
                    if (m_dtListingTransactions.Columns.Count > 0)
                    {
                        return m_dtListingTransactions;
                    }
                }
                m_dtListingTransactions = new DataTable();
                // Fourteen string columns come first. Of the rest, nine are decimal, while margin
                // level and the last two columns stay strings.
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_INDEX);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLEAR_DATE);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNO);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNAME);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_FIRMTYPE_HANG);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_TYPE);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_BS_FLAG);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OC_FLAG);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_NO);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_DELIVERY_NO);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_ORDER_NO);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_NO);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_TIME);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_COMMODITY_NAME);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_QUANTITY, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FUNDS, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN, typeof(decimal));
                // Unlike DELIVERY_MARGIN_LEVEL in the delivery table, this margin-level column has
                // no decimal type, so it holds text.
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN_LEVEL);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPEN_PRICE, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_PRICE, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_PRICE, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLOSE_PL, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REAL_PL, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FEE, typeof(decimal));
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATE_TYPE);
                m_dtListingTransactions.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATOR);
                return m_dtListingTransactions;
            }
            set
            {
                m_dtListingTransactions = value;
            }
        }

        /// <summary>
        /// Sets both listing-transactions pickers to the day before the trade date, the same
        /// default the other tabs use.
        /// </summary>
        private void Report_ListingTransactions_Client_Load()
        {
            dtp_Start_ListingTransactions.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtp_End_ListingTransactions.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
    }
}
