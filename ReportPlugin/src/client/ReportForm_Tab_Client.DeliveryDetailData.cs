/*
 * Builds the client delivery-detail report tab: it requests delivery records for a date range from
 * the business service, turns the reply into rows of a report table and binds that table to the
 * report viewer. GetDeliveryDetailData sends a request with the trader ID, session ID and the
 * chosen start and end dates converted to UTC. ProcessDeliveryDetailMsg takes the reply, reports
 * its status, then passes the result table, or null, to InitDeliveryDetailData and sets the report
 * parameters. InitDeliveryDetailData refills the lazily built DeliveryDetailTable, converts times
 * from UTC and parses numbers, and keeps a running total of outstanding payment in
 * m_decPayMent_OS. Report_DeliveryDetailTab_Client_Load sets the default dates, and
 * CheckDataDeliveryDetail validates the range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ToolsLibrary;
using LorvaRex;
using System.Data;
using TradeInterface;

using PluginInterface;
namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : Form
    {
        #region 客户交收单据明细信息
        /// <summary>
        /// 客户交收单据明细表
        /// </summary>
        private DataTable DeliveryDetailTable
        {
            // Returns the cached table when it exists and has columns; otherwise builds a new one
            // with the fixed schema below. The column names are the same keys
            // InitDeliveryDetailData uses to read each source row and write each target row, so a
            // column added here also needs a matching copy there.
            get
            {
                // A null field or a table with no columns, such as one assigned through the
                // setter, triggers a rebuild. A table that has any columns is returned as is, even
                // if its schema differs from the one below.
                if (m_dtDeliveryDetailTable != null && m_dtDeliveryDetailTable.Columns.Count > 0) return m_dtDeliveryDetailTable;

                // The rebuild replaces the field, so anything still holding the previous table
                // keeps pointing at the old object.
                m_dtDeliveryDetailTable = new DataTable();
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INDEX);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CLEAR_DATE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_NO);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEENDTYPE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRMTYPE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERFIRMID);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERNAME);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERPAPERSCODE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NO);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NAME);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_TELE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_FAX);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_MAIL);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_COMMODITY_NAME);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_BS_FLAG);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DESCRIPTION);
                // Columns added with only a name default to string, so values written to them are
                // stored as text; typed columns such as this one hold decimal values that
                // InitDeliveryDetailData parses with TryGetDecimal.
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_QUANTITY, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_MINDELIVERY_NUM);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_PRICE, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_AGIO, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INITIALPAYMENT, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRSTPAYMENT, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FINALPAYMENT, typeof(decimal));
                // Left untyped because InitDeliveryDetailData writes either an empty string or
                // two-decimal text into this column, not a number.
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_REALPAY, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_B, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_S, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_B, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_B);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_S, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_S);
                // Typed long, unlike the other settled-quantity columns, which are decimal;
                // InitDeliveryDetailData still assigns it a decimal from TryGetDecimal.
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_WR, typeof(long));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_WR);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_E, typeof(decimal));
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_CONFIRMTIME_E);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_STORAGENAME);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_ADDRESS);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONTACTMAN);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_TELEPHONE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_APPLY_DELIVERY_DATE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LATESTDELIVERYTIME);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS_LTIME);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_CONFIRM_DATE);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_OBJECTION);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMDELIVERYTIME_B);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEDUCTIONFLAGT);
                m_dtDeliveryDetailTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PACTWEIGHT);

                return m_dtDeliveryDetailTable;
            }
            // Replaces the cached table directly; assigning null or a table without columns makes
            // the next get build a fresh schema.
            set
            {
                m_dtDeliveryDetailTable = value;
            }
        }

        /// <summary>
        /// 获取客户交收单据明细信息
        /// </summary>
        private void GetDeliveryDetailData()
        {
            // Any exception while building or sending the request is logged and swallowed, so in
            // that case no request goes out and no reply follows.
            try
            {
                Dictionary<string, object> request = new Dictionary<string, object>();
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_USERID, myhost.SysLogonInfo.TraderID);
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_SESSION_ID, GlobalInfo.g_szSessionID);
                // Only the Date part of each picker is used, so both bounds are midnight local
                // time of the chosen days before GlobalInfo.TransToUTCTime converts them.
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_ST, GlobalInfo.TransToUTCTime(System.Convert.ToDateTime(dtp_Start_DeliveryDetail.Value.Date)));
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_ET, GlobalInfo.TransToUTCTime(System.Convert.ToDateTime(dtp_End_DeliveryDetail.Value.Date)));
                // Records start at 0, and empty strings are sent for the record count, sort field
                // and descending flag instead of leaving those keys out.
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_STARTNUM, "0");
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_RECCNT, "");
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_SORTFLD, "");
                request.Add(SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_ISDESC, "");

                MessageStruct s_Msg = new MessageStruct();
                // The Sign combines the fixed code 25016 with the current tick count through
                // GlobalInfo.g_MsgFormat, so each call produces a different Sign.
                s_Msg.Sign = string.Format(GlobalInfo.g_MsgFormat, 25016, 0, DateTime.Now.Ticks);
                s_Msg.Sender = m_szIdentity;
                s_Msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                s_Msg.Content = request;
                // Only the receiver and s_Msg.oMessageDocument are passed on, and nothing is
                // returned here; the results come back as a MessageStruct, which
                // ProcessDeliveryDetailMsg handles.
                m_oTerminal.Notify(s_Msg.Receiver, s_Msg.oMessageDocument);
            }
            catch (Exception err)
            {
                Logger.wirte(err);
            }
        }

        /// <summary>
        /// 处理客户交收单据明细信息结果
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessDeliveryDetailMsg(MessageStruct msg)
        {
            // dt stays null when the call failed, when the response lacks the result list, or when
            // that entry is not a DataTable; InitDeliveryDetailData then clears the table, so the
            // report shows no rows instead of the previous query's rows.
            DataTable dt = null;
            if (msg.MsgType == enClientMessageType.Success)
            {
                // The as cast yields null, not an exception, when Content is some other type, and
                // the null check below then leaves dt unset.
                MyDictionary<string, object> response = msg.Content as MyDictionary<string, object>;
                if (response != null && response.ContainsKey(SystemKey.xml_resp_resultlist))
                {
                    dt = response[SystemKey.xml_resp_resultlist] as DataTable;
                }

                // On success the same reporting call is made, with empty message and code strings
                // and the same tag as the failure paths.
                ReportUnSuccessMsg("", "", "DeliveryDetailMsg");
            }
            else
            {
                // A ServiceMsgHead supplies both a return message and a return code; any other
                // content is reported through its ToString text with an empty code.
                ServiceMsgHead error = msg.Content as ServiceMsgHead;
                if (error != null)
                {
                    ReportUnSuccessMsg(error.RetMessage.ToString(), error.RetCode.ToString(), "DeliveryDetailMsg");
                }
                else
                {
                    ReportUnSuccessMsg(msg.Content.ToString(), "", "DeliveryDetailMsg");
                }
            }

            // Both calls run on the success and failure paths alike, and the table is filled and
            // bound before the report parameters are set.
            InitDeliveryDetailData(dt);
            ReportSetParameterDeliveryDetail();
        }

        /// <summary>
        /// 将获取到的客户交收单据明细信息更新到界面上
        /// </summary>
        /// <param name="dt"></param>
        private void InitDeliveryDetailData(DataTable dt)
        {
            try
            {
                // Clearing the rows and resetting m_decPayMent_OS before copying keeps repeated
                // queries from adding to earlier results; the first access through the property
                // also builds the schema.
                DeliveryDetailTable.Rows.Clear();

                m_decPayMent_OS = 0;

                if (dt != null && dt.Rows.Count > 0)
                {
                    // The row number is 1-based and follows the order of the source rows: three
                    // returned rows get 1, 2 and 3.
                    int index = 1;
                    foreach (DataRow r in dt.Rows)
                    {
                        DataRow row = DeliveryDetailTable.NewRow();
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INDEX] = index;

                        // The clear date is converted from UTC and then reduced to yyyy-MM-dd;
                        // when the conversion yields null or an empty string, the cell is left
                        // unset (DBNull).
                        string date = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CLEAR_DATE].ToString());
                        if (!string.IsNullOrEmpty(date))
                        {
                            row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CLEAR_DATE] = Convert.ToDateTime(date).ToString("yyyy-MM-dd");
                        }
                        // Plain fields are copied as they come; because the target columns are
                        // string-typed, their values are stored as text.
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_NO] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_NO];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEENDTYPE] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEENDTYPE];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRMTYPE] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRMTYPE];

                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERFIRMID] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERFIRMID];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERNAME] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERNAME];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERPAPERSCODE] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERPAPERSCODE];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NO] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NO];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NAME] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NAME];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_TELE] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_TELE];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_FAX] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_FAX];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_MAIL] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_MAIL];

                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_COMMODITY_NAME] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_COMMODITY_NAME];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_BS_FLAG] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_BS_FLAG];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DESCRIPTION] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DESCRIPTION];
                        // Numeric fields are read through their string form and parsed by
                        // TryGetDecimal before being stored in the decimal columns.
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_QUANTITY] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_QUANTITY].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_MINDELIVERY_NUM] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_MINDELIVERY_NUM];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_PRICE] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_PRICE].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_AGIO] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_AGIO].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INITIALPAYMENT] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INITIALPAYMENT].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRSTPAYMENT] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRSTPAYMENT].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FINALPAYMENT] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FINALPAYMENT].ToString());
                        // A zero outstanding payment is shown as an empty cell; any other value is
                        // shown with two decimals and added to m_decPayMent_OS. For values 0, 12.5
                        // and 7.25 the cells read "", "12.50" and "7.25" and the total is 19.75.
                        // The total adds the parsed value, not the formatted text.
                        if (TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS].ToString()) == 0)
                        {
                            row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS] = "";
                        }
                        else
                        {
                            row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS].ToString()).ToString("f2");
                            m_decPayMent_OS += TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS].ToString());
                        }
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_REALPAY] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_REALPAY].ToString());

                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_B] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_B].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_S] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_S].ToString());

                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_B] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_B].ToString());
                        // Confirmation times are converted from UTC without a format argument,
                        // unlike the three date-only fields further down, which pass "yyyy-MM-dd".
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_B] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_B].ToString());

                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_S] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_S].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_S] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_S].ToString());

                        // The decimal from TryGetDecimal is stored in the long-typed column
                        // defined by the getter.
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_WR] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_WR].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_WR] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_WR].ToString());

                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_E] = TryGetDecimal(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_E].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_CONFIRMTIME_E] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_CONFIRMTIME_E].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_STORAGENAME] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_STORAGENAME];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_ADDRESS] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_ADDRESS];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONTACTMAN] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONTACTMAN];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_TELEPHONE] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_TELEPHONE];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_APPLY_DELIVERY_DATE] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_APPLY_DELIVERY_DATE].ToString());
                        // These three fields pass "yyyy-MM-dd" to TransFromUTCTime, so only a date
                        // is kept.
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LATESTDELIVERYTIME] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LATESTDELIVERYTIME].ToString(), "yyyy-MM-dd");
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS_LTIME] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS_LTIME].ToString(), "yyyy-MM-dd");
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_CONFIRM_DATE] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_CONFIRM_DATE].ToString(), "yyyy-MM-dd");
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_OBJECTION] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_OBJECTION];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMDELIVERYTIME_B] = GlobalInfo.TransFromUTCTime(r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMDELIVERYTIME_B].ToString());
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEDUCTIONFLAGT] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEDUCTIONFLAGT];
                        row[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PACTWEIGHT] = r[SystemKey.KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PACTWEIGHT];



                        // The row joins the table only after every field is set, and index
                        // advances only after a successful add. An exception in the loop jumps to
                        // the catch, keeping the rows already added and skipping the data-source
                        // binding below.
                        DeliveryDetailTable.Rows.Add(row);
                        index++;
                    }
                }
                // The name given to ReportDataSource has to match the dataset name in the report
                // definition for the viewer to bind these rows.
                this.rv_DeliveryDetailPosition.LocalReport.DataSources.Add(new ReportDataSource("Report_Listing_Client_dt_deliverydetail", DeliveryDetailTable));

            }
            catch (Exception e)
            {
                // The error is only logged; ProcessDeliveryDetailMsg still goes on to set the
                // report parameters afterwards.
                Logger.wirte(e);
            }
        }

        #endregion

        

        #region 窗体事件
        //客户交收单据明细
        private void Report_DeliveryDetailTab_Client_Load()
        {
            // Both dates default to the day before the trade date, a range that passes every check
            // in CheckDataDeliveryDetail: start equals end, and end is before the trade date.
            this.dtp_Start_DeliveryDetail.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            this.dtp_End_DeliveryDetail.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }
        #region 查询前检查
        /// <summary>
        /// 检查输入数据的合法性
        /// </summary>
        /// <returns></returns>
        private bool CheckDataDeliveryDetail()
        {
            // These checks compare the full picker values, time of day included, while the request
            // uses only their Date parts.
            if (Convert.ToDateTime(this.dtp_Start_DeliveryDetail.Value) > Convert.ToDateTime(this.dtp_End_DeliveryDetail.Value))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The range fails only when start plus 30 days falls before end. With the same time of
            // day, a start on the 1st and an end on the 31st passes (31 days counted inclusively),
            // while an end on the 32nd day is rejected.
            if (Convert.ToDateTime(this.dtp_Start_DeliveryDetail.Value).AddDays(30) < Convert.ToDateTime(this.dtp_End_DeliveryDetail.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // An end date equal to the trade date is allowed; only a later one is rejected.
            if (Convert.ToDateTime(this.dtp_End_DeliveryDetail.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        #endregion
        #endregion
    }
}
