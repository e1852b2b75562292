/*
 * Drives the paged lading query screen of the settlement client. ladingInfoSearch turns the filter
 * controls into a request dictionary, keeps it in m_dirLading_search and passes it to
 * GetLadingInfoQuery, which wraps it in a MessageStruct and sends it to the business service
 * through m_oTerminal. The paging handlers only act once a search has stored that dictionary; they
 * change its StartNum and Reccnt entries in place and resend it, reading the current page from
 * bn_l_lading_CurPage and the total from bdn_lading_TotalPage. ResetControlDataLading fills in the
 * total label and total page count from m_lTotalNum_operatequery_lading. ViewDataTable_settle
 * builds a settlement table schema the first time it is read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using ToolsLibrary;
using LorvaRex;
using TradeInterface.Zenvovel.DataVO;


namespace SettleInterFacePlugin
{
	public partial class Settle_Client : System.Windows.Forms.Form
	{
        /// <summary>
        /// Reads every lading filter control, builds the full request dictionary and sends it as a
        /// new query starting at record 1. Any exception is caught and logged, so a failure here
        /// shows nothing to the user.
        /// </summary>
        private void ladingInfoSearch() //提货ListingInfoReq发送
        {
            try
            {
                string szSettlementId = string.Empty; //交收单编号
                string szType = string.Empty;//交收类型

                string szBrand = string.Empty;//品牌
                string szStorageName = string.Empty;//库点名称
                string szCreateTimeStart = string.Empty;//配出时间 开始
                string szCreateTimeEnd = string.Empty;//配出时间 结束

               
                szSettlementId =tbSettleNo1.Text;
                
                szBrand = tbBrand.Text;
                szStorageName = tbStore1.Text;
                szCreateTimeStart = dpStartCreateDate.Text;

                szCreateTimeEnd = dpEndCreateDate.Text;

               
                 // Index 0 means no commodity filter, so the type stays empty; any later entry is
                 // cast to CBListItem and its Value is sent.
                 if (cbLadingComm.SelectedIndex > 0)
                 {                     
                     CBListItem oCommodity = (CBListItem)cbLadingComm.Items[cbLadingComm.SelectedIndex];
                     szType = oCommodity.Value;
                 }

                if (dpStartCreateDate.Checked)
                {
                    // A checked start picker is sent as midnight of its date; an unchecked one
                    // gives service date D minus 100 years at 00:00:00, which leaves the lower
                    // bound effectively open.
                    szCreateTimeStart = dpStartCreateDate.Value.Date.ToString("yyyy-MM-dd 00:00:00");
                }
                else
                {
                    szCreateTimeStart = GlobalInfo.g_dtServiceDate.AddYears(-100).ToString("yyyy-MM-dd 00:00:00");

                }

                if (dpEndCreateDate.Checked)
                {
                    // The end bound mirrors the start: 23:59:59 of the picked day, or D plus 100
                    // years when the picker is unchecked.
                    szCreateTimeEnd = dpEndCreateDate.Value.Date.ToString("yyyy-MM-dd 23:59:59");
                }
                else
                {
                    szCreateTimeEnd = GlobalInfo.g_dtServiceDate.AddYears(100).ToString("yyyy-MM-dd 23:59:59");

                }
               
                // If the filter check fails, the method returns before m_dirLading_search is
                // replaced, so paging keeps using the previous search.
                if (!CheckFilterDataLading())
                {
                    return;
                }

                Dictionary<string, object> dirinfo = new Dictionary<string, object>();
                dirinfo.Add(SystemKey.Key_Lading_Info_req_UserId, myhost.SysLogonInfo.TraderID);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_SessionId, GlobalInfo.g_szSessionID);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_SettleId, szSettlementId);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_Type, szType);

                dirinfo.Add(SystemKey.Key_Lading_Info_req_Brand, szBrand);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_StorageName, szStorageName);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_StCreateTime, szCreateTimeStart);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_EtCreateTime, szCreateTimeEnd);

                // StartNum is 1-based. Reccnt is first stored as the page-size text; the paging
                // handlers later overwrite both entries with long values.
                dirinfo.Add(SystemKey.Key_Lading_Info_req_StartNum, 1);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_Reccnt, tscb_lading_PageSize.Text);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_Sortfld, "");
                dirinfo.Add(SystemKey.Key_Lading_Info_req_Isdesc, 1);
                dirinfo.Add(SystemKey.Key_Lading_Info_req_AN, "");
                dirinfo.Add(SystemKey.Key_Lading_Info_req_PP, "");

                // The same dictionary object is kept so the paging handlers can change only its
                // StartNum and Reccnt and resend the same filters.
                m_dirLading_search = dirinfo;
                GetLadingInfoQuery(m_dirLading_search);

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }

            return;
        }

        /// <summary>
        /// Sends one query request; this method only posts the message and returns without waiting
        /// for a reply. Exceptions from building or sending are logged and swallowed.
        /// </summary>
        private void GetLadingInfoQuery(Dictionary<string, object> dirinfo)//提货ListingInfoReq发送
        {
            try
            {
                MessageStruct req = new MessageStruct();
                // The sign is formatted from GlobalInfo.g_MsgFormat with the code 40019, 0 and the
                // current tick count, so repeated sends of the same filters still get differing
                // signs.
                req.Sign = string.Format(GlobalInfo.g_MsgFormat, 40019, 0, DateTime.Now.Ticks);
                req.Sender = m_szIdentity;
                req.Receiver = GlobalInfo.g_szBizServiceIdentity;
                req.Content = dirinfo;

                // Content holds the caller's dictionary itself, so later changes to
                // m_dirLading_search by the paging handlers affect that same object.
                m_oTerminal.Notify(req.Receiver, req.oMessageDocument);
               
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Restores the default filters but does not run a search; the user still has to press
        /// search.
        /// </summary>
        private void ResetLadingFilterData()
        {
            try
            {
                tbSettleNo1.Text = string.Empty;

                tbBrand.Text = string.Empty;
                tbStore1.Text = string.Empty;

                // Shows the first commodity entry, the one ladingInfoSearch treats as no filter at
                // index 0.
                cbLadingComm.Text = cbLadingComm.Items[0].ToString();
                // The default window runs from three months before to three months after the
                // service date, with both bounds checked so they are sent as given.
                dpStartCreateDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(-3);

                dpEndCreateDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(3);

                dpStartCreateDate.Checked = true;
                dpEndCreateDate.Checked = true;

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void bnSearchLading_Click(object sender, EventArgs e)
        {
            Search_Lading();
        }
        /// <summary>
        /// Rejects a non-empty settlement number that IsDigital refuses; an empty one is allowed
        /// and means no settlement filter.
        /// </summary>
        private void Search_Lading()
        {
            if (!IsDigital(tbSettleNo1.Text.Trim()) && tbSettleNo1.Text.Trim().Length > 0)
            {
                MessageBox.Show("交收单号应输入数字！", "错误提示",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            ladingInfoSearch();
            // The page label goes back to 1 after the search call, even when ladingInfoSearch
            // returned early on a failed filter check.
            bn_l_lading_CurPage.Text = "1";

        }

        private void bnResetLading_Click(object sender, EventArgs e)
        {
            ResetLadingFilterData();
        }
        /// <summary>
        /// Re-requests the page shown in bn_l_lading_CurPage with the current page size. For page 3
        /// with size 20, StartNum becomes (3 - 1) * 20 + 1 = 41.
        /// </summary>
        private void bdn_curpage_lading_Reflesh() //当前页设置
        {
            try
            {
                // Both labels must hold whole numbers; text that fails to parse throws and is only
                // logged, and no request is sent.
                long lttalPage = long.Parse(bdn_lading_TotalPage.Text.Trim());
                long lcurPage = long.Parse(bn_l_lading_CurPage.Text.Trim());

                // Unlike the next-page handler, this allows the current page to equal the total,
                // so the last page can be refreshed.
                if (lttalPage >= lcurPage)
                {
                    // This refresh reads the lading search and lading page size.
                    if (m_dirLading_search != null && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_StartNum) && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_Reccnt))
                    {
                        long lsortnum = long.Parse(tscb_lading_PageSize.Text.Trim());
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_StartNum] = (lcurPage - 1) * lsortnum + 1;
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_Reccnt] = lsortnum;
                        GetLadingInfoQuery(m_dirLading_search);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }

        }

        /// <summary>
        /// Sets the total-records label and the total page count from
        /// m_lTotalNum_operatequery_lading, which the paging handlers later read back from
        /// bdn_lading_TotalPage.
        /// </summary>
        private void ResetControlDataLading() //在接收ListingInfoRsp,设置提货表中的各属性值
        {
            try
            {
                bn_l_lading_TotalNum.Text = "共" + m_lTotalNum_operatequery_lading.ToString() + "条记录";
                int pgsize = Convert.ToInt32(tscb_lading_PageSize.Text.Trim());
                int ttpagenum = 0;
                // A remainder adds one page: 45 records with size 20 gives 45 / 20 + 1 = 3 pages,
                // while 40 records gives exactly 2.
                if (m_lTotalNum_operatequery_lading % pgsize > 0)
                {
                    ttpagenum = (int)(m_lTotalNum_operatequery_lading / pgsize + 1);
                }
                else
                {
                    ttpagenum = (int)(m_lTotalNum_operatequery_lading / pgsize);
                }
                // With 0 records the division gives 0 pages, raised here to 1 so the pager never
                // shows zero pages.
                if (ttpagenum < 1)
                {
                    ttpagenum = 1;
                }
                bdn_lading_TotalPage.Text = ttpagenum.ToString();            
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Jumps to record 1 only when the current page is above 1 and a search has already stored
        /// its dictionary.
        /// </summary>
        private void bdn_lading_firstpage_Click(object sender, EventArgs e)//首页按钮
        {
            try
            {
                long lCurpage = long.Parse(bn_l_lading_CurPage.Text.Trim());
                if (lCurpage > 1)
                {
                    if (m_dirLading_search != null && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_StartNum) && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_Reccnt))
                    {
                        bn_l_lading_CurPage.Text = "1";
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_StartNum] = 1;
                        long lpagesize = long.Parse(tscb_lading_PageSize.Text.Trim());
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_Reccnt] = lpagesize;
                        GetLadingInfoQuery(m_dirLading_search);

                    }

                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);

            }
        }

        /// <summary>
        /// Moves back one page only from page 2 or later.
        /// </summary>
        private void bdn_lading_priviouspage_Click(object sender, EventArgs e)//上一页按钮
        {
            try
            {
                long lCurpage = long.Parse(bn_l_lading_CurPage.Text.Trim());
                if (lCurpage > 1)
                {
                    if (m_dirLading_search != null && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_StartNum) && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_Reccnt))
                    {
                        bn_l_lading_CurPage.Text = Convert.ToString(lCurpage - 1);
                        long lpagesize = long.Parse(tscb_lading_PageSize.Text.Trim());
                        // Uses the page before the old one: from page 3 with size 20, StartNum is
                        // (3 - 2) * 20 + 1 = 21, the first record of page 2.
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_StartNum] = (lCurpage - 2) * lpagesize + 1;
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_Reccnt] = lpagesize;

                        GetLadingInfoQuery(m_dirLading_search);
                    }

                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);

            }
        }

        /// <summary>
        /// Moves forward only while the current page is below the total page count set by
        /// ResetControlDataLading.
        /// </summary>
        private void bdn_lading_nextpage_Click(object sender, EventArgs e)//下一页按钮
        {
            try
            {
                long lttalPage = long.Parse(bdn_lading_TotalPage.Text.Trim());
                long lCurpage = long.Parse(bn_l_lading_CurPage.Text.Trim());
                if (lttalPage > lCurpage)
                {
                    if (m_dirLading_search != null && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_StartNum) && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_Reccnt))
                    {
                        bn_l_lading_CurPage.Text = Convert.ToString(lCurpage + 1);
                        long lpagesize = long.Parse(tscb_lading_PageSize.Text.Trim());
                        // The old page number times the size, plus one, is the first record of the
                        // next page: from page 2 with size 20, StartNum is 2 * 20 + 1 = 41.
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_StartNum] = lCurpage * lpagesize + 1;
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_Reccnt] = lpagesize;
                        GetLadingInfoQuery(m_dirLading_search);

                    }

                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);

            }
        }

        /// <summary>
        /// Jumps to the last page only when not already there.
        /// </summary>
        private void bdn_lading_lastpage_Click(object sender, EventArgs e)//尾页按钮
        {
            try
            {
                long lttalPage = long.Parse(bdn_lading_TotalPage.Text.Trim());
                long lCurpage = long.Parse(bn_l_lading_CurPage.Text.Trim());
                if (lCurpage < lttalPage)
                {
                    if (m_dirLading_search != null && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_StartNum) && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_Reccnt))
                    {
                        bn_l_lading_CurPage.Text = lttalPage.ToString();
                        long lpagesize = long.Parse(tscb_lading_PageSize.Text.Trim());
                        // For 3 total pages with size 20, StartNum is (3 - 1) * 20 + 1 = 41.
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_StartNum] = (lttalPage - 1) * lpagesize + 1;
                        m_dirLading_search[SystemKey.Key_Lading_Info_req_Reccnt] = lpagesize;
                        GetLadingInfoQuery(m_dirLading_search);

                    }

                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);

            }
        }

        /// <summary>
        /// A new page size restarts at page 1 and re-queries with the same filters. Before any
        /// search has stored a dictionary, the change only alters the combo box.
        /// </summary>
        private void tscb_lading_PageSize_SelectedIndexChanged(object sender, EventArgs e)//显示记录修改,包含查询后修改
        {
            try
            {

                if (m_dirLading_search != null && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_StartNum) && m_dirLading_search.ContainsKey(SystemKey.Key_Lading_Info_req_Reccnt))
                {
                    bn_l_lading_CurPage.Text = "1";
                    m_dirLading_search[SystemKey.Key_Lading_Info_req_StartNum] = 1;
                    long lpagesize = long.Parse(tscb_lading_PageSize.Text.Trim());
                    m_dirLading_search[SystemKey.Key_Lading_Info_req_Reccnt] = lpagesize;
                    GetLadingInfoQuery(m_dirLading_search);
                }

            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }


        }

        /// <summary>
        /// The setter stores any table as given. The getter returns the stored table only when it
        /// is non-null and has at least one column; otherwise it replaces the field with a fresh
        /// table holding the settlement columns below.
        /// </summary>
        private DataTable ViewDataTable_settle
        {
            set
            {
                m_dtViewDataTable_settle = value;
            }
            get
            {
                
                if (m_dtViewDataTable_settle != null && m_dtViewDataTable_settle.Columns.Count > 0)
                {                   
                    return m_dtViewDataTable_settle;
                }

                m_dtViewDataTable_settle = new DataTable();
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettlementId);   //交收单编号
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ListingId);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_TradeNo);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SellerNo);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SellerName);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Commodity);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_BsFlag);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Quality);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Unit);
                // Only the quantity column is Int64 and only the price and fee columns from here
                // to FrozeFee are Double; every column added without a type gets the DataColumn
                // default of string.
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettlementQty,typeof(Int64));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettlementPrice, typeof(Double));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Agio, typeof(Double));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Deliveryfee, typeof(Double));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Realfee, typeof(Double));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_Contractfee, typeof(Double));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_FrozeFee, typeof(Double));
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ApplyTime);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_DeliveryDate);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PayDate); 
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_LastConfirmDate);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_MoreLessFee);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettleMethod);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PenaltyBuyer);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PenaltySeller);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerConfirmNum);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerConfirmTime);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerName);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerCardID);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_PickerTel);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_QualityDouble);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettleEndType);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_SettleConfirm);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_StorageType);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ContractFactor);
                m_dtViewDataTable_settle.Columns.Add(SystemKey.Key_Settle_Info_rep_ContractUnit);

                return m_dtViewDataTable_settle;
            }
        }
	}
}
