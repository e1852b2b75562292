// Stand-in for the exchange's servers: the settlement (现货交收) back end: settlements, their
// statuses, ladings and fund flows, the buyer's count confirm and the seller's reply, the settle
// confirm request (contact change, quality dispute, settlement confirm), and the warehouse and
// commodity lists that BizComm caches. Tables: settlement, settle_status, lading,
// settle_cash_flow, ae_warehouse, ae_commodity (TradeData.xml, between the settle markers).
// A settlement belongs to its buyer (BUYER_ID, the picker) and its seller (SELLER_ID, the lister);
// BS_FLAG is answered from the asking user's side (1 buyer, 2 seller). This back end sends its
// times as text with tenths ("yyyy-MM-dd HH:mm:ss.0"), as the settlement forms cut them at '.'.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradeServer
{
    public partial class TradeServer
    {
        private const string SettleColumns = "SETTLEMENT_ID,LISTING_ID,TRADE_NO,LISTED_FIRM_ID,LISTED_FIRM_NAME,NAME,BS_FLAG,DESCRIPTION,"
            + "MIN_DELIVERY,SETTLEMENT_QTY,CONTRACT_FACTOR,CONTRACT_UNIT,SETTLEMENT_PRICE,AGIO,DELIVERYFEE,REAL_FEE,CONTRACT_FEE,FROZE_FEE,"
            + "APPLY_TIME,DELIVERY_DATE,PAY_DATE,LAST_CONFIRM_DATE,MORE_LESS_FEE,SETTLE_METHOD,PENALTY_BUYER,PENALTY_SELLER,"
            + "BUYER_CONFIRM_NUM,BUYER_CONFIRM_TIME,EXCHANGE_CONFIRM_NUM,EXCHANGE_CONFIRM_TIME,PICKER_NAME,PICKER_CARDID,PICKER_TEL,"
            + "QUALITY_DOUBLE,SETTLEENDTYPE,PCONFIRM_FLAG,STORAGE_TYPE";

        /// <summary>交收查询: SETTLEMENT_ID, FIRM_ID (挂牌方), COMMODITY_ID, ST/ET_APPLY_TIME, ST/ET_SETTLE_TIME (交收日), SETTLE_STATUS, 分页</summary>
        [Function("query_settlement")]
        private Reply QuerySettlement(Request r)
        {
            Row u = SessionUser(r);
            List<Row> view = Settlements(u).Select(s =>
            {
                Row v = Copy(s);
                v["BS_FLAG"] = IsUser(u, s["BUYER_ID"]) ? "1" : "2";
                Row status = Table("settle_status").FirstOrDefault(t => t["SETTLEMENT_STATUS"] == s["SETTLEENDTYPE"]);
                v["SETTLE_METHOD"] = status != null ? status["SETTLEMENT_STATUS_DESCRIP"] : "";
                return v;
            }).ToList();
            return AsText(Query(r, view, SettleColumns, s =>
                (r["SETTLEMENT_ID"] == "" || s["SETTLEMENT_ID"] == r["SETTLEMENT_ID"])
                && (r["FIRM_ID"] == "" || s["LISTED_FIRM_ID"] == r["FIRM_ID"])
                && (r["COMMODITY_ID"] == "" || s["COMMODITY_ID"] == r["COMMODITY_ID"])
                && (r["SETTLE_STATUS"].Trim() == "" || s["SETTLEENDTYPE"] == r["SETTLE_STATUS"].Trim())
                && InRange(s["APPLY_TIME"], r["ST_APPLY_TIME"], r["ET_APPLY_TIME"])
                && InRange(s["DELIVERY_DATE"], r["ST_SETTLE_TIME"], r["ET_SETTLE_TIME"])));
        }

        /// <summary>交收状态列表 → SETTLEMENT_STATUS, SETTLEMENT_STATUS_DESCRIP</summary>
        [Function("settle_status_query")]
        private Reply SettleStatusQuery(Request r)
        {
            SessionUser(r);
            return Query(r, Table("settle_status"), "SETTLEMENT_STATUS,SETTLEMENT_STATUS_DESCRIP");
        }

        /// <summary>提货单查询: SETTLEMENT_ID, TYPE (产品名称), BRAND, STORAGE_NAME (包含), ST/ET_CREATE_TIME, 分页</summary>
        [Function("query_lading")]
        private Reply QueryLading(Request r)
        {
            Row u = SessionUser(r);
            HashSet<string> mine = new HashSet<string>(Settlements(u).Select(s => s["SETTLEMENT_ID"]));
            return AsText(Query(r, Table("lading").Where(l => mine.Contains(l["SETTLEMENT_ID"])),
                "SETTLEMENT_ID,TYPE,BRAND,UNIT,WEIGHT,QUALITY,PACK,STOREHOURSE,STOREADDR,STORECONTACT,STORETEL,"
                + "PICKERNAME,PICKERCARD,PICKERTEL,LISTERNAME,LISTERCARD,LISTERTEL,LADING_CREATETIME", l =>
                (r["SETTLEMENT_ID"] == "" || l["SETTLEMENT_ID"] == r["SETTLEMENT_ID"])
                && (r["TYPE"] == "" || l["TYPE"] == r["TYPE"])
                && l["BRAND"].Contains(r["BRAND"])
                && l["STOREHOURSE"].Contains(r["STORAGE_NAME"])
                && InRange(l["LADING_CREATETIME"], r["ST_CREATE_TIME"], r["ET_CREATE_TIME"])));
        }

        /// <summary>交收资金流水: SETTLEMENT_ID → 该用户在这张交收单上的流水</summary>
        [Function("settle_cash_flow_query")]
        private Reply SettleCashFlowQuery(Request r)
        {
            Row u = SessionUser(r);
            Settlement(u, r["SETTLEMENT_ID"]);
            return AsText(Query(r, Mine(u, "settle_cash_flow"), "SETTLEMENT_ID,FIRM_ID,MONEY,TYPE,OPERATE_TYPE,STATUS,TRANTIME,CREATETIME",
                f => f["SETTLEMENT_ID"] == r["SETTLEMENT_ID"]));
        }

        /// <summary>买方确认交收数量: SETTLEMENT_ID, CONFIRM_COUNT; 状态 3 (提货完成) 或 14 (被拒绝) → 15 (等待卖方答复)</summary>
        [Function("buyer_settlement_count_confirm")]
        private Reply BuyerCountConfirm(Request r)
        {
            Row u = SessionUser(r);
            Row s = Settlement(u, r["SETTLEMENT_ID"]);
            if (!IsUser(u, s["BUYER_ID"])) return Reply.Error(4001, "只有摘牌方可以确认交收数量");
            if (s["SETTLEENDTYPE"] != "3" && s["SETTLEENDTYPE"] != "14") return Reply.Error(4002, "当前交收状态不能确认交收数量");
            decimal count;
            if (!decimal.TryParse(r["CONFIRM_COUNT"], NumberStyles.Number, CultureInfo.InvariantCulture, out count) || count <= 0)
                return Reply.Error(4003, "交收重量无效");
            s["BUYER_CONFIRM_NUM"] = count.ToString(CultureInfo.InvariantCulture);
            s["BUYER_CONFIRM_TIME"] = Now();
            s["SETTLEENDTYPE"] = "15";
            return new Reply();
        }

        /// <summary>卖方答复交收数量: SETTLEMENT_ID, REPLY_RESULT 0 接受 (→ 8, 算溢短货款) / 1 拒绝 (→ 14)</summary>
        [Function("saler_settlement_count_reply")]
        private Reply SalerCountReply(Request r)
        {
            Row u = SessionUser(r);
            Row s = Settlement(u, r["SETTLEMENT_ID"]);
            if (!IsUser(u, s["SELLER_ID"])) return Reply.Error(4001, "只有挂牌方可以答复交收数量");
            if (s["SETTLEENDTYPE"] != "15") return Reply.Error(4002, "当前交收状态不能答复交收数量");
            if (r["REPLY_RESULT"] == "1")
            {
                s["SETTLEENDTYPE"] = "14";
                return new Reply();
            }
            if (r["REPLY_RESULT"] != "0") return Reply.Error(-1, "答复结果无效");
            decimal contract = Num(s["SETTLEMENT_QTY"]) * Num(s["MIN_DELIVERY"]) * Num(s["CONTRACT_FACTOR"]);
            decimal moreLess = (Num(s["BUYER_CONFIRM_NUM"]) - contract) * (Num(s["SETTLEMENT_PRICE"]) + Num(s["AGIO"]));
            s["MORE_LESS_FEE"] = moreLess.ToString("0.00", CultureInfo.InvariantCulture);
            s["REAL_FEE"] = (Num(s["CONTRACT_FEE"]) + moreLess).ToString("0.00", CultureInfo.InvariantCulture);
            s["SETTLEENDTYPE"] = "8";
            return new Reply();
        }

        /// <summary>
        /// 交收确认请求 (只有摘牌方): QUALITY_DOUBLE="1" 提出质量疑义 (状态 3-7); PCONFIRM_FLAG="1" 交收确认
        /// (状态 8 → 11); 否则以 TAKER_NAME/TAKER_CARD/TAKER_TEL 修改交收人 (交易所确认之前)
        /// </summary>
        [Function("confirm_settlement")]
        private Reply ConfirmSettlement(Request r)
        {
            Row u = SessionUser(r);
            Row s = Settlement(u, r["SETTLEMENT_ID"]);
            if (!IsUser(u, s["BUYER_ID"])) return Reply.Error(4001, "只有摘牌方可以办理");
            int endType = int.Parse(s["SETTLEENDTYPE"]);
            if (r["QUALITY_DOUBLE"] == "1")
            {
                if (endType < 3 || endType > 7 || s["QUALITY_DOUBLE"] == "1") return Reply.Error(4002, "当前交收状态不能提出质量疑义");
                s["QUALITY_DOUBLE"] = "1";
                s["QUALITY_DOUBLE_TIME"] = Now();
            }
            else if (r["PCONFIRM_FLAG"] == "1")
            {
                if (endType != 8 || s["PCONFIRM_FLAG"] == "1") return Reply.Error(4002, "当前交收状态不能交收确认");
                s["PCONFIRM_FLAG"] = "1";
                s["EXCHANGE_CONFIRM_NUM"] = s["BUYER_CONFIRM_NUM"];
                s["EXCHANGE_CONFIRM_TIME"] = Now();
                s["SETTLEENDTYPE"] = "11";
            }
            else
            {
                if (s["EXCHANGE_CONFIRM_TIME"] != "") return Reply.Error(4002, "交易所已确认，不能修改交收人");
                if (r["TAKER_NAME"] == "" || r["TAKER_CARD"] == "" || r["TAKER_TEL"] == "") return Reply.Error(4003, "交收人信息不完整");
                s["PICKER_NAME"] = r["TAKER_NAME"];
                s["PICKER_CARDID"] = r["TAKER_CARD"];
                s["PICKER_TEL"] = r["TAKER_TEL"];
            }
            return new Reply();
        }

        /// <summary>仓库信息: w_id, w_name, w_addr, w_tel, w_p, w_cs (REC w_c_id, W_FIRMID)</summary>
        [Function("ae_warehouse_info")]
        private Reply WarehouseInfo(Request r)
        {
            SessionUser(r);
            return Query(r, Table("ae_warehouse"), "w_id,w_name,w_addr,w_tel,w_p,w_cs");
        }

        /// <summary>挂牌商品信息: c_id, c_firm, c_norms (REC unit, scale, mindays, maxdays)</summary>
        [Function("ae_commodity_info")]
        private Reply CommodityInfo(Request r)
        {
            SessionUser(r);
            return Query(r, Table("ae_commodity"), "c_id,c_firm,c_norms");
        }

        /// <summary>该用户作为买方或卖方的交收单</summary>
        private IEnumerable<Row> Settlements(Row u)
        {
            return Table("settlement").Where(s => IsUser(u, s["BUYER_ID"]) || IsUser(u, s["SELLER_ID"]));
        }

        /// <summary>该用户的交收单 id; 没有则以 -1 拒绝</summary>
        private Row Settlement(Row u, string id)
        {
            Row s = Settlements(u).FirstOrDefault(x => x["SETTLEMENT_ID"] == id);
            if (s == null) throw new RefuseException(-1, "交收单不存在");
            return s;
        }

        private static Row Copy(Row row)
        {
            Row c = new Row();
            foreach (string k in row.Keys) c[k] = row[k];
            return c;
        }

        private static decimal Num(string v)
        {
            decimal d;
            return decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>交易所时间 t 是否在 [st, et] 内 (都是 "yyyy-MM-dd HH:mm:ss"; 空的一端不限)</summary>
        private static bool InRange(string t, string st, string et)
        {
            DateTime v, a, b;
            if (!TryWall(t, out v)) return st == "" && et == "";
            return (!TryWall(st, out a) || v >= a) && (!TryWall(et, out b) || v <= b);
        }

        /// <summary>应答行中的交易所时间写成 "yyyy-MM-dd HH:mm:ss.0"</summary>
        private static Reply AsText(Reply rep)
        {
            DateTime t;
            foreach (Row row in rep.Rows)
                foreach (string k in row.Keys.ToList())
                    if (TryWall(row[k], out t)) row[k] = row[k] + ".0";
            return rep;
        }
    }
}
