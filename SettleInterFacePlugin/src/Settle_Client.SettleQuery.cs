/*
 * Backs the settlement query screen. InitSettleView builds the display table's columns and binds
 * it to the grid. LoadStatus and GetSettleInfoQuery send request dictionaries to the business
 * service through m_oTerminal.Notify. FillSettleInfo turns the rows held in ViewDataTable_settle
 * into display rows and rebinds the grid to a sorted view. The filter controls feed
 * settleInfoSearch, which stores its request in m_dirSettle_search before sending.
 * BindCommodityInfo and BindStatus fill the two filter combos, each with an "all" entry at index 0
 * that the search reads as "no filter".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ToolsLibrary;
using LorvaRex;
using System.Data;
using PluginInterface;
using TradeInterface.Zenvovel.DataVO;

namespace SettleInterFacePlugin
{
    public partial class Settle_Client : Form
    {
        /// <summary>
        /// Defines the schema of m_dtViewTable_settle. FillSettleInfo later copies this schema for
        /// every refresh, so a column added here must also be filled there. Columns added without a
        /// type hold strings. The quantity column is typed long, and the price and fee columns are
        /// typed double, so values written to them are converted to those types.
        /// </summary>
        private void InitSettleColumn()
        {
            // Adding a column name the table already has throws; that exception, like any other
            // here, is only logged.
            try
            {

                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettlementId);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ListingId);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_TradeNo);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SellerNo);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SellerName);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Commodity);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_BsFlag);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Quality);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Unit);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Weight);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ContractUnit);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettlementQty, typeof(long));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettlementPrice, typeof(double));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Agio, typeof(double));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Deliveryfee, typeof(double));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Realfee, typeof(double));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Contractfee, typeof(double));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_FrozeFee, typeof(double));
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ApplyTime);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_DeliveryDate);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PayDate);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_LastConfirmDate);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_MoreLessFee);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettleMethod);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PenaltyBuyer);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PenaltySeller);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerConfirmNum);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerConfirmTime);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ExchangeNum);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ExchangeTime);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerName);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerCardID);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerTel);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_QualityDouble);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettleEndType);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettleConfirm);
                m_dtViewTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_StorageType);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// The columns must exist before binding, so the grid builds its columns from the table
        /// when DataSource is set; SetSettleDataGridColText runs after binding, once those grid
        /// columns exist.
        /// </summary>
        private void InitSettleView()
        {
            try
            {
                InitSettleColumn();
                this.dvgSettleInfo.DataSource = this.m_dtViewTable_settle;
                SetSettleDataGridColText();
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Sends a request, code 40011, carrying only the trader ID and session ID. It is sent to
        /// the business service identity and is not awaited here.
        /// </summary>
        private void LoadStatus()
        {
            try
            {
                Dictionary<string, object> dirpara = new Dictionary<string, object>();
                dirpara.Add(SystemKey.Key_Settlement_Status_Query_USER_ID, myhost.SysLogonInfo.TraderID);
                dirpara.Add(SystemKey.Key_Settlement_Status_Query_SESSION_ID, GlobalInfo.g_szSessionID);
                MessageStruct msLoadStatus = new MessageStruct();
                // The sign combines the message code, a zero and the current tick count through
                // the shared g_MsgFormat pattern, so two requests sent at different ticks get
                // different signs.
                msLoadStatus.Sign = string.Format(GlobalInfo.g_MsgFormat, 40011, 0, DateTime.Now.Ticks);
                msLoadStatus.Sender = this.m_szIdentity;
                msLoadStatus.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msLoadStatus.Content = dirpara;
                this.m_oTerminal.Notify(msLoadStatus.Receiver, msLoadStatus.oMessageDocument);
                // The form is disabled only after Notify returns; if building or sending the
                // message throws, the catch logs it and the form stays enabled.
                SetFormEnabled(false);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Keeps the loading circle and the form in opposite states: the circle is visible exactly
        /// while the form is disabled.
        /// </summary>
        private void SetFormEnabled(bool bEnable)
        {
            this.loadingCircle.Visible = !bEnable;
            this.Enabled = bEnable;
        }

        /// <summary>
        /// Shows the refresh button only while searching is disabled, and enables the search and
        /// reset buttons only while it is enabled.
        /// </summary>
        private void SetSearchEnabled(bool bEnable)
        {
            btRefresh.Visible = !bEnable;
            bnSearch.Enabled = bEnable;
            bnReset.Enabled = bEnable;
        }

        /// <summary>
        /// Rebuilds the grid from the rows in ViewDataTable_settle. Numbers are parsed, buy/sell
        /// codes become labels, times and dates are trimmed, and weight and unit strings are
        /// composed. The finally block calls ResetControlData even when conversion throws.
        /// </summary>
        private void FillSettleInfo()
        {
            try
            {
                try
                {
                    // Copy takes both schema and rows, so clearing the rows leaves an empty table
                    // with the same display columns.
                    DataTable dtillSettleInfo = this.m_dtViewTable_settle.Copy();
                    dtillSettleInfo.Rows.Clear();
                    DataRow[] rows = this.ViewDataTable_settle.Select();
                    if (this.ViewDataTable_settle != null)
                    {
                        foreach (DataRow dr in rows)
                        {
                            DataRow drSettle = dtillSettleInfo.NewRow();

                            string strListingID = dr[SystemKey.Key_Settle_Info_rep_ListingId].ToString();
                            // The contract factor is read from a column the display table lacks;
                            // it is used only to scale the weight and unit text below.
                            Decimal ContractFactor = (Decimal)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_ContractFactor].ToString());
                            string strUnit = dr[SystemKey.Key_Settle_Info_rep_ContractUnit].ToString();

                            drSettle[SystemKey.Key_Settle_Info_rep_SettlementId] = (Object)dr[SystemKey.Key_Settle_Info_rep_SettlementId].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_ListingId] = (Object)dr[SystemKey.Key_Settle_Info_rep_ListingId].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_TradeNo] = (Object)dr[SystemKey.Key_Settle_Info_rep_TradeNo].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_SettlementQty] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_SettlementQty].ToString());
                            drSettle[SystemKey.Key_Settle_Info_rep_SettlementPrice] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_SettlementPrice].ToString());
                            drSettle[SystemKey.Key_Settle_Info_rep_SellerNo] = (Object)dr[SystemKey.Key_Settle_Info_rep_SellerNo].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_SellerName] = (Object)dr[SystemKey.Key_Settle_Info_rep_SellerName].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_Commodity] = (Object)dr[SystemKey.Key_Settle_Info_rep_Commodity].ToString();
                            string strBsFlag = dr[SystemKey.Key_Settle_Info_rep_BsFlag].ToString();
                            // Code "1" gets the label "receive goods (buy)" and code "2" gets
                            // "deliver goods (sell)". Any other code leaves the cell null.
                            if (strBsFlag == "1")
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_BsFlag] = (object)"收货（买）";
                            }
                            else if (strBsFlag == "2")
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_BsFlag] = (object)"交货（卖）";
                            }
                            drSettle[SystemKey.Key_Settle_Info_rep_Quality] = (Object)dr[SystemKey.Key_Settle_Info_rep_Quality].ToString();
                            Decimal SettlementQty = (Decimal)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_SettlementQty].ToString());
                            Decimal Unit = (Decimal)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_Unit].ToString());
                            string ContractUnit = dr[SystemKey.Key_Settle_Info_rep_ContractUnit].ToString();
                            // Weight is quantity times unit times contract factor, followed by the
                            // contract unit text; for quantity 10, unit 5, factor 2 and unit "t"
                            // the cell reads "100t".
                            drSettle[SystemKey.Key_Settle_Info_rep_Weight] = string.Format("{0}{1}", SettlementQty * Unit * ContractFactor, ContractUnit);
                            // The unit cell holds unit times factor with the same suffix, so the
                            // example above shows "10t".
                            drSettle[SystemKey.Key_Settle_Info_rep_Unit] = string.Format("{0}{1}", Unit * ContractFactor, ContractUnit);
                            drSettle[SystemKey.Key_Settle_Info_rep_ContractUnit] = (Object)dr[SystemKey.Key_Settle_Info_rep_ContractUnit].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_Agio] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_Agio].ToString());
                            drSettle[SystemKey.Key_Settle_Info_rep_Deliveryfee] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_Deliveryfee].ToString());
                            drSettle[SystemKey.Key_Settle_Info_rep_Realfee] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_Realfee].ToString());
                            drSettle[SystemKey.Key_Settle_Info_rep_Contractfee] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_Contractfee].ToString());
                            drSettle[SystemKey.Key_Settle_Info_rep_FrozeFee] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_FrozeFee].ToString());
                            string ApplyTime = dr[SystemKey.Key_Settle_Info_rep_ApplyTime].ToString();
                            // An empty time stays empty. A non-empty one is cut at its first '.',
                            // so "12:30:45.0" becomes "12:30:45". If a value has no '.', IndexOf
                            // returns -1 and Remove throws, ending the whole fill in the inner
                            // catch.
                            if (ApplyTime != String.Empty)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_ApplyTime] = (Object)ApplyTime.Remove(ApplyTime.IndexOf("."));
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_ApplyTime] = (Object)"";
                            }
                            string DeliveryDate = dr[SystemKey.Key_Settle_Info_rep_DeliveryDate].ToString();
                            // Dates are cut at the first space, keeping the date part and dropping
                            // the time. As with the times, a non-empty value without a space makes
                            // Remove throw.
                            if (DeliveryDate != String.Empty)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_DeliveryDate] = (Object)DeliveryDate.Remove(DeliveryDate.IndexOf(" "));
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_DeliveryDate] = (Object)"";
                            }
                            string PayDate = dr[SystemKey.Key_Settle_Info_rep_PayDate].ToString();
                            if (PayDate != String.Empty)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_PayDate] = (Object)PayDate.Remove(PayDate.IndexOf(" "));
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_PayDate] = (Object)"";
                            }
                            string LastConfirmDate = dr[SystemKey.Key_Settle_Info_rep_LastConfirmDate].ToString();
                            if (LastConfirmDate != String.Empty)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_LastConfirmDate] = (Object)LastConfirmDate.Remove(LastConfirmDate.IndexOf(" "));
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_LastConfirmDate] = (Object)"";
                            }
                            // A fee that parses to zero is shown as a blank cell. Any other value
                            // is shown with two decimals, so 3.5 becomes "3.50".
                            if ((Decimal)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_MoreLessFee].ToString()) == (Decimal)0)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_MoreLessFee] = (Object)"";
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_MoreLessFee] = (Object)GlobalInfo.TryGetDecimal(dr[SystemKey.Key_Settle_Info_rep_MoreLessFee].ToString()).ToString("f2");
                            }
                            drSettle[SystemKey.Key_Settle_Info_rep_SettleMethod] = (Object)dr[SystemKey.Key_Settle_Info_rep_SettleMethod].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_PenaltyBuyer] = (Object)dr[SystemKey.Key_Settle_Info_rep_PenaltyBuyer].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_PenaltySeller] = (Object)dr[SystemKey.Key_Settle_Info_rep_PenaltySeller].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_PickerConfirmNum] = (Object)dr[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].ToString();
                            // Same fraction-of-second trimming as the apply time, with the same
                            // requirement that a non-empty value contain a '.'.
                            string PickerConfirmTime = dr[SystemKey.Key_Settle_Info_rep_PickerConfirmTime].ToString();
                            if (PickerConfirmTime != String.Empty)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_PickerConfirmTime] = (Object)PickerConfirmTime.Remove(PickerConfirmTime.IndexOf("."));
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_PickerConfirmTime] = (Object)"";
                            }
                            drSettle[SystemKey.Key_Settle_Info_rep_ExchangeNum] = (Object)dr[SystemKey.Key_Settle_Info_rep_ExchangeNum].ToString();
                            string ExchangeTime = dr[SystemKey.Key_Settle_Info_rep_ExchangeTime].ToString();
                            if (ExchangeTime != String.Empty)
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_ExchangeTime] = (Object)ExchangeTime.Remove(ExchangeTime.IndexOf("."));
                            }
                            else
                            {
                                drSettle[SystemKey.Key_Settle_Info_rep_ExchangeTime] = (Object)"";
                            }
                            drSettle[SystemKey.Key_Settle_Info_rep_PickerName] = (Object)dr[SystemKey.Key_Settle_Info_rep_PickerName].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_PickerCardID] = (Object)dr[SystemKey.Key_Settle_Info_rep_PickerCardID].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_PickerTel] = (Object)dr[SystemKey.Key_Settle_Info_rep_PickerTel].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_QualityDouble] = (Object)dr[SystemKey.Key_Settle_Info_rep_QualityDouble].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_SettleEndType] = (Object)dr[SystemKey.Key_Settle_Info_rep_SettleEndType].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_SettleConfirm] = (Object)dr[SystemKey.Key_Settle_Info_rep_SettleConfirm].ToString();
                            drSettle[SystemKey.Key_Settle_Info_rep_StorageType] = (Object)dr[SystemKey.Key_Settle_Info_rep_StorageType].ToString();

                            dtillSettleInfo.Rows.Add(drSettle);
                        }
                    }

                    // The grid is rebound to a view over the new table, not to
                    // m_dtViewTable_settle. The view is sorted by APPLY_TIME descending only when
                    // there are rows. That column holds text, so the sort is by string order.
                    DataView dvSettle = new DataView(dtillSettleInfo);
                    if (dtillSettleInfo.Rows.Count > 0)
                    {
                        dvSettle.Sort = "APPLY_TIME desc";
                    }
                    this.dvgSettleInfo.DataSource = dvSettle;
                    // Confirm_Check runs only after the new rows are bound and only when the fill
                    // succeeded, since an exception skips it.
                    Confirm_Check();

                }//-try
                catch (Exception ex)
                {
                    Logger.wirte(MsgType.Error, ex.Message);
                }
            }
            finally
            {
                // Runs whether the fill succeeded, threw, or was cut short.
                ResetControlData();
            }//-finally
        }

        /// <summary>
        /// Each pair of pickers is compared only when both are checked; one unchecked side means no
        /// bound on that side and nothing to compare. A failed check warns the user and returns
        /// false, so no request is sent.
        /// </summary>
        private bool CheckFilterData()
        {
            if (this.dpStartApplyDate.Checked && this.dpEndApplyDate.Checked)
            {
                // The whole Value is compared, time of day included, although the search itself
                // uses only the date part.
                if (Convert.ToDateTime(dpStartApplyDate.Value) > Convert.ToDateTime(dpEndApplyDate.Value))
                {
                    MessageBox.Show("起始申请交收日期不能大于结束申请交收日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            if (this.dpStartSettleDate.Checked && this.dpEndSettleDate.Checked)
            {
                if (Convert.ToDateTime(dpStartSettleDate.Value) > Convert.ToDateTime(dpEndSettleDate.Value))
                {
                    MessageBox.Show("起始交收日期不能大于结束交收日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Turns the filter controls into a query dictionary and sends it through
        /// GetSettleInfoQuery. It returns early without sending if CheckFilterData fails.
        /// </summary>
        private void settleInfoSearch()
        {
            try
            {
                string strSettleId = tbSettleNo.Text;
                string strFirmId = tbSeller.Text;
                string strCommondityId = "";
                string stApplyTime = String.Empty;
                string etApplyTime = String.Empty;
                string stSettleTime = String.Empty;
                string etSettleTime = String.Empty;
                string strSettle_Status = String.Empty;
                // A checked start picker gives that date at 00:00:00. An unchecked one gives a
                // start 100 years before the service date, which in effect removes the lower
                // bound.
                if (this.dpStartApplyDate.Checked)
                {
                    stApplyTime = dpStartApplyDate.Value.Date.ToString("yyyy-MM-dd 00:00:00");
                }
                else
                {
                    stApplyTime = GlobalInfo.g_dtServiceDate.AddYears(-100).ToString("yyyy-MM-dd 00:00:00");
                }
                // Checked end pickers give the chosen date at 23:59:59, so the whole end day is
                // included; unchecked ones give a date 100 years after the service date.
                if (this.dpEndApplyDate.Checked)
                {
                    etApplyTime = dpEndApplyDate.Value.Date.ToString("yyyy-MM-dd 23:59:59");
                }
                else
                {
                    etApplyTime = GlobalInfo.g_dtServiceDate.AddYears(100).ToString("yyyy-MM-dd 23:59:59");
                }
                if (this.dpStartSettleDate.Checked)
                {
                    stSettleTime = dpStartSettleDate.Value.Date.ToString("yyyy-MM-dd 00:00:00");
                }
                else
                {
                    stSettleTime = GlobalInfo.g_dtServiceDate.AddYears(-100).ToString("yyyy-MM-dd 00:00:00");
                }
                if (this.dpEndSettleDate.Checked)
                {
                    etSettleTime = dpEndSettleDate.Value.Date.ToString("yyyy-MM-dd 23:59:59");
                }
                else
                {
                    etSettleTime = GlobalInfo.g_dtServiceDate.AddYears(100).ToString("yyyy-MM-dd 23:59:59");
                }
                // Index 0 is the "all products" entry inserted by BindCommodityInfo, so only a
                // later index sets a commodity filter; otherwise the ID stays "".
                if (cbSettleComm.SelectedIndex > 0)
                {
                    CBListItem item = (CBListItem)this.cbSettleComm.Items[cbSettleComm.SelectedIndex];
                    strCommondityId = item.Key;
                }
                // Index 0 is the "all states" entry from BindStatus; only a real status sets the
                // filter, otherwise it stays empty.
                if (cb_Status.SelectedIndex > 0)
                {
                    CBListItem item = (CBListItem)this.cb_Status.Items[cb_Status.SelectedIndex];
                    strSettle_Status = item.Key;
                }
                // Validation runs after the strings are built but before anything is stored or
                // sent, so a failed check leaves m_dirSettle_search unchanged.
                if (!this.CheckFilterData())
                {
                    return;
                }

                Dictionary<string, object> dirpara = new Dictionary<string, object>();
                dirpara.Add(SystemKey.Key_Settle_Info_req_UserId, this.myhost.SysLogonInfo.TraderID);
                dirpara.Add(SystemKey.Key_Settle_Info_req_SessionId, GlobalInfo.g_szSessionID);
                dirpara.Add(SystemKey.Key_Settle_Info_req_SettleId, strSettleId);
                dirpara.Add(SystemKey.Key_Settle_Info_req_FirmId, strFirmId);
                dirpara.Add(SystemKey.Key_Settle_Info_req_CommondityId, strCommondityId);
                dirpara.Add(SystemKey.Key_Settle_Info_req_StApplyTime, stApplyTime);
                dirpara.Add(SystemKey.Key_Settle_Info_req_EtApplyTime, etApplyTime);
                dirpara.Add(SystemKey.Key_Settle_Info_req_StSettleTime, stSettleTime);
                dirpara.Add(SystemKey.Key_Settle_Info_req_EtSettleTime, etSettleTime);
                // Every new search starts at record 1. The page size is passed as the combo's raw
                // text, not parsed into a number.
                dirpara.Add(SystemKey.Key_Settle_Info_req_StartNum, 1);
                dirpara.Add(SystemKey.Key_Settle_Info_req_Reccnt, tscb_PageSize.Text);
                dirpara.Add(SystemKey.Key_Settle_Info_req_Sortfld, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_Isdesc, 1);
                dirpara.Add(SystemKey.Key_Settle_Info_req_AN, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_PP, "");
                dirpara.Add(SystemKey.Key_Settle_Info_req_SETTLE_STATUS, strSettle_Status);

                // The request is kept in m_dirSettle_search as well as sent, so it remains
                // available after this call returns.
                this.m_dirSettle_search = dirpara;
                this.GetSettleInfoQuery(m_dirSettle_search);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Sends the given dictionary as request code 40007 to the business service, using the same
        /// sign pattern as LoadStatus. Unlike LoadStatus, it leaves the form enabled.
        /// </summary>
        private void GetSettleInfoQuery(Dictionary<string, object> dirinfo)
        {
            try
            {
                MessageStruct msLogon = new MessageStruct();
                msLogon.Sign = string.Format(GlobalInfo.g_MsgFormat, 40007, 0, DateTime.Now.Ticks);
                msLogon.Sender = this.m_szIdentity;
                msLogon.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msLogon.Content = dirinfo;
                this.m_oTerminal.Notify(msLogon.Receiver, msLogon.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
      
        private void bnSearch_Click(object sender, EventArgs e)
        {
            this.Search_Settlement();
        }

        /// <summary>
        /// Both text boxes must be empty or pass IsDigital after trimming; the first one that fails
        /// shows an error and stops the search. The search itself still uses the untrimmed text.
        /// </summary>
        private void Search_Settlement()
        {
            if (IsDigital(tbSettleNo.Text.Trim()) == false && tbSettleNo.Text.Trim().Length > 0)
            {
                MessageBox.Show("交收单号应输入数字！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (IsDigital(tbSeller.Text.Trim()) == false && tbSeller.Text.Trim().Length > 0)
            {
                MessageBox.Show("挂牌方编号应输入数字！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.settleInfoSearch();
            // The page label is set to "1" after settleInfoSearch returns, even when that call
            // returned early because the date range was invalid.
            this.bn_l_CurPage.Text = "1";
        }

        private void bnReset_Click(object sender, EventArgs e)
        {
            ResetFilterData();
        }

        /// <summary>
        /// Restores the default filters: no settlement number or seller, the "all" entries in both
        /// combos, and a checked window from three months before to three months after the service
        /// date for both date ranges.
        /// </summary>
        private void ResetFilterData()
        {
            try
            {
                tbSettleNo.Text = "";
                tbSeller.Text = "";
                // Items[0] is the "all" entry placed by BindCommodityInfo or BindStatus; if a
                // combo is still empty this throws and the catch logs it, leaving the later fields
                // unreset.
                cbSettleComm.Text = cbSettleComm.Items[0].ToString();
                cb_Status.Text = cb_Status.Items[0].ToString();
                dpStartApplyDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(-3);
                dpEndApplyDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(3);
                dpStartSettleDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(-3);
                dpEndSettleDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(3);
                dpStartApplyDate.Checked = true;
                dpEndApplyDate.Checked = true;
                dpStartSettleDate.Checked = true;
                dpEndSettleDate.Checked = true;
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds both the product combo and m_Commoditydata from g_dirCommodityInfo, starting
        /// from empty each time. This avoids stale entries when the method is called again.
        /// </summary>
        private void BindCommodityInfo()
        {
            try
            {
                this.cbSettleComm.Items.Clear();
                m_Commoditydata = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> kvp in GlobalInfo.g_dirCommodityInfo)
                {
                    CBListItem item = new CBListItem(kvp.Key, kvp.Value);
                    this.cbSettleComm.Items.Add(item);
                    m_Commoditydata[kvp.Key] = kvp.Value;
                }
                // The "All" entry is inserted at index 0 after the loop, which is the position
                // settleInfoSearch treats as "no commodity filter".
                CBListItem cblitem = new CBListItem("All", "所有产品");
                this.cbSettleComm.Items.Insert(0, cblitem);
                this.cbSettleComm.Text = this.cbSettleComm.Items[0].ToString();
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Fills the status combo from the rows of a status table, using each row's status code as
        /// key and its description as text. The table must contain both columns, or reading a row
        /// throws and the catch logs it.
        /// </summary>
        private void BindStatus(DataTable dt)
        {
            try
            {
                this.cb_Status.Items.Clear();

                foreach (DataRow row in dt.Rows)
                {
                    CBListItem item = new CBListItem(row[SystemKey.Key_Settlement_Status_Query_SETTLEMENT_STATUS].ToString(), row[SystemKey.Key_Settlement_Status_Query_SETTLEMENT_STATUS_DESCRIP].ToString());
                    this.cb_Status.Items.Add(item);

                }
                // The sentinel uses a single space as its key and goes to index 0;
                // settleInfoSearch never reads that key, because it skips index 0.
                CBListItem cblitem = new CBListItem(" ", "全部状态");
                this.cb_Status.Items.Insert(0, cblitem);
                this.cb_Status.Text = this.cb_Status.Items[0].ToString();
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
    }
}
