// Stand-in for the exchange's servers: the money back end of the funds plug-in (banks, transfers
// in and out, transfer history, market funds, bank balance, funds password) and the SMS code of
// the trade back end, over the money tables of TradeData.xml and User@FUNDS_PWD.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradeServer
{
    public partial class TradeServer
    {
        private readonly Random m_oRandom = new Random();
        /// <summary>用户 → 最近下发的短信验证码</summary>
        private readonly Dictionary<string, string> m_dicValidCodes = new Dictionary<string, string>();

        /// <summary>银行信息: → FUNDS_PWD (Y 已设置/N 未设置), 行 BANK_ID, BANK_NAME, ST, ET, OPI, IPI, BBI</summary>
        [Function("money_userinfo_query")]
        private Reply MoneyUserInfoQuery(Request r)
        {
            Row u = OwnSessionUser(r);
            List<string> banks = Mine(u, "money_account").Select(a => a["BANK_ID"]).ToList();
            Reply rep = new Reply().Set("FUNDS_PWD", u["FUNDS_PWD"].Length > 0 ? "Y" : "N");
            rep.Rows = Table("money_bank").Where(b => banks.Contains(b["BANK_ID"]))
                .Select(b => new Row("BANK_ID", b["BANK_ID"], "BANK_NAME", b["BANK_NAME"], "ST", b["ST"], "ET", b["ET"],
                    "OPI", b["OPI"], "IPI", b["IPI"], "BBI", b["BBI"])).ToList();
            return rep;
        }

        /// <summary>出入金: BANK_ID, TYPE (I 入金/O 出金), PWD, AMOUNT; 改动账户余额并记一条流水</summary>
        [Function("money_transfer")]
        private Reply MoneyTransfer(Request r)
        {
            Row u = OwnSessionUser(r);
            string type = r["TYPE"];
            if (type != "I" && type != "O") return Reply.Error(-301, "转账类型错误");
            Row account = Account(u, r["BANK_ID"]);
            Row bank = Bank(account);
            string now = Now().Substring(11);
            if (string.CompareOrdinal(now, bank["ST"]) < 0 || string.CompareOrdinal(now, bank["ET"]) > 0)
                return Reply.Error(-303, string.Format("不在银行可操作时间段({0}--{1})", bank["ST"], bank["ET"]));
            CheckPwd(u, account, bank[type == "I" ? "IPI" : "OPI"], r["PWD"]);
            decimal amount;
            if (!decimal.TryParse(r["AMOUNT"], NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                return Reply.Error(-305, "金额错误");
            if (type == "I" && amount > Money(account, "BANK_FUNDS")) return Reply.Error(-306, "银行卡余额不足");
            if (type == "O" && amount > Available(account)) return Reply.Error(-307, "超过当前可出金额");
            decimal sign = type == "I" ? 1 : -1;
            account["IOF"] = Amount(Money(account, "IOF") + sign * amount);
            account["BANK_FUNDS"] = Amount(Money(account, "BANK_FUNDS") - sign * amount);
            List<Row> history = Table("money_iom");
            long mid = history.Select(h => long.Parse(h["MID"], CultureInfo.InvariantCulture)).DefaultIfEmpty(100000).Max() + 1;
            history.Add(new Row("USER_ID", account["USER_ID"], "MID", mid.ToString(CultureInfo.InvariantCulture), "TD", Now(),
                "BANK_ID", bank["BANK_ID"], "BANK_NAME", bank["BANK_NAME"], "TT", type, "AM", Amount(amount), "TS", "成功", "REM", ""));
            return new Reply().Set("MID", mid);
        }

        /// <summary>出入金流水: ST, ET, STARTNUM, RECCNT → OMS/IMS (所选日期内成功出金/入金合计), TTLREC, 行 MID, TD, BANK_NAME, TT, AM, TS, REM</summary>
        [Function("money_iom_query")]
        private Reply MoneyIomQuery(Request r)
        {
            Row u = OwnSessionUser(r);
            DateTime? st = Day(r["ST"]), et = Day(r["ET"]);
            List<Row> inRange = Mine(u, "money_iom").Where(h => InDays(h["TD"], st, et)).ToList();
            Func<string, string> total = tt => Amount(inRange.Where(h => h["TT"] == tt && h["TS"] == "成功").Sum(h => Money(h, "AM")));
            Reply rep = Query(r, inRange, "MID,TD,BANK_NAME,TT,AM,TS,REM").Set("OMS", total("O")).Set("IMS", total("I"));
            // 客户端原样显示 TD, 所以不以 UTC 毫秒发送
            foreach (Row row in rep.Rows) row["TD"] = row["TD"].Replace('-', '/');
            return rep;
        }

        /// <summary>市场资金: 行 AP (V 交易账户合计; M/S 各银行账户), FIRMID, FIRM_NAME, BANK_ACCOUNT, BANK_ID, BANK_NAME, EQ, IOF, COM, UF, FIF</summary>
        [Function("money_marketfundsinfo_query")]
        private Reply MoneyMarketFundsInfoQuery(Request r)
        {
            Row u = OwnSessionUser(r);
            List<Row> accounts = Mine(u, "money_account").ToList();
            string firm = u["TRADER_ID"].Split('_')[0];
            Reply rep = new Reply();
            rep.Rows = new List<Row>();
            rep.Rows.Add(new Row("AP", "V", "FIRMID", firm, "FIRM_NAME", u["NAME"], "BANK_ACCOUNT", "", "BANK_ID", "", "BANK_NAME", "",
                "EQ", Amount(accounts.Sum(a => Money(a, "EQ"))), "IOF", Amount(accounts.Sum(a => Money(a, "IOF"))),
                "COM", Amount(accounts.Sum(Available)), "UF", Amount(accounts.Sum(Available)), "FIF", Amount(accounts.Sum(a => Money(a, "FIF")))));
            foreach (Row a in accounts)
            {
                rep.Rows.Add(new Row("AP", a["AP"], "FIRMID", firm, "FIRM_NAME", u["NAME"], "BANK_ACCOUNT", a["BANK_ACCOUNT"],
                    "BANK_ID", a["BANK_ID"], "BANK_NAME", Bank(a)["BANK_NAME"], "EQ", a["EQ"], "IOF", a["IOF"],
                    "COM", Amount(Available(a)), "UF", Amount(Available(a)), "FIF", a["FIF"]));
            }
            return rep;
        }

        /// <summary>银行余额: BANK_ID, PWD → BANK_FUNDS, BANK_ACCOUNT</summary>
        [Function("money_bankfunds")]
        private Reply MoneyBankFunds(Request r)
        {
            Row u = OwnSessionUser(r);
            Row account = Account(u, r["BANK_ID"]);
            Row bank = Bank(account);
            if (bank["BBI"].Length == 0) return Reply.Error(-308, "该银行不支持银行卡余额查询");
            CheckPwd(u, account, bank["BBI"], r["PWD"]);
            return new Reply().Set("BANK_FUNDS", account["BANK_FUNDS"]).Set("BANK_ACCOUNT", account["BANK_ACCOUNT"]);
        }

        /// <summary>修改资金密码: OPWD (初次设置为空), NPWD (6 位数字)</summary>
        [Function("money_modpwd")]
        private Reply MoneyModPwd(Request r)
        {
            Row u = OwnSessionUser(r);
            if (u["FUNDS_PWD"] != r["OPWD"]) return Reply.Error(-309, "原资金密码错误");
            return SetFundsPwd(u, r["NPWD"]);
        }

        /// <summary>短信验证码 (交易服务): USER_ID, TYPE → 下发 6 位验证码; 手机由本程序的控制台代替</summary>
        [Function("get_phone_validcode")]
        private Reply GetPhoneValidCode(Request r)
        {
            Row u = KnownUser(r["USER_ID"]);
            string code = m_oRandom.Next(0, 1000000).ToString("D6");
            m_dicValidCodes[u["TRADER_ID"]] = code;
            Console.WriteLine("短信验证码 {0} (类型 {1}): {2}", u["TRADER_ID"], r["TYPE"], code);
            return new Reply();
        }

        /// <summary>凭短信验证码重设资金密码 (不校验原密码): USER_ID, VALIDCODE, NPWD</summary>
        [Function("money_modpwd_nocheckopwd")]
        private Reply MoneyModPwdNoCheckOPwd(Request r)
        {
            Row u = KnownUser(r["USER_ID"]);
            string code;
            if (!m_dicValidCodes.TryGetValue(u["TRADER_ID"], out code) || code != r["VALIDCODE"])
                return Reply.Error(-310, "手机校验码错误");
            Reply rep = SetFundsPwd(u, r["NPWD"]);
            if (rep.RetCode == 0) m_dicValidCodes.Remove(u["TRADER_ID"]);
            return rep;
        }

        private Row Account(Row u, string bankId)
        {
            Row account = Mine(u, "money_account").FirstOrDefault(a => a["BANK_ID"] == bankId);
            if (account == null) throw new RefuseException(-302, "未签约该银行");
            return account;
        }

        private Row Bank(Row account)
        {
            return Table("money_bank").First(b => b["BANK_ID"] == account["BANK_ID"]);
        }

        /// <summary>按银行的密码类型核对: "资金密码" 核对用户的资金密码, 其他核对银行卡密码</summary>
        private static void CheckPwd(Row u, Row account, string pwdType, string pwd)
        {
            if (pwdType == "资金密码")
            {
                if (u["FUNDS_PWD"].Length == 0) throw new RefuseException(-311, "资金密码尚未设置");
                if (u["FUNDS_PWD"] != pwd) throw new RefuseException(-304, "资金密码错误");
            }
            else if (account["BANK_PWD"] != pwd)
            {
                throw new RefuseException(-304, pwdType + "错误");
            }
        }

        private static Reply SetFundsPwd(Row u, string npwd)
        {
            if (npwd.Length != 6 || !npwd.All(char.IsDigit)) return Reply.Error(-312, "资金密码须为 6 位数字");
            u["FUNDS_PWD"] = npwd;
            return new Reply();
        }

        /// <summary>当前可出金额: 期初权益 + 当日出入金 - 占用</summary>
        private static decimal Available(Row account)
        {
            return Money(account, "EQ") + Money(account, "IOF") - Money(account, "FROZEN");
        }

        private static decimal Money(Row row, string key)
        {
            return decimal.Parse(row[key].Length > 0 ? row[key] : "0", CultureInfo.InvariantCulture);
        }

        private static string Amount(decimal value)
        {
            return value.ToString("F2", CultureInfo.InvariantCulture);
        }
    }
}
