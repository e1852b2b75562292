/*
 * Holds the field-name strings used to build requests and read replies, as public static string
 * fields on one class grouped by feature into regions. Most request groups start with USER_ID and
 * SESSION_ID keys. Paged report groups add STARTNUM, RECCNT, SORTFLD and ISDESC. Reply groups then
 * list totals such as TTLREC and per-row keys. There are no methods, only these fields, so callers
 * read a field whenever they need a name. Many fields in different groups hold the same text: they
 * match the same name at run time, but editing one leaves its twins unchanged.
 */
namespace ToolsLibrary
{
    /// <summary>
    /// The fields are static but neither const nor readonly. Any code in the process may assign a
    /// new value, and every later reader sees it. Callers read the current value at run time,
    /// whereas a const would be copied into them at compile time. Renaming a field breaks its
    /// callers; changing its string changes only the name used in the message.
    /// </summary>
    public class SystemKey
    {
        /// <summary>
        /// Names for the request envelope, paired by field name: TPME with its version key, REQ
        /// with its id and name keys, and REC. These lowercase keys differ from the uppercase data
        /// keys below, and an ordinal comparison treats id and ID as different names.
        /// </summary>
        public static string xml_req_tpme = "TPME";
        public static string xml_req_tpme_version = "version";
        public static string xml_req_rec = "REC";
        public static string xml_req_req = "REQ";
        public static string xml_req_req_id = "id";
        public static string xml_req_req_name = "name";

        /// <summary>
        /// The reply envelope reuses TPME, the same text as xml_req_tpme, so the root name alone
        /// does not tell a request from a reply. REP and its retcode, message and name keys are
        /// what set the reply apart.
        /// </summary>
        public static string xml_resp_tpme = "TPME";
        public static string xml_resp_rep = "REP";
        public static string xml_resp_rep_retcode = "retcode";
        public static string xml_resp_rep_message = "message";
        public static string xml_resp_rep_name = "name";
        /// <summary>
        /// RESULTLIST and TTLREC are the reply-wide names for the row list and the total record
        /// count. TTLREC has the same text as the many per-group TTLREC fields below. MARGIN has
        /// the same text as the MARGIN row keys in the client report groups, so a lookup by text
        /// matches either use.
        /// </summary>
        public static string xml_resp_resultlist = "RESULTLIST";
        public static string xml_resp_totalrecord = "TTLREC";
        public static string xml_resp_margin = "MARGIN";

        #region 查询银行资料
        /// <summary>
        /// Request keys for the bank-information query. USER_ID and SESSION_ID recur with identical
        /// text in most request groups below. FUNDS_PWD sits beside them, though its field name
        /// carries no req marker.
        /// </summary>
        public static string Key_MoneyInOut_BankInfo_req_UserId = "USER_ID";
        public static string Key_MoneyInOut_BankInfo_req_SessionId = "SESSION_ID";
        public static string Key_MoneyInOut_BankInfo_IsInitFundsPWD = "FUNDS_PWD";

        /// <summary>
        /// Reply keys for each bank row. The field names call ST and ET begin and end times. The
        /// report requests below use these same two texts for their time range, so the texts are
        /// not unique to this group.
        /// </summary>
        public static string Key_MoneyInOut_BankInfo_BankId = "BANK_ID";
        public static string Key_MoneyInOut_BankInfo_BankName = "BANK_NAME";
        public static string Key_MoneyInOut_BankInfo_BeginTime = "ST";
        public static string Key_MoneyInOut_BankInfo_EndTime = "ET";
        /// <summary>
        /// OPI, IPI and BBI are short names whose meaning comes only from their field names: out,
        /// in and query password type. They must be matched exactly as written, because nothing in
        /// this class maps them to longer names.
        /// </summary>
        public static string Key_MoneyInOut_BankInfo_OutPwdType = "OPI";
        public static string Key_MoneyInOut_BankInfo_InPwdType = "IPI";
        public static string Key_MoneyInOut_BankInfo_QueryPwdType = "BBI";

        #endregion

        #region 客户报表挂牌成交
        /// <summary>
        /// Request keys for the client listing-transactions report. By their names, ST and ET bound
        /// the time range, STARTNUM and RECCNT pick a page of rows, and SORTFLD with ISDESC set the
        /// sort. Each client report request group in this class uses these same eight texts.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Reply totals for the whole query, not for one row: TTLREC is the record count by name,
        /// and the _SUM keys are column totals. The member report totals below put an underscore
        /// inside the name, as in TRADE_FEE_SUM, so these client texts and those member texts never
        /// match each other.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TTLREC = "TTLREC";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_QUANTITY_SUM = "QUANTITY_SUM";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TRADEFUNDS_SUM = "TRADEFUNDS_SUM";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TRADEFEE_SUM = "TRADEFEE_SUM";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_MARGIN_SUM = "MARGIN_SUM";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_CLOSEPL_SUM = "CLOSEPL_SUM";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REALPL_SUM = "REALPL_SUM";

        /// <summary>
        /// Per-row keys that identify one listing transaction: clear date, trade type, BS_FLAG, the
        /// trade, order and hold numbers, then the commodity and its quantity. The same texts
        /// reappear in the delisting groups below, so a row reader keyed by text matches both
        /// groups.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TRADE_TYPE = "TRADE_TYPE";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_BS_FLAG = "BS_FLAG";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TRADE_NO = "TRADE_NO";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_ORDER_NO = "ORDER_NO";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_HOLD_NO = "HOLD_NO";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_HOLD_TIME = "HOLD_TIME";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_QUANTITY = "QUANTITY";

        /// <summary>
        /// Each amount key here has a _SUM total above, but the sum texts drop the inner
        /// underscore. For example, TRADE_FEE pairs with TRADEFEE_SUM, CLOSE_PL with CLOSEPL_SUM
        /// and REAL_PL with REALPL_SUM. A total therefore cannot be built by appending _SUM to the
        /// row text.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TRADE_FUNDS = "TRADE_FUNDS";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_MARGIN = "MARGIN";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_MARGIN_LEVEL = "MARGIN_LEVEL";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_PRICE = "PRICE";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_CLOSE_PL = "CLOSE_PL";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_REAL_PL = "REAL_PL";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_TRADE_FEE = "TRADE_FEE";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_OPERATE_TYPE = "OPERATE_TYPE";
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_OPERATOR = "OPERATOR";

        /// <summary>
        /// INDEX is uppercase in the client report groups. The member report groups below use
        /// lowercase index for their matching key, and the two texts are not equal under an ordinal
        /// comparison.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGTRANSACTIONS_INDEX = "INDEX";
        #endregion

        #region 客户报表摘牌成交
        /// <summary>
        /// Request keys for the delisting-transactions report. They match the listing-transactions
        /// request keys text for text, so only the field names tell the two groups apart.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Reply totals with the same seven texts as the listing-transactions totals, TTLREC
        /// through REALPL_SUM.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TTLREC = "TTLREC";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_QUANTITY_SUM = "QUANTITY_SUM";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADEFUNDS_SUM = "TRADEFUNDS_SUM";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADEFEE_SUM = "TRADEFEE_SUM";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN_SUM = "MARGIN_SUM";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLOSEPL_SUM = "CLOSEPL_SUM";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REALPL_SUM = "REALPL_SUM";

        /// <summary>
        /// Delisting rows carry keys that the listing rows lack: SMEMBERNO, SMEMBERNAME and
        /// FIRMTYPE_HANG, OC_FLAG beside BS_FLAG, and DELIVERY_NO beside TRADE_NO. The keys the two
        /// groups share keep the same texts.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNO = "SMEMBERNO";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_FIRMTYPE_HANG = "FIRMTYPE_HANG";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_SMEMBERNAME = "SMEMBERNAME";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_TYPE = "TRADE_TYPE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_BS_FLAG = "BS_FLAG";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OC_FLAG = "OC_FLAG";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_NO = "TRADE_NO";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_DELIVERY_NO = "DELIVERY_NO";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_ORDER_NO = "ORDER_NO";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_NO = "HOLD_NO";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_TIME = "HOLD_TIME";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_QUANTITY = "QUANTITY";

        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FUNDS = "TRADE_FUNDS";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN = "MARGIN";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_MARGIN_LEVEL = "MARGIN_LEVEL";
        /// <summary>
        /// OPEN_PRICE and HOLD_PRICE sit beside PRICE only in the delisting row keys; the listing
        /// group has PRICE alone. The other amount keys in this run match the listing texts.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPEN_PRICE = "OPEN_PRICE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_HOLD_PRICE = "HOLD_PRICE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_PRICE = "PRICE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_CLOSE_PL = "CLOSE_PL";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_REAL_PL = "REAL_PL";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_TRADE_FEE = "TRADE_FEE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATE_TYPE = "OPERATE_TYPE";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_OPERATOR = "OPERATOR";
        public static string KEY_CLIENTREPOET_DELISTINGTRANSACTIONS_INDEX = "INDEX";
        #endregion

        #region 客户报表客户资金统计
        /// <summary>
        /// Request keys for the client funds-statistics report, the same eight texts as the other
        /// client report requests.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Totals for the funds report. CLOSEPL_SUM, TRADEFEE_SUM and MARGIN_SUM have the same
        /// texts as the transaction totals, so the text alone does not say which report a total
        /// belongs to.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_TTLREC = "TTLREC";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_FUNDIO_SUM = "FUNDIO_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_SUM = "CLOSEPL_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_SUM = "HOLDPL_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELIVERYPL_SUM = "DELIVERYPL_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_SUMPL_SUM = "SUMPL_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_TRADEFEE_SUM = "TRADEFEE_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_SUM = "DELAYFEE_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_MARGIN_SUM = "MARGIN_SUM";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELIVERYMARGIN_SUM = "DELIVERYMARGIN_SUM";

        /// <summary>
        /// Row keys from CLEAR_DATE and LAST_CAPITAL onward. FUNDIO is its own key beside FUNDOUT
        /// and FUNDIN, and nothing in this class derives one of them from the others.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_LAST_CAPITAL = "LAST_CAPITAL";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_FUNDOUT = "FUNDOUT";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_FUNDIN = "FUNDIN";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_FUNDIO = "FUNDIO";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_QUOTEPOINTFEE = "QUOTEPOINTFEE";
        /// <summary>
        /// Keys ending in _HANG and _TAKE split close, hold and settle results into two texts each,
        /// and DELAYFEE_PAY with DELAYFEE_TAKE form a similar pair. The totals above, CLOSEPL_SUM
        /// and HOLDPL_SUM, have no such split.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_HANG = "CLOSEPL_HANG";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_CLOSEPL_TAKE = "CLOSEPL_TAKE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_HANG = "HOLDPL_HANG";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_HOLDPL_TAKE = "HOLDPL_TAKE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_HANG = "SETTLEPL_HANG";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_SETTLEPL_TAKE = "SETTLEPL_TAKE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_PAY = "DELAYFEE_PAY";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELAYFEE_TAKE = "DELAYFEE_TAKE";
        /// <summary>
        /// DEFAULTFINE and PAYMENT each come as three keys: a _P form, a _G form and a plain form.
        /// All three are separate texts, so reading only the plain one returns a single value and
        /// not the other two.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_P = "DEFAULTFINE_P";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE_G = "DEFAULTFINE_G";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DEFAULTFINE = "DEFAULTFINE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_P = "PAYMENT_P";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT_G = "PAYMENT_G";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_PAYMENT = "PAYMENT";
        /// <summary>
        /// Each of these row keys pairs with a _SUM total above. The pairs are CLOSE_PL with
        /// CLOSEPL_SUM, HOLD_PL with HOLDPL_SUM, DELIVERY_PL with DELIVERYPL_SUM, SUM_PL with
        /// SUMPL_SUM, TRADE_FEE with TRADEFEE_SUM, DELAY_FEE with DELAYFEE_SUM, MARGIN with
        /// MARGIN_SUM and DELIVERY_MARGIN with DELIVERYMARGIN_SUM.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_CLOSE_PL = "CLOSE_PL";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_HOLD_PL = "HOLD_PL";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_PL = "DELIVERY_PL";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_SUM_PL = "SUM_PL";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_TRADE_FEE = "TRADE_FEE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELAY_FEE = "DELAY_FEE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_MARGIN = "MARGIN";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_DELIVERY_MARGIN = "DELIVERY_MARGIN";
        /// <summary>
        /// CAPITAL, RISK_RATE and INTEREST reappear with the same texts in the member
        /// funds-statistics rows below. INTEREST also appears in the customer-interest reply.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSSTAT_CAPITAL = "CAPITAL";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_RISK_RATE = "RISK_RATE";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_INTEREST = "INTEREST";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_MOENYAMOUNT = "MOENYAMOUNT";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_FROZENTRANSFER = "FROZENTRANSFER";
        public static string KEY_CLIENTREPOET_FUNDSSTAT_INDEX = "INDEX";
        #endregion

        #region 客户报表挂牌持仓
        /// <summary>
        /// Request keys for the client listing-hold report, the same eight request texts again.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_REQ_ISDESC = "ISDESC";

        public static string KEY_CLIENTREPOET_LISTING_HOLD_TTLREC = "TTLREC";
        /// <summary>
        /// Totals for holdings. HOLDQTY_SUM and HOLDMARGIN_SUM pair with the row keys HOLD_QTY and
        /// HOLD_MARGIN, and DELAYFEE_SUM pairs with DELAY_FEE. HOLDPL_SUM is the same text the
        /// funds-statistics totals use.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLDQTY_SUM = "HOLDQTY_SUM";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLDPL_SUM = "HOLDPL_SUM";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLDMARGIN_SUM = "HOLDMARGIN_SUM";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_DELAYFEE_SUM = "DELAYFEE_SUM";

        /// <summary>
        /// Per-holding row keys. CLEAR_PRICE stands as a third price beside OPEN_PRICE and
        /// HOLD_PRICE. HOLD_MARGIN_RATE and LAST_DELIVERY_DATE appear only in the two client hold
        /// groups.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTING_HOLD_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_NO = "HOLD_NO";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_TIME = "HOLD_TIME";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_BS_FLAG = "BS_FLAG";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_QTY = "HOLD_QTY";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_OPEN_PRICE = "OPEN_PRICE";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_PRICE = "HOLD_PRICE";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_CLEAR_PRICE = "CLEAR_PRICE";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_PL = "HOLD_PL";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_MARGIN = "HOLD_MARGIN";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_HOLD_MARGIN_RATE = "HOLD_MARGIN_RATE";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_DELAY_FEE = "DELAY_FEE";
        public static string KEY_CLIENTREPOET_LISTING_HOLD_LAST_DELIVERY_DATE = "LAST_DELIVERY_DATE";

        public static string KEY_CLIENTREPOET_LISTING_HOLD_INDEX = "INDEX";
        #endregion

        #region 客户报表摘牌持仓
        /// <summary>
        /// Request keys for the delisting-hold report, the same eight texts.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Totals identical in text to the listing-hold totals.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_TTLREC = "TTLREC";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLDQTY_SUM = "HOLDQTY_SUM";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLDPL_SUM = "HOLDPL_SUM";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLDMARGIN_SUM = "HOLDMARGIN_SUM";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_DELAYFEE_SUM = "DELAYFEE_SUM";

        /// <summary>
        /// Delisting-hold rows are the listing-hold rows plus FIRMTYPE_HANG, SMEMBERNO and
        /// SMEMBERNAME. Every other key text in this group also appears in the listing-hold group.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_FIRMTYPE_HANG = "FIRMTYPE_HANG";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNO = "SMEMBERNO";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_SMEMBERNAME = "SMEMBERNAME";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_NO = "HOLD_NO";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_TIME = "HOLD_TIME";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_BS_FLAG = "BS_FLAG";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_QTY = "HOLD_QTY";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_OPEN_PRICE = "OPEN_PRICE";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PRICE = "HOLD_PRICE";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_CLEAR_PRICE = "CLEAR_PRICE";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_PL = "HOLD_PL";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN = "HOLD_MARGIN";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_HOLD_MARGIN_RATE = "HOLD_MARGIN_RATE";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_DELAY_FEE = "DELAY_FEE";
        public static string KEY_CLIENTREPOET_DELISTING_HOLD_LAST_DELIVERY_DATE = "LAST_DELIVERY_DATE";

        public static string KEY_CLIENTREPOET_DELISTING_HOLD_INDEX = "INDEX";
        #endregion

        #region 客户报表资金流水
        /// <summary>
        /// Request keys for the client funds-flow report, the same eight texts.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Two totals only: TTLREC, and AMOUNT_SUM, which pairs with the per-row AMOUNT key.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSFLOW_TTLREC = "TTLREC";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_AMOUNT_SUM = "AMOUNT_SUM";

        /// <summary>
        /// Per-entry keys. These texts match the member funds-flow keys exactly; the only
        /// difference is the case of the index key at the end.
        /// </summary>
        public static string KEY_CLIENTREPOET_FUNDSFLOW_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_FUND_FLOW = "FUND_FLOW";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_AMOUNT = "AMOUNT";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_BALANCE = "BALANCE";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_VOUCHER_NO = "VOUCHER_NO";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_OPR_CODE = "OPR_CODE";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_CREATE_TIME = "CREATE_TIME";
        public static string KEY_CLIENTREPOET_FUNDSFLOW_INDEX = "INDEX";
        #endregion

        #region 客户报表挂牌交收明细
        /// <summary>
        /// Request keys for the listing delivery-detail report.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// This group's only total key is TTLREC; it has no _SUM keys.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_TTLREC = "TTLREC";

        /// <summary>
        /// Per-delivery keys. SMEMBERNO, SMEMBERNAME and FIRMTYPE_HANG match the delisting groups.
        /// DELIVERY_NO, DELIVERY_QUANTITY, DELIVERY_FUNDS, DELIVERY_MARGIN and
        /// DELIVERY_MARGIN_LEVEL carry a DELIVERY prefix that the transaction keys lack.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_FIRMTYPE_HANG = "FIRMTYPE_HANG";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_SMEMBERNO = "SMEMBERNO";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_SMEMBERNAME = "SMEMBERNAME";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_BS_FLAG = "BS_FLAG";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_TRADE_NO = "TRADE_NO";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_NO = "DELIVERY_NO";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_REALDELIVERY_DATE = "REALDELIVERY_DATE";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_QUANTITY = "DELIVERY_QUANTITY";

        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_FUNDS = "DELIVERY_FUNDS";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_MARGIN = "DELIVERY_MARGIN";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_MARGIN_LEVEL = "DELIVERY_MARGIN_LEVEL";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_OPEN_PRICE = "OPEN_PRICE";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_HOLD_PRICE = "HOLD_PRICE";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_PRICE = "DELIVERY_PRICE";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_DELIVERY_PL = "DELIVERY_PL";
        /// <summary>
        /// The field name adds LAST_, but its text is plain REAL_PL, the same as the transaction
        /// row keys. Nothing in the message name marks it as LAST.
        /// </summary>
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_LAST_REAL_PL = "REAL_PL";
        public static string KEY_CLIENTREPOET_LISTINGDELIVERYDETAIL_INDEX = "INDEX";
        #endregion

        #region 客户报表摘牌交收明细
        /// <summary>
        /// Request keys for the delisting delivery-detail report.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_USER_ID = "USER_ID";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// TTLREC is again the only total key.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_TTLREC = "TTLREC";

        /// <summary>
        /// The same row keys as the listing delivery detail, plus QUANTITY beside
        /// DELIVERY_QUANTITY; the two are distinct texts and match different names.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_FIRMTYPE_HANG = "FIRMTYPE_HANG";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNO = "SMEMBERNO";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_SMEMBERNAME = "SMEMBERNAME";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_BS_FLAG = "BS_FLAG";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_TRADE_NO = "TRADE_NO";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_NO = "DELIVERY_NO";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_REALDELIVERY_DATE = "REALDELIVERY_DATE";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_QUANTITY = "DELIVERY_QUANTITY";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_QUANTITY = "QUANTITY";

        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_FUNDS = "DELIVERY_FUNDS";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN = "DELIVERY_MARGIN";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_MARGIN_LEVEL = "DELIVERY_MARGIN_LEVEL";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_OPEN_PRICE = "OPEN_PRICE";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_HOLD_PRICE = "HOLD_PRICE";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PRICE = "DELIVERY_PRICE";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_DELIVERY_PL = "DELIVERY_PL";
        /// <summary>
        /// As in the listing group, the LAST_REAL_PL field holds the plain REAL_PL text.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_LAST_REAL_PL = "REAL_PL";
        public static string KEY_CLIENTREPOET_DELISTINGDELIVERYDETAIL_INDEX = "INDEX";
        #endregion

        #region 客户统计——利息查询
        /// <summary>
        /// Customer-interest request keys. The field names differ from the other client groups
        /// (STARTTIME, ENDTIME, REQUIRENUM, SORTFILED), but the texts are the same ST, ET, RECCNT
        /// and SORTFLD. Renaming these fields therefore changes nothing in the message.
        /// </summary>
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_USERID = "USER_ID";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_SESSIONID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_STARTTIME = "ST";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_ENDTIME = "ET";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_REQUIRENUM = "RECCNT";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_SORTFILED = "SORTFLD";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Reply keys for interest rows, marked REP in their field names. BANK_NAME is the same
        /// text as the bank name keys in the bank-information, funds-detail and account-overview
        /// groups.
        /// </summary>
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_NAME = "BANK_NAME";
        
        /// <summary>
        /// BANK_CAPITAL, FROZEN_GOODS, OCCUPY_MARGIN and PRINCIPAL are texts that occur only in
        /// this group.
        /// </summary>
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_BANK_CAPITAL = "BANK_CAPITAL";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_FROZEN_GOODS = "FROZEN_GOODS";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_OCCUPY_MARGIN = "OCCUPY_MARGIN";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_PRINCIPAL = "PRINCIPAL";

        /// <summary>
        /// RATESCHEMENAME, INTEREST and INTEREST_STATUS close the row. INTEREST is shared with the
        /// funds-statistics rows, and INTEREST_STATUS is a separate text.
        /// </summary>
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_RATESCHEMENAME = "RATESCHEMENAME";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST = "INTEREST";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INTEREST_STATUS = "INTEREST_STATUS";
        public static string KEY_CLIENTREPOET_CUSTOMERINTEREST_REP_INDEX = "INDEX";
        #endregion

        #region 客户报表交收冻结明细
        /// <summary>
        /// Request keys for the delivery-freeze detail report. Although the field name says USERID,
        /// its text is still USER_ID.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_USERID = "USER_ID";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_SESSION_ID = "SESSION_ID";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_ST = "ST";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_ET = "ET";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_STARTNUM = "STARTNUM";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_RECCNT = "RECCNT";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_SORTFLD = "SORTFLD";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REQ_ISDESC = "ISDESC";

        /// <summary>
        /// Reply keys, marked REP in the field names. SETTLEENDTYPE has the same text as the
        /// settle-info reply key and the confirm request key, so one text serves both reading and
        /// sending.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CLEAR_DATE = "CLEAR_DATE";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_NO = "DELIVERY_NO";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEENDTYPE = "SETTLEENDTYPE";
        /// <summary>
        /// FIRMTYPE has no _HANG suffix, so it is a separate name from FIRMTYPE_HANG in the
        /// delivery-detail groups. Picker fields and listing contact fields are kept apart by their
        /// PICKER and LISTING prefixes.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRMTYPE = "FIRMTYPE";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERFIRMID = "PICKERFIRMID";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERNAME = "PICKERNAME";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PICKERPAPERSCODE = "PICKERPAPERSCODE";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NO = "LISTING_NO";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_NAME = "LISTING_NAME";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_TELE = "LISTING_TELE";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_FAX = "LISTING_FAX";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LISTING_MAIL = "LISTING_MAIL";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_COMMODITY_NAME = "COMMODITY_NAME";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_BS_FLAG = "BS_FLAG";
        /// <summary>
        /// DESCRIPTION is the same text as the settle-info Quality key. MINDELIVERY_NUM differs
        /// from the settle-info MIN_DELIVERY text, so the two cannot stand in for each other.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DESCRIPTION = "DESCRIPTION";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_QUANTITY = "QUANTITY";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_MINDELIVERY_NUM = "MINDELIVERY_NUM";
        /// <summary>
        /// Price and payment keys. DELIVERY_PRICE comes first, and AGIO matches the settle-info and
        /// storage-query AGIO texts. INITIALPAYMENT, FIRSTPAYMENT, FINALPAYMENT, PAYMENT_OS and
        /// REALPAY follow, and FIRSTPAYMENT also appears in the settle-info reply.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_PRICE="DELIVERY_PRICE";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_AGIO="AGIO";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INITIALPAYMENT="INITIALPAYMENT";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FIRSTPAYMENT="FIRSTPAYMENT";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_FINALPAYMENT="FINALPAYMENT";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS="PAYMENT_OS";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_REALPAY="REALPAY";
        /// <summary>
        /// The suffixes here are _B and _S, unlike the _P and _G suffixes in the funds-statistics
        /// DEFAULTFINE keys, so none of these four texts stands in for another.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_B="DEFAULTFINE_B";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEFAULTFINE_S="DEFAULTFINE_S";
        /// <summary>
        /// Quantity and confirm-time keys come in pairs by suffix: B, S, WR and E. For E, the field
        /// is named SETTLEQTY_CONFIRMTIME_E, but its text is just CONFIRMTIME_E, following the
        /// pattern of the other three time keys.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_B="SETTLEQTY_B";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_B="CONFIRMTIME_B";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_S="SETTLEQTY_S";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_S="CONFIRMTIME_S";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_WR="SETTLEQTY_WR";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMTIME_WR="CONFIRMTIME_WR";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_E="SETTLEQTY_E";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_SETTLEQTY_CONFIRMTIME_E="CONFIRMTIME_E";
        /// <summary>
        /// STORAGENAME, with no underscore, matches the settlement query replies, while the
        /// settle-info reply uses STORAGE_NAME. ADDRESS and TELEPHONE match the storage-query
        /// texts, but CONTACTMAN differs from CONTACT_MAN there.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_STORAGENAME="STORAGENAME";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_ADDRESS="ADDRESS";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONTACTMAN="CONTACTMAN";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_TELEPHONE="TELEPHONE";
        /// <summary>
        /// Date keys for the delivery timeline, by their names. PAYMENT_OS_LTIME shares its
        /// PAYMENT_OS prefix with the payment key above.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_APPLY_DELIVERY_DATE="APPLY_DELIVERY_DATE";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_LATESTDELIVERYTIME="LATESTDELIVERYTIME";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PAYMENT_OS_LTIME="PAYMENT_OS_LTIME";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_OBJECTION="OBJECTION";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_CONFIRMDELIVERYTIME_B="CONFIRMDELIVERYTIME_B";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DELIVERY_CONFIRM_DATE="DELIVERY_CONFIRM_DATE";
        /// <summary>
        /// The field name ends in DEDUCTIONFLAGT, while its text is DEDUCTIONFLAG. The settle-info
        /// reply has a separate DEDUCTION_FLAG text with an underscore.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_DEDUCTIONFLAGT="DEDUCTIONFLAG";
        /// <summary>
        /// PACTWEIGHT appears only here; the settlement and lading groups use WEIGHT.
        /// </summary>
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_PACTWEIGHT = "PACTWEIGHT";
        public static string KEY_CLIENTREPOET_DELIVERY_DETAIL_REP_INDEX = "INDEX";
        #endregion

        #region 会员统计查询——平仓明细
        /// <summary>
        /// Request keys for the member close-order report. The field names say StartTime,
        /// RequireNum and SortFiled, but the texts are the same eight as in the client reports.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_req_UserId = "USER_ID";
        public static string Key_MemberReport_CloseOrder_req_SessionId = "SESSION_ID";
        public static string Key_MemberReport_CloseOrder_req_StartTime = "ST";
        public static string Key_MemberReport_CloseOrder_req_EndTime = "ET";
        public static string Key_MemberReport_CloseOrder_req_StartNum = "STARTNUM";
        public static string Key_MemberReport_CloseOrder_req_RequireNum = "RECCNT";
        public static string Key_MemberReport_CloseOrder_req_SortFiled = "SORTFLD";
        public static string Key_MemberReport_CloseOrder_req_IsDesc = "ISDESC";

        public static string Key_MemberReport_CloseOrder_Ttlrec = "TTLREC";
        /// <summary>
        /// The total quantity for the whole query range, read from the reply as QUANTITY_SUM.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_QuantutySum = "QUANTITY_SUM";
        /// <summary>
        /// Member totals put an underscore before SUM inside the name, as in CLOSE_PL_SUM and
        /// TRADE_FEE_SUM, while the client texts are CLOSEPL_SUM and TRADEFEE_SUM. A client key
        /// will not find a member total.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_ClosePLSum = "CLOSE_PL_SUM";
        public static string Key_MemberReport_CloseOrder_TradeFeeSum = "TRADE_FEE_SUM";

        /// <summary>
        /// TRADE_ACCOUNT is declared apart from the other row keys. It appears with the same text
        /// in the close-order, orders and hold-orders groups.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_TradeAccount = "TRADE_ACCOUNT";

        public static string Key_MemberReport_CloseOrder_ClearDate = "CLEAR_DATE";
        /// <summary>
        /// By their names, CLOSE_TIME and HOLD_TIME, with OPEN_TRADE_NO and OPEN_PRICE, describe
        /// both the closing and the opening side of a row. HOLD_PRICE sits between PRICE and
        /// CLOSE_PL.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_CloseTime = "CLOSE_TIME";
        public static string Key_MemberReport_CloseOrder_CommodityName = "COMMODITY_NAME";
        public static string Key_MemberReport_CloseOrder_TradeNo = "TRADE_NO";
        public static string Key_MemberReport_CloseOrder_Quantity = "QUANTITY";
        public static string Key_MemberReport_CloseOrder_Price = "PRICE";
        public static string Key_MemberReport_CloseOrder_HoldPrice = "HOLD_PRICE";
        public static string Key_MemberReport_CloseOrder_ClosePL = "CLOSE_PL";
        public static string Key_MemberReport_CloseOrder_TradeFee = "TRADE_FEE";
        public static string Key_MemberReport_CloseOrder_OpenTradeNo = "OPEN_TRADE_NO";
        public static string Key_MemberReport_CloseOrder_OpenPrice = "OPEN_PRICE";
        public static string Key_MemberReport_CloseOrder_HoldTime = "HOLD_TIME";
        /// <summary>
        /// SPECIAL_MEMBER recurs in all three member trade groups. TRADE_TYPE and BS_FLAG keep the
        /// client texts.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_SpecialMember = "SPECIAL_MEMBER";
        public static string Key_MemberReport_CloseOrder_TradeType = "TRADE_TYPE";
        public static string Key_MemberReport_CloseOrder_BSFlag = "BS_FLAG";

        /// <summary>
        /// This index is lowercase, as in every member report group, while the client groups use
        /// INDEX.
        /// </summary>
        public static string Key_MemberReport_CloseOrder_index = "index";
        #endregion

        #region 会员统计查询——成交明细
        /// <summary>
        /// Request keys for the member orders report, the same eight texts.
        /// </summary>
        public static string Key_MemberReport_Orders_req_UserId = "USER_ID";
        public static string Key_MemberReport_Orders_req_SessionId = "SESSION_ID";
        public static string Key_MemberReport_Orders_req_StartTime = "ST";
        public static string Key_MemberReport_Orders_req_EndTime = "ET";
        public static string Key_MemberReport_Orders_req_StartNum = "STARTNUM";
        public static string Key_MemberReport_Orders_req_RequireNum = "RECCNT";
        public static string Key_MemberReport_Orders_req_SortFiled = "SORTFLD";
        public static string Key_MemberReport_Orders_req_IsDesc = "ISDESC";

        public static string Key_MemberReport_Orders_Ttlrec = "TTLREC";
        /// <summary>
        /// The same name as the close order total.
        /// </summary>
        public static string Key_MemberReport_Orders_QuantutySum = "QUANTITY_SUM";
        /// <summary>
        /// TRADE_FUNDS_SUM and TRADE_FEE_SUM follow the member underscore style, while the client
        /// groups use TRADEFUNDS_SUM and TRADEFEE_SUM.
        /// </summary>
        public static string Key_MemberReport_Orders_TradeFundsSum = "TRADE_FUNDS_SUM";
        public static string Key_MemberReport_Orders_TradeFeeSum = "TRADE_FEE_SUM";

        /// <summary>
        /// The texts from CLEAR_DATE through BS_FLAG all appear in the client listing-transaction
        /// rows as well. TRADE_ACCOUNT and SPECIAL_MEMBER below are the member additions.
        /// </summary>
        public static string Key_MemberReport_Orders_ClearDate = "CLEAR_DATE";
        public static string Key_MemberReport_Orders_TradeNo = "TRADE_NO";
        public static string Key_MemberReport_Orders_CommodityName = "COMMODITY_NAME";
        public static string Key_MemberReport_Orders_Quantity = "QUANTITY";
        public static string Key_MemberReport_Orders_Price = "PRICE";
        public static string Key_MemberReport_Orders_TradeFunds = "TRADE_FUNDS";
        public static string Key_MemberReport_Orders_TradeFee = "TRADE_FEE";
        public static string Key_MemberReport_Orders_HoldTime = "HOLD_TIME";
        public static string Key_MemberReport_Orders_BSFlag = "BS_FLAG";

        public static string Key_MemberReport_Orders_TradeAccount = "TRADE_ACCOUNT";

        public static string Key_MemberReport_Orders_SpecialMember = "SPECIAL_MEMBER";

        public static string Key_MemberReport_Orders_index = "index";
        #endregion

        #region 会员统计查询——持仓统计
        /// <summary>
        /// Request keys for the member hold-orders report, the same eight texts.
        /// </summary>
        public static string Key_MemberReport_HoldOrders_req_UserId = "USER_ID";
        public static string Key_MemberReport_HoldOrders_req_SessionId = "SESSION_ID";
        public static string Key_MemberReport_HoldOrders_req_StartTime = "ST";
        public static string Key_MemberReport_HoldOrders_req_EndTime = "ET";
        public static string Key_MemberReport_HoldOrders_req_StartNum = "STARTNUM";
        public static string Key_MemberReport_HoldOrders_req_RequireNum = "RECCNT";
        public static string Key_MemberReport_HoldOrders_req_SortFiled = "SORTFLD";
        public static string Key_MemberReport_HoldOrders_req_IsDesc = "ISDESC";

        public static string Key_MemberReport_HoldOrders_Ttlrec = "TTLREC";
        /// <summary>
        /// HOLDQTY_SUM matches the client hold total, while HOLD_MARGIN_SUM and DELAY_FEE_SUM use
        /// the member underscore style. The hold profit total is the text HOLDE_PL_SUM. It matches
        /// neither HOLD_PL nor the client HOLDPL_SUM, so it must be read with this field.
        /// </summary>
        public static string Key_MemberReport_HoldOrders_HoldQTYSum = "HOLDQTY_SUM";
        public static string Key_MemberReport_HoldOrders_HoldPLSum = "HOLDE_PL_SUM";
        public static string Key_MemberReport_HoldOrders_HoldMarginSum = "HOLD_MARGIN_SUM";
        public static string Key_MemberReport_HoldOrders_DelayFeeSum = "DELAY_FEE_SUM";

        /// <summary>
        /// Per-holding rows. STORAGE_FEE appears only in this group, and CLEAR_PRICE, OPEN_PRICE
        /// and HOLD_PRICE keep the client hold texts.
        /// </summary>
        public static string Key_MemberReport_HoldOrders_ClearDate = "CLEAR_DATE";
        public static string Key_MemberReport_HoldOrders_CommodityName = "COMMODITY_NAME";
        public static string Key_MemberReport_HoldOrders_HoldNo = "HOLD_NO";
        public static string Key_MemberReport_HoldOrders_HoldQTY = "HOLD_QTY";
        public static string Key_MemberReport_HoldOrders_HoldPrice = "HOLD_PRICE";
        public static string Key_MemberReport_HoldOrders_OpenPrice = "OPEN_PRICE";
        public static string Key_MemberReport_HoldOrders_ClearPrice = "CLEAR_PRICE";
        public static string Key_MemberReport_HoldOrders_HoldPL = "HOLD_PL";
        public static string Key_MemberReport_HoldOrders_HoldMargin = "HOLD_MARGIN";
        public static string Key_MemberReport_HoldOrders_DelayFee = "DELAY_FEE";
        public static string Key_MemberReport_HoldOrders_STORAGE_FEE = "STORAGE_FEE";
        public static string Key_MemberReport_HoldOrders_HoldTime = "HOLD_TIME";
        public static string Key_MemberReport_HoldOrders_OpenTradeNo = "OPEN_TRADE_NO";
        public static string Key_MemberReport_HoldOrders_BSFlag = "BS_FLAG";

        public static string Key_MemberReport_HoldOrders_TradeAccount = "TRADE_ACCOUNT";

        public static string Key_MemberReport_HoldOrders_SpecialMember = "SPECIAL_MEMBER";

        public static string Key_MemberReport_HoldOrders_index = "index";
        #endregion

        #region 会员统计查询——资金流水
        /// <summary>
        /// Member funds-flow keys. Only the case of the index key sets them apart from the client
        /// funds-flow texts.
        /// </summary>
        public static string Key_MemberReport_FundsFlow_req_UserId = "USER_ID";
        public static string Key_MemberReport_FundsFlow_req_SessionId = "SESSION_ID";
        public static string Key_MemberReport_FundsFlow_req_StartTime = "ST";
        public static string Key_MemberReport_FundsFlow_req_EndTime = "ET";
        public static string Key_MemberReport_FundsFlow_req_StartNum = "STARTNUM";
        public static string Key_MemberReport_FundsFlow_req_RequireNum = "RECCNT";
        public static string Key_MemberReport_FundsFlow_req_SortFiled = "SORTFLD";
        public static string Key_MemberReport_FundsFlow_req_IsDesc = "ISDESC";

        public static string Key_MemberReport_FundsFlow_Ttlrec = "TTLREC";
        public static string Key_MemberReport_FundsFlow_AmountSum = "AMOUNT_SUM";

        public static string Key_MemberReport_FundsFlow_ClearDate = "CLEAR_DATE";
        public static string Key_MemberReport_FundsFlow_FundFlow = "FUND_FLOW";
        public static string Key_MemberReport_FundsFlow_Amount = "AMOUNT";
        public static string Key_MemberReport_FundsFlow_Balance = "BALANCE";
        public static string Key_MemberReport_FundsFlow_VoucherNo = "VOUCHER_NO";
        public static string Key_MemberReport_FundsFlow_OprCode = "OPR_CODE";
        public static string Key_MemberReport_FundsFlow_CreateTime = "CREATE_TIME";

        public static string Key_MemberReport_FundsFlow_index = "index";
        #endregion

        #region 会员统计查询——资金统计
        /// <summary>
        /// Request keys for the member funds-statistics report, the same eight texts.
        /// </summary>
        public static string Key_MemberReport_FundsStat_req_UserId = "USER_ID";
        public static string Key_MemberReport_FundsStat_req_SessionId = "SESSION_ID";
        public static string Key_MemberReport_FundsStat_req_StartTime = "ST";
        public static string Key_MemberReport_FundsStat_req_EndTime = "ET";
        public static string Key_MemberReport_FundsStat_req_StartNum = "STARTNUM";
        public static string Key_MemberReport_FundsStat_req_RequireNum = "RECCNT";
        public static string Key_MemberReport_FundsStat_req_SortFiled = "SORTFLD";
        public static string Key_MemberReport_FundsStat_req_IsDesc = "ISDESC";

        public static string Key_MemberReport_FundsStat_Ttlrec = "TTLREC";
        /// <summary>
        /// FUNDIO_SUM, CLOSEPL_SUM and HOLDPL_SUM match the client texts. The retention,
        /// customer-fee and delay-fee totals belong to the member groups.
        /// </summary>
        public static string Key_MemberReport_FundsStat_FundIOSum = "FUNDIO_SUM";
        public static string Key_MemberReport_FundsStat_Member_Retention_Fee_Sum = "MEMBER_RETENTION_FEE_SUM";
        public static string Key_MemberReport_FundsStat_Exchange_Retention_Fee_Sum = "EXCHANGE_RETENTION_FEE_SUM";
        public static string Key_MemberReport_FundsStat_Get_Customer_Fee_Sum = "GET_CUSTOMER_FEE_SUM";
        public static string Key_MemberReport_FundsStat_ClosePLSum = "CLOSEPL_SUM";
        public static string Key_MemberReport_FundsStat_HoldPLSum = "HOLDPL_SUM";
        public static string Key_MemberReport_FundsStat_Get_Customer_Delay_Fee_Sum = "GET_CUSTOMER_DELAY_FEE_SUM";
        public static string Key_MemberReport_FundsStat_Give_SM_Delay_Fee_Sum = "GIVE_SM_DELAY_FEE_SUM";
        public static string Key_MemberReport_FundsStat_Member_Retention_Delay_Fee_Sum = "MEMBER_RETENTION_DELAY_FEE_SUM";

        /// <summary>
        /// LAST_CAPITAL, FUNDIO, CLOSE_PL, HOLD_PL, CAPITAL, RISK_RATE and INTEREST match the
        /// client funds rows by text. The member fee keys follow.
        /// </summary>
        public static string Key_MemberReport_FundsStat_ClearDate = "CLEAR_DATE";
        public static string Key_MemberReport_FundsStat_LastCapital = "LAST_CAPITAL";
        public static string Key_MemberReport_FundsStat_FundIO = "FUNDIO";
        public static string Key_MemberReport_FundsStat_ClosePL = "CLOSE_PL";
        public static string Key_MemberReport_FundsStat_HoldPL = "HOLD_PL";
        public static string Key_MemberReport_FundsStat_Capital = "CAPITAL";
        public static string Key_MemberReport_FundsStat_RiskRate = "RISK_RATE";
        public static string Key_MemberReport_FundsStat_Interest = "INTEREST";
        /// <summary>
        /// Each retention, customer-fee and delay-fee total above has a row key here without the
        /// _SUM suffix; for example, MEMBER_RETENTION_FEE pairs with MEMBER_RETENTION_FEE_SUM.
        /// </summary>
        public static string Key_MemberReport_FundsStat_Member_Retention_Fee = "MEMBER_RETENTION_FEE";
        public static string Key_MemberReport_FundsStat_Exchange_Retention_Fee = "EXCHANGE_RETENTION_FEE";
        public static string Key_MemberReport_FundsStat_Get_Customer_Fee="GET_CUSTOMER_FEE";
        public static string Key_MemberReport_FundsStat_Get_Customer_Delay_Fee = "GET_CUSTOMER_DELAY_FEE";
        /// <summary>
        /// The storage-fee keys come in three texts, with the prefixes GET_CUSTOMER, GIVE_SM and
        /// MEMBER_RETENTION. Unlike the delay fees, they have no _SUM total in this group.
        /// </summary>
        public static string Key_MemberReport_FundsStat_GET_CUSTOMER_STORAGE_FEE = "GET_CUSTOMER_STORAGE_FEE";
        public static string Key_MemberReport_FundsStat_GIVE_SM_STORAGE_FEE = "GIVE_SM_STORAGE_FEE";
        public static string Key_MemberReport_FundsStat_MEMBER_RETENTION_STORAGE_FEE = "MEMBER_RETENTION_STORAGE_FEE";
        public static string Key_MemberReport_FundsStat_Give_SM_Delay_Fee = "GIVE_SM_DELAY_FEE";
        public static string Key_MemberReport_FundsStat_Member_Retention_Delay_Fee = "MEMBER_RETENTION_DELAY_FEE";

        public static string Key_MemberReport_FundsStat_index = "index";
        #endregion

        #region 公共查询
        // 查公告
        public static string Key_Bulletin_req_UserID = "USER_ID";
        /// <summary>
        /// Bulletin query request. By the SendTime field name, ST and ET bound the send time here,
        /// while EXPIRE_ST and EXPIRE_ET bound the expiry. EFFECTIVE, TYPE and TITLE act as filters
        /// by name, and the paging keys follow.
        /// </summary>
        public static string Key_Bulletin_req_sessionid = "SESSION_ID";
        public static string Key_Bulletin_req_EffectiveType = "EFFECTIVE";
        public static string Key_Bulletin_req_bulletinType = "TYPE";
        public static string Key_Bulletin_req_SendTime = "ST";
        public static string Key_Bulletin_req_EndTime = "ET";
        public static string Key_Bulletin_req_Expire_StartTime = "EXPIRE_ST";
        public static string Key_Bulletin_req_Expire_EndTime = "EXPIRE_ET";
        public static string Key_Bulletin_req_Title = "TITLE";
        public static string Key_Bulletin_req_StarTNum = "STARTNUM";
        public static string Key_Bulletin_req_RequireNum = "RECCNT";
        public static string Key_Bulletin_req_SortField = "SORTFLD";
        public static string Key_Bulletin_req_IsDesc = "ISDESC";
        //rep
        public static string Key_Bulletin_totalrecord = "TTLREC";
        /// <summary>
        /// Bulletin reply keys. TITLE and TYPE are the same texts as the request filters, and
        /// SEND_TIME, EXPIRY_TIME and PUBLISH recur in the edit group below.
        /// </summary>
        public static string Key_Bulletin_Version = "VERSION";
        public static string Key_Bulletin_ID = "ID";
        public static string Key_Bulletin_Title = "TITLE";
        public static string Key_Bulletin_BulletinType = "TYPE";
        public static string Key_Bulletin_Publish = "PUBLISH";
        public static string Key_Bulletin_SendTime = "SEND_TIME";
        public static string Key_Bulletin_ExpiryTime = "EXPIRY_TIME";

        //新增
        // 查公告
        public static string Key_BulletinEdit_req_UserID = "USER_ID";
        /// <summary>
        /// Bulletin edit request. The id is sent as NOTICE_ID, but the reply names it ID, so the
        /// request key cannot be used to read the id back.
        /// </summary>
        public static string Key_BulletinEdit_req_sessionid = "SESSION_ID";
        public static string Key_BulletinEdit_req_ID = "NOTICE_ID";
        public static string Key_BulletinEdit_req_IsEffective = "EFFECTIVE";
        //rep
        public static string Key_BulletinEdit_ID = "ID";
        public static string Key_BulletinEdit_Title = "TITLE";
        /// <summary>
        /// ISNEWNOTICE and CONTENT are the only edit reply keys that the bulletin list reply lacks;
        /// the rest share their texts.
        /// </summary>
        public static string Key_BulletinEdit_IsNewnotice="ISNEWNOTICE";
        public static string Key_BulletinEdit_Content = "CONTENT";
        public static string Key_BulletinEdit_BulletinType = "TYPE";
        public static string Key_BulletinEdit_Publish = "PUBLISH";
        public static string Key_BulletinEdit_SendTime = "SEND_TIME";
        public static string Key_BulletinEdit_ExpiryTime = "EXPIRY_TIME";

        /// <summary>
        /// These four texts use mixed case, unlike the uppercase keys around them, so an ordinal
        /// comparison matches only these exact spellings.
        /// </summary>
        public static string Key_AnnouncementVersion = "announcementVersion";
        public static string Key_Interest= "Interest";
        public static string Key_Def_C_Member = "Def_C_Member";
        public static string Key_Def_C_Customer = "Def_C_Customer";
        /// <summary>
        /// Key_BulletinEdit_Type repeats the TYPE text of Key_BulletinEdit_BulletinType. VALUE is
        /// also the text of the listing settle-info value key.
        /// </summary>
        public static string Key_BulletinEdit_Type = "TYPE";
        public static string Key_BulletinEdit_KeywWord = "KEYWORD";
        public static string Key_BulletinEdit_Value = "VALUE";
        // 用户身份类型 (IdentityType)：个人客户、机构客户
        public static string Key_Identity_Customer = "0";
        /// <summary>
        /// Unlike the surrounding keys, these two are one-digit texts, so they hold values rather
        /// than field names. They are strings, not numbers.
        /// </summary>
        public static string Key_Identity_DCM = "1";
        #endregion

        #region 资金明细
        //req
        public static string Key_MoneyInOut_req_UserId = "USER_ID";
        /// <summary>
        /// Funds-detail request keys. ET is declared before ST here, which changes nothing because
        /// each field is read by name.
        /// </summary>
        public static string Key_MoneyInOut_req_SessionId = "SESSION_ID";
        public static string Key_MoneyInOut_req_EndTime = "ET";
        public static string Key_MoneyInOut_req_StartTime = "ST";
        public static string Key_MoneyInOut_req_StartNum = "STARTNUM";
        public static string Key_MoneyInOut_req_RequireNum = "RECCNT";
        public static string Key_MoneyInOut_req_SortFiled = "SORTFLD";
        public static string Key_MoneyInOut_req_IsDesc = "ISDESC";
        //rep
        public static string Key_MoneyInOut_TotalRecord = "TTLREC";
        /// <summary>
        /// Reply keys as short codes whose meaning comes only from the field names. OMS and IMS sit
        /// with TTLREC ahead of the per-record keys MID, TD, TT, AM, TS, REM and RN. BANK_NAME
        /// alone keeps the long text shared with the bank groups.
        /// </summary>
        public static string Key_MoneyInOut_SuccessOutMoney = "OMS";
        public static string Key_MoneyInOut_SuccessInMoney = "IMS";
        public static string Key_MoneyInOut_SerialNumber = "MID";
        public static string Key_MoneyInOut_OperateTime = "TD";
        public static string Key_MoneyInOut_BankName = "BANK_NAME";
        public static string Key_MoneyInOut_Type = "TT";
        public static string Key_MoneyInOut_Amount = "AM";
        public static string Key_MoneyInOut_State = "TS";
        public static string Key_MoneyInOut_Remark = "REM";
        public static string Key_MoneyInOut_RecordNumber = "RN";

        /// <summary>
        /// Transfer request keys. PWD is the same text as the bank-balance password key and the
        /// signing query's PWD key.
        /// </summary>
        public static string Key_MoneyInOut_Operate_req_UserId = "USER_ID";
        public static string Key_MoneyInOut_Operate_req_SessionId = "SESSION_ID";
        public static string Key_MoneyInOut_Operate_req_BankId = "BANK_ID";
        public static string Key_MoneyInOut_Operate_req_Type = "TYPE";
        public static string Key_MoneyInOut_Operate_req_Amount = "AMOUNT";
        public static string Key_MoneyInOut_Operate_req_PassWord = "PWD";
        #endregion
        
        #region 商品总览
        /// <summary>
        /// Account overview keys: user and session for the request, then reply keys. The reply
        /// mixes long texts (FIRMID, FIRM_NAME, BANK_ACCOUNT, BANK_ID, BANK_NAME) with short codes
        /// (AP, EQ, IOF, COM, UF, FIF), whose meaning rests only on the field names.
        /// </summary>
        public static string Key_MarketFundInfo_req_UserId = "USER_ID";
        public static string Key_MarketFundInfo_req_SessionId = "SESSION_ID";
        public static string Key_MarketFundInfo_rep_AccountType = "AP";
        public static string Key_MarketFundInfo_rep_TradeAccount = "FIRMID";
        public static string Key_MarketFundInfo_rep_TraderName = "FIRM_NAME";
        public static string Key_MarketFundInfo_rep_BankAccount = "BANK_ACCOUNT";
        public static string Key_MarketFundInfo_rep_BankId = "BANK_ID";
        public static string Key_MarketFundInfo_rep_BankName = "BANK_NAME";
        public static string Key_MarketFundInfo_rep_InitialRights = "EQ";
        public static string Key_MarketFundInfo_rep_CurIOFund = "IOF";
        public static string Key_MarketFundInfo_rep_KeChuZiJin = "COM";
        public static string Key_MarketFundInfo_rep_KeYonMargin = "UF";
        public static string Key_MarketFundInfo_rep_FundInFloat = "FIF";
        #endregion

        #region 卡内余额查询
        /// <summary>
        /// The bank-balance request sends BANK_ID and PWD. BANK_FUNDS and BANK_ACCOUNT are the
        /// reply keys, and BANK_ACCOUNT is the same text as in the account overview.
        /// </summary>
        public static string Key_MoneyInOut_BankFunds_req_UserId = "USER_ID";
        public static string Key_MoneyInOut_BankFunds_req_SessionId = "SESSION_ID";
        public static string Key_MoneyInOut_BankFunds_req_BankId = "BANK_ID";
        public static string Key_MoneyInOut_BankFunds_req_PassWord = "PWD";
        public static string Key_MoneyInOut_BankFunds_BankFunds = "BANK_FUNDS";
        public static string Key_MoneyInOut_BankFunds_BankAccount = "BANK_ACCOUNT";
        #endregion

        #region 资金密码
        /// <summary>
        /// By their names, OPWD and NPWD carry the old and new password. NPWD is the same text as
        /// Key_FundPwd_NewPwd, whose group pairs it with VALIDCODE instead of OPWD.
        /// </summary>
        public static string Key_MoneyInOut_FundsPassword_req_UserId = "USER_ID";
        public static string Key_MoneyInOut_FundsPassword_req_SessionId = "SESSION_ID";
        public static string Key_MoneyInOut_FundsPassword_req_OldPassword = "OPWD";
        public static string Key_MoneyInOut_FundsPassword_req_NewPassword = "NPWD";
        #endregion

        #region 查询交收仓库
        /// <summary>
        /// Warehouse reply keys are lowercase w_ texts, except W_FIRMID, which is uppercase. By
        /// name, w_cs holds the warehouse's commodities and w_c_id one commodity id.
        /// </summary>
        public static string Key_Settlement_Warehouse_req_UserId = "USER_ID";
        public static string Key_Settlement_Warehouse_req_SessionId = "SESSION_ID";
        public static string Key_Settlement_Warehouse_WarehouseID = "w_id";
        public static string Key_Settlement_Warehouse_WarehouseName = "w_name";
        public static string Key_Settlement_Warehouse_WarehouseAddress = "w_addr";
        public static string Key_Settlement_Warehouse_WarehouseTel = "w_tel";
        public static string Key_Settlement_Warehouse_WarehousePerson = "w_p";
        public static string Key_Settlement_Warehouse_WarehouseCommoditys = "w_cs";
        public static string Key_Settlement_Warehouse_WarehouseCommodity = "w_c_id";
        public static string Key_Settlement_Warehouse_CommodityFirmId = "W_FIRMID";
        #endregion

        #region 查询交收商品信息
        /// <summary>
        /// Commodity reply keys are all lowercase, from c_id to maxdays. The settlement request
        /// below sends uppercase C_ID, C_FIRM and UNIT, so a commodity row's keys do not match
        /// those request names.
        /// </summary>
        public static string Key_Settlement_Commodity_req_UserId = "USER_ID";
        public static string Key_Settlement_Commodity_req_SessionId = "SESSION_ID";
        public static string Key_Settlement_Commodity_CommodityId = "c_id";
        public static string Key_Settlement_Commodity_FirmId = "c_firm";
        public static string Key_Settlement_Commodity_CommodityName = "c_name";
        public static string Key_Settlement_Commodity_CommodityNormss = "c_norms";
        public static string Key_Settlement_Commodity_CommodityUnit = "unit";
        public static string Key_Settlement_Commodity_CommodityScale = "scale";
        public static string Key_Settlement_Commodity_MinDate = "mindays";
        public static string Key_Settlement_Commodity_MaxDate = "maxdays";
        #endregion

        #region 交收申请
        /// <summary>
        /// Settlement apply request: commodity and firm ids, UNIT, QTY, BS_FLAG, the warehouse as
        /// W_ID, PLANDATE and PICKPWD.
        /// </summary>
        public static string Key_Settlement_req_UserId = "USER_ID";
        public static string Key_Settlement_req_SessionId = "SESSION_ID";
        public static string Key_Settlement_req_CommodityId = "C_ID";
        public static string Key_Settlement_req_FirmId = "C_FIRM";
        public static string Key_Settlement_req_Unit = "UNIT";
        public static string Key_Settlement_req_Qty = "QTY";
        public static string Key_Settlement_req_Bsflag = "BS_FLAG";
        public static string Key_Settlement_req_WarehouseID = "W_ID";
        public static string Key_Settlement_req_Plandate = "PLANDATE";
        public static string Key_Settlement_req_Pickpwd = "PICKPWD";
        #endregion

        #region 现货交收查询
        /// <summary>
        /// Spot settlement query request. The field names say CommodityName and WarehouseName, but
        /// the texts are COMMODITYID and STORAGEID, so by text these keys name ids.
        /// </summary>
        public static string Key_Settlement_CX_req_UserId = "USER_ID";
        public static string Key_Settlement_CX_req_SessionId = "SESSION_ID";
        public static string Key_Settlement_CX_req_SettlementID = "DELIVERYNO";
        public static string Key_Settlement_CX_req_CommodityName = "COMMODITYID";
        public static string Key_Settlement_CX_req_WarehouseName = "STORAGEID";
        /// <summary>
        /// By field name, there are two date ranges: ST_ and ET_DELIVERYTIME, and ST_ and
        /// ET_PLANDATE. MARKET_ID and the paging keys follow.
        /// </summary>
        public static string Key_Settlement_CX_req_SettlementBeginDate = "ST_DELIVERYTIME";
        public static string Key_Settlement_CX_req_SettlementEndDate = "ET_DELIVERYTIME";
        public static string Key_Settlement_CX_req_ExpectBeginDate = "ST_PLANDATE";
        public static string Key_Settlement_CX_req_ExpectEndDate = "ET_PLANDATE";
        public static string Key_Settlement_CX_req_MARKET_ID = "MARKET_ID";
        public static string Key_Settlement_CX_req_STARTNUM = "STARTNUM";
        public static string Key_Settlement_CX_req_RECCNT = "RECCNT";
        public static string Key_Settlement_CX_req_SORTFLD = "SORTFLD";
        public static string Key_Settlement_CX_req_ISDESC = "ISDESC";

        /// <summary>
        /// Reply keys whose field names differ from their texts. MemberName holds O_FIRMID, Price
        /// holds PAYMENT, SettlementPrice holds DELIVERYFEE, and ZL and ZLDW hold WEIGHT and
        /// WEIGHTUNIT.
        /// </summary>
        public static string Key_Settlement_CX_SettlementID = "DELIVERYNO";
        public static string Key_Settlement_CX_MemberName = "O_FIRMID";
        public static string Key_Settlement_CX_CommodityName = "COMMODITYNAME";
        public static string Key_Settlement_CX_QTY = "QUANTITY";
        public static string Key_Settlement_CX_ZL = "WEIGHT";
        public static string Key_Settlement_CX_ZLDW = "WEIGHTUNIT";
        public static string Key_Settlement_CX_Price = "PAYMENT";
        public static string Key_Settlement_CX_SettlementPrice = "DELIVERYFEE";
        public static string Key_Settlement_CX_SettlementST = "STATUS";
        public static string Key_Settlement_CX_SettlementDate = "DELIVERYTIME";
        public static string Key_Settlement_CX_ExpectDate = "PLANDATE";
        /// <summary>
        /// MINDATE and MAXDATE sit beside PLANDATE. STORAGENAME, STORAGEADDR, CONTACT and TELEPHONE
        /// follow for the warehouse.
        /// </summary>
        public static string Key_Settlement_CX_BeginDate = "MINDATE";
        public static string Key_Settlement_CX_EndDate = "MAXDATE";
        public static string Key_Settlement_CX_WarehouseName = "STORAGENAME";
        public static string Key_Settlement_CX_WarehouseAddress = "STORAGEADDR";
        public static string Key_Settlement_CX_WarehousePerson = "CONTACT";
        public static string Key_Settlement_CX_WarehouseTel = "TELEPHONE";
        /// <summary>
        /// DELIVERY_STATUS is a second status key beside STATUS, with its own text.
        /// </summary>
        public static string Key_Settlement_CX_DELIVERY_STATUS = "DELIVERY_STATUS";
        #endregion

        #region 远期交收查询
        /// <summary>
        /// Forward settlement query request. It has the same texts as the spot query, plus
        /// ST_SETTLEORDERDATE and ET_SETTLEORDERDATE.
        /// </summary>
        public static string Key_Settlement_YT_Req_UserId = "USER_ID";
        public static string Key_Settlement_YT_Req_SessionId = "SESSION_ID";
        public static string Key_Settlement_YT_Req_SettlementID = "DELIVERYNO";
        public static string Key_Settlement_YT_Req_CommodityName = "COMMODITYID";
        public static string Key_Settlement_YT_Req_WarehouseName = "STORAGEID";
        public static string Key_Settlement_YT_Req_Settlement_BeginData_Generate = "ST_DELIVERYTIME";
        public static string Key_Settlement_YT_Req_Settlement_EndData_Generate = "ET_DELIVERYTIME";
        public static string Key_Settlement_YT_Req_Estimated_Delivery_BeginDate = "ST_PLANDATE";
        public static string Key_Settlement_YT_Req_Estimated_Delivery_EndDate = "ET_PLANDATE";
        public static string Key_Settlement_YT_Req_Settleorder_BeginDate = "ST_SETTLEORDERDATE";
        public static string Key_Settlement_YT_Req_Settleorder_EndDate = "ET_SETTLEORDERDATE";
        public static string Key_Settlement_YT_Req_Market_Id = "MARKET_ID";
        public static string Key_Settlement_YT_Req_StartNum = "STARTNUM";
        public static string Key_Settlement_YT_Req_ReccnT = "RECCNT";
        public static string Key_Settlement_YT_Req_Sortfld = "SORTFLD";
        public static string Key_Settlement_YT_Req_Isdesc = "ISDESC";

        /// <summary>
        /// The reply keys share the spot reply's texts, with three differences. Firmid takes the
        /// O_FIRMID text, SETTLEORDERDATE is added, and there are no MINDATE, MAXDATE or
        /// DELIVERY_STATUS fields.
        /// </summary>
        public static string Key_Settlement_YT_SettlementID = "DELIVERYNO";
        public static string Key_Settlement_YT_Firmid = "O_FIRMID";
        public static string Key_Settlement_YT_CommodityName = "COMMODITYNAME";
        public static string Key_Settlement_YT_QTY = "QUANTITY";
        public static string Key_Settlement_YT_ZL = "WEIGHT";
        public static string Key_Settlement_YT_ZLDW = "WEIGHTUNIT";
        public static string Key_Settlement_YT_Price = "PAYMENT";
        public static string Key_Settlement_YT_SettlementPrice = "DELIVERYFEE";
        public static string Key_Settlement_YT_SettlementST = "STATUS";
        public static string Key_Settlement_YT_WarehouseName = "STORAGENAME";
        public static string Key_Settlement_YT_Settlement_Data_Generate = "DELIVERYTIME";
        public static string Key_Settlement_YT_Estimated_Delivery_Date = "PLANDATE";
        public static string Key_Settlement_YT_Settleorder_Date = "SETTLEORDERDATE";
        public static string Key_Settlement_YT_WarehouseAddress = "STORAGEADDR";
        public static string Key_Settlement_YT_WarehousePerson = "CONTACT";
        public static string Key_Settlement_YT_WarehouseTel = "TELEPHONE";
        #endregion

        #region 查询交收执行结果
        /// <summary>
        /// REQ_ID is both the request key and a reply key; two separate fields hold the same text.
        /// RESULTCODE and MSG are distinct from the envelope's retcode and message.
        /// </summary>
        public static string Key_Settlement_AE_Delivery_Result_Req_UserId = "USER_ID";
        public static string Key_Settlement_AE_Delivery_Result_Req_SessionId = "SESSION_ID";
        public static string Key_Settlement_AE_Delivery_Result_Req_Req_Id = "REQ_ID";

        public static string Key_Settlement_AE_Delivery_Result_Req_Id = "REQ_ID";
        public static string Key_Settlement_AE_Delivery_Result_ResultCode = "RESULTCODE";
        public static string Key_Settlement_AE_Delivery_Result_Msg = "MSG";
        #endregion

        #region 修改交收密码
        /// <summary>
        /// Settlement password change keys: D_NO, OLD_PWD and NEW_PWD. They are distinct texts from
        /// the funds-password keys OPWD and NPWD.
        /// </summary>
        public static string Key_Settlement_ChangePwd_Req_UserId = "USER_ID";
        public static string Key_Settlement_ChangePwd_Req_SessionId = "SESSION_ID";
        public static string Key_Settlement_ChangePwd_Req_d_no = "D_NO";
        public static string Key_Settlement_ChangePwd_Req_old_pwd = "OLD_PWD";
        public static string Key_Settlement_ChangePwd_Req_new_pwd = "NEW_PWD";
        #endregion

        #region 会员报表查询
        /// <summary>
        /// Member settlement report request. Key_Settlement_Report_SettlementID sits among the
        /// request keys without Req in its name. It has the same DELIVERYNO text as
        /// Key_Settlement_Report_HoldID in the reply, so both fields yield one name.
        /// </summary>
        public static string Key_Settlement_Report_Req_UserId = "USER_ID";
        public static string Key_Settlement_Report_Req_SessionId = "SESSION_ID";
        public static string Key_Settlement_Report_Req_BeginData_Generate = "ST_DELIVERYTIME";
        public static string Key_Settlement_Report_Req_EndData_Generate = "ET_DELIVERYTIME";

        public static string Key_Settlement_Report_SettlementID = "DELIVERYNO";
        public static string Key_Settlement_Report_Req_CommodityName = "COMMODITYID";
        public static string Key_Settlement_Report_Req_WarehouseName = "STORAGEID";
        /// <summary>
        /// STATUS is both a request filter here and the text of the reply's SettlementST key.
        /// </summary>
        public static string Key_Settlement_Report_Req_STATUS = "STATUS";
        public static string Key_Settlement_Report_Req_Market_Id = "MARKET_ID";
        public static string Key_Settlement_Report_Req_StartNum = "STARTNUM";
        public static string Key_Settlement_Report_Req_ReccnT = "RECCNT";
        public static string Key_Settlement_Report_Req_Sortfld = "SORTFLD";
        public static string Key_Settlement_Report_Req_Isdesc = "ISDESC";

        /// <summary>
        /// Reply keys with the spot reply's texts, except DELIVERY_STATUS, plus SETTLEORDERDATE.
        /// The field named HoldID holds DELIVERYNO.
        /// </summary>
        public static string Key_Settlement_Report_HoldID = "DELIVERYNO";
        public static string Key_Settlement_Report_Firmid = "O_FIRMID";
        public static string Key_Settlement_Report_CommodityName = "COMMODITYNAME";
        public static string Key_Settlement_Report_QTY = "QUANTITY";
        public static string Key_Settlement_Report_ZL = "WEIGHT";
        public static string Key_Settlement_Report_ZLDW = "WEIGHTUNIT";
        public static string Key_Settlement_Report_Price = "PAYMENT";
        public static string Key_Settlement_Report_SettlementPrice = "DELIVERYFEE";
        public static string Key_Settlement_Report_SettlementST = "STATUS";
        public static string Key_Settlement_Report_Settlement_Data_Generate = "DELIVERYTIME";
        public static string Key_Settlement_Report_ExpectDate = "PLANDATE";
        public static string Key_Settlement_Report_BeginDate = "MINDATE";
        public static string Key_Settlement_Report_EndDate = "MAXDATE";
        public static string Key_Settlement_Report_Settleorder_Date = "SETTLEORDERDATE";
        public static string Key_Settlement_Report_WarehouseName = "STORAGENAME";
        public static string Key_Settlement_Report_WarehouseAddress = "STORAGEADDR";
        public static string Key_Settlement_Report_WarehousePerson = "CONTACT";
        public static string Key_Settlement_Report_WarehouseTel = "TELEPHONE";
        #endregion

        #region 机构通告
        // 机构通告
        public static string Key_Institution_Req_UserId = "USER_ID";
        /// <summary>
        /// Institution notice keys. INSTITUTION_ID and INSTITUTION_CONTENT belong to this group,
        /// while PUBLISH, SEND_TIME and TITLE match the bulletin reply texts.
        /// </summary>
        public static string Key_Institution_Req_SessionId = "SESSION_ID";
        public static string Key_Institution_ID = "INSTITUTION_ID";
        public static string Key_Institution_Content = "INSTITUTION_CONTENT";
        public static string Key_Institution_Publish = "PUBLISH";
        public static string Key_Institution_SendTime = "SEND_TIME";
        public static string Key_Institution_Title = "TITLE";
        #endregion

        #region 机构介绍
        // 机构介绍
        public static string Key_InstitutionSet_Req_UserId = "USER_ID";
        /// <summary>
        /// The institution-introduction request uses the same INSTITUTION_ID text as the notice
        /// group's id key.
        /// </summary>
        public static string Key_InstitutionSet_Req_SessionId = "SESSION_ID";
        public static string Key_InstitutionSet_Req_ID = "INSTITUTION_ID";
        #endregion

        #region 绑定手机
        /// <summary>
        /// Phone binding request keys: user, session, PHONE and VALIDCODE.
        /// </summary>
        public static string Key_BindPhone_UserId = "USER_ID";
        public static string Key_BindPhone_Session = "SESSION_ID";
        public static string Key_BindPhone_Phone = "PHONE";
        public static string Key_BindPhone_Validcode = "VALIDCODE";
        // 解绑
        public static string Key_UnBindPhone_UserId = "USER_ID";
        /// <summary>
        /// Unbinding has only USER_ID and VALIDCODE keys in its group.
        /// </summary>
        public static string Key_UnBindPhone_Validcode = "VALIDCODE";
        // 发送短信验证码
        public static string Key_SmsCheck_Phone = "PHONE";
        /// <summary>
        /// The SMS code request puts PAPERSCODE and TYPE beside PHONE and USER_ID.
        /// </summary>
        public static string Key_SmsCheck_UserId = "USER_ID";
        public static string Key_SmsCheck_PapersCode = "PAPERSCODE";
        public static string Key_SmsCheck_Type = "TYPE";
        #endregion

        #region 修改登录密码
        /// <summary>
        /// Login password change keys: VALIDCODE with NEWPASSWORD. There is no old-password key,
        /// unlike OPWD in the funds-password group.
        /// </summary>
        public static string Key_PasswordMod_UserId = "USER_ID";
        public static string Key_PasswordMod_ValidCode = "VALIDCODE";
        public static string Key_PasswordMod_NewPwd = "NEWPASSWORD";
        #endregion

        #region 修改资金密码
        /// <summary>
        /// The funds password reset pairs VALIDCODE with NPWD, the same new-password text as the
        /// funds-password change key.
        /// </summary>
        public static string Key_FundPwd_UserId = "USER_ID";
        public static string Key_FundPwd_ValidCode = "VALIDCODE";
        public static string Key_FundPwd_NewPwd = "NPWD";
        #endregion

        #region 用户手机绑定查询
        /// <summary>
        /// Binding status query. PHONE and IFBIND are the reply keys, and PHONE is the same text as
        /// the bind request key.
        /// </summary>
        public static string Key_GetBindTel_UserId = "USER_ID";
        public static string Key_GetBindTel_Session = "SESSION_ID";

        public static string Key_GetBindTel_Phone = "PHONE";
        public static string Key_GetBindTel_IfBind = "IFBIND";
        #endregion

        #region 交收信息查询
        // req
        public static string Key_Settle_Info_req_UserId = "USER_ID";
        /// <summary>
        /// Settlement information query request: SETTLEMENT_ID, FIRM_ID, COMMODITY_ID and two time
        /// ranges, apply and settle, then the paging keys.
        /// </summary>
        public static string Key_Settle_Info_req_SessionId = "SESSION_ID";
        public static string Key_Settle_Info_req_SettleId = "SETTLEMENT_ID";
        public static string Key_Settle_Info_req_FirmId = "FIRM_ID";
        public static string Key_Settle_Info_req_CommondityId = "COMMODITY_ID";
        public static string Key_Settle_Info_req_StApplyTime = "ST_APPLY_TIME";
        public static string Key_Settle_Info_req_EtApplyTime = "ET_APPLY_TIME";
        public static string Key_Settle_Info_req_StSettleTime = "ST_SETTLE_TIME";
        public static string Key_Settle_Info_req_EtSettleTime = "ET_SETTLE_TIME";
        public static string Key_Settle_Info_req_StartNum = "STARTNUM";
        public static string Key_Settle_Info_req_Reccnt = "RECCNT";
        public static string Key_Settle_Info_req_Sortfld = "SORTFLD";
        public static string Key_Settle_Info_req_Isdesc = "ISDESC";

        /// <summary>
        /// A_N and P_P appear here and, with the same texts, in the lading and confirm request
        /// groups. By name, SETTLE_STATUS is a status filter.
        /// </summary>
        public static string Key_Settle_Info_req_AN = "A_N";
        public static string Key_Settle_Info_req_PP = "P_P";
        public static string Key_Settle_Info_req_SETTLE_STATUS = "SETTLE_STATUS";
        // rep
        public static string Key_Settle_Info_rep_SettlementId = "SETTLEMENT_ID";
        /// <summary>
        /// Reply keys whose texts differ from their field names. Commodity holds NAME, Quality
        /// holds DESCRIPTION, Unit holds MIN_DELIVERY, and PickerConfirmTime further down holds
        /// BUYER_CONFIRM_TIME.
        /// </summary>
        public static string Key_Settle_Info_rep_TradeNo = "TRADE_NO";
        public static string Key_Settle_Info_rep_ListingId = "LISTING_ID";
        public static string Key_Settle_Info_rep_SellerNo = "LISTED_FIRM_ID";    // 卖方代码
        public static string Key_Settle_Info_rep_SellerName = "LISTED_FIRM_NAME";
        public static string Key_Settle_Info_rep_Commodity = "NAME";
        public static string Key_Settle_Info_rep_BsFlag = "BS_FLAG";     // 买卖标志
        public static string Key_Settle_Info_rep_Quality = "DESCRIPTION";
        public static string Key_Settle_Info_rep_Unit = "MIN_DELIVERY";
        public static string Key_Settle_Info_rep_SettlementQty = "SETTLEMENT_QTY";   //交收量
        /// <summary>
        /// CONTRACT_FACTOR and CONTRACT_UNIT are unique to this reply. WEIGHT matches the
        /// settlement query and lading reply texts.
        /// </summary>
        public static string Key_Settle_Info_rep_ContractFactor = "CONTRACT_FACTOR";
        public static string Key_Settle_Info_rep_ContractUnit = "CONTRACT_UNIT";
        public static string Key_Settle_Info_rep_Weight = "WEIGHT";
        public static string Key_Settle_Info_rep_SettlementPrice = "SETTLEMENT_PRICE"; //交收价
        public static string Key_Settle_Info_rep_Agio = "AGIO"; //升贴水


        /// <summary>
        /// DELIVERYFEE is the same text the settlement query replies use for SettlementPrice.
        /// REAL_FEE and CONTRACT_FEE follow, and FIRSTPAYMENT also appears in the delivery-freeze
        /// report.
        /// </summary>
        public static string Key_Settle_Info_rep_Deliveryfee = "DELIVERYFEE";
        public static string Key_Settle_Info_rep_Realfee = "REAL_FEE";
        public static string Key_Settle_Info_rep_Contractfee = "CONTRACT_FEE";
        public static string Key_Settle_Info_rep_FIRSTPAYMENT = "FIRSTPAYMENT";
        /// <summary>
        /// APPLY_TIME and the LATEST_ deadline keys come first, then confirm flags and times for
        /// picker and listed party. PICKER_CONFIRM pairs with BUYER_CONFIRM_TIME, not with a
        /// PICKER_ time text.
        /// </summary>
        public static string Key_Settle_Info_rep_ApplyTime = "APPLY_TIME";
        public static string Key_Settle_Info_rep_LatestDeliveryTime = "LATEST_DELIVERY_TIME";
        public static string Key_Settle_Info_rep_LatestConfirmTime = "LATEST_CONFIRM_TIME";
        public static string Key_Settle_Info_rep_PickerConfirm = "PICKER_CONFIRM";
        public static string Key_Settle_Info_rep_PickerConfirmTime = "BUYER_CONFIRM_TIME";
        public static string Key_Settle_Info_rep_ListedConfirm = "LISTED_CONFIRM";
        public static string Key_Settle_Info_rep_ListedConfirmTime = "LISTED_CONFIRM_TIME";
        /// <summary>
        /// PHONE, FAX and EMAIL are declared twice: here, and again as ListerTel, ListerFax and
        /// ListerMail. Each pair holds equal texts, so either field matches the same reply name.
        /// </summary>
        public static string Key_Settle_Info_rep_Phone = "PHONE";
        public static string Key_Settle_Info_rep_Fax = "FAX";
        public static string Key_Settle_Info_rep_Email = "EMAIL";
        /// <summary>
        /// STORAGE_ID and STORAGE_NAME match the storage-query keys. STORAGE_ADDRESS,
        /// STORAGE_CONTACT_MAN and STORAGE_TELEPHONE carry a STORAGE_ prefix that the storage
        /// query's ADDRESS, CONTACT_MAN and TELEPHONE lack.
        /// </summary>
        public static string Key_Settle_Info_rep_StorageId = "STORAGE_ID";
        public static string Key_Settle_Info_rep_StoreHourse = "STORAGE_NAME";
        public static string Key_Settle_Info_rep_Addr = "STORAGE_ADDRESS";
        public static string Key_Settle_Info_rep_Contact = "STORAGE_CONTACT_MAN";
        public static string Key_Settle_Info_rep_Tel = "STORAGE_TELEPHONE";

        /// <summary>
        /// LISTED_CONNECTOR_TELE, and the name and card id keys with the same prefix further down,
        /// are texts separate from the PHONE keys.
        /// </summary>
        public static string Key_Settle_Info_rep_LISTED_CONNECTOR_TELE = "LISTED_CONNECTOR_TELE";
        /// <summary>
        /// FROZE_FEE and FROZE_TIME come first, then the picker name, card id and tel keys, then
        /// the delivery, pay and last-confirm dates.
        /// </summary>
        public static string Key_Settle_Info_rep_FrozeFee = "FROZE_FEE";
        public static string Key_Settle_Info_rep_FrozeTime = "FROZE_TIME";
        public static string Key_Settle_Info_rep_ListerTel = "PHONE";
        public static string Key_Settle_Info_rep_ListerFax = "FAX";
        public static string Key_Settle_Info_rep_ListerMail = "EMAIL";
        public static string Key_Settle_Info_rep_PickerName = "PICKER_NAME";
        public static string Key_Settle_Info_rep_PickerCardID = "PICKER_CARDID";
        public static string Key_Settle_Info_rep_PickerTel = "PICKER_TEL";
        public static string Key_Settle_Info_rep_DeliveryDate = "DELIVERY_DATE";
        public static string Key_Settle_Info_rep_PayDate = "PAY_DATE";
        public static string Key_Settle_Info_rep_LastConfirmDate = "LAST_CONFIRM_DATE";
        /// <summary>
        /// MORE_LESS_FEE and its pay time come first, then the settle method and three penalty
        /// keys: a combined PENALTY and its buyer and seller parts.
        /// </summary>
        public static string Key_Settle_Info_rep_MoreLessFee = "MORE_LESS_FEE";
        public static string Key_Settle_Info_rep_MoreLessPayTime = "MORE_LESS_PAY_TIME";
        public static string Key_Settle_Info_rep_SettleMethod = "SETTLE_METHOD";
        public static string Key_Settle_Info_rep_Penalty = "PENALTY";
        public static string Key_Settle_Info_rep_PenaltyBuyer = "PENALTY_BUYER";
        public static string Key_Settle_Info_rep_PenaltySeller = "PENALTY_SELLER";

        /// <summary>
        /// By name, these are confirmation counts and times per party: buyer, seller, store and
        /// exchange. SELLER_CONFIRM_TIME is a different text from LISTED_CONFIRM_TIME above.
        /// </summary>
        public static string Key_Settle_Info_rep_PickerConfirmNum = "BUYER_CONFIRM_NUM";
        public static string Key_Settle_Info_rep_ListerConfirmNum = "SELLER_CONFIRM_NUM";
        public static string Key_Settle_Info_rep_ListerConfirmTime = "SELLER_CONFIRM_TIME";
        public static string Key_Settle_Info_rep_StoreConfirmNum = "STORE_CONFIRM_NUM";
        public static string Key_Settle_Info_rep_StoreConfirmTime = "STORE_CONFIRM_TIME";
        public static string Key_Settle_Info_rep_ExchangeNum = "EXCHANGE_CONFIRM_NUM";
        public static string Key_Settle_Info_rep_ExchangeTime = "EXCHANGE_CONFIRM_TIME";

        /// <summary>
        /// QUALITY_DOUBLE and SETTLEENDTYPE share their texts with the confirm request keys.
        /// PCONFIRM_FLAG also matches Key_Settle_Info_req_SettleConfirm, which is declared in the
        /// confirm group.
        /// </summary>
        public static string Key_Settle_Info_rep_QualityDouble = "QUALITY_DOUBLE";
        public static string Key_Settle_Info_rep_QualityDoubleTime = "QUALITY_DOUBLE_TIME";
        public static string Key_Settle_Info_rep_SettleEndType = "SETTLEENDTYPE";
        public static string Key_Settle_Info_rep_SettleConfirm = "PCONFIRM_FLAG";
        public static string Key_Settle_Info_rep_StorageType = "STORAGE_TYPE";
        public static string Key_Settle_Info_rep_LISTED_CONNECTOR_NAME = "LISTED_CONNECTOR_NAME";
        public static string Key_Settle_Info_rep_LISTED_CONNECTOR_CARDID = "LISTED_CONNECTOR_CARDID";
        public static string Key_Settle_Info_rep_DEDUCTION_FLAG = "DEDUCTION_FLAG";
        /// <summary>
        /// By name, LISTED_MARGIN and PICKER_MARGIN hold each side's margin. Both texts are unique
        /// to this reply.
        /// </summary>
        public static string Key_Settle_Info_rep_LISTED_MARGIN = "LISTED_MARGIN";
        public static string Key_Settle_Info_rep_PICKER_MARGIN = "PICKER_MARGIN";

        /// <summary>
        /// LADING_STATUS and OFFLINE_FLAG close the reply. OFFLINE_FLAG is also the text sent by
        /// the delivery-apply request.
        /// </summary>
        public static string Key_Settle_Info_rep_LADING_STATUS = "LADING_STATUS";
        public static string Key_Settle_Info_rep_OFFLINE_FLAG = "OFFLINE_FLAG";
        #endregion

        #region 提货信息
        /// <summary>
        /// Lading query request: SETTLEMENT_ID, then TYPE, BRAND and STORAGE_NAME filters, a
        /// create-time range, the paging keys, and A_N and P_P.
        /// </summary>
        public static string Key_Lading_Info_req_UserId = "USER_ID";
        public static string Key_Lading_Info_req_SessionId = "SESSION_ID";
        public static string Key_Lading_Info_req_SettleId = "SETTLEMENT_ID";
        public static string Key_Lading_Info_req_Type = "TYPE";
        public static string Key_Lading_Info_req_Brand = "BRAND";
        public static string Key_Lading_Info_req_StorageName = "STORAGE_NAME";
        public static string Key_Lading_Info_req_StCreateTime = "ST_CREATE_TIME";
        public static string Key_Lading_Info_req_EtCreateTime = "ET_CREATE_TIME";
        public static string Key_Lading_Info_req_StartNum = "STARTNUM";
        public static string Key_Lading_Info_req_Reccnt = "RECCNT";
        public static string Key_Lading_Info_req_Sortfld = "SORTFLD";
        public static string Key_Lading_Info_req_Isdesc = "ISDESC";
        public static string Key_Lading_Info_req_AN = "A_N";
        public static string Key_Lading_Info_req_PP = "P_P";

        /// <summary>
        /// Reply keys. The storehouse keys here are STOREHOURSE, STOREADDR, STORECONTACT and
        /// STORETEL, unlike the settle-info reply's STORAGE_ texts, so the two replies cannot be
        /// read with each other's keys.
        /// </summary>
        public static string Key_Lading_Info_rep_SettlementId = "SETTLEMENT_ID";
        public static string Key_Lading_Info_rep_Type = "TYPE";
        public static string Key_Lading_Info_rep_Brand = "BRAND";
        public static string Key_Lading_Info_rep_Unit = "UNIT";
        public static string Key_Lading_Info_rep_Weight = "WEIGHT";
        public static string Key_Lading_Info_rep_Quality = "QUALITY";
        public static string Key_Lading_Info_rep_Pack = "PACK";
        public static string Key_Lading_Info_rep_StoreHourse = "STOREHOURSE";
        public static string Key_Lading_Info_rep_StoreAddr = "STOREADDR";
        public static string Key_Lading_Info_rep_StoreContact = "STORECONTACT";
        public static string Key_Lading_Info_rep_StoreTel = "STORETEL";
        /// <summary>
        /// The picker and lister keys run their words together, as in PICKERNAME, while the
        /// settle-info reply uses PICKER_NAME with an underscore.
        /// </summary>
        public static string Key_Lading_Info_rep_PickerName = "PICKERNAME";
        public static string Key_Lading_Info_rep_PickerCard = "PICKERCARD";
        public static string Key_Lading_Info_rep_PicerTel = "PICKERTEL";
        public static string Key_Lading_Info_rep_ListerName = "LISTERNAME";
        public static string Key_Lading_Info_rep_ListerCard = "LISTERCARD";
        public static string Key_Lading_Info_rep_ListerTel = "LISTERTEL";
        /// <summary>
        /// LADING_CREATETIME and SETTLEMENT_OPERATE close the row.
        /// </summary>
        public static string Key_Lading_Info_rep_CreateTime = "LADING_CREATETIME";
        public static string Key_Lading_Info_rep_Operate = "SETTLEMENT_OPERATE";
        #endregion

        #region 交收确认
        /// <summary>
        /// Settlement confirm request: taker name, card and tel, SETTLE_PWD and SETTLEQTY, then
        /// quality and end type. The TAKER_ and SETTLE_PWD texts match the delivery-apply request
        /// keys.
        /// </summary>
        public static string Key_Settle_Confirm_req_UserId = "USER_ID";
        public static string Key_Settle_Confirm_req_SessionId = "SESSION_ID";
        public static string Key_Settle_Confirm_req_SettleId = "SETTLEMENT_ID";
        public static string Key_Settle_Confirm_req_TakerName = "TAKER_NAME";
        public static string Key_Settle_Confirm_req_TakerCard = "TAKER_CARD";
        public static string Key_Settle_Confirm_req_TakerTel = "TAKER_TEL";
        public static string Key_Settle_Confirm_req_SettlePwd = "SETTLE_PWD";
        public static string Key_Settle_Confirm_req_SettleQty = "SETTLEQTY";
        public static string Key_Settle_Confirm_req_QualityDouble = "QUALITY_DOUBLE";
        public static string Key_Settle_Confirm_req_SettleEndType = "SETTLEENDTYPE";
        /// <summary>
        /// This field is named Settle_Info but sits in the confirm group. Its text, PCONFIRM_FLAG,
        /// equals Key_Settle_Info_rep_SettleConfirm.
        /// </summary>
        public static string Key_Settle_Info_req_SettleConfirm = "PCONFIRM_FLAG";

        public static string Key_Settle_Confirm_req_AN = "A_N";
        public static string Key_Settle_Confirm_req_PP = "P_P";

        /// <summary>
        /// REP is the same text as xml_resp_rep.
        /// </summary>
        public static string Key_Settle_Confirm_rep_Rep = "REP";
        #endregion

        #region 摘牌和挂牌交收货品信息
        /// <summary>
        /// StepValue and YanValue are mixed-case texts, unlike the uppercase keys elsewhere.
        /// </summary>
        public static string Key_DeliveryCommodityInfo_StepValue = "StepValue";
        public static string Key_DeliveryCommodityInfo_YanValue = "YanValue";
        #endregion

        #region 交收仓库信息查询
        /// <summary>
        /// Storehouse info keys; their group has no request keys. PHONE_NUMBER differs from the
        /// TELEPHONE and PHONE texts used elsewhere.
        /// </summary>
        public static string Key_Storehouse_NAME = "NAME";
        public static string Key_Storehouse_ADDRESS = "ADDRESS";
        public static string Key_Storehouse_CONTACT = "CONTACT";
        public static string Key_Storehouse_PHONE_NUMBER = "PHONE_NUMBER";
        #endregion

        #region 交收仓库查询
        /// <summary>
        /// The storage query request takes LISTING_ID with user and session. The reply keys below
        /// carry no group prefix in their field names.
        /// </summary>
        public static string Key_Storage_Query_req_UserId = "USER_ID";
        public static string Key_Storage_Query_req_ListingID = "LISTING_ID";
        public static string Key_Storage_Query_req_SessionId = "SESSION_ID";
        /// <summary>
        /// Several of these texts are shared with other groups: STORAGE_ID, STORAGE_NAME and AGIO
        /// with the settle-info reply, and ADDRESS and TELEPHONE with the delivery-freeze report.
        /// </summary>
        public static string Key_STORAGE_ID = "STORAGE_ID";
        public static string Key_STORAGE_NAME = "STORAGE_NAME";
        public static string Key_ADDRESS = "ADDRESS";
        public static string Key_CONTACT_MAN = "CONTACT_MAN";
        public static string Key_TELEPHONE = "TELEPHONE";
        public static string Key_AGIO = "AGIO";
        #endregion

        #region 申请保证金查询
        /// <summary>
        /// Margin query request, with the same three texts as the storage query request.
        /// </summary>
        public static string Key_Margin_Query_req_UserId = "USER_ID";
        public static string Key_Margin_Query_req_ListingID = "LISTING_ID";
        public static string Key_Margin_Query_req_SessionId = "SESSION_ID";
        #endregion

        #region 交收申请及交收确认
        /// <summary>
        /// Delivery apply and confirm request. LISTING_ID and STORAGE_ID select listing and storage
        /// by name. The taker details and SETTLE_PWD follow as in the confirm group, then
        /// OFFLINE_FLAG, PRICE and QTY.
        /// </summary>
        public static string Key_Order_Js_req_UserId = "USER_ID";
        public static string Key_Order_Js_req_LISTING_ID = "LISTING_ID";
        public static string Key_Order_Js_req_STORAGE_ID = "STORAGE_ID";
        public static string Key_Order_Js_req_SESSION_ID = "SESSION_ID";
        public static string Key_Order_Js_req_TAKER_NAME = "TAKER_NAME";
        public static string Key_Order_Js_req_TAKER_CARD = "TAKER_CARD";
        public static string Key_Order_Js_req_TAKER_TEL = "TAKER_TEL";
        public static string Key_Order_Js_req_SETTLE_PWD = "SETTLE_PWD";
        public static string Key_Order_Js_req_OFFLINE = "OFFLINE_FLAG";
        public static string Key_Order_Js_req_PRICE = "PRICE";
        public static string Key_Order_Js_req_QTY = "QTY";
        /// <summary>
        /// CLOSEMODE, HOLDING_ID and DOT_DIFF appear only in this group.
        /// </summary>
        public static string Key_Order_Js_req_CLOSEMODE = "CLOSEMODE";
        public static string Key_Order_Js_req_HOLDING_ID = "HOLDING_ID";
        public static string Key_Order_Js_req_DOT_DIFF = "DOT_DIFF";
        #endregion

        #region 交收款查询
        /// <summary>
        /// Payment query request keyed by SETTLEMENT_ID. The field with req_req in its name still
        /// holds SESSION_ID.
        /// </summary>
        public static string Key_Settlement_Pay_req_UserId = "USER_ID";
        public static string Key_Settlement_Pay_req_SETTLEMENT_ID = "SETTLEMENT_ID";
        public static string Key_Settlement_Pay_req_req_SESSION_ID = "SESSION_ID";
        #endregion

        #region 交收点数确认
        /// <summary>
        /// Count confirmation request: CONFIRM_COUNT with SETTLEMENT_ID.
        /// </summary>
        public static string Key_Settlement_CountConfirm_req_UserId = "USER_ID";
        public static string Key_Settlement_CountConfirm_req_SETTLEMENT_ID = "SETTLEMENT_ID";
        public static string Key_Settlement_CountConfirm_req_SESSION_ID = "SESSION_ID";
        public static string Key_Settlement_CountConfirm_req_CONFIRM_COUNT = "CONFIRM_COUNT";
        #endregion

        #region 交收点数回复
        /// <summary>
        /// Count reply request: REPLY_RESULT with SETTLEMENT_ID.
        /// </summary>
        public static string Key_Settlement_CountReply_req_UserId = "USER_ID";
        public static string Key_Settlement_CountReply_req_SETTLEMENT_ID = "SETTLEMENT_ID";
        public static string Key_Settlement_CountReply_req_SESSION_ID = "SESSION_ID";
        public static string Key_Settlement_CountReply_req_REPLY_RESULT = "REPLY_RESULT";
        #endregion

        #region 交收进度查询
        // 资金流水
        public static string Key_Settlement_Cash_Flow_Query_USER_ID = "USER_ID";
        /// <summary>
        /// Cash-flow keys mix the request keys SETTLEMENT_ID and SESSION_ID with the row keys
        /// FIRM_ID through CREATETIME. OPERATE_TYPE is the same text as the client transaction key.
        /// </summary>
        public static string Key_Settlement_Cash_Flow_Query_SETTLEMENT_ID = "SETTLEMENT_ID";
        public static string Key_Settlement_Cash_Flow_Query_SESSION_ID = "SESSION_ID";
        public static string Key_Settlement_Cash_Flow_Query_FIRM_ID = "FIRM_ID";
        public static string Key_Settlement_Cash_Flow_Query_MONEY = "MONEY";
        public static string Key_Settlement_Cash_Flow_Query_TYPE = "TYPE";
        public static string Key_Settlement_Cash_Flow_Query_OPERATE_TYPE = "OPERATE_TYPE";
        public static string Key_Settlement_Cash_Flow_Query_STATUS = "STATUS";
        public static string Key_Settlement_Cash_Flow_Query_TRANTIME = "TRANTIME";
        public static string Key_Settlement_Cash_Flow_Query_CREATETIME = "CREATETIME";
        // 交收进度查询
        public static string Key_Settlement_Status_Query_USER_ID = "USER_ID";
        /// <summary>
        /// Progress query. By name, SETTLEMENT_STATUS and SETTLEMENT_STATUS_DESCRIP give a status
        /// and its description.
        /// </summary>
        public static string Key_Settlement_Status_Query_SESSION_ID = "SESSION_ID";
        public static string Key_Settlement_Status_Query_SETTLEMENT_STATUS = "SETTLEMENT_STATUS";
        public static string Key_Settlement_Status_Query_SETTLEMENT_STATUS_DESCRIP = "SETTLEMENT_STATUS_DESCRIP";
        #endregion

        #region 挂牌交收信息查询
        /// <summary>
        /// These fields start with lowercase settle_info. C# names are case-sensitive, so they are
        /// distinct from the Key_Settle_Info fields above despite the similar spelling.
        /// </summary>
        public static string Key_settle_info_req_UserId = "USER_ID";
        public static string Key_settle_info_req_ListingID = "LISTING_ID";
        public static string Key_settle_info_req_SessionId = "SESSION_ID";
        public static string Key_settle_info_LISTING_ID = "LISTING_ID";
        /// <summary>
        /// KEY and VALUE are generic texts, and VALUE is the same text as Key_BulletinEdit_Value.
        /// </summary>
        public static string Key_settle_info_KEY = "KEY";
        public static string Key_settle_info_VALUE = "VALUE";
        #endregion

        #region 银行签约
        /// <summary>
        /// Bank signing keys. CERT_TYPE and CERT_NAME carry the same trailing label, but their
        /// texts differ and match different names.
        /// </summary>
        public static string Key_MoneyInOut_BankSign_UserId = "USER_ID";
        public static string Key_MoneyInOut_BankSign_SessionId = "SESSION_ID";
        public static string Key_MoneyInOut_BankSign_BankID = "BANK_ID";
        public static string Key_MoneyInOut_BankSign_UserName = "USER_NAME";          //客户名称
        public static string Key_MoneyInOut_BankSign_CERT_TYPE = "CERT_TYPE";         //证件类型  
        public static string Key_MoneyInOut_BankSign_CERT_NAME = "CERT_NAME";          //证件类型
        public static string Key_MoneyInOut_BankSign_CERT_NO = "CERT_NO";            //证件号码
        /// <summary>
        /// name and url are lowercase. Key_MoneyInOut_BankSign_Name holds the same name text as
        /// xml_req_req_name and xml_resp_rep_name.
        /// </summary>
        public static string Key_MoneyInOut_BankSign_Name = "name";                  //主机名称
        public static string Key_MoneyInOut_BankSign_Url = "url";                    //请求地址
        public static string Key_MoneyInOut_BankSign_Modulus = "MODULUS";            //系数
        public static string Key_MoneyInOut_BankSign_Exponent ="EXPONENT";           //指数
        #endregion

        #region 签约签解约查询
        /// <summary>
        /// The signing query uses BANKID with no underscore, unlike BANK_ID in the signing request,
        /// plus RFLAG and SEQ_ID.
        /// </summary>
        public static string Key_MoneyInOut_BankSignQuery_BANKID = "BANKID";
        public static string Key_MoneyInOut_BankSignQuery_RFLAG = "RFLAG";
        public static string Key_MoneyInOut_BankSignQuery_SEQ_ID = "SEQ_ID";
        /// <summary>
        /// ACC and PWD carry BankSign in their field names yet sit in the query group. PWD is the
        /// same text as the transfer and bank-balance password keys.
        /// </summary>
        public static string Key_MoneyInOut_BankSign_ACC = "ACC";
        public static string Key_MoneyInOut_BankSign_PWD="PWD";
        #endregion
    }
}
