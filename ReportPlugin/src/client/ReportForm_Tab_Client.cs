/*
 * Hosts a tabbed set of client report viewers and drives them from messages received over a
 * Terminal connection. The constructor turns on double buffering for each report viewer and its
 * search panel, and hides PDF export from each viewer. The Load handler opens the Terminal,
 * subscribes to link-state push messages, calls GetProtocolVersion and initializes every report
 * tab. Incoming messages are moved onto the UI thread and dispatched by message id in MsgResponse,
 * which hands report replies to per-report handlers, refreshes the matching viewer and counts down
 * m_iQueryCount. The shared reportColumn field picks which viewer or search button
 * ReportUnSuccessMsg and MsgResponse's error path act on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

using ToolsLibrary;
using LorvaRex;
using PluginInterface;
using System.Xml.Linq;

using System.Reflection;

namespace ReportPlugin.client
{
    public partial class ReportForm_Tab_Client : Form
    {

        /// <summary>
        /// Connection created in the Load handler; its MessageReceived event is the only path shown
        /// by which server replies reach MsgResponse.
        /// </summary>
        private Terminal m_oTerminal;
        /// <summary>
        /// Count of report replies still outstanding. Each report reply handled in MsgResponse
        /// decrements it, and tssl_connect is re-enabled once it is zero or below; the error path
        /// resets it to 0.
        /// </summary>
        private int m_iQueryCount = 0;
        /// <summary>
        /// Plugin host passed to the constructor; its IdentityType ("0" or "1") selects which key
        /// the version reply uses when calling SetIsInterest.
        /// </summary>
        private IPluginHost myhost;
        private IContainer components;
        private StatusStrip ss_status;
        private ToolStripStatusLabel tss_service;
        private ToolStripStatusLabel tss_service_value;
        private ToolStripStatusLabel tssl_account;
        private ToolStripStatusLabel tssl_account_value;
        private ToolStripStatusLabel tssl_connect;
        private ContextMenuStrip cms_links;
        private TabPage tabPageInterest;
        private ReportViewer rv_Interest;
        private Panel p_Search_Interest;
        private Panel p_Loading_Interest;
        private LoadingCircle lc_Image_Interest;
        private Button bn_Reset_Interest;
        private Label lb_End_Interest;
        private Label lb_Start_Interest;
        private Button bn_Search_Interest;
        private DateTimePicker dtp_Start_Interest;
        private DateTimePicker dtp_End_Interest;
        private TabPage tabPageFundState;
        private ReportViewer rv_FundStatPosition;
        private Panel p_Search_FundStat;
        private Panel p_Loading_FundStat;
        private LoadingCircle lc_Image_FundStat;
        private Button bn_Reset_FundStat;
        private Label lb_End_FundStat;
        private Label lb_Start_FundStat;
        private Button bn_Search_FundStat;
        private DateTimePicker dtp_Start_FundStat;
        private DateTimePicker dtp_End_FundStat;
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
        private TabPage tabPageDelistingDelivery;
        private ReportViewer rv_DelistingDeliveryPosition;
        private Panel p_Search_HoldOrder;
        private Panel p_Loading_DelistingDelivery;
        private LoadingCircle lc_Image_DelistingDelivery;
        private Button bn_Reset_DelistingDelivery;
        private Label lb_End_DelistingDelivery;
        private Label lb_Start_DelistingDelivery;
        private Button bn_Search_DelistingDelivery;
        private DateTimePicker dtp_Start_DelistingDelivery;
        private DateTimePicker dtp_End_DelistingDelivery;
        private TabPage tabPageDelistingHold;
        private ReportViewer rv_DelistingHoldPosition;
        private Panel p_Search_Order;
        private Panel p_Loading_DelistingHold;
        private LoadingCircle lc_Image_DelistingHold;
        private Button bn_Reset_DelistingHold;
        private Label lb_End_DelistingHold;
        private Label lb_Start_DelistingHold;
        private Button bn_Search_DelistingHold;
        private DateTimePicker dtp_Start_DelistingHold;
        private DateTimePicker dtp_End_DelistingHold;
        private TabPage tabPageDelistingTransactions;
        private Panel p_Search_CloseOrder;
        private Panel p_Loading_Delisting_Transactions;
        private LoadingCircle lc_Delisting_Transactions;
        private Button bn_Reset_DelistingTransactions;
        private Label lb_End_DelistingTransactions;
        private Label lb_Start_DelistingTransactions;
        private Button bn_Search_DelistingTransactions;
        private DateTimePicker dtp_Start_DelistingTransactions;
        private DateTimePicker dtp_End_DelistingTransactions;
        private TabControl tabControlClientReport;
        private ReportViewer rv_Delisting_TransactionsPosition;
        private TabPage tabPageListingTransactions;
        private LoadingCircle loadingCircle1;
        private Panel p_Search_ListingTransactions;
        private Button bn_Reset_ListingTransactions;
        private Label label1;
        private Label label2;
        private Button bn_Search_ListingTransactions;
        private DateTimePicker dtp_Start_ListingTransactions;
        private DateTimePicker dtp_End_ListingTransactions;
        private TabPage tabPageListingHold;
        private TabPage tabPageListingDelivery;
        private Panel p_Search_ListingHold;
        private Button bn_Reset_ListingHold;
        private Label label3;
        private Label label4;
        private Button bn_Search_ListingHold;
        private DateTimePicker dtp_Start_ListingHold;
        private DateTimePicker dtp_End_ListingHold;
        private Panel panel7;
        private Button button7;
        private Label label7;
        private Label label8;
        private Button button8;
        private DateTimePicker dateTimePicker7;
        private DateTimePicker dateTimePicker8;
        private Panel panel5;
        private ReportViewer reportViewer3;
        private Panel panel6;
        private Button button5;
        private Label label5;
        private Label label6;
        private Button button6;
        private DateTimePicker dateTimePicker5;
        private DateTimePicker dateTimePicker6;
        private Panel panel9;
        private Button bn_Reset_ListingDelivery;
        private Label label9;
        private Label label10;
        private Button bn_Search_ListingDelivery;
        private DateTimePicker dtp_Start_ListingDelivery;
        private DateTimePicker dtp_End_ListingDelivery;
        private ToolStripStatusLabel info;
        private ReportViewer rv_Listing_TransactionsPosition;
        private ReportViewer rv_ListingHoldPosition;
        private ReportViewer rv_ListingDeliveryPosition;
        private TabPage tabPageDeliveryDetail;
        private Panel p_Search_DeliveryDetail;
        private Panel p_Loading_DeliveryDetail;
        private LoadingCircle lc_Image_DeliveryDetail;
        private Button bn_Reset_DeliveryDetail;
        private Label label11;
        private Label label12;
        private Button bn_Search_DeliveryDetail;
        private DateTimePicker dtp_Start_DeliveryDetail;
        private DateTimePicker dtp_End_DeliveryDetail;
        private BindingSource dt_deliverydetailBindingSource;
        private ReportViewer rv_DeliveryDetailPosition;
        private DataTable m_dtDeliveryDetailTable;
        private decimal m_decPayMent_OS;
        private DataTable m_dtListingDeliveryTable;
        private DataTable m_dtListingHoldTable;
        private DataTable m_dtListingTransactions;
        private DataTable m_dtDelistingTransactions;
        private DataTable m_dtFundsFlowTable;
        private DataTable m_dtFundsStatTable;
        private DataTable m_dtCustomerInterest;
        private DataTable m_dtDelistingHoldTable;
        private DataTable m_dtDelistingDeliveryTable;
        /// <summary>
        /// Report currently targeted by error handling: ReportUnSuccessMsg and the catch block in
        /// MsgResponse both switch on it to pick a viewer or search button. Starts as
        /// Delisting_Transactions.
        /// </summary>
        private ReportColumn reportColumn = ReportColumn.Delisting_Transactions;

        /// <summary>
        /// 报表重试标识
        /// </summary>
        private int ReportErrorRetryCount = 1;

        /// <summary>
        /// 终端唯一标识
        /// </summary>
        private string m_szIdentity = String.Empty;


        /// <summary>
        /// Takes the plugin host for later use by MsgResponse; all viewer and panel tuning happens
        /// here, before the form is shown.
        /// </summary>
        public ReportForm_Tab_Client(IPluginHost host)
        {
            // Must run first, because every control touched below by reflection is created here;
            // reading GetType() on an unset field would throw NullReferenceException.
            InitializeComponent();
            myhost = host;

            // Double-buffers the form's own painting; the child viewers and panels need the
            // separate reflection calls below.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
              ControlStyles.DoubleBuffer, true);

            #region 落实交收
            //解决闪烁问题
            rv_Listing_TransactionsPosition.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(rv_Listing_TransactionsPosition, true, null);

            // DoubleBuffered is a protected property of Control, so it can only be set from here
            // through reflection with NonPublic | Instance, the same pattern used for the viewer
            // above it.
            p_Search_ListingTransactions.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_ListingTransactions, true, null);

            // Runs after the viewer exists, so its LocalReport already lists the export formats
            // that DisablePDF walks.
            DisablePDF(rv_Listing_TransactionsPosition);


            //解决闪烁问题
            rv_Delisting_TransactionsPosition.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(rv_Delisting_TransactionsPosition, true, null);

            // The search panel buffered together with the delisting transactions viewer is
            // p_Search_CloseOrder; the same pairing by position holds for p_Search_Order with the
            // delisting hold viewer and p_Search_HoldOrder with the delisting delivery viewer.
            p_Search_CloseOrder.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_CloseOrder, true, null);

            DisablePDF(rv_Delisting_TransactionsPosition);


            //解决闪烁问题
            rv_ListingHoldPosition.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(rv_ListingHoldPosition, true, null);

            p_Search_ListingHold.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_ListingHold, true, null);

            DisablePDF(rv_ListingHoldPosition);


            //解决闪烁问题
            rv_DelistingHoldPosition.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(rv_DelistingHoldPosition, true, null);

            p_Search_Order.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_Order, true, null);

            DisablePDF(rv_DelistingHoldPosition);


            //解决闪烁问题
            rv_ListingDeliveryPosition.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(rv_ListingDeliveryPosition, true, null);

            // panel9 is the search panel buffered together with the listing delivery viewer.
            panel9.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(panel9, true, null);

            DisablePDF(rv_ListingDeliveryPosition);


            //解决闪烁问题
            rv_DelistingDeliveryPosition.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(rv_DelistingDeliveryPosition, true, null);

            p_Search_HoldOrder.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_HoldOrder, true, null);

            DisablePDF(rv_DelistingDeliveryPosition);
            #endregion

            #region
            //解决闪烁问题
            rv_FundFlow.GetType().
                GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
                SetValue(rv_FundFlow, true, null);

            // Same buffering and PDF hiding as above, repeated for the fund flow viewer and its
            // search panel.
            p_Search_FundFlow.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_FundFlow, true, null);

            DisablePDF(rv_FundFlow);

            #endregion
            #region
            //解决闪烁问题
            rv_FundStatPosition.GetType().
                GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
                SetValue(rv_FundStatPosition, true, null);

            // Same treatment for the fund statistics viewer and its panel.
            p_Search_FundStat.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_FundStat, true, null);

            DisablePDF(rv_FundStatPosition);
            #endregion
            #region
            //解决闪烁问题
            rv_Interest.GetType().
                GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
                SetValue(rv_Interest, true, null);

            // Same treatment for the interest viewer and its panel.
            p_Search_Interest.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_Interest, true, null);

            DisablePDF(rv_Interest);
            #endregion

            //解决闪烁问题
            rv_DeliveryDetailPosition.GetType().
                GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
                SetValue(rv_DeliveryDetailPosition, true, null);

            // Same treatment for the delivery detail viewer and its panel.
            p_Search_DeliveryDetail.GetType().
            GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).
            SetValue(p_Search_DeliveryDetail, true, null);

            DisablePDF(rv_DeliveryDetailPosition);
        }

        /// <summary>
        /// 屏蔽报表的PDF导出
        /// </summary>
        /// <param name="rv"></param>
        private void DisablePDF(ReportViewer rv)
        {
            // ListRenderingExtensions returns the export formats the local report offers; only the
            // one named "PDF" is changed.
            foreach (RenderingExtension extension in rv.LocalReport.ListRenderingExtensions())
            {
                // Match is on the exact name "PDF", so Excel, Word and any other formats stay
                // available.
                if (extension.Name == "PDF")
                {
                    // The visibility flag sits on a non-public field of the rendering extension.
                    // If the field is not found, info is null and the method quietly leaves PDF
                    // export visible.
                    FieldInfo info = extension.GetType().GetField("m_serverExtension", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (info != null)
                    {
                        object serverExtension = info.GetValue(extension);
                        if (serverExtension != null)
                        {
                            // Visible is looked up on the runtime type of the inner object, and is
                            // set only when it exists and has a setter; otherwise nothing changes.
                            PropertyInfo visibleProperty = serverExtension.GetType().GetProperty("Visible");
                            if (visibleProperty != null && visibleProperty.CanWrite)
                            {
                                // Setting Visible to false removes PDF from the viewer's export
                                // menu; the report itself can still be rendered in other formats.
                                visibleProperty.SetValue(serverExtension, false, null);
                            }
                        }
                    }
                }
            }
        }
        #region 登录
        /// <summary>
        /// Runs once the form's window exists, which is why this.Handle can be read and BeginInvoke
        /// used by message handling.
        /// </summary>
        private void Report_Tab_Client_Load(object sender, EventArgs e)
        {
            //客户端启动时，初始化一下服务端需要异步推送的信息
            m_szIdentity = this.ToString() + "_" + this.Handle.ToString();
            // m_szIdentity, built just above from the form's ToString and its window handle,
            // differs between open instances of this form, giving each its own Terminal identity.
            m_oTerminal = new Terminal();
            m_oTerminal.Identity = m_szIdentity;
            m_oTerminal.ServiceSite = TransferStation.ServerSite;
            //启动异步处理线程
            m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(Message_MessageReceived);
            // The MessageReceived handler is attached before Connect, so messages arriving right
            // after the connection opens are not lost.
            m_oTerminal.Connect(TransferStation.ServerSite);
            // Both link-state subscriptions fill GlobalInfo.g_PushMsgFormat with a message id and
            // the PushMsg type; MsgResponse turns these into the red "断开" or lime "连接" state of
            // tssl_connect.
            m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_UnConnect, (int)enClientMessageType.PushMsg));
            m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_Connect, (int)enClientMessageType.PushMsg));

            //ws连接
            LoadPlay(true);

            // LoadPlay(true) above is paired with LoadPlay(false), which MsgResponse calls when it
            // finishes handling the version reply (message id 25006).
            GetProtocolVersion();

            //多报送
            InitMultiServerMenu();

            // Every tab's set-up runs here, including the listing tabs that are removed just
            // below.
            Report_ListingTransactions_Client_Load();

            Report_DelistingTransactions_Client_Load();

            Report_ListingHold_Client_Load();

            Report_ListingDelivery_Client_Load();

            Report_DelistingHoldTab_Client_Load();

            Report_DelistingDeliveryTab_Client_Load();

            Report_FundFlowTab_Client_Load();

            Report_FundStatTab_Client_Load();

            Report_InterestTab_Client_Load();

            Report_DeliveryDetailTab_Client_Load();

            // The three listing tabs are taken out after their set-up, so their controls stay
            // initialized but are not shown. The interest tab is removed later, in MsgResponse,
            // only if interest reports are switched off.
            tabControlClientReport.TabPages.Remove(tabPageListingTransactions);
            tabControlClientReport.TabPages.Remove(tabPageListingDelivery);
            tabControlClientReport.TabPages.Remove(tabPageListingHold);
        }
        /// <summary>
        /// 异步消息处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // Annex must hold a MessageStruct; any other type throws InvalidCastException,
                // which the catch below logs and the message is dropped.
                MessageStruct msg = (MessageStruct)e.Message.Annex;

                //UI显示
                if (this.IsHandleCreated)
                    this.BeginInvoke(new GlobalInfo.Del_MessageResponse(MsgResponse), new object[] { msg });
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so one bad message does not stop later
                // events from the Terminal.
                Logger.wirte(ex);
            }
        }
        #endregion

        #region 消息响应
        /// <summary>
        /// 消息处理统一入口
        /// </summary>
        /// <param name="msg"></param>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Report replies are matched by numeric id; each one decrements m_iQueryCount,
                // passes the message to its own handler and refreshes the viewer so the new data
                // is drawn.
                switch (msg.MsgId)
                {
                    case 25009:
                        m_iQueryCount--;
                        ProcessDelistingTransactionsMsg(msg);
                        //刷新报表
                        rv_Delisting_TransactionsPosition.RefreshReport();
                        break;
                    case 25012:
                        m_iQueryCount--;
                        ProcessDelistingHoldMsg(msg);
                        rv_DelistingHoldPosition.RefreshReport();
                        break;
                    case 25015:
                        m_iQueryCount--;
                        ProcessDelistingDeliveryMsg(msg);
                        rv_DelistingDeliveryPosition.RefreshReport();
                        break;
                    case 25013:
                        m_iQueryCount--;
                        ProcessFundFlowMsg(msg);
                        rv_FundFlow.RefreshReport();
                        break;

                    case 25010:
                        m_iQueryCount--;
                        ProcessFundStatMsg(msg);
                        rv_FundStatPosition.RefreshReport();
                        break;

                    // Interest replies are handled only while interest reports are enabled;
                    // otherwise the reply is ignored without touching m_iQueryCount, but the
                    // counter check below still runs.
                    case 25007:
                        if (GlobalInfo.g_bIsShowReportInterest)
                        {
                            m_iQueryCount--;
                            ProcessInterestMsg(msg);
                            rv_Interest.RefreshReport();
                        }
                        break;
                    case 25016:
                        m_iQueryCount--;
                        ProcessDeliveryDetailMsg(msg);
                        rv_DeliveryDetailPosition.RefreshReport();
                        break;
                    // Link-state pushes only recolor tssl_connect and return early, so they never
                    // reach the m_iQueryCount check after the switch.
                    case (int)MessageID.ID_Report_Link_UnConnect:
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            tssl_connect.Text = "断开";
                            tssl_connect.BackColor = System.Drawing.Color.Red;
                        }
                        return;
                    case (int)MessageID.ID_Report_Link_Connect:
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            tssl_connect.Text = "连接";
                            tssl_connect.BackColor = System.Drawing.Color.Lime;
                        }
                        return;
                    // Version reply. On Success, a dictionary without Key_Bulletin_Version is
                    // logged as an error. Otherwise the version string is stored and the result
                    // list decides interest visibility.
                    case 25006:
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> dicBulletin = msg.Content as MyDictionary<string, object>;
                            if (dicBulletin != null && dicBulletin.ContainsKey(SystemKey.Key_Bulletin_Version))
                            {
                                GlobalInfo.g_szReportVersion = dicBulletin[SystemKey.Key_Bulletin_Version] as string;
                                DataTable dt = dicBulletin[SystemKey.xml_resp_resultlist] as DataTable;
                                try
                                {
                                    if (dt != null)
                                    {
                                        // IdentityType "0" uses the customer key and "1" the
                                        // member key; any other value leaves interest settings
                                        // unchanged.
                                        if (myhost.IdentityType.Equals("0"))
                                        {
                                            SetIsInterest(dt, SystemKey.Key_Def_C_Customer);
                                        }
                                        else if (myhost.IdentityType.Equals("1"))
                                        {
                                            SetIsInterest(dt, SystemKey.Key_Def_C_Member);
                                        }
                                    }
                                    else
                                    {
                                        Logger.wirte(MsgType.Error, "报表协议版本未返回列表数据");
                                    }
                                }
                                catch (Exception)
                                {
                                    Logger.wirte(MsgType.Error, "报表协议版本未返回列表数据");
                                }
                            }
                            else
                            {
                                Logger.wirte(MsgType.Error, "返回非版本信息");
                            }
                        }
                        else
                        {
                            // For any reply that is not Success, the failure is logged and interest
                            // reports are switched off, so the interest tab is removed below.
                            ServiceMsgHead head = msg.Content as ServiceMsgHead;
                            if (head != null)
                            {
                                Logger.wirte(MsgType.Error, string.Format("查询失败: {0} [{1}]", head.RetMessage, head.RetCode));
                            }
                            else
                            {
                                Logger.wirte(MsgType.Error, string.Format("查询失败: {0}", msg.Content.ToString()));
                            }
                            GlobalInfo.g_bIsShowReportInterest = false;
                        }

                        //版本协议
                        SetProtocolVersion();

                        // Removes the interest tab whenever interest is off, including after a
                        // failed version query, which sets the flag to false above.
                        if (!GlobalInfo.g_bIsShowReportInterest)
                        {
                            tabControlClientReport.TabPages.Remove(tabPageInterest);
                        }
                        // Ends the loading display started by LoadPlay(true) in the Load handler.
                        LoadPlay(false);
                        return;
                    // Unknown ids return at once and never reach the counter check.
                    default:
                        return;
                }

                // Example: two queries pending gives a count of 2; the first reply lowers it to 1
                // and tssl_connect stays disabled; the second lowers it to 0 and re-enables it. A
                // count below zero also re-enables it.
                if (m_iQueryCount <= 0)
                {
                    tssl_connect.Enabled = true;
                }

              
            }
            catch (Exception e)
            {
                // If handling a reply throws, the search button tied to reportColumn is re-enabled
                // so the user can query again. The three listing columns have no button to
                // re-enable.
                switch (reportColumn) 
                {
                    case ReportColumn.Delisting_Transactions:
                        bn_Search_DelistingTransactions.Enabled = true;
                        break;
                    case ReportColumn.Delisting_Hold:
                        bn_Search_DelistingHold.Enabled = true;
                        break;
                    case ReportColumn.DelistingDelivery_Detail:
                        bn_Search_DelistingDelivery.Enabled = true;
                        break;
                    case ReportColumn.Funds_Stat:
                        bn_Search_FundFlow.Enabled = true;
                        break;
                    case ReportColumn.Funds_Flow:
                        bn_Search_FundStat.Enabled = true;
                        break;
                    case ReportColumn.Interest:
                        bn_Search_Interest.Enabled = true;
                        break;
                    case ReportColumn.Delivery_Detail:
                        bn_Search_DeliveryDetail.Enabled = true;
                        break;
                    case ReportColumn.Listing_Transactions:
                        break;
                    case ReportColumn.Listing_Hold:
                        break;
                    case ReportColumn.ListingDelivery_Detail:
                        break;
                }
                // Re-enabling the label and zeroing the counter makes sure a failure does not
                // leave the UI waiting for replies.
                tssl_connect.Enabled = true;
                m_iQueryCount = 0;           
                Logger.wirte(e);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 数据收到异常返回处理
        /// </summary>
        /// <param name="msg">异常返回信息</param>
        /// <param name="msgid">异常返回编号</param>
        /// <param name="reportparameter">异常返回显示报表参数名</param>
        private void ReportUnSuccessMsg(string msg,string msgid, string reportparameter)
        {
            // When msg is null or empty, reason stays empty, so the report parameter is set to an
            // empty string.
            string reason = "";
            if (!string.IsNullOrEmpty(msg))
            {
                if (!string.IsNullOrEmpty(msgid))
                {
                    // Example: msg "timeout" with msgid "301" gives "(查询失败:timeout--[301])"; with
                    // an empty msgid it gives "(查询失败:timeout)".
                    reason = string.Format("(查询失败:{0}--[{1}])", msg, msgid);
                }
                else {
                    reason = string.Format("(查询失败:{0})", msg);
                }

            }

            // reportparameter must name a parameter defined in the target report; SetParameters on
            // the LocalReport raises an exception for an unknown name.
            ReportParameter rptparam = new ReportParameter(reportparameter, reason);
            // The viewer that receives the message is chosen by reportColumn, not by the caller.
            // The listing columns and any other value set nothing.
            switch (reportColumn){
                case ReportColumn.Delisting_Transactions:
                    rv_Delisting_TransactionsPosition.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.Delisting_Hold:
                    rv_DelistingHoldPosition.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.DelistingDelivery_Detail:
                    rv_DelistingDeliveryPosition.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.Funds_Stat:
                    rv_FundFlow.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.Funds_Flow:
                    rv_FundStatPosition.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.Interest:
                    rv_Interest.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.Delivery_Detail:
                    rv_DeliveryDetailPosition.LocalReport.SetParameters(new ReportParameter[] { rptparam });
                    break;
                case ReportColumn.Listing_Transactions:
                    break;
                case ReportColumn.Listing_Hold:
                    break;
                case ReportColumn.ListingDelivery_Detail:
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Parses through double and then converts to decimal. Input that is null, empty or not
        /// numeric gives 0, so a failed parse cannot be told apart from a real zero.
        /// </summary>
        public static decimal TryGetDecimal(string value)
        {
            decimal retValue = 0;
            double _d = 0;
            // Example: "12.5" parses to 12.5 and returns 12.5m; "abc" fails and returns 0.
            if ( double.TryParse(value, out _d))
            {
                // Convert.ToDecimal(double) keeps at most 15 significant digits and throws
                // OverflowException for values beyond decimal's range, such as "1e30".
                retValue = Convert.ToDecimal(_d);
            }
            return retValue;
        }
        #endregion
    }
}
