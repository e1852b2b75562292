/*
 * Gives this partial report form its shared plumbing: a busy indicator per report tab, tracking of
 * which report tab is active, a status bar menu for picking a report server link, and handlers
 * that restore each report's controls once rendering completes. The tab-change handler stores the
 * active report in reportColumn. LoadPlay and the link menu's click handler both branch on that
 * field, so the link menu re-runs only the report that is showing. InitMultiServerMenu fills the
 * link menu from the globally selected service environment and must run before the menu is used.
 * Changing a link writes ReportCurSelLinkId on that shared environment object and then reloads the
 * current report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using LorvaRex;
using ToolsLibrary;
using PluginInterface;
using Microsoft.Reporting.WinForms;

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : Form
    {
        /// <summary>
        /// Turns the busy state of the active report on (true) or off (false). Turning it on shows
        /// that report's loading panel, shows and starts its animated image, and disables its
        /// report viewer. Turning it off reverses each of those steps. Listing_Transactions,
        /// Listing_Hold, ListingDelivery_Detail and UnKnown have no indicator here, but the status
        /// strip is still disabled or enabled for them. Funds_Stat drives the FundFlow controls and
        /// Funds_Flow drives the FundStat controls, which matches how the tab handler assigns those
        /// two values.
        /// </summary>
        private void LoadPlay(bool bloadPlay)
        {
            if (bloadPlay)
            {
                switch (this.reportColumn)
                {
                    case ReportColumn.Listing_Transactions:
                        break;
                    case ReportColumn.Delisting_Transactions:
                        this.p_Loading_Delisting_Transactions.Visible = true;
                        this.lc_Delisting_Transactions.Visible = true;
                        this.lc_Delisting_Transactions.Active = true;
                        this.rv_Delisting_TransactionsPosition.Enabled = false;
                        break;
                    case ReportColumn.Listing_Hold:
                        break;
                    case ReportColumn.Delisting_Hold:
                        this.p_Loading_DelistingHold.Visible = true;
                        this.lc_Image_DelistingHold.Visible = true;
                        this.lc_Image_DelistingHold.Active = true;
                        this.rv_DelistingHoldPosition.Enabled = false;
                        break;
                    case ReportColumn.ListingDelivery_Detail:
                        break;
                    case ReportColumn.DelistingDelivery_Detail:
                        this.p_Loading_DelistingDelivery.Visible = true;
                        this.lc_Image_DelistingDelivery.Visible = true;
                        this.lc_Image_DelistingDelivery.Active = true;
                        this.rv_DelistingDeliveryPosition.Enabled = false;
                        break;
                    case ReportColumn.Funds_Stat:
                        this.p_Loading_FundFlow.Visible = true;
                        this.lc_Image_FundFlow.Visible = true;
                        this.lc_Image_FundFlow.Active = true;
                        this.rv_FundFlow.Enabled = false;
                        break;
                    case ReportColumn.Funds_Flow:
                        this.p_Loading_FundStat.Visible = true;
                        this.lc_Image_FundStat.Visible = true;
                        this.lc_Image_FundStat.Active = true;
                        this.rv_FundStatPosition.Enabled = false;
                        break;
                    case ReportColumn.Interest:
                        this.p_Loading_Interest.Visible = true;
                        this.lc_Image_Interest.Visible = true;
                        this.lc_Image_Interest.Active = true;
                        this.rv_Interest.Enabled = false;
                        break;
                    case ReportColumn.Delivery_Detail:
                        this.p_Loading_DeliveryDetail.Visible = true;
                        this.lc_Image_DeliveryDetail.Visible = true;
                        this.lc_Image_DeliveryDetail.Active = true;
                        this.rv_DeliveryDetailPosition.Enabled = false;
                        break;
                    default:
                        break;
                }
                // The status strip holds the server link menu, so disabling it keeps a link change
                // from starting while a report is loading.
                this.ss_status.Enabled = false;
            }
            else
            {
                switch (this.reportColumn)
                {
                    case ReportColumn.Listing_Transactions:
                        break;
                    case ReportColumn.Delisting_Transactions:
                        this.p_Loading_Delisting_Transactions.Visible = false;
                        this.lc_Delisting_Transactions.Visible = false;
                        this.lc_Delisting_Transactions.Active = false;
                        this.rv_Delisting_TransactionsPosition.Enabled = true;
                        break;
                    case ReportColumn.Listing_Hold:
                        break;
                    case ReportColumn.Delisting_Hold:
                        this.p_Loading_DelistingHold.Visible = false;
                        this.lc_Image_DelistingHold.Visible = false;
                        this.lc_Image_DelistingHold.Active = false;
                        this.rv_DelistingHoldPosition.Enabled = true;
                        break;
                    case ReportColumn.ListingDelivery_Detail:
                        break;
                    case ReportColumn.DelistingDelivery_Detail:
                        this.p_Loading_DelistingDelivery.Visible = false;
                        this.lc_Image_DelistingDelivery.Visible = false;
                        this.lc_Image_DelistingDelivery.Active = false;
                        this.rv_DelistingDeliveryPosition.Enabled = true;
                        break;
                    case ReportColumn.Funds_Stat:
                        this.p_Loading_FundFlow.Visible = false;
                        this.lc_Image_FundFlow.Visible = false;
                        this.lc_Image_FundFlow.Active = false;
                        this.rv_FundFlow.Enabled = true;
                        break;
                    case ReportColumn.Funds_Flow:
                        this.p_Loading_FundStat.Visible = false;
                        this.lc_Image_FundStat.Visible = false;
                        this.lc_Image_FundStat.Active = false;
                        this.rv_FundStatPosition.Enabled = true;
                        break;
                    case ReportColumn.Interest:
                        this.p_Loading_Interest.Visible = false;
                        this.lc_Image_Interest.Visible = false;
                        this.lc_Image_Interest.Active = false;
                        this.rv_Interest.Enabled = true;
                        break;
                    case ReportColumn.Delivery_Detail:
                        this.p_Loading_DeliveryDetail.Visible = false;
                        this.lc_Image_DeliveryDetail.Visible = false;
                        this.lc_Image_DeliveryDetail.Active = false;
                        this.rv_DeliveryDetailPosition.Enabled = true;
                        break;
                    default:
                        break;
                }
                // This re-enables the link menu for every report column, including those with no
                // indicator in the switch above.
                this.ss_status.Enabled = true;
            }
        }

        private void SetProtocolVersion()
        {
        }

        //获取当前系统协议版本
        private void GetProtocolVersion()
        {
            try
            {
                // The body identifies the request by trader ID and the current global session ID,
                // under the bulletin request keys.
                Dictionary<string, object> BodyDict = new Dictionary<string, object>();
                BodyDict.Add(SystemKey.Key_Bulletin_req_UserID, myhost.SysLogonInfo.TraderID);
                BodyDict.Add(SystemKey.Key_Bulletin_req_sessionid, GlobalInfo.g_szSessionID);
                MessageStruct req = new MessageStruct();
                // The sign is built through g_MsgFormat from ID_ReportProtocolVersion_Get (25006),
                // a zero and the current tick count.
                req.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_ReportProtocolVersion_Get, 0, DateTime.Now.Ticks);
                req.Sender = m_szIdentity;
                req.Receiver = GlobalInfo.g_szBizServiceIdentity;
                req.Content = BodyDict;
                // Sender is this form's identity and receiver is the business service identity;
                // the message goes to that receiver through the terminal.
                m_oTerminal.Notify(req.Receiver, req.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
                return;
            }
        }

        //到期利息计入闭市前资金开关
        private void SetIsInterest(DataTable dtData, string Type)
        {
            foreach (DataRow row in dtData.Rows)
            {
                if (row != null)
                {
                    string sType;
                    // A missing column, a DBNull or a non-string value makes the cast throw, so
                    // the type falls back to empty and the row will not match a non-empty Type.
                    try
                    {
                        sType = (string)row[SystemKey.Key_BulletinEdit_Type];
                    }
                    catch (Exception)
                    {
                        sType = string.Empty;
                    }
                    // The comparison is ordinal and case-sensitive; a null Type matches no row.
                    if (sType.Equals(Type))
                    {
                        string sParamtername;
                        string sParamterValue;

                        // Keyword and value use the same fallback, so a malformed row yields empty
                        // strings and changes nothing.
                        try
                        {
                            sParamtername = (string)row[SystemKey.Key_BulletinEdit_KeywWord];
                        }
                        catch (Exception)
                        {
                            sParamtername = string.Empty;
                        }
                        try
                        {
                            sParamterValue = (string)row[SystemKey.Key_BulletinEdit_Value];
                        }
                        catch (Exception)
                        {
                            sParamterValue = string.Empty;
                        }
                        if (sParamtername.Equals(SystemKey.Key_Interest))
                        {
                            if (sParamterValue.Equals("0"))
                            {
                                GlobalInfo.g_bIsShowReportInterest = false;
                            }
                            else if (sParamterValue.Equals("1"))
                            {
                                GlobalInfo.g_bIsShowReportInterest = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on each tab switch. It first maps the selected page's Name to a ReportColumn, and
        /// any unlisted name gives UnKnown. It then clears a loading indicator chosen by tab
        /// position rather than by name.
        /// </summary>
        private void tabControlClientReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl objTabControl = (TabControl)sender;
            TabControl.TabPageCollection tpcTabPages = objTabControl.TabPages;
            // The tab is identified by its designer Name, so renaming a page in the designer
            // without updating these cases makes it UnKnown.
            string sTabName = tpcTabPages[objTabControl.SelectedIndex].Name;
            switch (sTabName)
            {
                case "tabPageListingTransactions":
                    this.reportColumn = ReportColumn.Listing_Transactions;
                    break;
                case "tabPageDelistingTransactions":
                    this.reportColumn = ReportColumn.Delisting_Transactions;
                    break;
                case "tabPageListingHold":
                    this.reportColumn = ReportColumn.Listing_Hold;
                    break;
                case "tabPageDelistingHold":
                    this.reportColumn = ReportColumn.Delisting_Hold;
                    break;
                case "tabPageListingDelivery":
                    this.reportColumn = ReportColumn.ListingDelivery_Detail;
                    break;
                case "tabPageDelistingDelivery":
                    this.reportColumn = ReportColumn.DelistingDelivery_Detail;
                    break;
                case "tabPageFundFlow":
                    // tabPageFundFlow maps to Funds_Stat and tabPageFundState to Funds_Flow,
                    // matching how LoadPlay and the link menu pair these values with controls.
                    this.reportColumn = ReportColumn.Funds_Stat;
                    break;
                case "tabPageFundState":
                    this.reportColumn = ReportColumn.Funds_Flow;
                    break;
                case "tabPageInterest":
                    this.reportColumn = ReportColumn.Interest;
                    break;
                case "tabPageDeliveryDetail":
                    this.reportColumn = ReportColumn.Delivery_Detail;
                    break;
                default:
                    this.reportColumn = ReportColumn.UnKnown;
                    break;
            }
            // Each position from 0 to 6 is tied to one indicator, so reordering the tab pages
            // changes which indicator is cleared. A position above 6 clears nothing.
            switch (tabControlClientReport.SelectedIndex)
            {
                //成交明细表
                case 0:
                    p_Loading_Delisting_Transactions.Visible = false;
                    lc_Delisting_Transactions.Active = false;
                    lc_Delisting_Transactions.Visible = false;
                    // Refresh repaints the stopped control right away instead of waiting for the
                    // next paint.
                    lc_Delisting_Transactions.Refresh();
                    break;

                //持牌明细表
                case 1:
                    p_Loading_DelistingHold.Visible = false;
                    lc_Image_DelistingHold.Active = false;
                    lc_Image_DelistingHold.Visible = false;
                    lc_Image_DelistingHold.Refresh();
                    break;
                //交收申请明细表
                case 2:
                    p_Loading_DelistingDelivery.Visible = false;
                    lc_Image_DelistingDelivery.Active = false;
                    lc_Image_DelistingDelivery.Visible = false;
                    lc_Image_DelistingDelivery.Refresh();
                    break;
                //交收单明细表
                case 3:
                    p_Loading_DeliveryDetail.Visible = false;
                    lc_Image_DeliveryDetail.Active = false;
                    lc_Image_DeliveryDetail.Visible = false;
                    lc_Image_DeliveryDetail.Refresh();
                    break;
                //资金状况表
                case 4:
                    p_Loading_FundStat.Visible = false;
                    lc_Image_FundStat.Active = false;
                    lc_Image_FundStat.Visible = false;
                    lc_Image_FundStat.Refresh();
                    break;

                //资金流水表
                case 5:
                    p_Loading_FundFlow.Visible = false;
                    lc_Image_FundFlow.Active = false;
                    lc_Image_FundFlow.Visible = false;
                    lc_Image_FundFlow.Refresh();
                    break;
                //计息
                case 6:
                    p_Loading_Interest.Visible = false;
                    lc_Image_Interest.Active = false;
                    lc_Image_Interest.Visible = false;
                    lc_Image_Interest.Refresh();
                    break;
            }
        }

        /// <summary>
        /// Opens the link menu at the mouse pointer, growing up and to the right, since the status
        /// bar sits at the bottom of the form.
        /// </summary>
        private void tssl_connect_Click(object sender, EventArgs e)
        {
            Point ShowPoint = Cursor.Position;
            cms_links.Show(ShowPoint, ToolStripDropDownDirection.AboveRight);
        }

        /// <summary>
        /// Fills the status bar with the service name and trader ID, then rebuilds the link menu
        /// from the selected environment's report link list. Each item's Tag holds the link id that
        /// the click handler reads back. The current link is marked with the Approve.gif image. Any
        /// exception is logged and the menu keeps whatever items it had by then.
        /// </summary>
        private void InitMultiServerMenu()
        {
            try
            {
                //系统
                string serverenvirionment = "";
                // With no environment selected the service label is set to an empty string instead
                // of throwing.
                if (GlobalInfo.g_oSelServiceEnvrionment != null)
                {
                    serverenvirionment = GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
                }
                this.tss_service_value.Text = serverenvirionment;
                this.tssl_account_value.Text = myhost.SysLogonInfo.TraderID;
                //动态菜单改取线路列表
                this.cms_links.Items.Clear();

                // A null or empty link list leaves the menu with no items.
                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count > 0)
                {
                    foreach (ServiceLink item in GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList)
                    {
                        ToolStripMenuItem itemsub = new ToolStripMenuItem();
                        itemsub.Click += new EventHandler(contextMenuMultiServerListItem_Click);
                        itemsub.Text = item.m_szName;
                        itemsub.Tag = item.m_iId;
                        if (GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId == item.m_iId)
                        {
                            // For example, with links 1, 2 and 3 and ReportCurSelLinkId 2, only
                            // the second item gets the image.
                            itemsub.Image = (System.Drawing.Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                        }
                        else
                        {
                            itemsub.Image = null;
                        }
                        this.cms_links.Items.Add(itemsub);
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Switches the report server link when a menu item is clicked. Clicking the link that is
        /// already selected does nothing. For a new link, the global ReportCurSelLinkId is updated
        /// first, then the active report's reset and search handlers run in that order, and finally
        /// the check image moves to the new item.
        /// </summary>
        private void contextMenuMultiServerListItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count > 0)
                {

                    ToolStripMenuItem itemsub = (ToolStripMenuItem)sender;
                    // The Tag was set from m_iId in InitMultiServerMenu, so it converts back to
                    // the link id.
                    int iLineId = Convert.ToInt32(itemsub.Tag);
                    if (GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId != iLineId)
                    {
                        // This is stored before the reset and search calls, so those handlers run
                        // with the new link already selected.
                        GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId = iLineId;
                        // The original sender and event arguments are passed through to the button
                        // handlers. UnKnown reloads nothing, but the menu images are still updated
                        // below.
                        switch (this.reportColumn)
                        {
                            case ReportColumn.Listing_Transactions:
                                this.bn_Reset_ListingTransactions_Click(sender, e);
                                this.bn_Search_ListingTransactions_Click(sender, e);
                                break;
                            case ReportColumn.Delisting_Transactions:
                                this.bn_reset_DelistingTransactions_Click(sender, e);
                                this.b_search_DelistingTransactions_Click(sender, e);
                                break;
                            case ReportColumn.Listing_Hold:
                                this.bn_Reset_ListingHold_Click(sender, e);
                                this.bn_Search_ListingHold_Click(sender, e);
                                break;
                            case ReportColumn.Delisting_Hold:
                                this.bn_reset_DelistingHold_Click(sender, e);
                                this.b_search_DelistingHold_Click(sender, e);
                                break;
                            case ReportColumn.ListingDelivery_Detail:
                                this.bn_Reset_ListingDelivery_Click(sender, e);
                                this.bn_Search_ListingDelivery_Click(sender, e);
                                break;
                            case ReportColumn.DelistingDelivery_Detail:
                                this.bn_reset_DelistingDelivery_Click(sender, e);
                                this.b_search_DelistingDelivery_Click(sender, e);
                                break;
                            case ReportColumn.Funds_Stat:
                                // Funds_Stat uses the FundFlow handlers and Funds_Flow the
                                // FundStat handlers, following the same pairing as LoadPlay.
                                this.bn_reset_FundFlow_Click(sender, e);
                                this.b_search_FundFlow_Click(sender, e);
                                break;
                            case ReportColumn.Funds_Flow:
                                this.bn_reset_FundStat_Click(sender, e);
                                this.b_search_FundStat_Click(sender, e);
                                break;
                            case ReportColumn.Interest:
                                this.bn_reset_Interest_Click(sender, e);
                                this.b_search_Interest_Click(sender, e);
                                break;
                            case ReportColumn.Delivery_Detail:
                                this.bn_Reset_DeliveryDetail_Click(sender, e);
                                this.bn_Search_DeliveryDetail_Click(sender, e);
                                break;
                            default:
                                break;
                        }
                        // Every item is cast to ToolStripMenuItem; InitMultiServerMenu adds only
                        // that type.
                        foreach (ToolStripMenuItem item in this.cms_links.Items)
                        {
                            int iTemp = Convert.ToInt32(item.Tag);
                            if (iTemp == GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId)
                            {
                                item.Image = (System.Drawing.Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                            }
                            else
                            {
                                item.Image = null;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// Gives the info label whatever width the status strip has left after the five fixed
        /// labels and a 22-pixel margin. For example, a strip 800 wide with labels totalling 500
        /// leaves the label 278 wide.
        /// </summary>
        private void statusInfo_Resize(object sender, EventArgs e)
        {
            this.info.Width = this.ss_status.Width - this.tss_service.Width - this.tss_service_value.Width - this.tssl_account.Width - this.tssl_account_value.Width - this.tssl_connect.Width - 22;
        }

        /// <summary>
        /// Each RenderingComplete handler below ends the busy state of its own report. It undoes
        /// what LoadPlay(true) set for that report and also re-enables the tab control and that
        /// report's search button, so another tab or query can be chosen.
        /// </summary>
        private void rv_DelistingDeliveryPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_DelistingDelivery.Enabled = true;
            this.p_Loading_DelistingDelivery.Visible = false;
            this.lc_Image_DelistingDelivery.Visible = false;
            this.lc_Image_DelistingDelivery.Active = false;
            this.rv_DelistingDeliveryPosition.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Same pattern as above, for the Delisting_Transactions report viewer.
        /// </summary>
        private void rv_Delisting_TransactionsPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_DelistingTransactions.Enabled = true;
            this.p_Loading_Delisting_Transactions.Visible = false;
            this.lc_Delisting_Transactions.Visible = false;
            this.lc_Delisting_Transactions.Active = false;
            this.rv_Delisting_TransactionsPosition.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Same pattern, for the Delisting_Hold report viewer.
        /// </summary>
        private void rv_DelistingHoldPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_DelistingHold.Enabled = true;
            this.p_Loading_DelistingHold.Visible = false;
            this.lc_Image_DelistingHold.Visible = false;
            this.lc_Image_DelistingHold.Active = false;
            this.rv_DelistingHoldPosition.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Same pattern, for the Delivery_Detail report viewer.
        /// </summary>
        private void rv_DeliveryDetailPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_DeliveryDetail.Enabled = true;
            this.p_Loading_DeliveryDetail.Visible = false;
            this.lc_Image_DeliveryDetail.Visible = false;
            this.lc_Image_DeliveryDetail.Active = false;
            this.rv_DeliveryDetailPosition.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Same pattern, for the FundStat viewer. Its column value is Funds_Flow.
        /// </summary>
        private void rv_FundStatPosition_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_FundStat.Enabled = true;
            this.p_Loading_FundStat.Visible = false;
            this.lc_Image_FundStat.Visible = false;
            this.lc_Image_FundStat.Active = false;
            this.rv_FundStatPosition.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Same pattern, for the FundFlow viewer. Its column value is Funds_Stat.
        /// </summary>
        private void rv_FundFlow_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_FundFlow.Enabled = true;
            this.p_Loading_FundFlow.Visible = false;
            this.lc_Image_FundFlow.Visible = false;
            this.lc_Image_FundFlow.Active = false;
            this.rv_FundFlow.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Same pattern, for the Interest report viewer.
        /// </summary>
        private void rv_Interest_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            this.tabControlClientReport.Enabled = true;
            this.bn_Search_Interest.Enabled = true;
            this.p_Loading_Interest.Visible = false;
            this.lc_Image_Interest.Visible = false;
            this.lc_Image_Interest.Active = false;
            this.rv_Interest.Enabled = true;
            this.ss_status.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not from a
        /// finalizer, and then lets the Form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
