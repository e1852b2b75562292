namespace ToolsLibrary
{
    /// <summary>
    /// 所属身份
    /// </summary>
    public enum Identity
    {
        /// <summary>
        /// 客户
        /// </summary>
        Client=0,
        /// <summary>
        /// 会员
        /// </summary>
        Member=1,
        /// <summary>
        /// 自营会员
        /// </summary>
        SelfMember=2,
        /// <summary>
        /// 交易员
        /// </summary>
        Trader = 3
    }

    /// <summary>
    /// 客户布控
    /// </summary>
    public enum IsBack
    {
        /// <summary>
        /// YES is declared first, but NO is 0, so default(IsBack) and any unset field read as NO.
        /// </summary>
        YES=1,
        NO=0
    }
    /// <summary>
    /// 日志方式
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 日志文件保存的方式为天
        /// </summary>
        Daily=ArchiveType.Daily,
        /// <summary>
        /// 日志文件保存的方式为周
        /// </summary>
        Weekly=ArchiveType.Weekly,
        /// <summary>
        /// 日志文件保存的方式为月
        /// </summary>
        Monthly=ArchiveType.Monthly,
        /// <summary>
        /// 日志文件保存的方式为年
        /// </summary>
        Annually=ArchiveType.Annually
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MessageID
    {
        /// <summary>
        /// Each link pairs an odd Connect code with the next even UnConnect code, such as trade
        /// link 11 and 12. New links should keep that pattern.
        /// </summary>
        ID_Message_Link_Connect = 1, //消息通讯链路
        ID_Message_Link_UnConnect=2,
        ID_Report_Link_Connect = 3, //报表通讯链路
        ID_Report_Link_UnConnect = 4,
        ID_Money_Link_Connect = 5, //出入金通讯链路
        ID_Money_Link_UnConnect = 6,
        ID_Settlement_Link_Connect = 7, //交收通讯链路
        ID_Settlement_Link_UnConnect = 8,
        ID_SettlementReport_Link_Connect = 9, //交收统计通讯链路
        ID_SettlementReport_Link_UnConnect = 10,
        ID_Trade_Link_Connect = 11, //交易通讯链路
        ID_Trade_Link_UnConnect = 12,

        /**公告消息(20001-30000)**/
        ID_BulletinList_Get = 20001,				//获得公告列表
        ID_BulletinContent_Get = 20002,				//获得公告内容
        ID_BulletinProtocolVersion_Get = 20003,		//查询会员之间的协议版本号
        ID_BulletinContent_New_Get = 20004,         //获得最新公告

		/**机构信息查询和信息维护**/
		ID_Institution_Get = 20005,					//机构信息查询
		/// <summary>
		/// Institution codes carry on the bulletin numbering at 20005 and 20006 rather than opening
		/// a range of their own.
		/// </summary>
		ID_Institution_Set = 20006,					//机构信息变更

        /**查询统计报表(25001-30000)**/
        ID_MemberReport_CloseOrder = 25001,			//会员报表:平仓明细表
        ID_MemberReport_Orders = 25002,				//会员报表:成交明细表
        ID_MemberReport_HoldOrders = 25003,			//会员报表:持仓表
        ID_MemberReport_FundsFlow = 25004,			//会员报表:资金流水表
        ID_MemberReport_FundsStat = 25005,			//会员报表:资金统计表
        ID_ReportProtocolVersion_Get = 25006,		//查询报表版本号

        /// <summary>
        /// Client report codes skip 25008, 25011 and 25014. Those integers name no member, so
        /// Enum.IsDefined returns false for them.
        /// </summary>
        ID_ClientReport_TradeInterest = 25007,      //客户盈亏单
        ID_ClientReport_Delisting_Transactions = 25009, //下市申报--查会员下持仓
        ID_ClientReport_FundsStat = 25010,          //客户报表：资金统计
        ID_ClientReport_Delisting_Hold = 25012,     //当前币种持仓
        ID_ClientReport_FundsFlow = 25013,          //客户报表:资金流水表          
        ID_ClientReport_Delistingdelivery_Detail = 25015,//客户下市后交收明细表
        ID_ClientReport_delivery_detail = 25016,    //客户交收明细查询

		/**出入金信息查询和执行(30001-40000)**/
        ID_MoneyInOut_BankInfo_Get = 30001,			//银行信息查询
        ID_MoneyInOut_Operate_Get = 30002,			//客户出入金操作
		ID_MoneyInOut_Query_Get = 30003,			//客户出入金流水查询
        ID_BankFundsInfo_Get = 30004,               //交易商银行转帐资金
        ID_MarketFundsInfo_Get = 30005,             //交易商市场资金
		ID_MoneyInOut_FundsPassword_Get = 30006,	//验证资金密码

        /// <summary>
        /// Continues the money block at 30007, and the signing codes below carry on to 30011.
        /// </summary>
        ID_FundPwdMod   = 30007,					//修改资金密码

        //签约
		ID_Sign_Firmuser_query = 30008,				//会员签约客户信息查询
		ID_Sign_Bank_query = 30009,					//会员签约银行查询
        ID_Sign_Regist = 30010,						//会员签约银行
        ID_Sign_Terminate = 30011,					//会员解约银行

		
        /**交收信息查询和执行(40001-50000)**/
        ID_Settlement_Repertory_Get = 40001,		//会员库存查询
        ID_Settlement_Commodity_Get = 40002,		//客户货物查询
        ID_Settlement_Commodity_Operate = 40003,	//客户货物操作
        /// <summary>
        /// 41004 lies outside the 40001-40023 run, as do 41007 and 41008 below, so a range check on
        /// that run misses them.
        /// </summary>
        ID_Settlement_NoPickUp_Get = 41004,			//未提货查询
        ID_Settlement_Delivery_Result = 40005,		//交收申报
        ID_Settlement_Change_Password = 40006,		//修改交收密码
        ID_Query_Settlement   = 40007,				// 客户提货查询
        ID_Confirm_Settlement = 40008,				//客户确认查询
        ID_Settlement_Delivery_Result_All = 40009,  //闪电交收申报
        ID_Settle_Cash_Flow_Query = 40010,          //客户交收扣款明细表
        ID_Settle_Status_Query = 40011,             //客户交收状态查询

        ID_Query_Lading = 40019,                    //会员选择查询客户提货情况
        ID_Settlement_Pay_Get = 40020,               //会员交收扣款明细表
        ID_Settlement_Buyer_Count_Confirm_Report_Get = 40021,            //买方清点确认
        ID_Settlement_Saler_Count_reply_Report_Get = 40022,              //卖方清点答复
        /// <summary>
        /// Has the same comment as 40022 but a separate code, and the two values are not
        /// interchangeable.
        /// </summary>
        ID_Settlement_Saler_Count_reply_Report_Get1 = 40023,              //卖方清点答复

		/// <summary>
		/// A second settlement block starts at 40110. Its last member, 40113, is declared after
		/// 41007 and 41008.
		/// </summary>
		ID_Storage_query = 40110,					//客户库容查询
		ID_Order_js = 40111,						//结算系统交收申报
		ID_SettleMargin_query = 40112,				//交收保证金查询
        ID_Settlement_PickUp_Get = 41007,			//客户提货申报
        ID_Settlement_Report_Get = 41008,			//会员交收统计
        ID_Listing_Settleinfo_Get = 40113,          //下市交收统计

        /**数字证书信息（45001-46000）*/
        ID_Version_Get = 45001,						//版本号查询
        ID_SmsCheck = 45002,						//短信验证
        ID_BindPhone = 45003,						//绑定手机
        ID_UnBindPhone = 45004,						//解除绑定
        ID_LogPwdMod = 45005,						//修改交易密码
        ID_TelPwdMod = 45006,						//修改手机查询密码
        ID_BindTel_Get = 45007,						//查询绑定手机
        ID_Protocal_Queryt = 45008,                 //查询协议信息
        ID_Protocal_Sign = 45009,					//签订协议

    }
    /// <summary>
    /// 消息类型（信息-警告-错误-友好提示）
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 未知错误
        /// </summary>
        Unknown=0,
        /// <summary>
        /// 消息（提示）
        /// </summary>
        Information=1,
        /// <summary>
        /// 警告
        /// </summary>
        Warning=2,
        /// <summary>
        /// 错误
        /// </summary>
        Error=3,
        /// <summary>
        /// 友好提示
        /// </summary>
        Success=4
    }

    /// <summary>
    ///  运行模式
    /// </summary>
    public enum RunMode
    {
        /// <summary>
        /// 安全模式
        /// </summary>
        Safe=0,
        /// <summary>
        /// 高级模式
        /// </summary>
        Unsafe=1
    }
    /// <summary>
    /// 交收结束方式
    /// </summary>
    public enum SettleEndType
    {
        /// <summary>
        /// 初始化
        /// </summary>
        Initialization = 0,
        /// <summary>
        /// 付方冻结
        /// </summary>
        PaymentFrozen = 1,
        /// <summary>
        /// 买方交收余额不足违约处理
        /// </summary>
        BuyerBreach1 = 2,
        /// <summary>
        /// 提货完成
        /// </summary>
        LadingHasBeen = 3,
        /// <summary>
        /// 买方提货不足违约处理
        /// </summary>
        BuyerBreach2 = 4, 
        /// <summary>
        /// 卖方交收资金不足不完全交收
        /// </summary>
        SellerBreach1 = 5,
        /// <summary>
        /// 收方清算完成
        /// </summary>
        OverAndShortFinish = 6,
        /// <summary>
        /// 买方交收申请不足违约处理
        /// </summary>
        BuyerBreach3 = 7,
        /// <summary>
        /// 卖方交收申请不足,买方冻结,实物交收完成,交收结算成功，收方清算
        /// </summary>
        SettlementPay_OverAndShortFrozen = 8,
        /// <summary>
        /// 卖方交收余额不足不完全交收
        /// </summary>
        SellerBreach2 = 9,
        /// <summary>
        /// SettleEndType values run without gaps from 0 to 18. This member, 10, has no summary.
        /// </summary>
        CustomerToConfirmSettlement = 10, 
        /// <summary>
        /// 交收结束
        /// </summary>
        NormalEnd = 11,
        /// <summary>
        /// 交收收挂起
        /// </summary>
        ForcedEnd = 12,
        /// <summary>
        /// 余额不足
        /// </summary>
        PaymentInsufficient = 13,
        /// <summary>
        /// 客户拒绝清点
        /// </summary>
        CountRefuse = 14,
        /// <summary>
        /// 等待清点确认
        /// </summary>
        WaitConfirmCount=15,
        /// <summary>
        /// 存储商自动代表买方确认清点
        /// </summary>
        OffLineZB = 16,
        /// <summary>
        /// 存储商自动代表卖方答复清点(默认)
        /// </summary>
        OffLineQR=17,
        /// <summary>
        /// 存储商三天无答复，代理卖方放弃，违约退货
        /// </summary>
        OffLineQX=18


    }
    /// <summary>
    /// 显示还是隐藏
    /// </summary>
    public enum ShowOrHide
    {
        /// <summary>
        /// 显示
        /// </summary>
        Show=1,
        /// <summary>
        /// 隐藏
        /// </summary>
        Hide=2
    }
    /// <summary>
    /// 系统状态,商品当前的状态
    /// </summary>
    public enum SystemStatus{
        /// <summary>
        /// 初始化完成
        /// </summary>
        InitializationComplete = 0,
		/// <summary>
		/// 交易日初始化
		/// </summary>
        TradeInit = 1,
		/// <summary>
		/// 结算中
		/// </summary>
		Settling = 2,
		/// <summary>
		/// 结算完成
		/// </summary>
		SettlementComplete = 3,
		/// <summary>
		/// 暂停交易
		/// </summary>
		TradePause = 4,
		/// <summary>
		/// 正常交易
		/// </summary>
		Trading = 5,
		/// <summary>
		/// 交易结束
		/// </summary>
        Rest = 6,
		/// <summary>
		/// 闭市
		/// </summary>
		TradeClosed = 7,
		/// <summary>
		/// 挂牌销售（与正常交易同为开市状态）
		/// </summary>
		Sale = 8,

        /// <summary>
        /// 系统初始化
        /// </summary>
        SystemInit =1000
	}
}
