/*
 * Runs a settlement client window with two paged grids, one for settlement records and one for
 * lading records, fed by request and reply messages over a Terminal connection. Loading the form
 * creates the Terminal under an identity built from the form's string and window handle,
 * subscribes to the settlement link push messages, and sets default paging and date filters. Grid
 * button clicks and paging handlers fill request dictionaries and send them without waiting.
 * Replies raise MessageReceived, are queued onto the UI thread with BeginInvoke and dispatched by
 * message id in MsgResponse. The paging handlers share state through the current-page and
 * total-page labels and the stored search dictionary, and m_confirmIndex carries the clicked row
 * across to the refreshed settlement reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorvaRex;
using ToolsLibrary;
using PluginInterface;
using System.Timers;

namespace SettleInterFacePlugin
{
    public partial class Settle_Client : Form
    {
        #region 以下是==变量==

        //查询分页数据
        DataTable m_dtViewDataTable_lading = new DataTable();
        DataTable m_dtViewTable_lading = new DataTable();
        /// <summary>
        /// The lading grid keeps its own conditions, separate from the settlement ones below, so
        /// the two grids page independently of each other.
        /// </summary>
        Dictionary<string, object> m_dirLading_search = new Dictionary<string, object>();//交收查询条件

        DataTable m_dtViewDataTable_settle = new DataTable();
        DataTable m_dtViewTable_settle = new DataTable();
        /// <summary>
        /// Conditions of the last settlement query. The paging handlers act only once it already
        /// holds the start-number and record-count keys; they overwrite just those two entries and
        /// pass the whole dictionary to GetSettleInfoQuery, so every other filter carries over from
        /// page to page.
        /// </summary>
        Dictionary<string, object> m_dirSettle_search = new Dictionary<string, object>();//交收查询条件

        #endregion

        #region ==以下 变量定义 ==
        private object m_LockKey = new object();
        /// <summary>
        /// Set in the load handler from the form's string and its window handle, so each open
        /// window gets a distinct value; it names the Terminal and is the Sender of every request
        /// built here.
        /// </summary>
        private string m_szIdentity = string.Empty;        //消息通讯标识
        System.Timers.Timer timerTicker = new System.Timers.Timer();

        #endregion

        #region 以下是==初始化==
        /// <summary>
        /// 类 构造函数
        /// </summary>
        public Settle_Client(IPluginHost host)
        {
            myhost = host;
            InitializeComponent();

            // DoubleBuffered is a non-public Control property, so it is set through reflection on
            // both grids to reduce flicker when many rows are redrawn.
            dvgSettleInfo.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dvgSettleInfo, true, null);
            dgvLadingInfo.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgvLadingInfo, true, null);
            // Setting Enabled to true starts the timer, and the Stop call after the handler is
            // attached halts it again, so timerTickProc fires every 3 seconds only once something
            // restarts the timer.
            timerTicker.Interval = 3000;
            timerTicker.Enabled = true;
            timerTicker.Elapsed += new System.Timers.ElapsedEventHandler(timerTickProc);
            timerTicker.Stop();
        }
        /// <summary>
        /// Maps the global system status to the status-bar text: empty during Trading or Sale, a
        /// settlement-complete notice for SettlementComplete, and a market-closed notice for every
        /// other status. Any exception is only logged.
        /// </summary>
        private void timerTickProc(object sender, System.EventArgs e)
        {
            try
            {
                if (GlobalInfo.systemStatus == SystemStatus.Trading
                    || GlobalInfo.systemStatus == SystemStatus.Sale)
                {
                    toolStripSystemStatus.Text = string.Empty;
                }

                else if(GlobalInfo.systemStatus == SystemStatus.SettlementComplete)
                {
                    toolStripSystemStatus.Text = string.Format("系统状态：{0}", "结算完成");
                }
                else
                {
                    toolStripSystemStatus.Text = string.Format("系统状态：{0}", "休市中");
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Settle_Client_Load(object sender, EventArgs e)
        {

            // The window handle becomes part of the identity, so it must already exist; reading
            // Handle here creates it if needed, and the Terminal below is addressed by this
            // identity.
            this.m_szIdentity = ToString() + "_" + this.Handle.ToString();
            this.m_oTerminal = new Terminal();
            this.m_oTerminal.Identity = this.m_szIdentity;
            this.m_oTerminal.ServiceSite = TransferStation.ServerSite;
            // The reply handler is attached before Connect and the subscriptions, so replies and
            // pushes that follow them reach Message_MessageReceived.
            this.m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(Message_MessageReceived);     //监听来自服务端的响应
            this.m_oTerminal.Connect(TransferStation.ServerSite);

            // The disconnect push arrives as "8|6" and the connect push as "7|6" (settlement link);
            // MsgResponse turns both into the connection indicator.
            m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Settlement_Link_UnConnect, (int)enClientMessageType.PushMsg));//订阅断开连接消息
            m_oTerminal.Subscibe(string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Settlement_Link_Connect, (int)enClientMessageType.PushMsg));//订阅连接消息

            // Both commodity lists are bound first, then the two grid views and the multi-server
            // menu are set up before any status or paging text is written.
            BindCommodityInfo();
            BindCommodityInfoLading();

            #region 初始化界面信息

            InitSettleView();
            InitLadingView();
            InitMultiServerMenu();
            toolStripSystemStatus.Text = string.Empty;
            //判断系统状态
            LoadStatus();
            //分页数量20
            tscb_PageSize.Text = "20";
            // The page-size and current-page text must be set before ResetControlData, which
            // parses the page size to work out the total page count from m_lTotalNum_operatequery
            // and raises a count of 0 to 1.
            bn_l_CurPage.Text = "1";
            //贸易二次确认，分页初始化数量
            ResetControlData();

            //开始时间和结束时间
            dpStartApplyDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(-3);//申请时间
            // Each date filter pair spans three months either side of GlobalInfo.g_dtServiceDate
            // rather than the local clock, and the same span is used for apply, settle and
            // creation dates.
            dpEndApplyDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(3);
            dpStartSettleDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(-3);//清算时间
            dpEndSettleDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(3);
            dpStartCreateDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(-3);//创建时间
            dpEndCreateDate.Value = GlobalInfo.g_dtServiceDate.AddMonths(3);

            tbSettleNo.SelectionStart = 0;
            tbSeller.SelectionStart = 0;

            //质检费回退
            tscb_lading_PageSize.Text = "20";
            // The lading grid gets the same defaults, 20 rows per page on page 1, before
            // ResetControlDataLading works out its page count.
            bn_l_lading_CurPage.Text = "1";
            //贸易二次确认，分页初始化数量
            ResetControlDataLading();

            #endregion
        }

        #endregion

        #region 以下是==界面操作==

        /// <summary>
        /// 交收列表按钮
        /// </summary>
        private void dvgSettleInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a header gives row index -1, so only clicks on data rows are handled.
                if (e.RowIndex >= 0)
                {
                    var curColumn = dvgSettleInfo.Columns[e.ColumnIndex];
                    if (curColumn is DataGridViewButtonColumn)
                    {
                        //交割日　
                        DateTime exchangeTime;
                        // These four cells are read for every button column before the header text
                        // is compared, so a row whose end-type or quality cell is empty or
                        // non-numeric throws on int.Parse and the click ends with the exception
                        // being logged.
                        string strExchangeTime = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_ExchangeTime].Value.ToString();

                        //存储类型
                        int storageType = int.Parse(dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SettleEndType].Value.ToString());

                        //质量回退状态
                        int qualityDouble = int.Parse(dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_QualityDouble].Value.ToString());

                        //买卖标志
                        string bsFlag = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_BsFlag].Value.ToString();


                        //摘牌方修改交收人信息(修改摘牌方信息)
                        if (curColumn.HeaderText == "摘牌方交收人信息修改")
                        {
                            // An exchange time that parses as a date makes the click return
                            // without opening the dialog; only rows with an empty or unparsable
                            // time can edit the taker's contact details.
                            if (!DateTime.TryParse(strExchangeTime, out exchangeTime))
                            {
                                var model = new ModContactInfo(new ModContactInfoParam
                                {
                                    host = myhost,
                                    settleId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SettlementId].Value.ToString(),
                                    pickerNameStr = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_PickerName].Value.ToString(),
                                    pickerCardStr = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_PickerCardID].Value.ToString(),
                                    pickerTelStr = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_PickerTel].Value.ToString(),

                                    storageType = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_StorageType].Value.ToString(),
                                    bsflag = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_BsFlag].Value.ToString()
                                });

                                model.ShowDialog();
                                // The current page is re-queried only when the dialog reports
                                // IsCloseButtonOKOrCancel, so the edited contact shows up in the
                                // grid.
                                if (model.IsCloseButtonOKOrCancel)
                                {
                                    bdn_curpage_Reflesh();
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                        //摘牌方确认交收数量(发起交收确认)
                        else if (curColumn.HeaderText == "摘牌方确认交收数量")
                        {
                            // Allowed only when the exchange time is not a date and the end type
                            // is 3, 5, 6, or 8 or above; with the >= 3 test in place, types 4 and
                            // 7 are the only ones the remaining checks turn away.
                            if (!DateTime.TryParse(strExchangeTime, out exchangeTime) && (storageType >= 3 && storageType != 2 && storageType != 4 && storageType != 7))
                            {
                                string strListingId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_ListingId].Value.ToString();
                                // The commodity id is not held in the grid, so it is taken from
                                // the global card list keyed by the row's listing id.
                                CardInfo cardInfo = GlobalInfo.g_cCardInfoList.GetLock(strListingId);
                                // The buy/sell text becomes the code the dialog expects: 收货（买）
                                // gives "1" and any other text "2". The picker's confirmed number
                                // fills both the weight text and, through TryGetDecimal, the
                                // decimal confirm number.
                                var model = new ModSettleNum(new ModSettleNumParam
                                {
                                    host = myhost,
                                    settleId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SettlementId].Value.ToString(),
                                    tradeNo = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_TradeNo].Value.ToString(),
                                    commodity = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_Commodity].Value.ToString(),
                                    commodityId = cardInfo.COMMODITY_ID,
                                    sellerNo = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SellerNo].Value.ToString(),
                                    sellerName = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SellerName].Value.ToString(),
                                    bsFlag = bsFlag == "收货（买）" ? "1" : "2",
                                    weight = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].Value.ToString(),
                                    iBuyConfirmNum = GlobalInfo.TryGetDecimal(dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_PickerConfirmNum].Value.ToString()),
                                    iSettleEndType = (SettleEndType)storageType,
                                });
                                model.ShowDialog();
                                if (model.IsCloseButtonOKOrCancel)
                                {
                                    bdn_curpage_Reflesh();
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                        //质量疑义(质量回退)
                        else if (curColumn.HeaderText == "质量疑义")
                        {
                            // A quality dispute is offered only for end types 3 to 7, when the
                            // quality flag is not already 1 and the row is not the seller's side;
                            // for example a buyer row with type 5 and flag 0 passes, while type 8
                            // or flag 1 returns.
                            if ((storageType >= 3 && storageType < 8) && (qualityDouble != 1 && bsFlag != "交货（卖）"))
                            {
                                // Cancelling the prompt returns before anything is sent, which
                                // also leaves m_confirmIndex unchanged.
                                if (MessageBox.Show("是否确认提出质量疑义？", "操作提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                                {
                                    return;
                                }

                                #region 质量疑义接口,质量回退

                                // Dispute and confirmation share the ID_Confirm_Settlement
                                // request; the server tells them apart by which flag is "1", so
                                // every other field is sent empty.
                                Dictionary<string, object> Info = new Dictionary<string, object>();
                                string strSettlementId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SettlementId].Value.ToString();

                                Info.Add(SystemKey.Key_Settle_Confirm_req_UserId, myhost.SysLogonInfo.TraderID);
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SessionId, GlobalInfo.g_szSessionID);
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SettleId, strSettlementId);
                                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerName, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerCard, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerTel, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SettlePwd, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SettleQty, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_QualityDouble, "1");
                                Info.Add(SystemKey.Key_Settle_Info_req_SettleConfirm, "");

                                MessageStruct msg = new MessageStruct();
                                // The sign packs the message id, the Request type and the current
                                // tick count through g_MsgFormat; the server's answer comes back
                                // as ID_Confirm_Settlement in MsgResponse.
                                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_Confirm_Settlement, (int)enClientMessageType.Request, DateTime.Now.Ticks);    //发送消息
                                msg.Sender = m_szIdentity;
                                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                                msg.Content = Info;

                                // Notify does not wait for an answer; MsgResponse later shows the
                                // outcome and, on success, re-queries the current page.
                                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);


                                #endregion
                            }
                            else
                            {
                                return;
                            }
                        }

                        //交收确认
                        else if (curColumn.HeaderText == "交收确认")
                        {
                            //提交交收
                            if (storageType == 8 && bsFlag != "交货（卖）")
                            {
                                #region 交收确认接口

                                // Settlement confirmation is offered only at end type 8 and never
                                // for the seller's side. It sends the same request as the dispute,
                                // with the confirm flag set to "1" and the quality flag left
                                // empty.
                                Dictionary<string, object> Info = new Dictionary<string, object>();
                                string strSettlementId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_rep_SettlementId].Value.ToString();

                                Info.Add(SystemKey.Key_Settle_Confirm_req_UserId, myhost.SysLogonInfo.TraderID);
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SessionId, GlobalInfo.g_szSessionID);
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SettleId, strSettlementId);
                                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerName, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerCard, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_TakerTel, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SettlePwd, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_SettleQty, "");
                                Info.Add(SystemKey.Key_Settle_Confirm_req_QualityDouble, "");
                                Info.Add(SystemKey.Key_Settle_Info_req_SettleConfirm, "1");

                                MessageStruct msg = new MessageStruct();
                                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, (int)MessageID.ID_Confirm_Settlement, (int)enClientMessageType.Request, DateTime.Now.Ticks);    //发送消息
                                msg.Sender = m_szIdentity;
                                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                                msg.Content = Info;

                                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument);


                                #endregion
                            }
                            else
                            {
                                return;
                            }
                        }
                        // Reached only when the matching branch did not return, or when the header
                        // matched none; the row is kept so the settlement reply that follows the
                        // refresh can reselect it.
                        m_confirmIndex = e.RowIndex;
                    }
                    else if (curColumn is DataGridViewLinkColumn && curColumn.HeaderText == "交收处理")
                    {
                        //交收处理 查看明细
                        SettleDetailInfoParam param = new SettleDetailInfoParam();
                        // The detail dialog is modal and the grid is not re-queried when it
                        // closes.
                        param.host = myhost;
                        param.settleId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_req_SettleId].Value.ToString();

                        // The dialog is kept in the settleDetailInfoForm field rather than a local
                        // variable.
                        settleDetailInfoForm = new SettleDetailInfo(param);
                        settleDetailInfoForm.ShowDialog();
                    }
                    else if (curColumn is DataGridViewLinkColumn && curColumn.HeaderText == "资金流水")
                    {
                        //资金流水
                        var model = new FundFlowForm(new SettleDetailInfoParam
                        {
                            host = myhost,
                            settleId = dvgSettleInfo.Rows[e.RowIndex].Cells[SystemKey.Key_Settle_Info_req_SettleId].Value.ToString()
                        });
                        // The fund-flow dialog reuses SettleDetailInfoParam and receives only the
                        // host and the settlement id.
                        model.ShowDialog();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(ex);
            }
        }

        //交收修改后是否显示
        private void Confirm_Check()
        {
            for (int i = 0; i < dvgSettleInfo.RowCount; i++)
            {
                string strSettlementId = dvgSettleInfo.Rows[i].Cells[SystemKey.Key_Settle_Info_rep_SettlementId].Value.ToString();
                string strExchangeTime = dvgSettleInfo.Rows[i].Cells[SystemKey.Key_Settle_Info_rep_ExchangeTime].Value.ToString();
                int storageType = int.Parse(dvgSettleInfo.Rows[i].Cells[SystemKey.Key_Settle_Info_rep_SettleEndType].Value.ToString());
                int qualityDouble = int.Parse(dvgSettleInfo.Rows[i].Cells[SystemKey.Key_Settle_Info_rep_QualityDouble].Value.ToString());
                int SettleConfirm = int.Parse(dvgSettleInfo.Rows[i].Cells[SystemKey.Key_Settle_Info_rep_SettleConfirm].Value.ToString());
                string bsFlag = dvgSettleInfo.Rows[i].Cells[SystemKey.Key_Settle_Info_rep_BsFlag].Value.ToString();
                string strPayableComm = string.Empty;
                string strPickerFee = string.Empty;
            }
        }

        //显示摘牌方信息重新提交刷新列表
        private void bdn_curpage_Reflesh()
        {
            try
            {
                // Re-sends the stored settlement query for the page shown in the current-page
                // label; page 3 at 20 rows per page starts at record (3 − 1) × 20 + 1 = 41.
                // Nothing is sent when the label is past the total, or before a query has stored
                // its start and count keys, and label text that does not parse throws and is only
                // logged.
                long totalpage = long.Parse(bdn_TotalPage.Text.Trim());
                long curpag = long.Parse(bn_l_CurPage.Text.Trim());

                if ((totalpage >= curpag)//有效
                && m_dirSettle_search != null
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_StartNum)
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_Reccnt))
                {
                    long pagesize = long.Parse(tscb_PageSize.Text.Trim());
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_StartNum] = ((curpag - 1) * pagesize + 1);
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_Reccnt] = pagesize;

                    GetSettleInfoQuery(m_dirSettle_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The refresh button runs LoadStatus and nothing else.
                LoadStatus();
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void bdn_firstpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens on page 1; otherwise the label is reset to 1 and the query
                // restarts at record 1 with the current page size.
                long curpag = long.Parse(bn_l_CurPage.Text.Trim());

                if ((curpag > 1)//有效
                && m_dirSettle_search != null
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_StartNum)
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_Reccnt))
                {
                    bn_l_CurPage.Text = "1";

                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_StartNum] = 1;
                    long size = long.Parse(tscb_PageSize.Text.Trim());
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_Reccnt] = size;

                    GetSettleInfoQuery(m_dirSettle_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 上一页（游标到集合首部）
        /// </summary>
        private void bdn_priviouspage_Click(object sender, EventArgs e)
        {
            try
            {
                // From page 3 at 20 rows per page the label becomes 2 and the start record is (3 −
                // 2) × 20 + 1 = 21; on page 1 nothing is sent.
                long curpag = long.Parse(bn_l_CurPage.Text.Trim());

                if ((curpag > 1)//有效
                && m_dirSettle_search != null
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_StartNum)
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_Reccnt))
                {
                    bn_l_CurPage.Text = System.Convert.ToString(curpag - 1);

                    long pagesize = long.Parse(tscb_PageSize.Text.Trim());
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_StartNum] = ((curpag - 2) * pagesize + 1);
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_Reccnt] = pagesize;

                    GetSettleInfoQuery(m_dirSettle_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 下一页（游标到集合尾部）
        /// </summary>
        private void bdn_nextpage_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves on only while the current page is below the total; from page 1 at 20 rows
                // per page the start record is 1 × 20 + 1 = 21. The label changes before the reply
                // arrives, so it shows the new page even if the query fails.
                long totalpage = long.Parse(bdn_TotalPage.Text.Trim());
                long curpag = long.Parse(bn_l_CurPage.Text.Trim());

                if ((totalpage > curpag)//有效
                && m_dirSettle_search != null
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_StartNum)
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_Reccnt))
                {
                    bn_l_CurPage.Text = System.Convert.ToString(curpag + 1);

                    long pagesize = long.Parse(tscb_PageSize.Text.Trim());
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_StartNum] = ((curpag) * pagesize + 1);
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_Reccnt] = pagesize;

                    GetSettleInfoQuery(m_dirSettle_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 尾页
        /// </summary>
        private void bdn_lastpage_Click(object sender, EventArgs e)
        {
            try
            {
                // With 5 pages of 20 the start record is (5 − 1) × 20 + 1 = 81; nothing is sent
                // when already on the last page.
                long totalpage = long.Parse(bdn_TotalPage.Text.Trim());
                long curpag = long.Parse(bn_l_CurPage.Text.Trim());

                if ((curpag < totalpage)//有效
                && m_dirSettle_search != null
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_StartNum)
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_Reccnt))
                {
                    bn_l_CurPage.Text = totalpage.ToString();

                    long pagesize = long.Parse(tscb_PageSize.Text.Trim());
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_StartNum] = ((totalpage - 1) * pagesize + 1);
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_Reccnt] = pagesize;

                    GetSettleInfoQuery(m_dirSettle_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 控件初始化，包含 分页部分，查询部分，最新价
        /// </summary>
        private void ResetControlData()
        {
            try
            {
                //记录数数据
                bn_l_TotalNum.Text = "共" + m_lTotalNum_operatequery.ToString() + "条记录";

                // A page size of 0 makes the modulo throw; the exception is logged after the
                // record-count label has already been updated, and the total-page label keeps its
                // old text.
                int pagesize = System.Convert.ToInt32(tscb_PageSize.Text.Trim());

                //总页数
                int totalpage = 0;
                // The page count is the ceiling of records over page size: 45 records at 20 per
                // page leave remainder 5, giving 45 / 20 + 1 = 3 pages, while 40 records give
                // exactly 2.
                if ((m_lTotalNum_operatequery % pagesize) > 0)
                {
                    totalpage = (int)(m_lTotalNum_operatequery / pagesize + 1);
                }
                else
                {
                    totalpage = (int)(m_lTotalNum_operatequery / pagesize);
                }

                // With no records the count would be 0; raising it to 1 keeps the current-page
                // versus total-page checks in the paging handlers working on page 1.
                if (totalpage < 1)
                {
                    totalpage = 1;
                }
                bdn_TotalPage.Text = totalpage.ToString();
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 分页数量变化
        /// </summary>
        private void tscb_PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A new page size always restarts at page 1 with start record 1; before any query
                // has stored its start and count keys, changing the size only changes the combo
                // text.
                if (m_dirSettle_search != null
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_StartNum)
                && m_dirSettle_search.ContainsKey(SystemKey.Key_Settle_Info_req_Reccnt))
                {
                    bn_l_CurPage.Text = "1";

                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_StartNum] = 1;
                    long size = long.Parse(tscb_PageSize.Text.Trim());
                    m_dirSettle_search[SystemKey.Key_Settle_Info_req_Reccnt] = size;

                    GetSettleInfoQuery(m_dirSettle_search);
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        #endregion

        #region 以下是==消息通讯==

        /// <summary>
        /// 类 事件回调
        /// </summary>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // The reply's Annex is cast to MessageStruct. BeginInvoke queues MsgResponse on
                // the form's UI thread without waiting, and a message that arrives while no window
                // handle exists is dropped.
                MessageStruct msg = (MessageStruct)e.Message.Annex;             //返回消息体

                GlobalInfo.Del_MessageResponse showDel = new GlobalInfo.Del_MessageResponse(MsgResponse);
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(showDel, new object[] { msg });
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        ///  类 业务响应 回调
        /// </summary>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Message ids not listed below are ignored.
                switch (msg.MsgId)
                {
                    case (int)MessageID.ID_Query_Settlement: // 交收申请查询

                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> Info = msg.Content as MyDictionary<string, object>;

                            // A total-record entry that does not parse as a number sets the
                            // settlement total to 0.
                            if (((Dictionary<string, object>)Info).ContainsKey(SystemKey.xml_resp_totalrecord))
                            {
                                string strTotal = ((Dictionary<string, object>)Info)[SystemKey.xml_resp_totalrecord].ToString();
                                if (!long.TryParse(strTotal, out m_lTotalNum_operatequery))
                                {
                                    m_lTotalNum_operatequery = 0;
                                }
                            }

                            if (Info != null && ((Dictionary<string, object>)Info).ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                DataTable dt = ((Dictionary<string, object>)Info)[SystemKey.xml_resp_resultlist] as DataTable;

                                if (dt != null)
                                {
                                    // The reply table is copied into ViewDataTable_settle, and
                                    // FillSettleInfo then redraws the grid.
                                    ViewDataTable_settle = dt.Copy();
                                    FillSettleInfo();
                                }
                            }
                            // The row remembered from the last button click is reselected and the
                            // index then goes back to 0, so a later plain page change selects the
                            // first row.
                            dvgSettleInfo.Rows[m_confirmIndex].Selected = true;
                            m_confirmIndex = 0;
                        }
                        else
                        {
                            // A failure shows RetMessage and RetCode when the content is a
                            // ServiceMsgHead, and the content's own text otherwise.
                            string strMsg = "操作失败";
                            ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                            if (serviceMsgHead != null)
                            {
                                strMsg = string.Format("操作失败: {0} [{1}]", serviceMsgHead.RetMessage, serviceMsgHead.RetCode);
                            }
                            else
                            {
                                strMsg = string.Format("操作失败: {0}", msg.Content.ToString());
                            }

                            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                    case (int)MessageID.ID_Confirm_Settlement: // 质量回退提交，交收处理

                        // On success the current page is re-queried; the ID_Query_Settlement reply
                        // to that refresh reselects the row saved in m_confirmIndex.
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MessageBox.Show("操作成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            //修改交收信息刷新界面
                            bdn_curpage_Reflesh();
                        }
                        else
                        {
                            string strMsg = "操作失败";
                            ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                            if (serviceMsgHead != null)
                            {
                                strMsg = string.Format("操作失败: {0} [{1}]", serviceMsgHead.RetMessage, serviceMsgHead.RetCode);
                            }
                            else
                            {
                                strMsg = string.Format("操作失败: {0}", msg.Content.ToString());
                            }

                            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        break;
                    case (int)MessageID.ID_Query_Lading:

                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            // Mirrors the settlement reply, but with the lading total,
                            // ViewDataTable_lading, FillLadingInfo and m_confirmIndex_lading.
                            MyDictionary<string, object> Info = msg.Content as MyDictionary<string, object>;

                            if (((Dictionary<string, object>)Info).ContainsKey(SystemKey.xml_resp_totalrecord))
                            {
                                string strTotal = ((Dictionary<string, object>)Info)[SystemKey.xml_resp_totalrecord].ToString();
                                if (!long.TryParse(strTotal, out m_lTotalNum_operatequery_lading))
                                {
                                    m_lTotalNum_operatequery_lading = 0;
                                }
                            }

                            if (Info != null && ((Dictionary<string, object>)Info).ContainsKey(SystemKey.xml_resp_resultlist))
                            {
                                DataTable dt = ((Dictionary<string, object>)Info)[SystemKey.xml_resp_resultlist] as DataTable;

                                if (dt != null)
                                {
                                    ViewDataTable_lading = dt.Copy();
                                    FillLadingInfo();
                                }
                            }
                            dgvLadingInfo.Rows[m_confirmIndex_lading].Selected = true;
                            m_confirmIndex_lading = 0;
                        }
                        else
                        {
                            string strMsg = "操作失败";
                            ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                            if (serviceMsgHead != null)
                            {
                                strMsg = string.Format("操作失败: {0} [{1}]", serviceMsgHead.RetMessage, serviceMsgHead.RetCode);
                            }
                            else
                            {
                                strMsg = string.Format("操作失败: {0}", msg.Content.ToString());
                            }

                            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;

                    case (int)MessageID.ID_Settle_Status_Query:
                        #region 查询市场状态
                        // The inner try means an exception while binding the status still leaves
                        // the search controls disabled and the form enabled, the same as a failed
                        // reply.
                        try
                        {
                            if (msg.MsgType == enClientMessageType.Success)
                            {
                                MyDictionary<string, object> Info = msg.Content as MyDictionary<string, object>;

                                if (Info != null && ((Dictionary<string, object>)Info).ContainsKey(SystemKey.xml_resp_resultlist))
                                {
                                    DataTable dt = ((Dictionary<string, object>)Info)[SystemKey.xml_resp_resultlist] as DataTable;

                                    if (dt != null)
                                    {
                                        DataTable dttemp = dt.Copy();

                                        // On success the copied status table is bound, and then
                                        // both the form and the search controls are enabled; a
                                        // success reply without a result table changes neither.
                                        BindStatus(dttemp);
                                        SetFormEnabled(true);
                                        SetSearchEnabled(true);
                                    }
                                }
                            }
                            else
                            {
                                string strMsg = "操作失败";
                                ServiceMsgHead serviceMsgHead = msg.Content as ServiceMsgHead;
                                if (serviceMsgHead != null)
                                {
                                    strMsg = string.Format("操作失败: {0} [{1}]", serviceMsgHead.RetMessage, serviceMsgHead.RetCode);
                                }
                                else
                                {
                                    strMsg = string.Format("操作失败: {0}", msg.Content.ToString());
                                }

                                MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // A failed status query re-enables the form but keeps the search
                                // controls disabled.
                                SetSearchEnabled(false);
                                SetFormEnabled(true);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            Logger.wirte(MsgType.Error, ex.Message);

                            SetSearchEnabled(false);
                            SetFormEnabled(true);
                        }
                        #endregion
                        break;
                    case (int)MessageID.ID_Settlement_Link_UnConnect:
                        {
                            #region
                            // Only push-type messages change the indicator: the disconnect push
                            // sets red "断开", and the connect push below sets lime "连接".
                            if (msg.MsgType == enClientMessageType.PushMsg)
                            {
                                tssl_connect.Text = "断开";
                                tssl_connect.BackColor = Color.Red;
                            }
                            #endregion
                        }
                        break;
                    case (int)MessageID.ID_Settlement_Link_Connect:
                        {
                            #region
                            if (msg.MsgType == enClientMessageType.PushMsg)
                            {
                                tssl_connect.Text = "连接";
                                tssl_connect.BackColor = Color.Lime;
                            }
                            #endregion
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        #endregion



    }
}
