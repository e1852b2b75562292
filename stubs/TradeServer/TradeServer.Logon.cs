// Stand-in for the exchange's servers: the TradeLibrary logon service (logon, check_user,
// change_password, logoff) over the users of TradeData.xml.
using System;

namespace TradeServer
{
    public partial class TradeServer
    {
        /// <summary>登录: USER_ID, PASSWORD → LAST_TIME, LAST_IP, CHG_PWD, IDENTITY, NAME, SESSION_ID</summary>
        [Function("logon")]
        private Reply Logon(Request r)
        {
            Row user = KnownUser(r["USER_ID"]);
            if (user["PASSWORD"] != r["PASSWORD"]) return Reply.Error(1003, "密码错误");
            string session = Guid.NewGuid().ToString("N");
            m_dicSessions[session] = user;
            Reply rep = new Reply().Set("LAST_TIME", user["LAST_TIME"]).Set("LAST_IP", user["LAST_IP"])
                .Set("CHG_PWD", user["CHG_PWD"]).Set("IDENTITY", user["IDENTITY"]).Set("NAME", user["NAME"])
                .Set("SESSION_ID", session);
            user["LAST_TIME"] = Now();
            user["LAST_IP"] = r.Ip;
            return rep;
        }

        /// <summary>检查会话: USER_ID, SESSION_ID</summary>
        [Function("check_user")]
        private Reply CheckUser(Request r)
        {
            OwnSessionUser(r);
            return new Reply();
        }

        /// <summary>改密码: USER_ID, OLD_PASSWORD, NEW_PASSWORD, PASSWORD_TYPE ("1" 登录密码, "0" 资金/交收密码)</summary>
        [Function("change_password")]
        private Reply ChangePassword(Request r)
        {
            Row user = KnownUser(r["USER_ID"]);
            string key = r["PASSWORD_TYPE"] == "0" ? "SETTLE_PWD" : "PASSWORD";
            if (user[key] != r["OLD_PASSWORD"]) return Reply.Error(1003, "原密码错误");
            user[key] = r["NEW_PASSWORD"];
            return new Reply();
        }

        /// <summary>退出: USER_ID, SESSION_ID → 删除该会话</summary>
        [Function("logoff")]
        private Reply Logoff(Request r)
        {
            OwnSessionUser(r);
            m_dicSessions.Remove(r["SESSION_ID"]);
            return new Reply();
        }
    }
}
