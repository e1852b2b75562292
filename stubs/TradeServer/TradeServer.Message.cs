// Stand-in for the exchange's servers: the message (notice) back end — notice version, notice
// list, notice content and the regulations list — over the message tables of TradeData.xml.
using System;
using System.Linq;

namespace TradeServer
{
    public partial class TradeServer
    {
        /// <summary>服务端的排序字段名 → notice 表的列</summary>
        private static string NoticeColumn(string sortField)
        {
            switch (sortField)
            {
                case "PUBLISHORGANIZATION": return "PUBLISH";
                case "SENDTIME": return "SEND_TIME";
                case "EXPIRYTIME": return "EXPIRY_TIME";
                default: return sortField;
            }
        }

        /// <summary>公告版本 (20003): USER_ID, SESSION_ID → notice_version 表的 VERSION 和 notice_settings 表的行 TYPE, KEYWORD, VALUE</summary>
        [Function("get_notice_version")]
        private Reply GetNoticeVersion(Request r)
        {
            SessionUser(r);
            return VersionReply("notice_version", Table("notice_settings"));
        }

        /// <summary>
        /// 公告列表 (20001): TITLE (包含), TYPE, ST/ET (SEND_TIME 的日历日), EFFECTIVE "1" 未失效 / "2" 已失效
        /// (相对现在), EXPIRE_ST/EXPIRE_ET (EXPIRY_TIME 的日历日), SORTFLD/ISDESC, STARTNUM/RECCNT
        /// → TTLREC 和行 ID, TYPE, TITLE, PUBLISH, SEND_TIME, EXPIRY_TIME
        /// </summary>
        [Function("notice_list_query")]
        private Reply NoticeListQuery(Request r)
        {
            SessionUser(r);
            DateTime now, expiry;
            TryWall(Now(), out now);
            DateTime? expireSt = Day(r["EXPIRE_ST"]), expireEt = Day(r["EXPIRE_ET"]);
            r.Fields["SORTFLD"] = NoticeColumn(r["SORTFLD"]);
            return Query(r, Table("notice"), "ID,TYPE,TITLE,PUBLISH,SEND_TIME,EXPIRY_TIME", row =>
            {
                TryWall(row["EXPIRY_TIME"], out expiry);
                bool expired = expiry < now;
                return row["TITLE"].Contains(r["TITLE"])
                    && (r["TYPE"] == "" || row["TYPE"] == r["TYPE"])
                    && (r["EFFECTIVE"] == "" || expired == (r["EFFECTIVE"] == "2"))
                    && !(expiry.Date < expireSt) && !(expiry.Date > expireEt);
            }, "SEND_TIME");
        }

        /// <summary>
        /// 公告内容 (20002 与 20004 同名): NOTICE_ID, TYPE, EFFECTIVE → PUBLISH, SEND_TIME, EXPIRY_TIME, TITLE,
        /// CONTENT, ISNEWNOTICE ("1" 富文本 HTML, "0" 纯文本)
        /// </summary>
        [Function("notice_content_query")]
        private Reply NoticeContentQuery(Request r)
        {
            SessionUser(r);
            Row n = Table("notice").FirstOrDefault(row => row["ID"] == r["NOTICE_ID"] && (r["TYPE"] == "" || row["TYPE"] == r["TYPE"]));
            if (n == null) return Reply.Error(-1, "公告不存在");
            return new Reply().Set("ID", n["ID"]).Set("TYPE", n["TYPE"]).Set("PUBLISH", n["PUBLISH"]).Set("SEND_TIME", n["SEND_TIME"])
                .Set("EXPIRY_TIME", n["EXPIRY_TIME"]).Set("TITLE", n["TITLE"]).Set("CONTENT", n["CONTENT"])
                .Set("ISNEWNOTICE", n["ISNEWNOTICE"] == "1" ? "1" : "0");
        }

        /// <summary>制度 (20005): USER_ID, SESSION_ID → 行 INSTITUTION_ID, INSTITUTION_CONTENT, PUBLISH, SEND_TIME, TITLE</summary>
        [Function("get_institution_state")]
        private Reply GetInstitutionState(Request r)
        {
            SessionUser(r);
            return Query(r, Table("institution"), "INSTITUTION_ID,INSTITUTION_CONTENT,PUBLISH,SEND_TIME,TITLE");
        }
    }
}
