// Stand-in for the exchange's servers: the report back end's client reports (get_report_version
// and the seven client report queries) and member reports (the five member report queries, each
// under its protocol versions' names) over the report tables of TradeData.xml.
namespace TradeServer
{
    public partial class TradeServer
    {
        /// <summary>报表版本: VERSION, 以及该用户的开关行 TYPE/KEYWORD/VALUE (如 Def_C_Customer/Interest/1)</summary>
        [Function("get_report_version")]
        private Reply GetReportVersion(Request r)
        {
            return VersionReply("report_version", Mine(SessionUser(r), "report_settings"));
        }

        /// <summary>成交明细表 (25009)</summary>
        [Function("report_delisting_transactions_query")]
        private Reply ReportDelistingTransactions(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_delisting_transactions"),
                "CLEAR_DATE,SMEMBERNO,SMEMBERNAME,FIRMTYPE_HANG,TRADE_TYPE,BS_FLAG,OC_FLAG,TRADE_NO,DELIVERY_NO,ORDER_NO,HOLD_NO,HOLD_TIME," +
                "COMMODITY_NAME,QUANTITY,TRADE_FUNDS,MARGIN,MARGIN_LEVEL,OPEN_PRICE,HOLD_PRICE,PRICE,CLOSE_PL,REAL_PL,TRADE_FEE,OPERATE_TYPE,OPERATOR",
                null, "CLEAR_DATE");
        }

        /// <summary>持牌明细表 (25012)</summary>
        [Function("report_delisting_hold_query")]
        private Reply ReportDelistingHold(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_delisting_hold"),
                "CLEAR_DATE,SMEMBERNO,SMEMBERNAME,FIRMTYPE_HANG,HOLD_NO,HOLD_TIME,COMMODITY_NAME,BS_FLAG,HOLD_QTY,OPEN_PRICE,HOLD_PRICE," +
                "CLEAR_PRICE,HOLD_PL,HOLD_MARGIN,HOLD_MARGIN_RATE,DELAY_FEE,LAST_DELIVERY_DATE",
                null, "CLEAR_DATE");
        }

        /// <summary>交收申请明细表 (25015)</summary>
        [Function("apply_delistingdelivery_detail_report")]
        private Reply ReportDelistingDelivery(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_delistingdelivery_detail"),
                "CLEAR_DATE,BS_FLAG,DELIVERY_NO,TRADE_NO,FIRMTYPE_HANG,SMEMBERNO,SMEMBERNAME,REALDELIVERY_DATE,COMMODITY_NAME,DELIVERY_QUANTITY," +
                "QUANTITY,DELIVERY_FUNDS,DELIVERY_MARGIN,DELIVERY_MARGIN_LEVEL,OPEN_PRICE,HOLD_PRICE,DELIVERY_PRICE,DELIVERY_PL,REAL_PL",
                null, "CLEAR_DATE");
        }

        /// <summary>交收单明细表 (25016)</summary>
        [Function("delivery_detail_report")]
        private Reply ReportDeliveryDetail(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_delivery_detail"),
                "CLEAR_DATE,DELIVERY_NO,SETTLEENDTYPE,FIRMTYPE,PICKERFIRMID,PICKERNAME,PICKERPAPERSCODE,LISTING_NO,LISTING_NAME,LISTING_TELE," +
                "LISTING_FAX,LISTING_MAIL,COMMODITY_NAME,BS_FLAG,DESCRIPTION,QUANTITY,MINDELIVERY_NUM,DELIVERY_PRICE,AGIO,INITIALPAYMENT," +
                "FIRSTPAYMENT,FINALPAYMENT,PAYMENT_OS,REALPAY,DEFAULTFINE_B,DEFAULTFINE_S,SETTLEQTY_B,CONFIRMTIME_B,SETTLEQTY_S,CONFIRMTIME_S," +
                "SETTLEQTY_WR,CONFIRMTIME_WR,SETTLEQTY_E,CONFIRMTIME_E,STORAGENAME,ADDRESS,CONTACTMAN,TELEPHONE,APPLY_DELIVERY_DATE," +
                "LATESTDELIVERYTIME,PAYMENT_OS_LTIME,DELIVERY_CONFIRM_DATE,OBJECTION,CONFIRMDELIVERYTIME_B,DEDUCTIONFLAG,PACTWEIGHT",
                null, "CLEAR_DATE");
        }

        /// <summary>资金状况表 (25010)</summary>
        [Function("report_fundsstat_query")]
        private Reply ReportFundsStat(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_fundsstat"),
                "CLEAR_DATE,LAST_CAPITAL,FUNDOUT,FUNDIN,FUNDIO,QUOTEPOINTFEE,CLOSEPL_HANG,CLOSEPL_TAKE,CLOSE_PL,HOLDPL_HANG,HOLDPL_TAKE,HOLD_PL," +
                "SETTLEPL_HANG,SETTLEPL_TAKE,DELIVERY_PL,SUM_PL,TRADE_FEE,DELAYFEE_PAY,DELAYFEE_TAKE,DELAY_FEE,DEFAULTFINE_P,DEFAULTFINE_G," +
                "DEFAULTFINE,PAYMENT_P,PAYMENT_G,PAYMENT,MARGIN,DELIVERY_MARGIN,CAPITAL,RISK_RATE,INTEREST,MOENYAMOUNT,FROZENTRANSFER",
                null, "CLEAR_DATE");
        }

        /// <summary>资金流水表 (25013)</summary>
        [Function("report_fundsflow_query")]
        private Reply ReportFundsFlow(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_fundsflow"),
                "CLEAR_DATE,FUND_FLOW,AMOUNT,BALANCE,VOUCHER_NO,OPR_CODE,CREATE_TIME", null, "CLEAR_DATE");
        }

        /// <summary>每日计息资金 (25007)</summary>
        [Function("report_tradeinterest_query")]
        private Reply ReportTradeInterest(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_tradeinterest"),
                "CLEAR_DATE,BANK_NAME,BANK_CAPITAL,FROZEN_GOODS,OCCUPY_MARGIN,PRINCIPAL,RATESCHEMENAME,INTEREST,INTEREST_STATUS", null, "CLEAR_DATE");
        }

        /// <summary>会员报表: 平仓明细 (25001); TRADE_TYPE 平仓类型代码, BS_FLAG 买卖代码</summary>
        [Function("report_membercloseposition_query")]
        private Reply ReportMemberClosePosition(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_member_closeposition"),
                "CLEAR_DATE,CLOSE_TIME,COMMODITY_NAME,TRADE_NO,TRADE_ACCOUNT,SPECIAL_MEMBER,QUANTITY,PRICE,HOLD_PRICE,CLOSE_PL,TRADE_FEE," +
                "OPEN_TRADE_NO,OPEN_PRICE,HOLD_TIME,TRADE_TYPE,BS_FLAG", null, "CLEAR_DATE");
        }

        /// <summary>会员报表: 成交明细 (25002)</summary>
        [Function("report_memberorders_query")]
        private Reply ReportMemberOrders(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_member_orders"),
                "CLEAR_DATE,TRADE_NO,COMMODITY_NAME,TRADE_ACCOUNT,SPECIAL_MEMBER,QUANTITY,PRICE,TRADE_FUNDS,TRADE_FEE,HOLD_TIME,BS_FLAG",
                null, "CLEAR_DATE");
        }

        /// <summary>会员报表: 持仓明细 (25003); 协议 1.2 起 (_v1_1) 带 STORAGE_FEE</summary>
        [Function("report_memberhold_query")]
        [Function("report_memberhold_query_v1_1")]
        private Reply ReportMemberHold(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_member_hold"),
                "CLEAR_DATE,COMMODITY_NAME,HOLD_NO,TRADE_ACCOUNT,SPECIAL_MEMBER,HOLD_QTY,HOLD_PRICE,OPEN_PRICE,CLEAR_PRICE,HOLD_PL,HOLD_MARGIN," +
                "DELAY_FEE,HOLD_TIME,OPEN_TRADE_NO," + (r.Name.EndsWith("_v1_1") ? "STORAGE_FEE," : "") + "BS_FLAG", null, "CLEAR_DATE");
        }

        /// <summary>会员报表: 资金流水 (25004)</summary>
        [Function("report_memberfundsflow_query")]
        private Reply ReportMemberFundsFlow(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_member_fundsflow"),
                "CLEAR_DATE,FUND_FLOW,AMOUNT,BALANCE,VOUCHER_NO,OPR_CODE,CREATE_TIME", null, "CLEAR_DATE");
        }

        /// <summary>会员报表: 资金状况 (25005); _v1_1 加三项仓储费, _v1_2 再加 INTEREST</summary>
        [Function("report_memberfundsstat_query")]
        [Function("report_memberfundsstat_query_v1_1")]
        [Function("report_memberfundsstat_query_v1_2")]
        private Reply ReportMemberFundsStat(Request r)
        {
            return Query(r, Mine(SessionUser(r), "report_member_fundsstat"),
                "CLEAR_DATE,LAST_CAPITAL,FUNDIO,MEMBER_RETENTION_FEE,EXCHANGE_RETENTION_FEE,GET_CUSTOMER_FEE,CLOSE_PL,HOLD_PL," +
                "GET_CUSTOMER_DELAY_FEE,GIVE_SM_DELAY_FEE,MEMBER_RETENTION_DELAY_FEE,CAPITAL," +
                (r.Name.EndsWith("_v1_1") || r.Name.EndsWith("_v1_2") ? "GET_CUSTOMER_STORAGE_FEE,GIVE_SM_STORAGE_FEE,MEMBER_RETENTION_STORAGE_FEE," : "") +
                (r.Name.EndsWith("_v1_2") ? "INTEREST," : "") + "RISK_RATE", null, "CLEAR_DATE");
        }
    }
}
