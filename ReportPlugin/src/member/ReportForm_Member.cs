/*
 * Requests up to five member report datasets from a business service over a messaging terminal and
 * shows them together in a local ReportViewer. Error text and visibility for each report travel as
 * report parameters. On load the form connects its own terminal under a per-window identity,
 * subscribes to line-up and line-down pushes and asks for the report protocol version. That reply
 * sets the shared interest flag and the function keys for two of the reports, then unlocks the
 * viewer. A search sends one request per checked report and counts them in m_iQueryCount, binds
 * unchecked reports at once, and refreshes the report after the last reply's rows have been copied
 * into a cached typed table. Picking another link in the status strip menu resets the filters and
 * searches again, and one specific report processing error triggers up to two automatic searches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PluginInterface;
using LorvaRex;
using ToolsLibrary;

namespace ReportPlugin.member
{
    public partial class ReportForm_Member : Form
    {
        /// <summary>
        /// Created in the load handler rather than the constructor, because its Identity is built
        /// from the window handle. Every request leaves through its Notify method. Every reply and
        /// push comes back through its MessageReceived event into Message_MessageReceived.
        /// </summary>
        private LorvaRex.Terminal m_oTerminal;
        /// <summary>
        /// Backing field of CloseOrderTable. It stays null until the property is first read. After
        /// that the same DataTable object is cleared and refilled for each search rather than
        /// replaced.
        /// </summary>
        DataTable m_dtCloseOrderTable;
        /// <summary>
        /// Backing field of OrdersTable, built on first read and reused across searches in the same
        /// way.
        /// </summary>
        DataTable m_dtOrdersTable;
        /// <summary>
        /// Backing field of HoldOrderTable, built on first read and reused across searches.
        /// </summary>
        DataTable m_dtHoldOrderTable;
        /// <summary>
        /// Backing field of FundsFlowTable, built on first read and reused across searches.
        /// </summary>
        DataTable m_dtFundsFlowTable;
        /// <summary>
        /// Backing field of FundsStatTable. Unlike the other four tables, its column set depends on
        /// GlobalInfo.g_bIsShowReportInterest at the moment it is first built.
        /// </summary>
        DataTable m_dtFundsStatTable;
        /// <summary>
        /// This holds the number of report replies still expected for the current search.
        /// </summary>
        int m_iQueryCount;
        /// <summary>
        /// Plugin host passed to the constructor. Its SysLogonInfo.TraderID goes into every request
        /// and into the TradeID report parameter. Its IdentityType decides which settings rows of
        /// the version reply are read.
        /// </summary>
        IPluginHost myhost = null;
        /// <summary>
        /// The retry count starts at 1. The report error handler searches again only while it is
        /// below 3.
        /// </summary>
        int ReportErrorRetryCount = 1;
        /// <summary>
        /// Sender identity for this window, assigned in the load handler from this.ToString() and
        /// the window handle. It becomes both the terminal's Identity and the Sender of every
        /// request, so it has its real value only after the load handler has run.
        /// </summary>
        string m_szIdentity = String.Empty;
        /// <summary>
        /// The constructor only builds the controls and sets painting styles. Everything that needs
        /// the window handle, the terminal or the host's session data waits for the load handler.
        /// </summary>
        public ReportForm_Member(IPluginHost host)
        {
            // This must run first, because rv_view and p_search, whose DoubleBuffered property is
            // set by reflection just below, are created here.
            InitializeComponent();
            this.myhost = host;
            // Control.DoubleBuffered is protected, so it is set by reflection on the viewer and
            // the search panel. The property name string must match exactly or GetProperty returns
            // null.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            rv_view.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rv_view, true, null);
            p_search.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p_search, true, null);
        }

        #region 插件窗体加载

        /// <summary>
        /// The order of steps matters here. The identity is fixed before the terminal uses it. The
        /// MessageReceived handler is attached and the terminal connected before GetProtocolVersion
        /// sends through it. The loading overlay is shown before the version request, so the viewer
        /// is disabled when the reply arrives.
        /// </summary>
        private void ReportForm_Member_Load(object sender, EventArgs e)
        {
            // The window handle is unique among live windows, so each open instance of this form
            // has its own sender identity for requests and replies.
            m_szIdentity = this.ToString() + "_" + this.Handle.ToString();
            // Each form instance creates its own terminal, so two open report windows do not share
            // a connection object or an identity.
            m_oTerminal = new Terminal();
            // Identity is assigned before Connect, and Connect is given the same
            // TransferStation.ServerSite that is stored as ServiceSite.
            m_oTerminal.Identity = m_szIdentity;
            m_oTerminal.ServiceSite = TransferStation.ServerSite;
            // The handler is attached before Connect and before any request goes out, so the
            // version reply requested a few steps later already has a handler.
            m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(Message_MessageReceived);
            m_oTerminal.Connect(TransferStation.ServerSite);
            // Line-down and line-up events are pushed to this terminal. MsgResponse recolours the
            // connection label from them.
            m_oTerminal.Subscibe(String.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_UnConnect, (int)enClientMessageType.PushMsg));
            m_oTerminal.Subscibe(String.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_Connect, (int)enClientMessageType.PushMsg));
            // The viewer and status strip stay disabled until the version reply arrives. Only
            // MsgResponse turns them back on.
            LoadPlay(true);
            // The version reply sets g_bIsShowReportInterest, which decides the fund status
            // columns and the protocol keys used afterwards.
            GetProtocolVersion();
            // Fills the service name label, the account label and the link menu from the selected
            // service environment as it stands in GlobalInfo at load time.
            InitMultiServerMenu();
            // Both pickers default to the day before the trade date, so the first search covers a
            // single day and passes the date rules of CheckData. For example, a trade date D gives
            // a range from D minus one day to that same day.
            dtpStart.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            // The end matches the start, which keeps the range inside the 31-day limit and not
            // after the trade date.
            dtpEnd.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
        }

        #endregion

        //平仓明细表数据
        private DataTable CloseOrderTable
        {
            // The getter never returns null. If the field is null or has no columns it builds a
            // fresh table, so every caller can use Rows straight away.
            get
            {
                // The table is built once and reused while it has columns. Assigning null or a
                // column-less table makes the next read rebuild it.
                if (this.m_dtCloseOrderTable != null
                    && this.m_dtCloseOrderTable.Columns.Count > 0)
                {
                    // A cached table keeps its rows from the previous search until
                    // InitCloseOrderData clears them. b_search_Click binds an unchecked report
                    // with whatever rows the table still holds.
                    return this.m_dtCloseOrderTable;
                }
                // The column names come from SystemKey and are used twice. InitCloseOrderData
                // reads the reply rows with the same keys, and the report definition binds its
                // fields by these column names, so renaming a key affects both sides.
                this.m_dtCloseOrderTable = new DataTable();
                // A column added by name only holds strings, so the 1-based row number is stored
                // as text such as "1", "2" or "10".
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_index);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_ClearDate);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_CloseTime);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_CommodityName);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeNo);
                // Amounts are typed decimal so the report handles them as numbers. Columns added
                // by name only are strings.
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_Quantity, typeof(decimal));
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_Price, typeof(decimal));
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_HoldPrice, typeof(decimal));
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_ClosePL, typeof(decimal));
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeFee, typeof(decimal));
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_OpenTradeNo);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_OpenPrice, typeof(decimal));
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_HoldTime);
                // The trade type and buy/sell columns receive display text from the resource
                // manager rather than the raw codes, falling back as InitCloseOrderData decides.
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeType);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_BSFlag);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_TradeAccount);
                this.m_dtCloseOrderTable.Columns.Add(SystemKey.Key_MemberReport_CloseOrder_SpecialMember);
                return this.m_dtCloseOrderTable;
            }
            set
            {
                this.m_dtCloseOrderTable = value;
            }
        }

        //成交明细表数据
        private DataTable OrdersTable
        {
            // Same on-demand pattern as CloseOrderTable, with twelve columns. Quantity, price,
            // trade funds and trade fee are decimal, and the rest hold strings.
            get
            {
                if (this.m_dtOrdersTable != null
                    && this.m_dtOrdersTable.Columns.Count > 0)
                {
                    return this.m_dtOrdersTable;
                }
                this.m_dtOrdersTable = new DataTable();
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_index);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_ClearDate);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeNo);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_CommodityName);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_Quantity, typeof(decimal));
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_Price, typeof(decimal));
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeFunds, typeof(decimal));
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeFee, typeof(decimal));
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_HoldTime);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_BSFlag);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_TradeAccount);
                this.m_dtOrdersTable.Columns.Add(SystemKey.Key_MemberReport_Orders_SpecialMember);
                return this.m_dtOrdersTable;
            }
            set
            {
                this.m_dtOrdersTable = value;
            }
        }

        //持仓明细表数据
        private DataTable HoldOrderTable
        {
            // Same on-demand pattern with seventeen columns. The storage fee column is always
            // created whatever the server version. Only InitHoldOrderData decides whether it is
            // filled.
            get
            {
                if (this.m_dtHoldOrderTable != null
                    && this.m_dtHoldOrderTable.Columns.Count > 0)
                {
                    return this.m_dtHoldOrderTable;
                }
                this.m_dtHoldOrderTable = new DataTable();
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_index);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_ClearDate);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_CommodityName);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldNo);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldQTY, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldPrice, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_OpenPrice, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_ClearPrice, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldPL, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldMargin, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_DelayFee, typeof(decimal));
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_HoldTime);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_OpenTradeNo);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_BSFlag);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_TradeAccount);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_SpecialMember);
                this.m_dtHoldOrderTable.Columns.Add(SystemKey.Key_MemberReport_HoldOrders_STORAGE_FEE, typeof(decimal));
                return this.m_dtHoldOrderTable;
            }
            set
            {
                this.m_dtHoldOrderTable = value;
            }
        }

        //资金流水表数据
        private DataTable FundsFlowTable
        {
            // Same on-demand pattern with eight columns. Only amount and balance are decimal, and
            // the rest, including the create time, hold strings.
            get
            {
                if (this.m_dtFundsFlowTable != null
                    && this.m_dtFundsFlowTable.Columns.Count > 0)
                {
                    return this.m_dtFundsFlowTable;
                }
                this.m_dtFundsFlowTable = new DataTable();
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_index);
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_ClearDate);
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_FundFlow);
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_Amount, typeof(decimal));
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_Balance, typeof(decimal));
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_VoucherNo);
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.KEY_CLIENTREPOET_FUNDSFLOW_OPR_CODE);
                this.m_dtFundsFlowTable.Columns.Add(SystemKey.Key_MemberReport_FundsFlow_CreateTime);
                return this.m_dtFundsFlowTable;
            }
            set
            {
                this.m_dtFundsFlowTable = value;
            }
        }

        //资金状况表数据
        private DataTable FundsStatTable
        {
            // Same on-demand pattern. The table has eighteen columns when the interest flag is set
            // at build time and seventeen otherwise. Every column except index, clearing date and
            // risk rate is decimal.
            get
            {
                if (this.m_dtFundsStatTable != null
                    && this.m_dtFundsStatTable.Columns.Count > 0)
                {
                    return this.m_dtFundsStatTable;
                }
                this.m_dtFundsStatTable = new DataTable();
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_index);
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_ClearDate);
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_LastCapital, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_FundIO, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Member_Retention_Fee, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Exchange_Retention_Fee, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Get_Customer_Fee, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_ClosePL, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_HoldPL, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Get_Customer_Delay_Fee, typeof(decimal));
                // The interest column exists only if the flag was true when this table was first
                // built. A later change to the flag does not add or remove it while the table is
                // cached.
                if (GlobalInfo.g_bIsShowReportInterest)
                {
                    this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Interest, typeof(decimal));
                }
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Give_SM_Delay_Fee, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Member_Retention_Delay_Fee, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_Capital, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE, typeof(decimal));
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE, typeof(decimal));
                // The risk rate column holds strings, because InitFundsStatData stores either a
                // fixed text or a formatted percentage in it.
                this.m_dtFundsStatTable.Columns.Add(SystemKey.Key_MemberReport_FundsStat_RiskRate);

                return this.m_dtFundsStatTable;
            }
            set
            {
                this.m_dtFundsStatTable = value;
            }
        }


        #region 数据交互--请求报表数据
        /// <summary>
        ///请求平仓明细报表
        /// </summary>
        private void GetCloseOrderData()
        {
            // Builds one request dictionary and sends it without waiting for anything. Any
            // exception is logged and swallowed, so b_search_Click continues with the next report
            // either way.
            try
            {
                Dictionary<string, object> oQueryDictionary = new Dictionary<string, object>();
                // Every request carries the same trader ID and GlobalInfo session ID. Only the
                // dictionary keys and the message ID differ between the five report requests.
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_UserId, myhost.SysLogonInfo.TraderID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_SessionId, GlobalInfo.g_szSessionID);
                // Only the calendar date is sent. The picker's time of day is dropped before the
                // UTC conversion, so both bounds are midnights.
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpStart.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpEnd.Value.Date)));
                // These four fields are fixed. The start number is always "0" and the other three
                // are sent empty.
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_StartNum, "0");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_RequireNum, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_SortFiled, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_CloseOrder_req_IsDesc, "");
                // Sign, Sender, Receiver and Content are filled first. Notify is then given the
                // receiver identity and the message's oMessageDocument.
                MessageStruct oMessageStruct = new MessageStruct();
                // The message code in Sign identifies this report. Including DateTime.Now.Ticks
                // makes successive requests carry different signs.
                oMessageStruct.Sign = String.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_MemberReport_CloseOrder, 0, DateTime.Now.Ticks);
                oMessageStruct.Sender = this.m_szIdentity;
                // All report requests and the version request go to the same receiver,
                // GlobalInfo.g_szBizServiceIdentity.
                oMessageStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessageStruct.Content = oQueryDictionary;
                // No result is returned here. The reply comes back through MessageReceived and is
                // handled in MsgResponse.
                m_oTerminal.Notify(oMessageStruct.Receiver, oMessageStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        ///请求成交明细报表
        /// </summary>
        private void GetOrdersData()
        {
            // Same request shape as GetCloseOrderData, with the trade report keys and
            // ID_MemberReport_Orders. MsgResponse routes the reply by comparing its MsgId with
            // that same MessageID value.
            try
            {
                Dictionary<string, object> oQueryDictionary = new Dictionary<string, object>();
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_UserId, myhost.SysLogonInfo.TraderID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_SessionId, GlobalInfo.g_szSessionID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpStart.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpEnd.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_StartNum, "0");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_RequireNum, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_SortFiled, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_Orders_req_IsDesc, "");
                MessageStruct oMessageStruct = new MessageStruct();
                oMessageStruct.Sign = String.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_MemberReport_Orders, 0, DateTime.Now.Ticks);
                oMessageStruct.Sender = this.m_szIdentity;
                oMessageStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessageStruct.Content = oQueryDictionary;
                m_oTerminal.Notify(oMessageStruct.Receiver, oMessageStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        ///请求持仓明细报表
        /// </summary>
        private void GetHoldOrdersData()
        {
            // Same request shape, with the hold report keys. SetProtocolVersion stores a
            // version-dependent function name for ID_MemberReport_HoldOrders in
            // GlobalInfo.g_dirTradeFunKey.
            try
            {
                Dictionary<string, object> oQueryDictionary = new Dictionary<string, object>();
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_UserId, myhost.SysLogonInfo.TraderID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_SessionId, GlobalInfo.g_szSessionID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpStart.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpEnd.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_StartNum, "0");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_RequireNum, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_SortFiled, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_HoldOrders_req_IsDesc, "");
                MessageStruct oMessageStruct = new MessageStruct();
                oMessageStruct.Sign = String.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_MemberReport_HoldOrders, 0, DateTime.Now.Ticks);
                oMessageStruct.Sender = this.m_szIdentity;
                oMessageStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessageStruct.Content = oQueryDictionary;
                m_oTerminal.Notify(oMessageStruct.Receiver, oMessageStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        ///请求资金流水报表
        /// </summary>
        private void GetFundsFlowData()
        {
            // Same request shape, with the fund flow keys and ID_MemberReport_FundsFlow.
            try
            {
                Dictionary<string, object> oQueryDictionary = new Dictionary<string, object>();
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_UserId, myhost.SysLogonInfo.TraderID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_SessionId, GlobalInfo.g_szSessionID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpStart.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpEnd.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_StartNum, "0");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_RequireNum, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_SortFiled, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsFlow_req_IsDesc, "");
                MessageStruct oMessageStruct = new MessageStruct();
                oMessageStruct.Sign = String.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_MemberReport_FundsFlow, 0, DateTime.Now.Ticks);
                oMessageStruct.Sender = this.m_szIdentity;
                oMessageStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessageStruct.Content = oQueryDictionary;
                m_oTerminal.Notify(oMessageStruct.Receiver, oMessageStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        ///请求资金状况报表
        /// </summary>
        private void GetFundsStatData()
        {
            // Same request shape, with the fund status keys. Like the hold report, this message ID
            // gets its function name from SetProtocolVersion, and here the choice also depends on
            // the interest flag.
            try
            {
                Dictionary<string, object> oQueryDictionary = new Dictionary<string, object>();
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_UserId, myhost.SysLogonInfo.TraderID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_SessionId, GlobalInfo.g_szSessionID);
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_StartTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpStart.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_EndTime, GlobalInfo.TransToUTCTime(Convert.ToDateTime(dtpEnd.Value.Date)));
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_StartNum, "0");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_RequireNum, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_SortFiled, "");
                oQueryDictionary.Add(SystemKey.Key_MemberReport_FundsStat_req_IsDesc, "");
                MessageStruct oMessageStruct = new MessageStruct();
                oMessageStruct.Sign = String.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_MemberReport_FundsStat, 0, DateTime.Now.Ticks);
                oMessageStruct.Sender = this.m_szIdentity;
                oMessageStruct.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessageStruct.Content = oQueryDictionary;
                m_oTerminal.Notify(oMessageStruct.Receiver, oMessageStruct.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        #endregion

        #region 数据交互--接受报表数据
        /// <summary>
        /// Entry point for everything the terminal delivers: report replies, line pushes and the
        /// version reply. Its only work is queuing MsgResponse. If Annex is not a MessageStruct the
        /// cast throws, and the exception is logged and the message dropped.
        /// </summary>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // MsgResponse touches controls, so it is queued to the UI thread with BeginInvoke.
                // BeginInvoke throws without a window handle, so messages arriving before the
                // handle exists or after it is destroyed are dropped.
                MessageStruct msg = (MessageStruct)e.Message.Annex;
                // The delegate type comes from GlobalInfo and must match MsgResponse's single
                // MessageStruct parameter.
                GlobalInfo.Del_MessageResponse md = new GlobalInfo.Del_MessageResponse(MsgResponse);
                if (this.IsHandleCreated)
                {
                    // BeginInvoke returns at once. MsgResponse runs later on the UI thread, one
                    // message at a time, in the order they were queued.
                    BeginInvoke(md, msg);
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// The five report cases share one pattern: lower the pending count, take the result table
        /// from a success reply or set the error parameter from a failed one, then rebind the
        /// table. Line pushes and the version reply return before the shared count check at the
        /// end. An unknown message ID breaks out of the switch and does reach that check.
        /// </summary>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Every report case decrements the count and rebinds its table whether the reply
                // succeeded or failed. A failure shows its text in the report instead of data.
                switch (msg.MsgId)
                {
                    //资办-报表-客户平仓明细报表
                    case (int)MessageID.ID_MemberReport_CloseOrder:
                        // The count drops as soon as the reply is recognised and before any
                        // parsing, so a reply whose content cannot be read still counts as
                        // answered.
                        m_iQueryCount--;
                        DataTable dtCloseOrder = null;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            // A success reply must carry a MyDictionary. Any other content leaves
                            // the table null, so the report shows an empty section with no error
                            // text.
                            MyDictionary<string, object> oResultDictionary = msg.Content as MyDictionary<string, object>;
                            if (oResultDictionary != null && oResultDictionary.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                // The as cast also yields null when the result list entry is
                                // something other than a DataTable.
                                dtCloseOrder = oResultDictionary[SystemKey.xml_resp_resultlist] as DataTable;
                            }
                            // A successful reply clears this report's error line.
                            ReportUnSuccessMsg("", "", "CloseOrderMsg");
                        }
                        else
                        {
                            // A failed reply carries either a ServiceMsgHead with code and message
                            // or some other object, whose ToString is shown.
                            ServiceMsgHead oReturnInfo = msg.Content as ServiceMsgHead;
                            if (oReturnInfo != null)
                            {
                                // A ServiceMsgHead failure shows its message followed by the
                                // return code in brackets. ReportUnSuccessMsg builds the exact
                                // text.
                                ReportUnSuccessMsg(oReturnInfo.RetMessage.ToString(), oReturnInfo.RetCode.ToString(), "CloseOrderMsg");
                            }
                            else
                            {
                                // Any other failure content is shown through its ToString, with no
                                // code.
                                ReportUnSuccessMsg(msg.Content.ToString(), "", "CloseOrderMsg");
                            }
                        }
                        // This is called with null on failure or on a missing result list. The
                        // table is then cleared and rebound empty rather than keeping the previous
                        // search's rows.
                        InitCloseOrderData(dtCloseOrder);
                        break;

                    //资办-报表-客户成交明细报表
                    case (int)MessageID.ID_MemberReport_Orders:
                        // Trade report reply. It is handled like the close order case, with
                        // OrdersMsg as its error parameter and its own dataset.
                        m_iQueryCount--;
                        DataTable dtOrders = null;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> oResultDictionary = msg.Content as MyDictionary<string, object>;
                            if (oResultDictionary != null && oResultDictionary.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                dtOrders = oResultDictionary[SystemKey.xml_resp_resultlist] as DataTable;
                            }
                            ReportUnSuccessMsg("", "", "OrdersMsg");
                        }
                        else
                        {
                            ServiceMsgHead oReturnInfo = msg.Content as ServiceMsgHead;
                            if (oReturnInfo != null)
                            {
                                ReportUnSuccessMsg(oReturnInfo.RetMessage.ToString(), oReturnInfo.RetCode.ToString(), "OrdersMsg");
                            }
                            else
                            {
                                ReportUnSuccessMsg(msg.Content.ToString(), "", "OrdersMsg");
                            }
                        }
                        InitOrdersData(dtOrders);
                        break;

                    //资办-报表-客户持仓明细报表
                    case (int)MessageID.ID_MemberReport_HoldOrders:
                        // Hold report reply. It follows the same handling, with HoldOrderMsg as
                        // the error parameter.
                        m_iQueryCount--;
                        DataTable dtHoldOrder = null;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> oResultDictionary = msg.Content as MyDictionary<string, object>;
                            if (oResultDictionary != null && oResultDictionary.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                dtHoldOrder = oResultDictionary[SystemKey.xml_resp_resultlist] as DataTable;
                            }
                            ReportUnSuccessMsg("", "", "HoldOrderMsg");
                        }
                        else
                        {
                            ServiceMsgHead oReturnInfo = msg.Content as ServiceMsgHead;
                            if (oReturnInfo != null)
                            {
                                ReportUnSuccessMsg(oReturnInfo.RetMessage.ToString(), oReturnInfo.RetCode.ToString(), "HoldOrderMsg");
                            }
                            else
                            {
                                ReportUnSuccessMsg(msg.Content.ToString(), "", "HoldOrderMsg");
                            }
                        }
                        InitHoldOrderData(dtHoldOrder);
                        break;

                    //资办-报表-客户资金流水报表
                    case (int)MessageID.ID_MemberReport_FundsFlow:
                        // Fund flow reply. It follows the same handling, with FundsFlowMsg as the
                        // error parameter.
                        m_iQueryCount--;
                        DataTable dtFundsFlow = null;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> oResultDictionary = msg.Content as MyDictionary<string, object>;
                            if (oResultDictionary != null && oResultDictionary.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                dtFundsFlow = oResultDictionary[SystemKey.xml_resp_resultlist] as DataTable;
                            }
                            ReportUnSuccessMsg("", "", "FundsFlowMsg");
                        }
                        else
                        {
                            ServiceMsgHead oReturnInfo = msg.Content as ServiceMsgHead;
                            if (oReturnInfo != null)
                            {
                                ReportUnSuccessMsg(oReturnInfo.RetMessage.ToString(), oReturnInfo.RetCode.ToString(), "FundsFlowMsg");
                            }
                            else
                            {
                                ReportUnSuccessMsg(msg.Content.ToString(), "", "FundsFlowMsg");
                            }
                        }
                        InitFundsFlowData(dtFundsFlow);
                        break;

                    //资办-报表-客户资金状况报表
                    case (int)MessageID.ID_MemberReport_FundsStat:
                        // Fund status reply. It follows the same handling, with FundsStatMsg as
                        // the error parameter.
                        m_iQueryCount--;
                        DataTable dtFundsStat = null;
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> oResultDictionary = msg.Content as MyDictionary<string, object>;
                            if (oResultDictionary != null && oResultDictionary.ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                dtFundsStat = oResultDictionary[SystemKey.xml_resp_resultlist] as DataTable;
                            }
                            ReportUnSuccessMsg("", "", "FundsStatMsg");
                        }
                        else
                        {
                            ServiceMsgHead oReturnInfo = msg.Content as ServiceMsgHead;
                            if (oReturnInfo != null)
                            {
                                ReportUnSuccessMsg(oReturnInfo.RetMessage.ToString(), oReturnInfo.RetCode.ToString(), "FundsStatMsg");
                            }
                            else
                            {
                                ReportUnSuccessMsg(msg.Content.ToString(), "", "FundsStatMsg");
                            }
                        }
                        InitFundsStatData(dtFundsStat);
                        break;
                    //线路断开
                    case (int)MessageID.ID_Report_Link_UnConnect:
                        // Only a PushMsg recolours the label. A message of another type with this
                        // ID is ignored but still returns here.
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            tssl_connect.Text = "断开";
                            tssl_connect.BackColor = Color.Red;
                        }
                        // Line events return here, so they never touch the pending count or
                        // re-enable searching.
                        return;

                    //连接
                    case (int)MessageID.ID_Report_Link_Connect:
                        // The two pushes overwrite each other's text and colour, so the label
                        // shows whichever of them arrived last.
                        if (msg.MsgType == enClientMessageType.PushMsg)
                        {
                            tssl_connect.Text = "连接";
                            tssl_connect.BackColor = Color.Lime;
                        }
                        return;

                    //查询协议版本
                    case (int)MessageID.ID_ReportProtocolVersion_Get:
                        // Version reply. On success the version string is stored, and the settings
                        // table, when present, may change g_bIsShowReportInterest through
                        // SetIsInterest.
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> oInfo = msg.Content as MyDictionary<string, object>;
                            if (oInfo != null && oInfo.ContainsKey(SystemKey.Key_Bulletin_Version))
                            {
                                // The as cast stores null in g_szReportVersion if the version
                                // entry is not a string.
                                GlobalInfo.g_szReportVersion = oInfo[SystemKey.Key_Bulletin_Version] as string;
                                DataTable dtInfo = oInfo[SystemKey.xml_resp_resultlist] as DataTable;
                                try
                                {
                                    // A missing settings table is only logged, and the interest
                                    // flag keeps whatever value it already had.
                                    if (dtInfo != null)
                                    {
                                        // IdentityType "0" reads the customer entries and "1" the
                                        // member entries. Any other value leaves
                                        // g_bIsShowReportInterest unchanged.
                                        if (myhost.IdentityType.Equals("0"))
                                        {
                                            // IdentityType is compared as a string, and the
                                            // settings rows are filtered by
                                            // SystemKey.Key_Def_C_Customer or
                                            // SystemKey.Key_Def_C_Member to match. SetIsInterest
                                            // may change GlobalInfo.g_bIsShowReportInterest, which
                                            // then controls the FundsStatTable columns, the
                                            // INTEREST parameter and the fund status function key.
                                            SetIsInterest(dtInfo, SystemKey.Key_Def_C_Customer);
                                        }
                                        else if (myhost.IdentityType.Equals("1"))
                                        {
                                            SetIsInterest(dtInfo, SystemKey.Key_Def_C_Member);
                                        }
                                    }
                                    else
                                    {
                                        Logger.wirte(MsgType.Information, "报表协议版本未返回列表数据");
                                    }
                                }
                                catch (Exception)
                                {
                                    Logger.wirte(MsgType.Information, "报表协议版本未返回列表数据");
                                }
                            }
                            else
                            {
                                // A success reply without a version entry is only logged.
                                // g_szReportVersion and the interest flag stay as they were.
                                Logger.wirte(MsgType.Information, "返回非版本信息");
                            }
                        }
                        else
                        {
                            ServiceMsgHead oReturnInfo = msg.Content as ServiceMsgHead;
                            if (oReturnInfo != null)
                            {
                                Logger.wirte(MsgType.Information, String.Format("查询失败: {0} [{1}]", oReturnInfo.RetMessage, oReturnInfo.RetCode));
                            }
                            else
                            {
                                Logger.wirte(MsgType.Information, String.Format("查询失败: {0}", msg.Content.ToString()));
                            }
                            // If the version query fails, the interest column is turned off.
                            GlobalInfo.g_bIsShowReportInterest = false;
                        }
                        // The loading overlay set on form load is cleared only here, after a
                        // version reply of either outcome. The protocol keys are then chosen from
                        // the server version and the interest flag.
                        LoadPlay(false);
                        // SetProtocolVersion runs after the flag is final for this reply, because
                        // the fund status key it picks depends on that flag.
                        SetProtocolVersion();
                        return;

                    default:
                        break;
                }

                // Each report reply decrements m_iQueryCount. Only when no replies are outstanding
                // do the search button and the link switch come back and the report render, once
                // for the whole batch. Connection and version messages return earlier and never
                // reach this check.
                if (m_iQueryCount <= 0)
                {
                    // For example, with three reports checked the count starts at 3. The first two
                    // replies bring it to 2 and then 1 and only rebind their tables. The third
                    // brings it to 0, which re-enables these two controls and renders all three
                    // reports at once. The <= test also covers a count that extra replies push
                    // below zero.
                    b_search.Enabled = true;
                    tssl_connect.Enabled = true;
                    // Rendering happens once, after the last outstanding reply has been bound.
                    rv_view.RefreshReport();
                }

            }
            catch (Exception ex)
            {
                // After an unexpected error the pending count is dropped and the controls
                // re-enabled, so the user can search again.
                b_search.Enabled = true;
                tssl_connect.Enabled = true;
                m_iQueryCount = 0;
                Logger.wirte(ex);
            }

        }


        /// <summary>
        /// 加载平仓明细报表
        /// </summary>
        private void InitCloseOrderData(DataTable dt)
        {
            // Clears and refills CloseOrderTable from the reply rows, then binds the table to the
            // viewer. Times are converted from UTC, commodity codes and resource texts are mapped,
            // and amounts become decimals. A null or empty reply table leaves the table empty but
            // still binds it. If any step throws, the rows added so far stay, the binding is
            // skipped for this call and the exception is logged.
            try
            {
                // Rows are cleared but the same table object is kept, so its columns and the
                // report bindings stay valid.
                this.CloseOrderTable.Rows.Clear();
                // An empty reply still falls through to the binding below, so the section shows no
                // rows rather than the previous search's rows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Numbering restarts at 1 on every call, so it gives the position within this
                    // reply only.
                    int index = 1;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // NewRow creates a row with this table's columns. Cells not assigned below
                        // stay DBNull.
                        DataRow dr1 = this.CloseOrderTable.NewRow();
                        // The row number is 1-based and counts only the rows of this reply.
                        dr1[SystemKey.Key_MemberReport_CloseOrder_index] = index;

                        // The clearing date is converted from UTC and reduced to yyyy-MM-dd. If
                        // the conversion yields an empty string, the cell stays DBNull.
                        string szDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_CloseOrder_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(szDate))
                        {
                            // Convert.ToDateTime parses the converted text with the current
                            // culture. The result goes back into the string column as text in
                            // yyyy-MM-dd form, four-digit year first.
                            dr1[SystemKey.Key_MemberReport_CloseOrder_ClearDate] = Convert.ToDateTime(szDate).ToString("yyyy-MM-dd");
                        }
                        // The close time keeps the full text returned by TransFromUTCTime, without
                        // the yyyy-MM-dd reduction used for the clearing date.
                        dr1[SystemKey.Key_MemberReport_CloseOrder_CloseTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_CloseOrder_CloseTime].ToString());
                        // Commodity codes known in g_dirCommodityInfo are replaced by the mapped
                        // value. Unknown codes are shown as received.
                        if (GlobalInfo.g_dirCommodityInfo.ContainsKey(dr[SystemKey.Key_MemberReport_CloseOrder_CommodityName].ToString()))
                        {
                            // The mapped value replaces the code in the display column. The
                            // unmapped branch copies the original cell value itself rather than
                            // its string form.
                            dr1[SystemKey.Key_MemberReport_CloseOrder_CommodityName] = GlobalInfo.g_dirCommodityInfo[dr[SystemKey.Key_MemberReport_CloseOrder_CommodityName].ToString()];
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_CloseOrder_CommodityName] = dr[SystemKey.Key_MemberReport_CloseOrder_CommodityName];
                        }

                        // The trade number, account and special member are copied as received. In
                        // these string columns a non-string value is stored in its text form.
                        dr1[SystemKey.Key_MemberReport_CloseOrder_TradeNo] = dr[SystemKey.Key_MemberReport_CloseOrder_TradeNo];
                        dr1[SystemKey.Key_MemberReport_CloseOrder_TradeAccount] = dr[SystemKey.Key_MemberReport_CloseOrder_TradeAccount];
                        dr1[SystemKey.Key_MemberReport_CloseOrder_SpecialMember] = dr[SystemKey.Key_MemberReport_CloseOrder_SpecialMember];
                        // TryGetDecimal works on the cell's text, so a DBNull amount becomes 0
                        // rather than DBNull. For example, a cell holding -3.5 ends up as -3.5 and
                        // an empty cell as 0.
                        dr1[SystemKey.Key_MemberReport_CloseOrder_Quantity] = TryGetDecimal(dr[SystemKey.Key_MemberReport_CloseOrder_Quantity].ToString());
                        dr1[SystemKey.Key_MemberReport_CloseOrder_Price] = TryGetDecimal(dr[SystemKey.Key_MemberReport_CloseOrder_Price].ToString());
                        dr1[SystemKey.Key_MemberReport_CloseOrder_HoldPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_CloseOrder_HoldPrice].ToString());
                        dr1[SystemKey.Key_MemberReport_CloseOrder_ClosePL] = TryGetDecimal(dr[SystemKey.Key_MemberReport_CloseOrder_ClosePL].ToString());
                        dr1[SystemKey.Key_MemberReport_CloseOrder_TradeFee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_CloseOrder_TradeFee].ToString());
                        dr1[SystemKey.Key_MemberReport_CloseOrder_OpenTradeNo] = dr[SystemKey.Key_MemberReport_CloseOrder_OpenTradeNo];
                        dr1[SystemKey.Key_MemberReport_CloseOrder_OpenPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_CloseOrder_OpenPrice].ToString());
                        // The hold time is converted from UTC like the close time and kept as the
                        // full text.
                        dr1[SystemKey.Key_MemberReport_CloseOrder_HoldTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_CloseOrder_HoldTime].ToString());
                        string szCloseType = dr[SystemKey.Key_MemberReport_CloseOrder_TradeType].ToString().Trim();
                        // The trimmed trade type selects a resource string.
                        // ResourceManager.GetString returns null for a missing name, in which case
                        // the raw value is shown.
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_REPORT_CLOSEORDER_CLOSETYPE_" + szCloseType) != null)
                        {
                            // GetString is called a second time with the same name and returns the
                            // resource already found by the check above.
                            dr1[SystemKey.Key_MemberReport_CloseOrder_TradeType] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_REPORT_CLOSEORDER_CLOSETYPE_" + szCloseType);
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_CloseOrder_TradeType] = szCloseType;
                        }
                        string szBSFlag = dr[SystemKey.Key_MemberReport_CloseOrder_BSFlag].ToString();
                        // The buy/sell flag is looked up untrimmed. An unmatched flag shows "未知".
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBSFlag) != null)
                        {
                            dr1[SystemKey.Key_MemberReport_CloseOrder_BSFlag] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBSFlag);
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_CloseOrder_BSFlag] = "未知";
                        }
                        // Assigning a value that cannot be converted to a decimal column throws at
                        // that assignment. The catch below then ends the whole call, skipping the
                        // remaining rows.
                        this.CloseOrderTable.Rows.Add(dr1);
                        index++;
                    }

                }
                // The dataset name must match the one in the report definition and the designer
                // for this table to feed that section.
                this.rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", this.CloseOrderTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 加载成交明细报表
        /// </summary>
        private void InitOrdersData(DataTable dt)
        {
            // Follows InitCloseOrderData's pattern for the trade report: the same date handling,
            // commodity mapping, decimal parsing and buy/sell lookup, but with no close time,
            // trade type or open price fields.
            try
            {
                this.OrdersTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int index = 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow dr1 = this.OrdersTable.NewRow();
                        dr1[SystemKey.Key_MemberReport_Orders_index] = index;

                        string szDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_Orders_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(szDate))
                        {
                            // The clearing date gets the same yyyy-MM-dd reduction as in the close
                            // order table.
                            dr1[SystemKey.Key_MemberReport_Orders_ClearDate] = Convert.ToDateTime(szDate).ToString("yyyy-MM-dd");
                        }
                        dr1[SystemKey.Key_MemberReport_Orders_TradeNo] = dr[SystemKey.Key_MemberReport_Orders_TradeNo];
                        if (GlobalInfo.g_dirCommodityInfo.ContainsKey(dr[SystemKey.Key_MemberReport_Orders_CommodityName].ToString()))
                        {
                            dr1[SystemKey.Key_MemberReport_Orders_CommodityName] = GlobalInfo.g_dirCommodityInfo[dr[SystemKey.Key_MemberReport_Orders_CommodityName].ToString()];
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_Orders_CommodityName] = dr[SystemKey.Key_MemberReport_Orders_CommodityName];
                        }

                        dr1[SystemKey.Key_MemberReport_Orders_TradeAccount] = dr[SystemKey.Key_MemberReport_Orders_TradeAccount];
                        dr1[SystemKey.Key_MemberReport_Orders_SpecialMember] = dr[SystemKey.Key_MemberReport_Orders_SpecialMember];
                        dr1[SystemKey.Key_MemberReport_Orders_Quantity] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_Quantity].ToString());
                        dr1[SystemKey.Key_MemberReport_Orders_Price] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_Price].ToString());
                        dr1[SystemKey.Key_MemberReport_Orders_TradeFunds] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_TradeFunds].ToString());
                        dr1[SystemKey.Key_MemberReport_Orders_TradeFee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_Orders_TradeFee].ToString());
                        // The hold time here is likewise converted from UTC and kept as the full
                        // text.
                        dr1[SystemKey.Key_MemberReport_Orders_HoldTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_Orders_HoldTime].ToString());
                        string szBSFlag = dr[SystemKey.Key_MemberReport_Orders_BSFlag].ToString();
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBSFlag) != null)
                        {
                            dr1[SystemKey.Key_MemberReport_Orders_BSFlag] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBSFlag);
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_Orders_BSFlag] = "未知";
                        }
                        this.OrdersTable.Rows.Add(dr1);
                        index++;
                    }

                }
                this.rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_orders", this.OrdersTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 加载持仓明细报表
        /// </summary>
        private void InitHoldOrderData(DataTable dt)
        {
            // Same pattern for holdings, with seven amounts going through TryGetDecimal. The
            // storage fee is copied as received, and only for servers at or above the version
            // checked further down.
            try
            {
                this.HoldOrderTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int index = 1;

                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow dr1 = this.HoldOrderTable.NewRow();
                        dr1[SystemKey.Key_MemberReport_HoldOrders_index] = index;

                        string szDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_HoldOrders_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(szDate))
                        {
                            dr1[SystemKey.Key_MemberReport_HoldOrders_ClearDate] = Convert.ToDateTime(szDate).ToString("yyyy-MM-dd");
                        }
                        if (GlobalInfo.g_dirCommodityInfo.ContainsKey(dr[SystemKey.Key_MemberReport_HoldOrders_CommodityName].ToString()))
                        {
                            dr1[SystemKey.Key_MemberReport_HoldOrders_CommodityName] = GlobalInfo.g_dirCommodityInfo[dr[SystemKey.Key_MemberReport_HoldOrders_CommodityName].ToString()];
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_HoldOrders_CommodityName] = dr[SystemKey.Key_MemberReport_HoldOrders_CommodityName];
                        }

                        dr1[SystemKey.Key_MemberReport_HoldOrders_HoldNo] = dr[SystemKey.Key_MemberReport_HoldOrders_HoldNo];
                        dr1[SystemKey.Key_MemberReport_HoldOrders_TradeAccount] = dr[SystemKey.Key_MemberReport_HoldOrders_TradeAccount];
                        dr1[SystemKey.Key_MemberReport_HoldOrders_SpecialMember] = dr[SystemKey.Key_MemberReport_HoldOrders_SpecialMember];
                        dr1[SystemKey.Key_MemberReport_HoldOrders_HoldQTY] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldQTY].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_HoldPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldPrice].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_OpenPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_OpenPrice].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_ClearPrice] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_ClearPrice].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_HoldPL] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldPL].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_HoldMargin] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_HoldMargin].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_DelayFee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_HoldOrders_DelayFee].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_HoldTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_HoldOrders_HoldTime].ToString());
                        dr1[SystemKey.Key_MemberReport_HoldOrders_OpenTradeNo] = dr[SystemKey.Key_MemberReport_HoldOrders_OpenTradeNo];
                        // Storage fees exist only from V_1_2 on. On older servers the column stays
                        // DBNull and the report hides it.
                        if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
                        {
                            // The storage fee is copied without TryGetDecimal, so a DBNull cell
                            // stays DBNull and any other value must convert to the decimal column
                            // directly.
                            dr1[SystemKey.Key_MemberReport_HoldOrders_STORAGE_FEE] = dr[SystemKey.Key_MemberReport_HoldOrders_STORAGE_FEE];
                        }
                        string szBSFlag = dr[SystemKey.Key_MemberReport_HoldOrders_BSFlag].ToString();
                        if (GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBSFlag) != null)
                        {
                            dr1[SystemKey.Key_MemberReport_HoldOrders_BSFlag] = GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_T_TRADE_BUYORSELL_" + szBSFlag);
                        }
                        else
                        {
                            dr1[SystemKey.Key_MemberReport_HoldOrders_BSFlag] = "未知";
                        }
                        this.HoldOrderTable.Rows.Add(dr1);
                        index++;
                    }

                }
                this.rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", this.HoldOrderTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 加载资金流水报表
        /// </summary>
        private void InitFundsFlowData(DataTable dt)
        {
            // Same pattern for fund flows, but simpler: there are no commodity or resource
            // lookups, two amounts go through TryGetDecimal, and the flow text, voucher number and
            // OprCode value are copied as received.
            try
            {
                this.FundsFlowTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int index = 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow dr1 = this.FundsFlowTable.NewRow();
                        dr1[SystemKey.Key_MemberReport_FundsFlow_index] = index;
                        string szDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_FundsFlow_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(szDate))
                        {
                            dr1[SystemKey.Key_MemberReport_FundsFlow_ClearDate] = Convert.ToDateTime(szDate).ToString("yyyy-MM-dd");
                        }
                        dr1[SystemKey.Key_MemberReport_FundsFlow_FundFlow] = dr[SystemKey.Key_MemberReport_FundsFlow_FundFlow];
                        dr1[SystemKey.Key_MemberReport_FundsFlow_Amount] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsFlow_Amount].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsFlow_Balance] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsFlow_Balance].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsFlow_VoucherNo] = dr[SystemKey.Key_MemberReport_FundsFlow_VoucherNo];

                        dr1[SystemKey.Key_MemberReport_FundsFlow_OprCode] = dr[SystemKey.Key_MemberReport_FundsFlow_OprCode];
                        // The create time is converted from UTC and kept as the full text.
                        dr1[SystemKey.Key_MemberReport_FundsFlow_CreateTime] = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_FundsFlow_CreateTime].ToString());
                        this.FundsFlowTable.Rows.Add(dr1);
                        // The index advances only for rows actually added.
                        index++;
                    }

                }
                this.rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", this.FundsFlowTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 加载资金状况报表
        /// </summary>
        private void InitFundsStatData(DataTable dt)
        {
            // Same pattern for fund status, with extra rules. The last capital is copied raw, the
            // storage fees and interest are copied only for servers at or above Protocol_2_6_8,
            // and the risk rate is turned into text.
            try
            {
                this.FundsStatTable.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int index = 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow dr1 = this.FundsStatTable.NewRow();
                        dr1[SystemKey.Key_MemberReport_FundsStat_index] = index;
                        string szDate = GlobalInfo.TransFromUTCTime(dr[SystemKey.Key_MemberReport_FundsStat_ClearDate].ToString());
                        if (!string.IsNullOrEmpty(szDate))
                        {
                            dr1[SystemKey.Key_MemberReport_FundsStat_ClearDate] = Convert.ToDateTime(szDate).ToString("yyyy-MM-dd");
                        }
                        // The last capital value is copied as received, without going through
                        // TryGetDecimal.
                        dr1[SystemKey.Key_MemberReport_FundsStat_LastCapital] = dr[SystemKey.Key_MemberReport_FundsStat_LastCapital];
                        // The remaining amounts all go through TryGetDecimal, so missing or
                        // unparsable cells become 0.
                        dr1[SystemKey.Key_MemberReport_FundsStat_FundIO] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_FundIO].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Fee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Fee].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Exchange_Retention_Fee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Exchange_Retention_Fee].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Fee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Fee].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_ClosePL] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_ClosePL].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_HoldPL] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_HoldPL].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Delay_Fee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Get_Customer_Delay_Fee].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Give_SM_Delay_Fee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Give_SM_Delay_Fee].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Delay_Fee] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Member_Retention_Delay_Fee].ToString());
                        dr1[SystemKey.Key_MemberReport_FundsStat_Capital] = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_Capital].ToString());
                        // This is the same version test as in InitHoldOrderData and
                        // ReportSetParameter, so the storage fee columns are filled on exactly the
                        // servers for which the report is told to show them.
                        if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
                        {
                            dr1[SystemKey.Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE] = dr[SystemKey.Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE];
                            dr1[SystemKey.Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE] = dr[SystemKey.Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE];
                            dr1[SystemKey.Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE] = dr[SystemKey.Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE];
                            // Interest is copied only when the flag is set. In that case the
                            // column was also added when the table was built.
                            if (GlobalInfo.g_bIsShowReportInterest)
                            {
                                dr1[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST] = dr[SystemKey.KEY_CLIENTREPOET_FUNDSSTAT_INTEREST];
                            }
                        }
                        // A rate of 2 or more is shown as the text "安全". Anything lower is shown
                        // as a percentage with two decimals. A missing or unparsable rate parses
                        // as 0 and so appears as "0.00%".
                        if (TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_RiskRate].ToString()) >= 2)
                        {
                            dr1[SystemKey.Key_MemberReport_FundsStat_RiskRate] = "安全";
                        }
                        else
                        {
                            // For example, 0.8567 becomes 85.67 and is shown as "85.67%".
                            decimal d = TryGetDecimal(dr[SystemKey.Key_MemberReport_FundsStat_RiskRate].ToString()) * 100;
                            // The rate is parsed twice, once for the test and once here, with the
                            // same result. decimal.ToString("0.00") rounds midpoints away from
                            // zero, so 0.12345 becomes 12.345 and then "12.35%". A rate of 1.5
                            // gives "150.00%", because only 2 and above switch to the text.
                            dr1[SystemKey.Key_MemberReport_FundsStat_RiskRate] = String.Format("{0}%", d.ToString("0.00"));
                        }
                        this.FundsStatTable.Rows.Add(dr1);
                        index++;
                    }

                }
                // The table is bound under DataSet_Member_dt_fundsstat, the same name
                // b_search_Click uses when fund status is not requested.
                this.rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", this.FundsStatTable));
            }
            catch (Exception ex)
            {
                Logger.wirte(ex);
            }
        }
        #endregion

        #region UI事件

        /// <summary>
        /// 查询
        /// </summary>
        private void b_search_Click(object sender, EventArgs e)
        {
            // The viewer is cleared before the data sources and parameters are set again for the
            // new search.
            rv_view.Clear();
            // When CheckData shows a warning and returns false, nothing is sent and the controls
            // stay enabled. The viewer has still been cleared.
            if (CheckData())
            {
                // Searching and link switching stay disabled until every reply has been counted
                // back, or until a report error resets the count.
                b_search.Enabled = false;
                // The link switch is disabled along with the button, because choosing a link from
                // its menu starts another search.
                tssl_connect.Enabled = false;
                // The counter starts at zero and is raised once per request sent, so it equals the
                // number of report replies MsgResponse still expects.
                m_iQueryCount = 0;
                if (cb_closeorder.Checked)
                {
                    // The count is raised before the request goes out. MsgResponse is queued onto
                    // this same UI thread, so no reply can be handled until this handler returns,
                    // and the count is complete before the first decrement.
                    m_iQueryCount++;
                    GetCloseOrderData();
                }
                else
                {
                    // An unchecked report still gets its table bound under its dataset name and an
                    // empty message parameter. That way every dataset named in the designer has a
                    // value, even when that report is not requested.
                    rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_closeorder", this.CloseOrderTable));
                    // An empty message clears any error text left over from an earlier search of
                    // this report.
                    ReportUnSuccessMsg("", "", "CloseOrderMsg");
                }
                if (cb_orders.Checked)
                {
                    m_iQueryCount++;
                    GetOrdersData();
                }
                else
                {
                    rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_orders", this.OrdersTable));
                    ReportUnSuccessMsg("", "", "OrdersMsg");
                }
                if (cb_holdorder.Checked)
                {
                    m_iQueryCount++;
                    GetHoldOrdersData();
                }
                else
                {
                    rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_holdorder", this.HoldOrderTable));
                    ReportUnSuccessMsg("", "", "HoldOrderMsg");
                }
                if (cb_fundsflow.Checked)
                {
                    m_iQueryCount++;
                    GetFundsFlowData();
                }
                else
                {
                    rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsflow", this.FundsFlowTable));
                    ReportUnSuccessMsg("", "", "FundsFlowMsg");
                }
                if (cb_fundsstat.Checked)
                {
                    m_iQueryCount++;
                    GetFundsStatData();
                }
                else
                {
                    rv_view.LocalReport.DataSources.Add(new ReportDataSource("DataSet_Member_dt_fundsstat", this.FundsStatTable));
                    ReportUnSuccessMsg("", "", "FundsStatMsg");
                }

                // Parameters are set after all five datasets are bound, then the viewer gets
                // focus. Rendering waits for the last reply.
                ReportVisable();
                // ReportSetParameter follows ReportVisable and sets the trader and date header
                // fields and the storage fee and interest switches.
                ReportSetParameter();
                this.rv_view.Focus();
            }
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // The other checks only run when the start is not after the end.
            if (Convert.ToDateTime(dtpStart.Value) > Convert.ToDateTime(dtpEnd.Value))
            {
                // Comparing whole DateTime values means a start on the same day as the end but
                // later in the day also fails this check.
                MessageBox.Show("开始日期不能大于结束日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // With nothing checked, b_search_Click would disable the controls and send no request,
            // and no reply would arrive to enable them again.
            if (cb_closeorder.Checked == false
                && cb_orders.Checked == false
                && cb_holdorder.Checked == false
                && cb_fundsflow.Checked == false
                && cb_fundsstat.Checked == false)
            {
                // Like every check here, a failure shows a warning box and returns at once.
                MessageBox.Show("请选择至少一张报表!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // At most 31 calendar days are allowed: the start plus 30 days must not fall before
            // the end. For example, 1 Jan to 31 Jan passes, while 1 Jan to 1 Feb is rejected. The
            // comparison uses the full picker values, time of day included.
            if (Convert.ToDateTime(dtpStart.Value).AddDays(30.0) < Convert.ToDateTime(dtpEnd.Value))
            {
                MessageBox.Show("查询时间段不能大于31天!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The end date may not be later than the trade date. The default range is the day
            // before the trade date.
            if (Convert.ToDateTime(dtpEnd.Value) > Convert.ToDateTime(GlobalInfo.g_dtTradeDate))
            {
                // g_dtTradeDate is compared including its time of day, so an end equal to the
                // trade date passes and any later moment fails.
                MessageBox.Show("结束日期不能大于交易日!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Only when all four checks pass does b_search_Click disable the controls and send
            // requests.
            return true;
        }

        /// <summary>
        /// 设置报表显示和隐藏
        /// </summary>
        private void ReportVisable()
        {
            // The value is the negation of the check box, so an unchecked report passes "True" and
            // a checked one "False". Convert.ToString(bool) yields "True" or "False".
            ReportParameter rp = new ReportParameter("CloseOrderVisable", Convert.ToString(!cb_closeorder.Checked));
            // Each call passes one parameter. The name must match a parameter declared in the
            // report definition, or SetParameters throws.
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp });

            ReportParameter rp1 = new ReportParameter("OrdersVisable", Convert.ToString(!cb_orders.Checked));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp1 });

            ReportParameter rp2 = new ReportParameter("HoldOrderVisable", Convert.ToString(!cb_holdorder.Checked));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp2 });

            ReportParameter rp3 = new ReportParameter("FundsFlowVisable", Convert.ToString(!cb_fundsflow.Checked));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp3 });

            ReportParameter rp4 = new ReportParameter("FundsStatVisable", Convert.ToString(!cb_fundsstat.Checked));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp4 });

        }

        /// <summary>
        /// 设置报表参数
        /// </summary>
        private void ReportSetParameter()
        {
            // TraderID must contain an underscore, and only the part before the first one is
            // shown. For example, "1001_02" gives "1001". With no underscore, IndexOf returns -1
            // and Remove throws.
            int index = myhost.SysLogonInfo.TraderID.IndexOf("_");
            ReportParameter rp = new ReportParameter("TradeID", myhost.SysLogonInfo.TraderID.Remove(index));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp });

            // TradeName comes from GlobalInfo.g_szUserName rather than from the host.
            ReportParameter rp1 = new ReportParameter("TradeName", GlobalInfo.g_szUserName);
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp1 });

            // The dates use the picker's date part in yyyy-MM-dd form, the same form as the
            // clearing date text in the tables.
            ReportParameter rp2 = new ReportParameter("StartDate", dtpStart.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp2 });

            ReportParameter rp3 = new ReportParameter("EndDate", dtpEnd.Value.Date.ToString("yyyy-MM-dd"));
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp3 });

            // The report hides the storage fee columns unless the server is V_1_2 or later. This
            // matches the copy of those fields in InitHoldOrderData and InitFundsStatData.
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
            {
                ReportParameter rp4 = new ReportParameter("STORAGE_FEE_Hidden", "false");
                this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp4 });
            }
            else
            {
                ReportParameter rp4 = new ReportParameter("STORAGE_FEE_Hidden", "true");
                this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp4 });
            }
            // The INTEREST parameter carries the opposite of g_bIsShowReportInterest: "false"
            // means the interest column is shown.
            if (GlobalInfo.g_bIsShowReportInterest)
            {
                ReportParameter rp5 = new ReportParameter("INTEREST", "false");
                this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp5 });
            }
            else
            {
                ReportParameter rp5 = new ReportParameter("INTEREST", "true");
                this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp5 });
            }
        }

        /// <summary>
        /// 没有查询成功的报表
        /// </summary>
        /// <param name="msg">错误信息</param>
        /// <param name="msgid">错误ID</param>
        /// <param name="reportparameter">报表参数名</param>
        private void ReportUnSuccessMsg(String msg, String msgid, String reportparameter)
        {
            // An empty msg produces an empty parameter, which is how a successful or unrequested
            // report clears its error line. For example, msg "timeout" with id "-1" gives
            // "(查询失败:timeout--[-1])".
            string szMsg = "";
            // The id is used only when there is a message. An id with an empty message still
            // produces an empty parameter.
            if (!string.IsNullOrEmpty(msg))
            {
                if (!string.IsNullOrEmpty(msgid))
                {
                    szMsg = string.Format("(查询失败:{0}--[{1}])", msg, msgid);
                }
                else
                {
                    // For example, msg "no data" with an empty id gives "(查询失败:no data)".
                    szMsg = string.Format("(查询失败:{0})", msg);
                }
            }
            // reportparameter names a report parameter such as CloseOrderMsg. The five names used
            // in this form pair one to one with the five datasets.
            ReportParameter rp = new ReportParameter(reportparameter, szMsg);
            this.rv_view.LocalReport.SetParameters(new ReportParameter[] { rp });
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            // Restores the same default range that the load handler sets. It does not search by
            // itself.
            dtpStart.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            dtpEnd.Value = GlobalInfo.g_dtTradeDate.AddDays(-1);
            // All five boxes are checked again, which also satisfies CheckData's at-least-one
            // rule.
            cb_closeorder.Checked = true;
            cb_orders.Checked = true;
            cb_holdorder.Checked = true;
            cb_fundsflow.Checked = true;
            cb_fundsstat.Checked = true;
        }

        /// <summary>
        /// 处理数字为负数的字符串转数值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal TryGetDecimal(string value)
        {
            // The string is parsed as a double with the current culture, and 0 is returned for
            // null, empty or unparsable text. For example, "-12.50" gives -12.5 and "abc" gives 0.
            // Convert.ToDecimal(double) keeps at most 15 significant digits. It throws
            // OverflowException for values outside the decimal range, and each caller catches and
            // logs that.
            decimal result = 0;
            // Double.TryParse uses NumberStyles.Float with AllowThousands and the current culture,
            // so group separators, a leading sign and exponent notation are accepted. For example,
            // "1e3" gives 1000.
            double i = 0;

            if (Double.TryParse(value, out i))
            {
                result = Convert.ToDecimal(i);
            }

            return result;
        }
        #endregion

        #region 选择交易服务器

        /// <summary>
        /// 线路连接按钮点击事件
        /// </summary>
        private void tssl_connect_Click(object sender, EventArgs e)
        {
            // The menu opens upward from the cursor, which suits the status strip at the bottom of
            // the form.
            Point showPoint = System.Windows.Forms.Cursor.Position;
            // cms_links holds one item per report link, built by InitMultiServerMenu at load.
            cms_links.Show(showPoint, ToolStripDropDownDirection.AboveRight);
        }

        /// <summary>
        /// 初始化多服务器菜单
        /// </summary>
        private void InitMultiServerMenu()
        {
            // With no selected service environment, the service label is emptied and the menu ends
            // up with no items. The account label shows the full TraderID, including the part
            // after the underscore that ReportSetParameter strips.
            try
            {
                string szName = "";
                if (GlobalInfo.g_oSelServiceEnvrionment != null)
                {
                    szName = GlobalInfo.g_oSelServiceEnvrionment.m_szServiceName;
                }
                // The labels are set before the menu is rebuilt, so they are filled even when the
                // environment has no report links.
                tss_service_value.Text = szName;

                tssl_account_value.Text = myhost.SysLogonInfo.TraderID;

                // Every item is removed, including the designer's combo box. One menu item per
                // report link is then added.
                cms_links.Items.Clear();
                if (GlobalInfo.g_oSelServiceEnvrionment != null)
                {
                    if (GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count > 0)
                    {
                        ToolStripMenuItem item;
                        foreach (ServiceLink sl in GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList)
                        {
                            item = new ToolStripMenuItem();
                            // Every item shares one click handler, which tells the links apart by
                            // their Tag.
                            item.Click += contextMenuMultiServerListItem_Click;
                            item.Text = sl.m_szName;
                            // Tag holds the link id compared on click. The currently selected link
                            // is marked with the Approve.gif image.
                            item.Tag = sl.m_iId;
                            // Items whose id equals ReportCurSelLinkId get the image. If no id
                            // matches, no item is marked.
                            if (GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId == sl.m_iId)
                            {
                                item.Image = GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif") as Image;
                            }
                            else
                            {
                                item.Image = null;
                            }
                            cms_links.Items.Add(item);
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
        /// 菜单切换服务器事件
        /// </summary>
        private void contextMenuMultiServerListItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless a service environment with at least one report link is
                // selected.
                if (GlobalInfo.g_oSelServiceEnvrionment != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList != null && GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count > 0)
                {
                    ToolStripMenuItem it = ((ToolStripMenuItem)sender);
                    // Tag was set to the link's integer id in InitMultiServerMenu, so
                    // Convert.ToInt32 recovers it.
                    int iSelectedLinkId = Convert.ToInt32(it.Tag);
                    // Choosing the link already in use does nothing. Otherwise the filters are
                    // reset before the search, so the new link is queried for the default range
                    // with all five reports.
                    if (GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId != iSelectedLinkId)
                    {
                        GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId = iSelectedLinkId;
                        // The filters are reset first so the search that follows uses the default
                        // range and all reports.
                        btn_reset_Click(sender, e);
                        // The search runs with the menu item as sender, and b_search_Click ignores
                        // its arguments. If CheckData refuses, the link has still been switched
                        // but no search is sent.
                        b_search_Click(sender, e);
                        // Every item can be cast to ToolStripMenuItem because InitMultiServerMenu
                        // replaced the designer's combo box with menu items only.
                        foreach (ToolStripMenuItem item in cms_links.Items)
                        {
                            // The images are refreshed after the search has started, marking only
                            // items whose id equals the new selection.
                            int iId = Convert.ToInt32(item.Tag);
                            if (iId == GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId)
                            {
                                item.Image = GlobalInfo.g_oMELNOTORResourceManager.GetObject("Approve.gif") as Image;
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

        #endregion

        #region 错误处理
        /// <summary>
        /// Handles errors raised by the viewer while it processes the local report. It drops the
        /// pending count, may start an automatic search for one specific message text, and then
        /// makes sure the search button and link switch are enabled.
        /// </summary>
        private void rv_view_ReportError(object sender, ReportErrorEventArgs e)
        {
            // Any report error drops the pending count, so late replies cannot hold the button
            // disabled. Both the search button and the link switch end up enabled on every path
            // through this handler.
            if (m_iQueryCount != 0)
            {
                m_iQueryCount = 0;
            }
            // A retry happens only when the search button is enabled, which means no batch of
            // replies is pending.
            if (b_search.Enabled)
            {
                // Only this exact message text triggers a retry. A differently worded or localised
                // message never does.
                if (e.Exception.Message.ToString() == "本地报表处理期间出错。")
                {
                    // ReportErrorRetryCount starts at 1, so at most two automatic searches run
                    // (counts 2 and 3). At 3 it is set back to 1 without searching.
                    if (ReportErrorRetryCount < 3)
                    {
                        ReportErrorRetryCount++;
                        // The retry is a full search with the current pickers and check boxes, run
                        // from inside this handler. b_search_Click disables the button, and the
                        // checks below then enable it again.
                        b_search_Click(sender, e);
                    }
                    else
                    {
                        // After the third count the counter returns to 1 without searching. The
                        // next matching error starts a new round of up to two retries.
                        ReportErrorRetryCount = 1;
                    }
                }
            }
            if (b_search.Enabled == false)
            {
                b_search.Enabled = true;
            }
            if (tssl_connect.Enabled == false)
            {
                tssl_connect.Enabled = true;
            }
        }
        #endregion

        #region 查询前置动画相关方法

        /// <summary>
        /// While loading, the viewer and the status strip, including the link switch, cannot be
        /// used.
        /// </summary>
        private void LoadPlay(bool bloadPlay)
        {
            // True shows the animated loading circle in its panel and disables the viewer and
            // status strip. False reverses each of those settings.
            if (bloadPlay)
            {
                p_loading.Visible = true;
                lc_image.Visible = true;
                lc_image.Active = true;
                // Only Enabled is changed on the viewer and the status strip. b_search is not
                // touched here.
                rv_view.Enabled = false;
                ss_status.Enabled = false;
            }
            else
            {
                p_loading.Visible = false;
                lc_image.Visible = false;
                lc_image.Active = false;
                rv_view.Enabled = true;
                ss_status.Enabled = true;
            }
        }
        #endregion

        #region 设置协议版本

        /// <summary>
        /// Called from the version reply after the interest flag is settled for that reply. For
        /// example, a server at Protocol_2_6_8 or above with interest on maps the hold report to
        /// report_memberhold_query_v1_1 and fund status to report_memberfundsstat_query_v1_2. With
        /// interest off, fund status gets the v1_1 name instead.
        /// </summary>
        private void SetProtocolVersion()
        {
            // Both keys are removed first, so each version reply replaces the mapping chosen
            // earlier instead of keeping the first one.
            if (GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_HoldOrders))
            {
                GlobalInfo.g_dirTradeFunKey.Remove((int)MessageID.ID_MemberReport_HoldOrders);
            }
            if (GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
            {
                GlobalInfo.g_dirTradeFunKey.Remove((int)MessageID.ID_MemberReport_FundsStat);
            }
            // V_1_2 and later use the v1_1 hold query. The fund status query is v1_2 when interest
            // is shown and v1_1 otherwise. Older servers get the unversioned names.
            if (GlobalInfo.g_oServerVersion.enumVersion >= emServerProtocolVersion.Protocol_2_6_8)
            {
                if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_HoldOrders))
                {
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_HoldOrders, "report_memberhold_query_v1_1");
                }
                if (GlobalInfo.g_bIsShowReportInterest)
                {
                    if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                    {
                        GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsStat, "report_memberfundsstat_query_v1_2");
                    }
                }
                else if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                {
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsStat, "report_memberfundsstat_query_v1_1");
                }
            }
            else
            {
                if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_HoldOrders))
                {
                    // Below Protocol_2_6_8 the interest flag plays no part in choosing the keys.
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_HoldOrders, "report_memberhold_query");
                }
                if (!GlobalInfo.g_dirTradeFunKey.ContainsKey((int)MessageID.ID_MemberReport_FundsStat))
                {
                    GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsStat, "report_memberfundsstat_query");
                }
            }

        }

        /// <summary>
        /// Sends the version query and returns at once. The reply comes back through the
        /// ID_ReportProtocolVersion_Get case of MsgResponse. A send failure is logged at
        /// Information level with only the exception message.
        /// </summary>
        private void GetProtocolVersion()
        {
            try
            {
                Dictionary<string, object> oQueryDictionary = new Dictionary<string, object>();
                // The version query reuses the bulletin request keys for the user and session.
                oQueryDictionary.Add(SystemKey.Key_Bulletin_req_UserID, myhost.SysLogonInfo.TraderID);
                oQueryDictionary.Add(SystemKey.Key_Bulletin_req_sessionid, GlobalInfo.g_szSessionID);

                MessageStruct msgRpc = new MessageStruct();
                // ID_ReportProtocolVersion_Get is the message ID whose reply case in MsgResponse
                // removes the loading overlay and sets the protocol keys.
                msgRpc.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_ReportProtocolVersion_Get, 0, DateTime.Now.Ticks);
                msgRpc.Sender = this.m_szIdentity;
                msgRpc.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msgRpc.Content = oQueryDictionary;
                this.m_oTerminal.Notify(msgRpc.Receiver, msgRpc.oMessageDocument);
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Information, ex.Message);
            }
        }
        #endregion

        #region panel大小自动调整居中

        /// <summary>
        /// 调整大小调整居中
        /// </summary>
        private void ReportForm_Member_Resize(object sender, EventArgs e)
        {
            // The loading circle is centred in the panel using half sizes. For example, a 639x55
            // panel and a 42x35 image give halves 319,27 and 21,17, so the location is (298,10).
            int panelHalfWidth = p_loading.Width >> 1;
            int panelHalfHeight = p_loading.Height >> 1;

            // The shift halves the size and drops any odd pixel. For example, 35 >> 1 is 17.
            int LoadImageHalfWidth = lc_image.Width >> 1;
            int LoadImageHalfHeight = lc_image.Height >> 1;
            // The circle is centred when the panel is larger in either direction; otherwise it
            // sits at the top-left corner.
            if ((panelHalfWidth > LoadImageHalfWidth) || (panelHalfHeight > LoadImageHalfHeight))
            {
                // Either direction is enough for this branch, so a panel larger in only one
                // direction can give a negative offset in the other. For example, a 30x55 panel
                // with a 42x35 image gives halves 15,27 and 21,17 and the location (-6,10).
                lc_image.Location = new Point(panelHalfWidth - LoadImageHalfWidth, panelHalfHeight - LoadImageHalfHeight);
            }
            else
            {
                lc_image.Location = new Point(0, 0);
            }
        }
        #endregion

        /// <summary>
        /// 设置是否添加利息
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="Type"></param>
        private void SetIsInterest(DataTable dtData, String Type)
        {
            // Only rows of the given type with the interest keyword are used. "0" turns interest
            // off, "1" turns it on, and other values leave it unchanged. When several rows match,
            // the last one wins. A column that cannot be read counts as an empty string.
            foreach (DataRow reader in dtData.Rows)
            {
                if (reader != null)
                {
                    String sztype;
                    try
                    {
                        sztype = reader[SystemKey.Key_BulletinEdit_Type] as String;
                    }
                    catch (Exception)
                    {
                        sztype = string.Empty;
                    }
                    // The type column must equal the Type argument exactly, with case counting,
                    // for the row to be considered.
                    if (sztype.Equals(Type))
                    {
                        String KeyWord;
                        String KeyValue;
                        try
                        {
                            KeyWord = reader[SystemKey.Key_BulletinEdit_KeywWord] as string;
                        }
                        catch (Exception)
                        {
                            KeyWord = string.Empty;
                        }
                        try
                        {
                            KeyValue = reader[SystemKey.Key_BulletinEdit_Value] as string;
                        }
                        catch (Exception)
                        {
                            KeyValue = string.Empty;
                        }
                        // The keyword comparison is exact too, so rows of the right type with any
                        // other keyword are skipped.
                        if (KeyWord.Equals(SystemKey.Key_Interest))
                        {
                            // For example, matching rows with the values "1" and then "0" leave
                            // the flag false.
                            if (KeyValue.Equals("0"))
                            {
                                GlobalInfo.g_bIsShowReportInterest = false;
                            }
                            else if (KeyValue.Equals("1"))
                            {
                                GlobalInfo.g_bIsShowReportInterest = true;
                            }

                        }
                    }
                }
            }
        }
    }
}
