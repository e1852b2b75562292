/*
 * Routes each incoming Request message by its numeric id to one of six backend kinds and checks
 * that the selected environment has a link for that kind. It then converts the request and posts
 * it over HTTP on the event thread. MsgRequest turns the backend result, or an error, into a reply
 * whose Sign reuses the request's id and timestamp, and queues it in m_oResponseList only while
 * the request is still pending in m_oQueryList. The response loop caches Success replies and
 * notifies the requester. The timeout loop and RollbackRequest messages take requests out of the
 * pending list. GlobalInfo supplies the selected environment, the message formats, the timeout and
 * the per-path cookie list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorvaRex;
using ToolsLibrary;
using System.Net;
using System.Threading;

namespace BizComm
{
    /// <summary>
    /// Relays screen requests to the HTTP backends and sends the answers back through the terminal.
    /// A request is tracked in m_oQueryList from the moment it is forwarded. One pool thread queues
    /// finished answers for sending, and a second one expires requests that wait too long. Each
    /// outcome is also broadcast as a Normal or Interrupt push for the backend concerned.
    /// </summary>
    public class BizCommCenter
    {
        /// <summary>
        /// 主通讯中心
        /// </summary>
        private Terminal m_oTerminal;

        /// <summary>
        /// 核心服务接口唯一标识
        /// </summary>
        private string m_szServiceIdentity = "PMESBizComm";

        /// <summary>
        /// 业务服务唯一标识
        /// </summary>
        public string ServiceIdentity
        {
            get { return m_szServiceIdentity; }
        }

        /// <summary>
        /// 请求消息队列集
        /// </summary>
        private MessageArrayList m_oQueryList = new MessageArrayList();

        /// <summary>
        /// 处理请求超时线程结束标识，false－结束，true－继续执行
        /// </summary>
        private bool m_bDealQueryFlag = true;

        /// <summary>
        /// 响应消息队列集
        /// </summary>
        private MessageArrayList m_oResponseList = new MessageArrayList();

        /// <summary>
        /// 处理响应消息队列，false－结束，true－继续执行
        /// </summary>
        private bool m_bDealBizQueryRespFlag = true;


        /// <summary>
        /// 业务处理类的构造函数
        /// </summary>
        public BizCommCenter()
        {
            // ServicePointManager.DefaultConnectionLimit is process-wide and applies to
            // ServicePoints created after it is set, so it is raised first. Any exception in these
            // steps is logged and the constructor still returns normally, and every later step is
            // skipped. For example, if Terminal() throws, m_oTerminal stays null, no handler is
            // attached and neither worker loop is started.
            try
            {
                //放大线程最大并发连接数，默认2个，影响最大吞吐量
                System.Net.ServicePointManager.DefaultConnectionLimit = 512;

                m_szServiceIdentity = "PMESBizComm";
                // The identity is copied into GlobalInfo so other modules can address this service
                // by the same name the terminal registers under.
                GlobalInfo.g_szBizServiceIdentity = m_szServiceIdentity;

                // The handler and both worker loops below use this one terminal instance for
                // Notify, Broadcast and IsConnected, so it must be assigned before the loops are
                // queued.
                m_oTerminal = new Terminal();

                //注册唯一标识,唯一标识由注册模块分配
                m_oTerminal.Identity = m_szServiceIdentity;
                //此模块作用 －服务模块中服务端设置
                m_oTerminal.ServiceSite = TransferStation.ServerSite;

                /******注册响应各类型业务请求的方法*******/
                m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(this.Message_MessageReceived);

                // Both worker loops start before InitGlobleInfo. An exception there is only logged
                // by the catch below, so the loops keep running even if the function-key table is
                // left partly filled.
                WaitCallback wc;
                //处理响应消息
                wc = new WaitCallback(DealBizQuery_Response);
                // This loop sends everything that MsgRequest places in m_oResponseList. It runs
                // until Dispose clears m_bDealBizQueryRespFlag.
                ThreadPool.QueueUserWorkItem(wc, null);

                //处理请求超时
                wc = new WaitCallback(DealBizQuery_OverTime);
                // This loop expires entries in m_oQueryList. It runs until Dispose clears
                // m_bDealQueryFlag.
                ThreadPool.QueueUserWorkItem(wc, null);

                // Every call below uses Dictionary.Add, which throws on a repeated key. Each
                // MessageID member may appear only once, but several members may map to the
                // same service string, as the ae_delivery_result and saler_settlement_count_reply
                // pairs do.
                InitGlobleInfo();
            }
            catch (Exception ex)
            {
                // Only the message text is logged, not the exception type or stack, and the partly
                // built object is still handed back to the caller.
                Logger.wirte(ToolsLibrary.MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 初始化数据，主要是全局数据和静态数据
        /// </summary>
        public void InitGlobleInfo()
        {
            //初始化交易功能类型对应的服务key
            GlobalInfo.g_dirTradeFunKey = new Dictionary<int, string>();
            // The table is rebuilt from empty on every call, so calling this method again replaces
            // the old table instead of throwing on duplicates.
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BulletinList_Get, "notice_list_query");
            // Each entry maps a MessageID cast to int onto a service string. Nothing in this class
            // reads g_dirTradeFunKey; forwarding here is chosen by the id ranges in
            // GetFunTypeByMsgID instead.
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BulletinContent_Get, "notice_content_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MoneyInOut_Operate_Get, "money_transfer");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MoneyInOut_Query_Get, "money_iom_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BankFundsInfo_Get, "money_bankfunds");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MarketFundsInfo_Get, "money_marketfundsinfo_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MoneyInOut_FundsPassword_Get, "money_modpwd");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_CloseOrder, "report_membercloseposition_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_Orders, "report_memberorders_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MemberReport_FundsFlow, "report_memberfundsflow_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_MoneyInOut_BankInfo_Get, "money_userinfo_query");
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_TradeInterest, "report_tradeinterest_query");

            //增加现货查询支持9月13日

            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Repertory_Get, "ae_warehouse_info");//仓库信息查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Commodity_Get, "ae_commodity_info");//挂牌信息查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Commodity_Operate, "ae_delivery_goods");//提货申请查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Change_Password, "ae_delivery_modpwd");//修改提货密码
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Delivery_Result, "ae_delivery_result");//提货申请
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Delivery_Result_All, "ae_delivery_result");//提货申请状态
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_NoPickUp_Get, "undelivered_detail_query");//未到期交收查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_PickUp_Get, "delivered_detail_query");//已到期交收查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Report_Get, "delivery_detail_report");//到期交收报表

            //增加公告文件版本查询以及公告内容下载9月16日
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BulletinProtocolVersion_Get, "get_notice_version");//公告文件版本查询
            // Shares the service string notice_content_query with ID_BulletinContent_Get above.
            // This is accepted because only the int keys have to be unique.
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BulletinContent_New_Get, "notice_content_query");//公告内容下载

            //增加报表版本查询10月13日
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ReportProtocolVersion_Get, "get_report_version");//报表版本查询

            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Institution_Get, "get_institution_state");//个别会员结算价推送控制查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Institution_Set, "set_institution_state");//个别会员结算价推送控制修改

            //增加手机安全体系功能查询10月15日
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Version_Get, "get_version");//版本信息查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_SmsCheck, "get_phone_validcode");//获取验证码
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BindPhone, "bind_phone");//绑定手机
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_UnBindPhone, "unbind_phone");//解除绑定手机
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_LogPwdMod, "mod_login_pwd");//修改登录密码
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_TelPwdMod, "mod_phone_pwd");//修改手机交易密码
            // This key is separate from ID_MoneyInOut_FundsPassword_Get, which maps to
            // money_modpwd, so the two password ids resolve to different service strings.
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_FundPwdMod, "money_modpwd_nocheckopwd");//修改密码(不校验原密码)
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_BindTel_Get, "get_user_info");//获取用户信息

            //增加开通现货会员交收查询/确认10月17日
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Query_Settlement, "query_settlement");//交收查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Confirm_Settlement, "confirm_settlement");//交收确认查询

            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Query_Lading, "query_lading");//提单信息查询查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settle_Status_Query, "settle_status_query");//交收状态查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Storage_query, "storage_query");//仓储费查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Order_js, "order_js");//交收指令查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_SettleMargin_query, "settlemargin_query");//订货款金额查询

            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Pay_Get, "pay_settlement");//货款支付
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Buyer_Count_Confirm_Report_Get, "buyer_settlement_count_confirm");//买方交收数量确认
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Saler_Count_reply_Report_Get, "saler_settlement_count_reply");//卖方交收数量接受
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settlement_Saler_Count_reply_Report_Get1, "saler_settlement_count_reply");//卖方交收数量拒绝


            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Settle_Cash_Flow_Query, "settle_cash_flow_query");//交收资金流水查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Listing_Settleinfo_Get, "listing_settle_info_query");//交收查询 --挂牌交收

            //增加协议交易合同模式6月28日
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Protocal_Queryt, "protocal_query");//控制开关查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Protocal_Sign, "protocal_sign");//控制开关修改

            //增加资金查询控制7月14日
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Sign_Firmuser_query, "money_firmuser_query");//用户资金账户查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Sign_Bank_query, "money_marketregistbank_query");//场外交易签约查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Sign_Regist, "money_market_regist");//场外交易签约
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_Sign_Terminate, "money_market_terminate");//中止场外交易

            //增加后台流水牌价报表查询接口功能
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_Delisting_Transactions, "report_delisting_transactions_query");//报表名:摘牌交易流水查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_FundsStat, "report_fundsstat_query");//报表名：资金日记查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_Delisting_Hold, "report_delisting_hold_query");//报表名：持仓汇总查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_FundsFlow, "report_fundsflow_query");//报表名：资金流水查询
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_Delistingdelivery_Detail, "apply_delistingdelivery_detail_report");//报表名：提货单查询
            // Same service string as ID_Settlement_Report_Get above. The two ids are distinct
            // keys, so Add accepts both.
            GlobalInfo.g_dirTradeFunKey.Add((int)MessageID.ID_ClientReport_delivery_detail, "delivery_detail_report");//报表名：交收明细查询

        }

        /// <summary>
        /// 退出服务
        /// </summary>
        public void Dispose()
        {
            // These flags only stop the worker loops between passes. A loop that is inside its 200
            // ms sleep finishes that sleep before it sees the flag.
            m_bDealBizQueryRespFlag = false;
            // Clearing the flags does not wait for the loops to exit, so Dispose returns while a
            // loop may still be inside its current pass.
            m_bDealQueryFlag = false;
            // The null test covers a constructor that failed before the terminal was assigned.
            if (m_oTerminal != null)
            {
                m_oTerminal.Dispose();
            }
        }

        /// <summary>
        /// 总控消息通讯功能
        /// </summary>
        /// <param name="e">具体消息集</param>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            // Any exception raised while routing ends in the catch below and is only logged. No
            // reply is sent for it.
            try
            {
                // This is a hard cast, so an Annex of another type throws and is only logged. A
                // null Annex falls through the null check, and the message is ignored.
                MessageStruct msg = (MessageStruct)e.Message.Annex;
                // Message types other than RollbackRequest and Request, such as Success or
                // PushMsg, fall through both branches and are ignored.
                if (msg != null)
                {
                    // RollbackRequest is handled before any link check. A rollback is therefore
                    // accepted even when no backend link is configured.
                    if (msg.MsgType == enClientMessageType.RollbackRequest)
                    {
                       // The key is rebuilt with status Request and the original MsgQuantity. It
                       // therefore matches only a pending entry whose Sign was built with that
                       // same format, id and timestamp. Removing the entry stops the timeout
                       // thread from reporting that request.
                       string szKey=string.Format(GlobalInfo.g_MsgFormat,msg.MsgId,(int)enClientMessageType.Request,msg.MsgQuantity);
                       // Only the pending entry is removed. If MsgRequest is still blocked in the
                       // HTTP call for this request, that call continues, and its reply is then
                       // discarded at the pending check at the end of MsgRequest.
                       m_oQueryList.RemoveLock(szKey);
                    }
                    else if (msg.MsgType == enClientMessageType.Request)
                    {
                        /********具体业务处理**********/
                        enFunctionType enType=GetFunTypeByMsgID(msg.MsgId);
                        // When the link check fails, the error reply and the Interrupt broadcast
                        // have already been sent there. Nothing is forwarded in that case.
                        if (IsLinkConnectNormal(enType,msg))
                        {
                            // MsgRequest runs inline, so this handler does not return until the
                            // backend HTTP call has finished or failed.
                            MsgRequest(enType, msg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A Request that throws before MsgRequest is reached gets no answer and is never
                // added to m_oQueryList, so the timeout loop does not report it either.
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 消息请求转发
        /// </summary>
        /// <param name="funtype"></param>
        private void MsgRequest(enFunctionType funtype, MessageStruct msg)
        {
            // MsgRequest catches its own exceptions. A failure after AddLock therefore leaves the
            // request pending in m_oQueryList, and only the timeout loop will answer it.
            try
            {
                // A null msg is skipped without any reply.
                if (msg != null)
                {
                    // The request is registered before the HTTP call. This lets the timeout thread
                    // expire it while the call is still blocking.
                    m_oQueryList.AddLock(msg);
                    // The reply object is built once and filled by whichever branch runs. On a
                    // successful call, TransServiceToUi writes the backend data into it.
                    MessageStruct msgresponse = new MessageStruct();
                    // The reply is marked Success up front. Each failure branch below overwrites the
                    // Sign with Exception, but keeps the same id and MsgQuantity so the
                    // caller can match the reply to its request.
                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Success, msg.MsgQuantity);
                    // Sender and Receiver are swapped, so the reply is addressed back to the
                    // client that sent the request, with the request's receiving name as sender.
                    msgresponse.Sender = msg.Receiver;
                    msgresponse.Receiver = msg.Sender;
                    // The switch has no default. From Message_MessageReceived only the six handled
                    // kinds arrive here, because IsLinkConnectNormal returns false for Unknow.
                    switch (funtype)
                    {
                        // Reached for ids 20001 to 24999.
                        case enFunctionType.Message:    //公告服务
                            {
                                // szErrString first receives the conversion error from
                                // TransUiToService and is later reused for the HTTP error text.
                                string szErrString = string.Empty;
                                //数据转换，ui->service数据组织
                                object oSendData = DataTrans.Instance().TransUiToService(msg,GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, out szErrString);
                                // A null conversion result is the only failure signal checked
                                // here. The reply then carries the conversion message, and no push
                                // is broadcast.
                                if (oSendData != null)
                                {
                                    // An empty cookie string is sent when the cookie list has no
                                    // entry for this path key.
                                    string szCookie = string.Empty;
                                    //获取Cookie，建立交互连接
                                    IECookie cook = GlobalInfo.g_cIECookieArrayList.GetLock(GlobalInfo.g_oSelServiceEnvrionment.m_szMessagePath);
                                    if (cook != null)
                                    {
                                        // Only the cookie text is taken. The stored IECookie entry
                                        // is not changed by the lookup.
                                        szCookie = cook.m_szCookie;
                                    }

                                    // currntcookie receives the session cookie returned by the
                                    // server and is used only on success.
                                    string currntcookie = string.Empty;
                                    // Reset so that the error text in the reply comes only from
                                    // the HTTP call and not from the earlier conversion.
                                    szErrString = string.Empty;
                                    object oRtnObject = null;
                                    bool bResult = false;
                                    // This call blocks the current thread until the POST completes
                                    // or fails. The URL, the encoding and the cookie are all read
                                    // from the selected environment at this moment.
                                    bResult = NetWorkBase.Instance().HttpWebResponse_Post_Object(GlobalInfo.g_oSelServiceEnvrionment.Message_FullUrl,
                                        oSendData, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding,
                                        szCookie, out currntcookie, out oRtnObject, out szErrString);
                                    if (bResult)
                                    {
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        // Every successful call broadcasts ID_Message_Link_Connect,
                                        // so subscribers learn that this link is up again after
                                        // an earlier ID_Message_Link_UnConnect.
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Message_Link_Connect, (int)enClientMessageType.PushMsg);
                                        // The push Sign uses g_PushMsgFormat with only the link id
                                        // and the PushMsg status, so it carries no request id or
                                        // timestamp. Its Sender is this service's identity rather
                                        // than the request's Receiver.
                                        msgPush.Sender = m_szServiceIdentity;
                                        // Connect is broadcast before the cookie is stored and
                                        // before the result is converted into the reply.
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);

                                        // The cookie returned by the server is stored under the
                                        // same path key that the lookup used, so the next request
                                        // to this backend sends the updated session.
                                        IECookie cookCur = new IECookie();
                                        cookCur.m_szKey = GlobalInfo.g_oSelServiceEnvrionment.m_szMessagePath;
                                        cookCur.m_szCookie = currntcookie;
                                        GlobalInfo.g_cIECookieArrayList.AddLock(cookCur);

                                        DataTrans.Instance().TransServiceToUi(msgresponse, oRtnObject, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                                    }
                                    else
                                    {
                                        // A failed HTTP call sets the error status on the reply
                                        // and also broadcasts an Interrupt for this backend. A
                                        // conversion failure, by contrast, does neither broadcast.
                                        msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                        // For example, an HTTP error text of timeout gives the
                                        // Content 请求过程异常-timeout.
                                        msgresponse.Content = string.Format("请求过程异常-{0}", szErrString);
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Message_Link_UnConnect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);
                                    }
                                }
                                else
                                {
                                    // Conversion failures keep the request id and timestamp in the
                                    // Sign like every other reply. Their content prefix 请求数据异常
                                    // tells them apart from the 请求过程异常 HTTP failures.
                                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                        (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msgresponse.Content = string.Format("请求数据异常-{0}", szErrString);
                                }
                            }
                            break;
                        // The Report, Money, Settlement, SettlementReport and Trade cases follow the
                        // same steps as Message. Only the cookie path, the URL and the
                        // pair of link ids differ.
                        case enFunctionType.Report:    //报表服务
                            {
                                string szErrString = string.Empty;
                                //数据转换，ui->service数据组织
                                object oSendData = DataTrans.Instance().TransUiToService(msg,GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, out szErrString);
                                if (oSendData != null)
                                {
                                    string szCookie = string.Empty;
                                    //获取Cookie，建立交互连接
                                    IECookie cook = GlobalInfo.g_cIECookieArrayList.GetLock(GlobalInfo.g_oSelServiceEnvrionment.m_szReportPath);
                                    if (cook != null)
                                    {
                                        szCookie = cook.m_szCookie;
                                    }

                                    string currntcookie = string.Empty;
                                    szErrString = string.Empty;
                                    object oRtnObject = null;
                                    bool bResult=NetWorkBase.Instance().HttpWebResponse_Post_Object(GlobalInfo.g_oSelServiceEnvrionment.Report_FullUrl, oSendData, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, szCookie, out currntcookie, out oRtnObject, out szErrString);
                                    if (bResult)
                                    {
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_Connect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);

                                        IECookie cookCur = new IECookie();
                                        cookCur.m_szKey = GlobalInfo.g_oSelServiceEnvrionment.m_szReportPath;
                                        cookCur.m_szCookie = currntcookie;
                                        GlobalInfo.g_cIECookieArrayList.AddLock(cookCur);

                                        DataTrans.Instance().TransServiceToUi(msgresponse, oRtnObject, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                                    }
                                    else
                                    {
                                        msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                        msgresponse.Content = string.Format("请求过程异常-{0}", szErrString);
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_UnConnect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);
                                    }
                                }
                                else
                                {
                                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                        (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msgresponse.Content = string.Format("请求数据异常-{0}", szErrString);
                                }
                            }
                            break;
                        // Reached for ids 30000 to 34999. It uses cookie key m_szMoneyPath, URL
                        // Money_FullUrl and the ID_Money_Link pushes.
                        case enFunctionType.Money:     //出入金合计服务
                            {
                                string szErrString = string.Empty;
                                //数据转换，ui->service数据组织
                                object oSendData = DataTrans.Instance().TransUiToService(msg, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding,out szErrString);
                                if (oSendData != null)
                                {
                                    string szCookie = string.Empty;
                                    //获取Cookie，建立交互连接
                                    IECookie cook = GlobalInfo.g_cIECookieArrayList.GetLock(GlobalInfo.g_oSelServiceEnvrionment.m_szMoneyPath);
                                    if (cook != null)
                                    {
                                        szCookie = cook.m_szCookie;
                                    }

                                    string currntcookie = string.Empty;
                                    szErrString = string.Empty;
                                    object oRtnObject = null;
                                    bool bResult=NetWorkBase.Instance().HttpWebResponse_Post_Object(GlobalInfo.g_oSelServiceEnvrionment.Money_FullUrl, oSendData, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, szCookie, out currntcookie, out oRtnObject, out szErrString);
                                    if (bResult)
                                    {
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Money_Link_Connect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);

                                        IECookie cookCur = new IECookie();
                                        cookCur.m_szKey = GlobalInfo.g_oSelServiceEnvrionment.m_szMoneyPath;
                                        cookCur.m_szCookie = currntcookie;
                                        GlobalInfo.g_cIECookieArrayList.AddLock(cookCur);

                                        DataTrans.Instance().TransServiceToUi(msgresponse, oRtnObject, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                                    }
                                    else
                                    {
                                        msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                        msgresponse.Content = string.Format("请求过程异常-{0}", szErrString);
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Money_Link_UnConnect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);
                                    }
                                }
                                else
                                {
                                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                        (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msgresponse.Content = string.Format("请求数据异常-{0}", szErrString);
                                }
                            }
                            break;
                        // Reached for ids 40000 to 40999. It uses the ActualsExchange path and URL
                        // together with the ID_Settlement_Link pushes.
                        case enFunctionType.Settlement:   //现货服务
                            {
                                string szErrString = string.Empty;
                                //数据转换，ui->service数据组织
                                object oSendData = DataTrans.Instance().TransUiToService(msg, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding,out szErrString);
                                if (oSendData != null)
                                {
                                    string szCookie = string.Empty;
                                    //获取Cookie，建立交互连接
                                    IECookie cook = GlobalInfo.g_cIECookieArrayList.GetLock(GlobalInfo.g_oSelServiceEnvrionment.m_szActualsExchangePath);
                                    if (cook != null)
                                    {
                                        szCookie = cook.m_szCookie;
                                    }

                                    string currntcookie = string.Empty;
                                    szErrString = string.Empty;
                                    object oRtnObject = null;
                                    bool bResult=NetWorkBase.Instance().HttpWebResponse_Post_Object(GlobalInfo.g_oSelServiceEnvrionment.ActualsExchange_FullUrl, oSendData, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, szCookie, out currntcookie, out oRtnObject, out szErrString);
                                    if (bResult)
                                    {
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Settlement_Link_Connect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);

                                        IECookie cookCur = new IECookie();
                                        cookCur.m_szKey = GlobalInfo.g_oSelServiceEnvrionment.m_szActualsExchangePath;
                                        cookCur.m_szCookie = currntcookie;
                                        GlobalInfo.g_cIECookieArrayList.AddLock(cookCur);

                                        DataTrans.Instance().TransServiceToUi(msgresponse, oRtnObject, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                                    }
                                    else
                                    {
                                        msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                        msgresponse.Content = string.Format("请求过程异常-{0}", szErrString);
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Settlement_Link_UnConnect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);
                                    }
                                }
                                else
                                {
                                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                        (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msgresponse.Content = string.Format("请求数据异常-{0}", szErrString);
                                }
                            }
                            break;
                        // Reached for ids 41000 to 41999. It uses m_szAEReportPath,
                        // AEReport_FullUrl and the ID_SettlementReport_Link pushes.
                        case enFunctionType.SettlementReport:    //现货报表服务
                            {
                                string szErrString = string.Empty;
                                //数据转换，ui->service数据组织
                                object oSendData = DataTrans.Instance().TransUiToService(msg, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding,out szErrString);
                                if (oSendData != null)
                                {
                                    string szCookie = string.Empty;
                                    //获取Cookie，建立交互连接
                                    IECookie cook = GlobalInfo.g_cIECookieArrayList.GetLock(GlobalInfo.g_oSelServiceEnvrionment.m_szAEReportPath);
                                    if (cook != null)
                                    {
                                        szCookie = cook.m_szCookie;
                                    }

                                    string currntcookie = string.Empty;
                                    szErrString = string.Empty;
                                    object oRtnObject = null;
                                    bool bResult=NetWorkBase.Instance().HttpWebResponse_Post_Object(GlobalInfo.g_oSelServiceEnvrionment.AEReport_FullUrl, oSendData, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, szCookie, out currntcookie, out oRtnObject, out szErrString);
                                    if (bResult)
                                    {
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_SettlementReport_Link_Connect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);

                                        IECookie cookCur = new IECookie();
                                        cookCur.m_szKey = GlobalInfo.g_oSelServiceEnvrionment.m_szAEReportPath;
                                        cookCur.m_szCookie = currntcookie;
                                        GlobalInfo.g_cIECookieArrayList.AddLock(cookCur);

                                        DataTrans.Instance().TransServiceToUi(msgresponse, oRtnObject, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                                    }
                                    else
                                    {
                                        msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                        msgresponse.Content = string.Format("请求过程异常-{0}", szErrString);
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_SettlementReport_Link_UnConnect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);
                                    }
                                }
                                else
                                {
                                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                        (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msgresponse.Content = string.Format("请求数据异常-{0}", szErrString);
                                }
                            }
                            break;

                        // Reached for both Trade ranges, 10001 to 19999 and 45001 to 49999.
                        // Requests from the two ranges share the m_szTradePath cookie slot and the
                        // same Trade link pushes.
                        case enFunctionType.Trade:     //交易服务
                            {
                                string szErrString = string.Empty;
                                //数据转换，ui->service数据组织
                                object oSendData = DataTrans.Instance().TransUiToService(msg, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding,out szErrString);
                                if (oSendData != null)
                                {
                                    string szCookie = string.Empty;
                                    //获取Cookie，建立交互连接
                                    IECookie cook = GlobalInfo.g_cIECookieArrayList.GetLock(GlobalInfo.g_oSelServiceEnvrionment.m_szTradePath);
                                    if (cook != null)
                                    {
                                        szCookie = cook.m_szCookie;
                                    }

                                    string currntcookie = string.Empty;
                                    szErrString = string.Empty;
                                    object oRtnObject = null;
                                    bool bResult=NetWorkBase.Instance().HttpWebResponse_Post_Object(GlobalInfo.g_oSelServiceEnvrionment.Trade_FullUrl, oSendData, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding, szCookie, out currntcookie, out oRtnObject, out szErrString);
                                    if (bResult)
                                    {
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Trade_Link_Connect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);

                                        IECookie cookCur = new IECookie();
                                        cookCur.m_szKey = GlobalInfo.g_oSelServiceEnvrionment.m_szTradePath;
                                        cookCur.m_szCookie = currntcookie;
                                        GlobalInfo.g_cIECookieArrayList.AddLock(cookCur);

                                        DataTrans.Instance().TransServiceToUi(msgresponse, oRtnObject, GlobalInfo.g_oSelServiceEnvrionment.m_oServiceEncoding);
                                    }
                                    else
                                    {
                                        msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                        msgresponse.Content = string.Format("请求过程异常-{0}", szErrString);
                                        //通知业务推送中心
                                        MessageStruct msgPush = new MessageStruct();
                                        msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Trade_Link_UnConnect, (int)enClientMessageType.PushMsg);
                                        msgPush.Sender = m_szServiceIdentity;
                                        m_oTerminal.Broadcast(msgPush.oMessageDocument);
                                    }
                                }
                                else
                                {
                                    msgresponse.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                        (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msgresponse.Content = string.Format("请求数据异常-{0}", szErrString);
                                }
                            }
                            break;
                    }


                    //将响应消息发送值响应队列
                    MessageStruct msgslock = m_oQueryList.GetLock(msg.Sign);
                    // The pending entry is looked up by the request's own Sign. If the timeout
                    // loop or a RollbackRequest has already removed it, the finished reply is
                    // discarded here without being sent.
                    if (msgslock!=null)
                    {
                        m_oQueryList.RemoveLock(msg.Sign);
                        // The reply is queued for the response loop rather than sent here, so HTTP
                        // handling and sending to the client run on different threads.
                        m_oResponseList.AddLock(msgresponse);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 通过请求ID确定服务类型
        /// </summary>
        /// <param name="msgid"></param>
        /// <returns></returns>
        private enFunctionType GetFunTypeByMsgID(int msgid)
        {
            // The bounds are mostly exclusive. For example, 10000, 20000, 25000, the range
            // 35000–39999, and everything from 42000 to 45000 all stay Unknow. 30000, 40000, 41000
            // and 45001 are included in their ranges.
            enFunctionType enfuntype = enFunctionType.Unknow;
            // For example, id 15000 gives Trade, 22000 Message, 27000 Report, 31000 Money, 40500
            // Settlement, 41500 SettlementReport and 47000 Trade.
            if (msgid > 10000 && msgid < 20000)
            {
                // This is the first Trade range. The second Trade range, 45001 to 49999, is tested
                // last.
                enfuntype = enFunctionType.Trade;
            }
            else if (msgid > 20000 && msgid < 25000)
            {
                enfuntype = enFunctionType.Message;
            }
            else if (msgid > 25000 && msgid < 30000)
            {
                enfuntype = enFunctionType.Report;
            }
            else if (msgid >= 30000 && msgid < 35000)
            {
                enfuntype = enFunctionType.Money;
            }
            else if (msgid >= 40000 && msgid < 41000)
            {
                enfuntype = enFunctionType.Settlement;
            }
            else if (msgid >= 41000 && msgid < 42000)
            {
                enfuntype = enFunctionType.SettlementReport;
            }
            else if (msgid >= 45001 && msgid < 50000)
            {
                // Ids in this range are also forwarded to Trade_FullUrl, exactly like those in the
                // first Trade range.
                enfuntype = enFunctionType.Trade;
            }

            // For Unknow, IsLinkConnectNormal returns false without any reply or push. An id
            // outside all ranges, such as 36000, is dropped before it is ever added to
            // m_oQueryList, so no timeout notice follows.
            return enfuntype;
        }

        /// <summary>
        /// 签操控类型是否可以链接
        /// </summary>
        /// <param name="funtype"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool IsLinkConnectNormal(enFunctionType funtype, MessageStruct msg)
        {
            // This method returns false only after it has notified the caller, except in the
            // Unknow case, which is rejected silently.
            bool bResult = true;
            // Every rejecting branch builds an Exception reply with the request's id and
            // timestamp. It sends the reply straight through Notify, bypassing m_oResponseList and
            // the cache, and the request is never added to m_oQueryList.
            switch (funtype)
            {
                case enFunctionType.Message:    //公告服务
                    {
                        bool bLinkOk = false;
                        // A null environment leaves bLinkOk false, so the Message kind is rejected
                        // just as when no link is configured.
                        if (GlobalInfo.g_oSelServiceEnvrionment != null)
                        {
                            // This case counts m_oMessageLinksList without a null check on the
                            // list itself, unlike the other cases.
                            int nCount = GlobalInfo.g_oSelServiceEnvrionment.m_oMessageLinksList.Count;
                            // A link counts as usable only when at least one link is configured
                            // and a link index (0 or higher) is selected.
                            bLinkOk = nCount > 0 && GlobalInfo.g_oSelServiceEnvrionment.MessageCurSelLinkId >= 0;
                        }
                        if (!bLinkOk)
                        {
                            // A new reply is built rather than reusing msg, so the incoming
                            // request object is left unchanged.
                            MessageStruct msgretarn = new MessageStruct();
                            msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                            msgretarn.Sender = msg.Receiver;
                            msgretarn.Receiver = msg.Sender;
                            // Each case uses its own Content text naming the backend whose link
                            // check failed.
                            msgretarn.Content = "公告服务链路异常!";
                            // The error reply goes only to the requesting sender. The Interrupt
                            // push below goes to every subscriber.
                            m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                            //通知业务推送中心
                            MessageStruct msgPush = new MessageStruct();
                            // Every failed link check broadcasts the UnConnect push for its
                            // backend, even if the previous push for that backend was already
                            // UnConnect.
                            msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Message_Link_UnConnect, (int)enClientMessageType.PushMsg);
                            msgPush.Sender = m_szServiceIdentity;
                            m_oTerminal.Broadcast(msgPush.oMessageDocument);
                            bResult = false;
                        }
                    }
                    break;
                case enFunctionType.Report:    //报表服务
                    {
                        // The || chain short-circuits: once the environment is null the list is
                        // not read, and once the list is null its Count is not read. For example,
                        // a list of 2 links with ReportCurSelLinkId at -1 still fails the check.
                        if (GlobalInfo.g_oSelServiceEnvrionment == null || GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList == null ||
                             GlobalInfo.g_oSelServiceEnvrionment.m_oReportLinksList.Count <= 0 || GlobalInfo.g_oSelServiceEnvrionment.ReportCurSelLinkId < 0)
                        {
                            MessageStruct msgretarn = new MessageStruct();
                            msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                            msgretarn.Sender = msg.Receiver;
                            msgretarn.Receiver = msg.Sender;
                            msgretarn.Content = "报表服务链路异常!";
                            m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                            //通知业务推送中心
                            MessageStruct msgPush = new MessageStruct();
                            msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Report_Link_UnConnect, (int)enClientMessageType.PushMsg);
                            msgPush.Sender = m_szServiceIdentity;
                            m_oTerminal.Broadcast(msgPush.oMessageDocument);
                            bResult = false;
                        }
                    }
                    break;
                case enFunctionType.Money:     //出入金合计服务
                    {
                        if (GlobalInfo.g_oSelServiceEnvrionment == null || GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList == null ||
                             GlobalInfo.g_oSelServiceEnvrionment.m_oMoneyLinksList.Count <= 0 || GlobalInfo.g_oSelServiceEnvrionment.MoneyCurSelLinkId < 0)
                        {
                            MessageStruct msgretarn = new MessageStruct();
                            msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                            msgretarn.Sender = msg.Receiver;
                            msgretarn.Receiver = msg.Sender;
                            msgretarn.Content = "出入金合计服务链路异常!";
                            m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                            //通知业务推送中心
                            MessageStruct msgPush = new MessageStruct();
                            msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Money_Link_UnConnect, (int)enClientMessageType.PushMsg);
                            msgPush.Sender = m_szServiceIdentity;
                            m_oTerminal.Broadcast(msgPush.oMessageDocument);
                            bResult = false;
                        }
                    }
                    break;
                case enFunctionType.Settlement:   //现货服务
                    {
                        if (GlobalInfo.g_oSelServiceEnvrionment == null || GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList == null ||
                             GlobalInfo.g_oSelServiceEnvrionment.m_oActualsExchangeLinksList.Count <= 0 || GlobalInfo.g_oSelServiceEnvrionment.ActualsExchangeCurSelLinkId < 0)
                        {
                            MessageStruct msgretarn = new MessageStruct();
                            msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                            msgretarn.Sender = msg.Receiver;
                            msgretarn.Receiver = msg.Sender;
                            msgretarn.Content = "现货交收服务链路异常!";
                            m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                            //通知业务推送中心
                            MessageStruct msgPush = new MessageStruct();
                            msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Settlement_Link_UnConnect, (int)enClientMessageType.PushMsg);
                            msgPush.Sender = m_szServiceIdentity;
                            m_oTerminal.Broadcast(msgPush.oMessageDocument);
                            bResult = false;
                        }
                    }
                    break;
                case enFunctionType.SettlementReport:    //现货报表服务
                    {
                        if ((GlobalInfo.g_oSelServiceEnvrionment == null || GlobalInfo.g_oSelServiceEnvrionment.m_oAEReportLinksList == null ||
                             GlobalInfo.g_oSelServiceEnvrionment.m_oAEReportLinksList.Count <= 0 || GlobalInfo.g_oSelServiceEnvrionment.AEReportCurSelLinkId < 0))
                        {
                            MessageStruct msgretarn = new MessageStruct();
                            msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                            msgretarn.Sender = msg.Receiver;
                            msgretarn.Receiver = msg.Sender;
                            msgretarn.Content = "现货报表服务链路异常!";
                            m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                            //通知业务推送中心
                            MessageStruct msgPush = new MessageStruct();
                            msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_SettlementReport_Link_UnConnect, (int)enClientMessageType.PushMsg);
                            msgPush.Sender = m_szServiceIdentity;
                            m_oTerminal.Broadcast(msgPush.oMessageDocument);
                            bResult = false;
                        }
                    }
                    break;
                case enFunctionType.Trade:     //交易服务
                    {
                        if (GlobalInfo.g_oSelServiceEnvrionment == null || GlobalInfo.g_oSelServiceEnvrionment.m_oTradeLinksList == null ||
                             GlobalInfo.g_oSelServiceEnvrionment.m_oTradeLinksList.Count <= 0 || GlobalInfo.g_oSelServiceEnvrionment.TradeCurSelLinkId < 0)
                        {
                            MessageStruct msgretarn = new MessageStruct();
                            msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId, (int)enClientMessageType.Exception, msg.MsgQuantity);
                            msgretarn.Sender = msg.Receiver;
                            msgretarn.Receiver = msg.Sender;
                            msgretarn.Content = "交易服务链路异常!";
                            m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                            //通知业务推送中心
                            MessageStruct msgPush = new MessageStruct();
                            msgPush.Sign = string.Format(GlobalInfo.g_PushMsgFormat, (int)MessageID.ID_Trade_Link_UnConnect, (int)enClientMessageType.PushMsg);
                            msgPush.Sender = m_szServiceIdentity;
                            m_oTerminal.Broadcast(msgPush.oMessageDocument);
                            bResult = false;
                        }
                    }
                    break;
                default:
                    {
                        bResult = false;
                    }
                    break;
            }
            // MsgRequest reads g_oSelServiceEnvrionment without a null check. It relies on this
            // check having passed on the same thread just before.
            return bResult;
        }

        /// <summary>
        /// 处理请求等待响应超时
        /// </summary>
        private void DealBizQuery_OverTime(object state)
        {
            // This loop examines only the entry at index 0 on each pass. An entry further back
            // expires only after every entry ahead of it has been answered or has timed out.
            while (m_bDealQueryFlag)
            {
                //处理超时请求功能
                try
                {
                    if (m_oQueryList != null && m_oQueryList.Count>0)
                    {
                        MessageStruct msg = (MessageStruct)m_oQueryList[0];
                        // An entry without a MsgQuantity is never expired here. It stays at the
                        // head until its reply removes it.
                        if (msg != null && !string.IsNullOrEmpty(msg.MsgQuantity))
                        {
                            // MsgQuantity holds DateTime ticks from when the request was made. For
                            // example, with g_iRequestOverTime at 30, a request stamped 10:00:00
                            // expires on the first pass after 10:00:30 local time.
                            DateTime dtTemp = new DateTime(Convert.ToInt64(msg.MsgQuantity));
                            // Convert.ToInt64 throws for text that is not a whole number or lies
                            // outside the Int64 range, and new DateTime throws for ticks outside
                            // DateTime's range. Either exception is handled by the catch at the
                            // end of the loop body.
                            if (dtTemp.AddSeconds(GlobalInfo.g_iRequestOverTime) < DateTime.Now)
                            {
                                // The entry is removed before the notice is sent. A reply that
                                // arrives later then finds no pending entry and is dropped.
                                m_oQueryList.RemoveLock(msg.Sign);
                                //通知超时
                                MessageStruct msgretarn = new MessageStruct();
                                // A timeout is reported with status OverTime, so the caller can
                                // tell it apart from the Exception replies.
                                msgretarn.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,(int)enClientMessageType.OverTime, msg.MsgQuantity);
                                // Sender and Receiver are swapped from the stored request, so the
                                // timeout notice reaches the client that sent it.
                                msgretarn.Sender = msg.Receiver;
                                msgretarn.Receiver = msg.Sender;
                                // For example, a request with MsgId 20001 yields the text
                                // 20001号请求超时.
                                msgretarn.Content =string.Format("{0}号请求超时",msg.MsgId);
                                // If the terminal is disconnected, the timeout notice is dropped,
                                // but the request has already been removed from the list.
                                if (m_oTerminal.IsConnected)
                                {
                                    m_oTerminal.Notify(msgretarn.Receiver, msgretarn.oMessageDocument);
                                }
                            }
                        }
                    }

                    // The loop polls again after 1 ms while work remains and after 200 ms when the
                    // list is empty. An expired request can therefore wait up to about 200 ms
                    // beyond its deadline before it is reported.
                    if (m_oQueryList != null && m_oQueryList.Count > 0)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions are only logged, so the loop continues on the next pass.
                    Logger.wirte(MsgType.Error, ex.Message);
                }
            }

        }

        /// <summary>
        /// 处理响应消息
        /// </summary>
        private void DealBizQuery_Response(object state)
        {
            // Each pass handles at most one reply, the one at index 0, so replies leave the queue
            // in order, one per pass.
            while (m_bDealBizQueryRespFlag)
            {
                try
                {
                    if (m_oResponseList != null && m_oResponseList.Count > 0)
                    {
                        MessageStruct msg = (MessageStruct)m_oResponseList[0];
                        if (msg != null)
                        {
                            // The reply is removed by its Sign before it is sent. If two queued
                            // replies share a Sign, the removal may take the other one.
                            m_oResponseList.RemoveLock(msg.Sign);
                            // Only replies of type Success go through the cache. Replies of any
                            // other type are sent unchanged.
                            if (msg.MsgType == enClientMessageType.Success)
                            {
                                // A Success reply goes to the caller only in its original form
                                // if it was cached. If caching fails, the reply is turned into a
                                // Exception before it is sent.
                                if (SaveCache.Instance().SaveToCache(msg))
                                {
                                    BroadMsg(msg);
                                }
                                else
                                {
                                    // The Sign is rewritten after the reply was already removed
                                    // from m_oResponseList by its old Sign, so the change does not
                                    // affect the queue. The client sees the same id and timestamp
                                    // with Exception status.
                                    msg.Sign = string.Format(GlobalInfo.g_MsgFormat, msg.MsgId,
                                                            (int)enClientMessageType.Exception, msg.MsgQuantity);
                                    msg.Content = "缓存数据异常!";
                                }
                            }

                            // Replies dequeued while the terminal is disconnected are lost. They
                            // are not put back into the queue.
                            if (m_oTerminal.IsConnected)
                            {
                                // Receiver was set in MsgRequest to the request's Sender, so the
                                // reply returns to the client that asked.
                                m_oTerminal.Notify(msg.Receiver, msg.oMessageDocument); 
                            }
                        }
                    }
                    if (m_oResponseList != null && m_oResponseList.Count > 0)
                    {
                        // This uses the same pacing as the timeout loop: 1 ms while replies remain
                        // and 200 ms when the queue is idle.
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions are only logged and the loop continues. A reply that was removed
                    // before the exception is not put back into the queue.
                    Logger.wirte(MsgType.Error, ex.Message);
                }
            }
        }

        /// <summary>
        /// 广播相关消息
        /// </summary>
        /// <param name="msg"></param>
        private void BroadMsg(MessageStruct msg)
        {
            try
            {
                int nMsgId = msg.MsgId;
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }
    }
}
