/*
 * Shows five member reports, one per tab, each with a ReportViewer, a date-range search panel with
 * Search and Reset buttons, and a loading overlay. On load the form creates its own Terminal,
 * connects it, subscribes to two push topics and asks the business service for the report protocol
 * version. Every incoming message is passed to the UI thread and handled in MsgResponse by message
 * id. A report reply fills and refreshes its viewer, and a link push recolours the status label.
 * The version reply sets the interest flag and then rewrites the hold and fund-stat service names
 * in GlobalInfo.g_dirTradeFunKey. The field reportColumn decides which tab LoadPlay,
 * ReportUnSuccessMsg and a link change act on, and m_iQueryCount decides when the link label is
 * enabled again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using LorvaRex;
using ToolsLibrary;
using PluginInterface;
using System.Reflection;
using System.Drawing;

namespace ReportPlugin.member
{
    public partial class ReportForm_Tab_Member : Form
    {
        private int ReportErrorRetryCount = 1;
        /// <summary>
        /// The selected report tab. It decides which tab LoadPlay, ReportUnSuccessMsg and a link
        /// change act on.
        /// </summary>
        private ReportColumn reportColumn;
        /// <summary>
        /// Created in the Load handler, so it is null until the form loads. GetProtocolVersion
        /// sends through its Notify, and every reply reaches the form through its MessageReceived
        /// event.
        /// </summary>
        private Terminal m_oTerminal;
        /// <summary>
        /// Set once in the Load handler and used both as the Terminal's Identity and as the Sender
        /// of outgoing requests. It stays empty until then, so GetProtocolVersion has to run after
        /// the Load handler assigns it.
        /// </summary>
        private string m_szIdentity = string.Empty;
        /// <summary>
        /// Count of report queries still waiting for a reply. Each report reply lowers it by one.
        /// </summary>
        private int m_iQueryCount;
        /// <summary>
        /// Supplies SysLogonInfo.TraderID, which goes to the status strip and the version request,
        /// and IdentityType, which chooses the customer or member interest setting.
        /// </summary>
        private IPluginHost myhost;

        private DataTable m_dtCloseOrderTable;
        private DataTable m_dtFundsFlowTable;
        private DataTable m_dtFundsStatTable;
        private DataTable m_dtHoldOrderTable;
        private DataTable m_dtOrdersTable;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each of the five tab pages repeats the same set of controls: a ReportViewer, a search
        /// panel with start and end pickers and Search and Reset buttons, and a loading panel
        /// holding a LoadingCircle. LoadPlay and the link handler choose among these sets by
        /// reportColumn, and MsgResponse chooses by message id.
        /// </summary>
        private TabControl tabControlMemberReport;
        private TabPage tabPageCloseOrder;
        private ReportViewer rv_ClosePosition;
        private Panel p_Search_CloseOrder;
        private Panel p_Loading_CloseOrder;
        private LoadingCircle lc_Image_CloseOrder;
        private Button bn_Reset_CloseOrder;
        private Label lb_End_CloseOrder;
        private Label lb_Start_CloseOrder;
        private Button bn_Search_CloseOrder;
        private DateTimePicker dtp_Start_CloseOrder;
        private DateTimePicker dtp_End_CloseOrder;
        private TabPage tabPageOrder;
        private ReportViewer rv_Position;
        private Panel p_Search_Order;
        private Panel p_Loading_Order;
        private LoadingCircle lc_Image_Order;
        private Button bn_Reset_Order;
        private Label lb_End_Order;
        private Label lb_Start_Order;
        private Button bn_Search_Order;
        private DateTimePicker dtp_Start_Order;
        private DateTimePicker dtp_End_Order;
        private TabPage tabPageHoldOrder;
        private ReportViewer rv_HoldPosition;
        private Panel p_Search_HoldOrder;
        private Panel p_Loading_HoldOrder;
        private LoadingCircle lc_Image_HoldOrder;
        private Button bn_Reset_HoldOrder;
        private Label lb_End_HoldOrder;
        private Label lb_Start_HoldOrder;
        private Button bn_Search_HoldOrder;
        private DateTimePicker dtp_Start_HoldOrder;
        private DateTimePicker dtp_End_HoldOrder;
        private TabPage tabPageFundFlow;
        private ReportViewer rv_FundFlow;
        private Panel p_Search_FundFlow;
        private Panel p_Loading_FundFlow;
        private LoadingCircle lc_Image_FundFlow;
        private Button bn_Reset_FundFlow;
        private Label lb_End_FundFlow;
        private Label lb_Start_FundFlow;
        private Button bn_Search_FundFlow;
        private DateTimePicker dtp_Start_FundFlow;
        private DateTimePicker dtp_End_FundFlow;
        private TabPage tabPageFundState;
        private ReportViewer rv_FundStat;
        private Panel p_Search_FundStat;
        private Panel p_Loading_FundStat;
        private LoadingCircle lc_Image_FundStat;
        private Button bn_Reset_FundStat;
        private Label lb_End_FundStat;
        private Label lb_Start_FundStat;
        private Button bn_Search_FundStat;
        private DateTimePicker dtp_Start_FundStat;
        private DateTimePicker dtp_End_FundStat;
        /// <summary>
        /// LoadPlay disables the whole strip while a tab is loading. That also blocks clicks on
        /// tssl_connect, so the link menu cannot be opened during a load.
        /// </summary>
        private StatusStrip ss_status;
        private ToolStripStatusLabel tss_service;
        private ToolStripStatusLabel tss_service_value;
        private ToolStripStatusLabel tssl_line_1;
        private ToolStripStatusLabel tssl_account;
        private ToolStripStatusLabel tssl_account_value;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Its text and colour follow the link connect and disconnect pushes, and a click opens
        /// cms_links at the pointer. MsgResponse enables it again once m_iQueryCount reaches zero
        /// or below.
        /// </summary>
        private ToolStripStatusLabel tssl_connect;
        /// <summary>
        /// Rebuilt by InitMultiServerMenu with one item per report link. Each item's Tag holds the
        /// link id.
        /// </summary>
        private ContextMenuStrip cms_links;
        
        /// <summary>
        /// The host supplies the trader id and identity type that the form reads once it loads.
        /// </summary>
        public ReportForm_Tab_Member(IPluginHost host)
        {
            // InitializeComponent must run first because it creates the controls that the
            // reflection calls below read. Before it runs those fields are null.
            InitializeComponent();

            // The host is stored here because the Load handler and the version request read its
            // logon info later.
            myhost = host;

            //设置双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            //设置ReportViewer控件双（三）缓冲，防止控件闪烁
            rv_ClosePosition.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rv_ClosePosition, true, null);
            // DoubleBuffered is a protected property on Control, so it can only be set from
            // outside the control by reflection with NonPublic binding. Each tab's ReportViewer
            // and its search panel get it set to true, and the same pair of calls repeats for
            // every tab below.
            p_Search_CloseOrder.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_Search_CloseOrder, true, null);

            rv_Position.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rv_Position, true, null);
            p_Search_Order.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_Search_Order, true, null);

            rv_HoldPosition.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rv_HoldPosition, true, null);
            p_Search_HoldOrder.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_Search_HoldOrder, true, null);

            rv_FundFlow.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rv_FundFlow, true, null);
            p_Search_FundFlow.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_Search_FundFlow, true, null);

            rv_FundStat.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rv_FundStat, true, null);
            p_Search_FundStat.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_Search_FundStat, true, null);
        }

        /// <summary>
        ///     加载页面事件
        /// </summary>
        private void ReportForm_Tab_Member_Load(object sender, EventArgs e)
        {
            // Adding the window handle gives each open instance of this form its own terminal
            // identity.
            m_szIdentity = this.ToString() + "_" + this.Handle.ToString();
            // A new Terminal is created on each load. The window handle read just above also
            // forces the form's handle to exist, which the IsHandleCreated check in the message
            // handler depends on.
            m_oTerminal = new Terminal();
            m_oTerminal.Identity = m_szIdentity;
            // The same server site is used as the ServiceSite and as the address passed to
            // Connect.
            m_oTerminal.ServiceSite = TransferStation.ServerSite;
            // The handler is attached before Connect, so replies and pushes that arrive right
            // after connecting are not missed.
            m_oTerminal.MessageReceived += Message_MessageReceived;
            m_oTerminal.Connect(TransferStation.ServerSite);
            m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, 4, 6));
            m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, 3, 6));
            // The loading overlay and the disabled status strip stay in place until the
            // protocol-version reply calls LoadPlay(false).
            LoadPlay(true);
            // This only sends the request. The hold and fund-stat service names in
            // g_dirTradeFunKey are rewritten later, when the reply reaches MsgResponse, so any
            // query sent before that reply uses whatever mapping the dictionary already held.
            GetProtocolVersion();
            // Fills the service and account labels and the link menu from the global service
            // environment that is currently selected.
            InitMultiServerMenu();

            //订单走势统计
            Report_CloseOrderTab_Member_Load();
            //订单统计
            Report_OrderTab_Member_Load();
            //今日持仓统计
            Report_HoldOrderTab_Member_Load();
            //会员资金流水统计
            Report_FundFlowTab_Member_Load();
            //会员资金账户统计
            Report_FundStatTab_Member_Load();
        }

        /// <summary>
        ///     收到的信息
        /// </summary>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // A message whose Annex is not a MessageStruct fails this cast and is only logged.
                var msg = (MessageStruct)e.Message.Annex;
                // The delegate wraps MsgResponse, and the message is passed to it as the only
                // element of the argument array.
                var oMethod = new GlobalInfo.Del_MessageResponse(MsgResponse);
                // BeginInvoke queues MsgResponse on the thread that owns the form's handle, so
                // every control update below runs there. Without a handle BeginInvoke would throw,
                // so a message that arrives before the handle exists or after it is destroyed is
                // dropped.
                if (IsHandleCreated) this.BeginInvoke(oMethod, new object[] { msg });
            }
            catch (Exception exception)
            {
                // Only the exception is logged. The message is dropped and no control state
                // changes.
                ToolsLibrary.Logger.wirte(exception);
            }
        }

        /// <summary>
        /// 处理接收的消息
        /// </summary>
        /// <param name="msg"></param>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                switch (msg.MsgId)
                {
                    // All five report cases follow one pattern: lower the count, enable that tab's
                    // Search button, fill the data from the reply, then call RefreshReport so the
                    // viewer renders what was just set. The button is enabled before the data is
                    // processed, so it stays enabled even if processing throws.
                    case (int)MessageID.ID_MemberReport_CloseOrder:
                        m_iQueryCount--;
                        bn_Search_CloseOrder.Enabled = true;
                        ProcessCloseOrderMsg(msg);
                        rv_ClosePosition.RefreshReport();
                        break;
                    case (int)MessageID.ID_MemberReport_Orders:
                        m_iQueryCount--;
                        bn_Search_Order.Enabled = true;
                        ProcessOrdersMsg(msg);
                        rv_Position.RefreshReport();
                        break;
                    case (int)MessageID.ID_MemberReport_HoldOrders:
                        m_iQueryCount--;
                        bn_Search_HoldOrder.Enabled = true;
                        ProcessHoldOrderMsg(msg);
                        rv_HoldPosition.RefreshReport();
                        break;
                    case (int)MessageID.ID_MemberReport_FundsFlow:
                        m_iQueryCount--;
                        bn_Search_FundFlow.Enabled = true;
                        ProcessFundFlowMsg(msg);
                        rv_FundFlow.RefreshReport();
                        break;
                    case (int)MessageID.ID_MemberReport_FundsStat:
                        m_iQueryCount--;
                        bn_Search_FundStat.Enabled = true;
                        ProcessFundStatMsg(msg);
                        rv_FundStat.RefreshReport();
                        break;

                    // The label changes only for a PushMsg. A message of another type with this id
                    // is ignored, yet it still returns before the count check.
                    case (int)MessageID.ID_Report_Link_UnConnect:
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            tssl_connect.Text = "断开";
                            tssl_connect.BackColor = Color.Red;
                        }
                        // Connection pushes return rather than break, so they never touch the
                        // outstanding-query count or re-enable the link menu at the end of the
                        // switch.
                        return;

                    case (int)MessageID.ID_Report_Link_Connect:
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            tssl_connect.Text = "连接";
                            tssl_connect.BackColor = Color.Lime;
                        }
                        return;

                    // Only the Success type is read as a version reply. Any other type is logged
                    // as a failed query and turns the interest flag off.
                    case (int)MessageID.ID_ReportProtocolVersion_Get:
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            // If the content is not a MyDictionary, or has no version key, the
                            // reply is logged as carrying no version data. The flag and the
                            // version string then keep their earlier values, but the overlay is
                            // still removed and the names are still set further down.
                            var dict = msg.Content as MyDictionary<string, object>;
                            if ((dict != null) && (dict.ContainsKey(SystemKey.Key_Bulletin_Version)))
                            {
                                // The as cast yields null when the version value is not a string.
                                GlobalInfo.g_szReportVersion = dict[SystemKey.Key_Bulletin_Version] as string;

                                //显示留存开关
                                var dtValue = dict[SystemKey.xml_resp_resultlist] as DataTable;
                                try
                                {
                                    if (dtValue != null)
                                    {
                                        // Identity type "0" reads the customer setting and "1"
                                        // reads the member setting. Any other type leaves the
                                        // interest flag as it was.
                                        if (myhost.IdentityType.Equals("0"))
                                        {
                                            SetIsInterest(dtValue, SystemKey.Key_Def_C_Customer);
                                        }
                                        else if (myhost.IdentityType.Equals("1"))
                                        {
                                            SetIsInterest(dtValue, SystemKey.Key_Def_C_Member);
                                        }
                                    }
                                    else
                                    {
                                        // A missing list and a failure inside SetIsInterest log
                                        // the same message. In both cases the interest flag keeps
                                        // its previous value.
                                        Logger.wirte(MsgType.Error, "报表协议版本未返回列表数据");
                                    }
                                }
                                catch (Exception)
                                {
                                    Logger.wirte(MsgType.Error, "报表协议版本未返回列表数据");
                                }
                            }
                            else
                                Logger.wirte(MsgType.Error, "返回非版本信息");
                        }
                        else
                        {
                            // A failure reply is logged with its return message and code when it
                            // carries a ServiceMsgHead. Otherwise the content's own text is
                            // logged.
                            var mResp = msg.Content as ServiceMsgHead;
                            if (mResp != null)
                            {
                                Logger.wirte(MsgType.Error, string.Format("查询失败: {0} [{1}]", mResp.RetMessage, mResp.RetCode));
                            }
                            else
                            {
                                Logger.wirte(MsgType.Error, string.Format("查询失败: {0}", msg.Content.ToString()));
                            }
                            // When the version query fails, the fund-stat report falls back to the
                            // variant without interest.
                            GlobalInfo.g_bIsShowReportInterest = false;
                        }
                        // Both the success and the failure path reach here. SetIsInterest has
                        // already updated g_bIsShowReportInterest, which SetProtocolVersion reads
                        // to pick the fund-stat service name.
                        LoadPlay(false);
                        // Called on every version reply, so the service-name mapping always
                        // follows the latest reply and interest flag.
                        SetProtocolVersion();
                        return;
                }

                // The link menu is re-enabled only once every outstanding report query has been
                // answered. A count at or below zero also counts as done.
                if (m_iQueryCount <= 0) tssl_connect.Enabled = true;
            }
            catch (Exception exception)
            {
                // After any failure the count is reset and the menu re-enabled, so a bad reply
                // cannot leave the link menu locked.
                tssl_connect.Enabled = true;
                // Setting the count to zero makes the next report reply enable the link label at
                // once, even if other queries are still pending.
                m_iQueryCount = 0;
                ToolsLibrary.Logger.wirte(exception);
            }
        }

        //报表公共提示错误消息
        private void ReportUnSuccessMsg(string msg, string msgid, string reportparameter)
        {
            // The message stays empty when msg is null or empty, and the parameter is then set to
            // an empty string, which replaces any earlier error text. For example, msg "timeout"
            // with msgid "E1" gives "(查询失败:timeout--[E1])", and with an empty msgid it gives
            // "(查询失败:timeout)".
            string sMessage = "";
            if (!string.IsNullOrEmpty(msg))
            {
                if (!string.IsNullOrEmpty(msgid))
                {
                    sMessage = string.Format("(查询失败:{0}--[{1}])", msg, msgid);
                }
                else
                {
                    sMessage = "(查询失败:" + msg + ")";
                }
            }
            // reportparameter must name a parameter defined in that tab's report for SetParameters
            // to accept it.
            ReportParameter paramater = new ReportParameter(reportparameter, sMessage);
            // The parameter goes only to the viewer of the selected tab. For UnKnown or any value
            // without a case, nothing is set.
            switch (reportColumn)
            {
                case ReportColumn.Close_Order:
                    rv_ClosePosition.LocalReport.SetParameters(new ReportParameter[] { paramater });
                    break;
                case ReportColumn.Order:
                    rv_Position.LocalReport.SetParameters(new ReportParameter[] { paramater });
                    break;
                case ReportColumn.Hold_Order:
                    rv_HoldPosition.LocalReport.SetParameters(new ReportParameter[] { paramater });
                    break;
                case ReportColumn.Fund_Flow:
                    rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { paramater });
                    break;
                case ReportColumn.Fund_State:
                    rv_FundStat.LocalReport.SetParameters(new ReportParameter[] { paramater });
                    break;
            }
        }
        
        //数据转换decimal
        public static decimal TryGetDecimal(string value)
        {
            // Returns 0 for null, empty or unparsable input, so a real zero and bad input give the
            // same result. Because the value passes through double, Convert.ToDecimal keeps at
            // most 15 significant digits. For example, "12345678901234567" becomes
            // 12345678901234600. Input such as "1e30" or "NaN" parses as a double but makes
            // Convert.ToDecimal throw OverflowException to the caller.
            decimal decValue = 0;
            double dValue = 0;
            // double.TryParse uses the current culture, so the decimal separator it accepts
            // follows the machine's settings.
            if (double.TryParse(value, out dValue))
            {
                decValue = Convert.ToDecimal(dValue);
            }
            return decValue;
        }

        //多服务
        #region 多服务
        private void tssl_connect_Click(object sender, EventArgs e)
        {
            // The link menu opens at the pointer, above and to the right of it.
            Point _position = Cursor.Position;
            cms_links.Show(_position, ToolStripDropDownDirection.AboveRight);
        }

        private void InitMultiServerMenu()
        {

            try
            {
                // With no selected environment, the service label is set to an empty string and
                // the menu is left empty.
                string _serviceName = "";
                if (GlobalInfo.g_oSelServiceEnvrionment != null)
                    _serviceName = GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
                tss_service_value.Text = _serviceName;
                tssl_account_value.Text = myhost.SysLogonInfo.TraderID;
                // The menu is cleared first, so rebuilding it never duplicates links.
                cms_links.Items.Clear();
                // The menu is filled only when an environment with at least one report link
                // exists. Otherwise clicking tssl_connect opens an empty menu.
                if ((GlobalInfo.g_oSelServiceEnvrionment != null) && (GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList != null) && (GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count > 0))
                {
                    foreach (ServiceLink _link in GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        // Every item shares one click handler. The item's Tag, not its text, tells
                        // the handler which link was chosen.
                        item.Click += contextMenuMultiServerListItem_Click;
                        item.Text = _link.m_szName;
                        item.Tag = _link.m_iId;
                        // A check image marks the link currently in use. The click handler moves
                        // this mark when the selection changes.
                        if (GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId == _link.m_iId)
                            item.Image = (Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                        else
                            item.Image = null;
                        cms_links.Items.Add(item);
                    }
                }


            }
            catch (Exception ex)
            {
                // A failure part way through leaves the labels and menu as far as they were
                // filled. The error is only logged.
                Logger.wirte(ex);
            }
        }

        private void contextMenuMultiServerListItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The same guard as in InitMultiServerMenu. Without a link list, a click does
                // nothing.
                if ((GlobalInfo.g_oSelServiceEnvrionment != null) && (GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList != null) && (GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count > 0))
                {

                    ToolStripMenuItem _item = (ToolStripMenuItem)sender;
                    // The Tag holds the link id set in InitMultiServerMenu. A null Tag converts to
                    // 0.
                    int m_iReportSelLinkId = Convert.ToInt32(_item.Tag);
                    // Clicking the link that is already selected does nothing: no reset and no new
                    // query.
                    if (GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId != m_iReportSelLinkId)
                    {
                        // The new link id is stored before the reset and search so that those
                        // calls see the new selection.
                        GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId = m_iReportSelLinkId;
                        // Only the currently selected tab is reset and queried again. The other
                        // tabs keep their results until they are searched again.
                        switch (reportColumn)
                        {
                            case ReportColumn.Close_Order:
                                // Each case passes the menu item on as the sender to that tab's
                                // reset handler and then its search handler, which run in that
                                // order.
                                btn_reset_CloseOrder_Click(sender, e);
                                b_search_CloseOrder_Click(sender, e);
                                break;
                            case ReportColumn.Order:
                                btn_reset_Order_Click(sender, e);
                                b_search_Order_Click(sender, e);
                                break;
                            case ReportColumn.Hold_Order:
                                btn_reset_HoldOrder_Click(sender, e);
                                b_search_HoldOrder_Click(sender, e);
                                break;
                            case ReportColumn.Fund_Flow:
                                btn_reset_FundFlow_Click(sender, e);
                                b_search_FundFlow_Click(sender, e);
                                break;
                            case ReportColumn.Fund_State:
                                btn_reset_FundStat_Click(sender, e);
                                b_search_FundStat_Click(sender, e);
                                break;
                        }

                        // Every item is cast to ToolStripMenuItem. This holds only while
                        // InitMultiServerMenu adds nothing but menu items to cms_links.
                        foreach (ToolStripMenuItem _items in cms_links.Items)
                        {
                            // After the switch, the check image is set again across the whole
                            // menu, using the same rule as InitMultiServerMenu, so exactly the
                            // items whose Tag equals the new id show the mark.
                            int id = Convert.ToInt32(_items.Tag);
                            if (id == GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId)
                                _items.Image = (Image)GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif");
                            else
                                _items.Image = null;

                        }
                    }

                }


            }
            catch (Exception ex)
            {
                // If this fails part way, the new link id may already be stored even though the
                // search or the check marks were not updated. The error is only logged.
                Logger.wirte(ex);
            }
        }
        #endregion 多服务

        //Loading界面
        private void LoadPlay(bool bloadPlay)
        {
            // True shows the tab's loading panel, starts its circle and disables its viewer, and
            // false undoes each of these. The status strip is toggled in both branches, whatever
            // reportColumn holds, including UnKnown.
            if (bloadPlay)
            {
                switch (reportColumn)
                {
                    case ReportColumn.Close_Order:
                        p_Loading_CloseOrder.Visible = true;
                        lc_Image_CloseOrder.Visible = true;
                        lc_Image_CloseOrder.Active = true;
                        rv_ClosePosition.Enabled = false;
                        break;
                    case ReportColumn.Order:
                        p_Loading_Order.Visible = true;
                        lc_Image_Order.Visible = true;
                        lc_Image_Order.Active = true;
                        rv_Position.Enabled = false;
                        break;
                    case ReportColumn.Hold_Order:
                        p_Loading_HoldOrder.Visible = true;
                        lc_Image_HoldOrder.Visible = true;
                        lc_Image_HoldOrder.Active = true;
                        rv_HoldPosition.Enabled = false;
                        break;
                    case ReportColumn.Fund_Flow:
                        p_Loading_FundFlow.Visible = true;
                        lc_Image_FundFlow.Visible = true;
                        lc_Image_FundFlow.Active = true;
                        rv_FundFlow.Enabled = false;
                        break;
                    case ReportColumn.Fund_State:
                        p_Loading_FundStat.Visible = true;
                        lc_Image_FundStat.Visible = true;
                        lc_Image_FundStat.Active = true;
                        rv_FundStat.Enabled = false;
                        break;
                }
                // Disabling the strip also blocks tssl_connect, so the user cannot switch links
                // while a load is in progress.
                ss_status.Enabled = false;
            }
            else
            {
                switch (reportColumn)
                {
                    case ReportColumn.Close_Order:
                        p_Loading_CloseOrder.Visible = false;
                        lc_Image_CloseOrder.Visible = false;
                        lc_Image_CloseOrder.Active = false;
                        rv_ClosePosition.Enabled = true;
                        break;
                    case ReportColumn.Order:
                        p_Loading_Order.Visible = false;
                        lc_Image_Order.Visible = false;
                        lc_Image_Order.Active = false;
                        rv_Position.Enabled = true;
                        break;
                    case ReportColumn.Hold_Order:
                        p_Loading_HoldOrder.Visible = false;
                        lc_Image_HoldOrder.Visible = false;
                        lc_Image_HoldOrder.Active = false;
                        rv_HoldPosition.Enabled = true;
                        break;
                    case ReportColumn.Fund_Flow:
                        p_Loading_FundFlow.Visible = false;
                        lc_Image_FundFlow.Visible = false;
                        lc_Image_FundFlow.Active = false;
                        rv_FundFlow.Enabled = true;
                        break;
                    case ReportColumn.Fund_State:
                        p_Loading_FundStat.Visible = false;
                        lc_Image_FundStat.Visible = false;
                        lc_Image_FundStat.Active = false;
                        rv_FundStat.Enabled = true;
                        break;
                }
                ss_status.Enabled = true;
            }
        }

        //设置协议版本
        private void SetProtocolVersion()
        {
            //remove first
            if (GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_HoldOrders))
                GlobalInfo.g_dirTradeFunKey.Remove((int)MessageID.ID_MemberReport_HoldOrders);

            // Both keys are removed before anything is added. This means the Add calls below never
            // meet an existing key, which would make Dictionary.Add throw ArgumentException, and
            // the mapping always reflects the current server version and interest flag.
            if (GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                GlobalInfo.g_dirTradeFunKey.Remove((int)MessageID.ID_MemberReport_FundsStat);

            // For example, a v1_2 server with interest shown maps hold to
            // report_memberhold_query_v1_1 and fund stat to report_memberfundsstat_query_v1_2.
            // Below v1_2 both use the names without a suffix.
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
            {
                // The hold service name depends only on the server version, while the fund-stat
                // name below also depends on g_bIsShowReportInterest.
                if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_HoldOrders))
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_HoldOrders, "report_memberhold_query_v1_1");

                //是否显示留存（会员）
                if (GlobalInfo.g_bIsShowReportInterest)
                {
                    // The interest flag has already been set by SetIsInterest or cleared on a
                    // failed reply by the time this runs.
                    if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                        GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsStat, "report_memberfundsstat_query_v1_2");
                }
                else
                {
                    if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                        GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsStat, "report_memberfundsstat_query_v1_1");
                }
            }
            else if (GlobalInfo.g_oServerVersion.enumVersion < emServerProtocolVersion.Protocol_2_6_8)
            {
                // Below Protocol_2_6_8 the interest flag is ignored, and both services use their
                // names without a suffix.
                if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_HoldOrders))
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_HoldOrders, "report_memberhold_query");

                if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsStat, "report_memberfundsstat_query");
            }
        }

        //获取协议版本
        private void GetProtocolVersion()
        {
            try
            {
                // The request carries the trader id from the host and the global session id.
                Dictionary<string, object> query = new Dictionary<string, object>();
                query.Add(SystemKey.Key_Bulletin_req_UserID, myhost.SysLogonInfo.TraderID);
                query.Add(SystemKey.Key_Bulletin_req_sessionid, GlobalInfo.g_szSessionID);
                // The Sign is formatted from the version message id, 0 and the current tick count,
                // so two requests never share the same tick value. The request goes to the
                // business service identity.
                MessageStruct structMsg = new MessageStruct
                {
                    Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_ReportProtocolVersion_Get, 0, DateTime.Now.Ticks),
                    Sender = m_szIdentity,
                    Receiver = GlobalInfo.g_szBizServiceIdentity,
                    Content = query
                };
                // The reply is handled in the ID_ReportProtocolVersion_Get case of MsgResponse.
                m_oTerminal.Notify(structMsg.Receiver, structMsg.oMessageDocument);
            }
            catch (Exception ex)
            {
                // Only the exception text is logged.
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        //设置会员/客户是否显示账户留存
        private void SetIsInterest(DataTable dtData, string Type)
        {
            // Every row is scanned and later matches overwrite earlier ones. For example, rows of
            // the matching type with the interest keyword and values "1" then "0" leave the flag
            // false. A value other than "0" or "1" leaves the flag unchanged.
            foreach (DataRow dr in dtData.Rows)
            {
                if (dr != null)
                {
                    string mType;
                    try
                    {
                        // A missing column falls back to empty, which matches no type. A DBNull or
                        // non-string cell gives null here, and the Equals call on it throws to the
                        // caller's catch, which ends the scan of the remaining rows.
                        mType = dr[SystemKey.Key_BulletinEdit_Type] as string;
                    }
                    catch
                    {
                        mType = string.Empty;
                    }
                    if (mType.Equals(Type))
                    {
                        // The keyword and value cells follow the same rule as the type cell: a
                        // missing column gives empty, and a null from the as cast throws on Equals
                        // into the caller's catch.
                        string mSetWord;
                        string mSetValue;
                        try
                        {
                            mSetWord = dr[SystemKey.Key_BulletinEdit_KeywWord] as string;
                        }
                        catch
                        {
                            mSetWord = string.Empty;
                        }
                        try
                        {
                            mSetValue = dr[SystemKey.Key_BulletinEdit_Value] as string;
                        }
                        catch
                        {
                            mSetValue = string.Empty;
                        }
                        if (mSetWord.Equals(SystemKey.Key_Interest))
                        {
                            if (mSetValue.Equals("0"))
                                GlobalInfo.g_bIsShowReportInterest = false;
                            else if (mSetValue.Equals("1"))
                                GlobalInfo.g_bIsShowReportInterest = true;
                        }
                    }
                }
            }
        }

        //选项改变事件
        private void tabControlMemberReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tab = (TabControl)sender;
            TabControl.TabPageCollection tabControls = tab.TabPages;
            // The tab is matched by the page's Name property. A renamed page becomes UnKnown, and
            // then LoadPlay, ReportUnSuccessMsg and the link switch do nothing for it.
            string tabName = tabControls[tab.SelectedIndex].Name;
            // This is the only place reportColumn is assigned, so until the user first changes
            // tabs it keeps its default value. The load-time LoadPlay calls and any link change
            // act on that default.
            switch (tabName)
            {
                case "tabPageCloseOrder":
                    reportColumn = ReportColumn.Close_Order;
                    break;
                case "tabPageOrder":
                    reportColumn = ReportColumn.Order;
                    break;
                case "tabPageHoldOrder":
                    reportColumn = ReportColumn.Hold_Order;
                    break;
                case "tabPageFundFlow":
                    reportColumn = ReportColumn.Fund_Flow;
                    break;
                case "tabPageFundState":
                    reportColumn = ReportColumn.Fund_State;
                    break;
                default:
                    reportColumn = ReportColumn.UnKnown;
                    break;
            }
        }

        /// <summary>
        /// The designer's component container is disposed only when disposing is true. The base
        /// call then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
