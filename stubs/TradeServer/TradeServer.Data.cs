// Stand-in for the exchange's servers: the data store (TradeData.xml, kept in memory) and the
// helpers the area files use (session user, the user's rows, queries with day filter, sort and
// paging, exchange time).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace TradeServer
{
    public partial class TradeServer
    {
        public const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly DateTime s_dtEpoch = new DateTime(1970, 1, 1);
        private static readonly Regex s_reRelative = new Regex(@"^D(?:([+-])(\d+))? (\d{2}:\d{2}:\d{2})$");

        private byte[] m_byKey;
        private DateTime m_dtToday;
        /// <summary>用户 (TRADER_ID, PASSWORD, SETTLE_PWD, IDENTITY, NAME, LAST_TIME, LAST_IP, CHG_PWD ...)</summary>
        protected List<Row> m_lstUsers = new List<Row>();
        /// <summary>会话号 → 用户</summary>
        protected Dictionary<string, Row> m_dicSessions = new Dictionary<string, Row>();
        private readonly Dictionary<string, List<Row>> m_dicTables = new Dictionary<string, List<Row>>();

        private void Load(string dataFile)
        {
            m_dtToday = DateTime.UtcNow.AddHours(8).Date;
            XmlDocument doc = new XmlDocument();
            doc.Load(dataFile);
            XmlElement root = doc.DocumentElement;
            XmlElement enc = root.SelectSingleNode("Encryption") as XmlElement;
            m_byKey = enc != null ? Convert.FromBase64String(enc.GetAttribute("Key")) : new byte[16];
            foreach (XmlElement u in root.SelectNodes("Users/User"))
                m_lstUsers.Add(ReadRow(u));
            foreach (XmlElement t in root.SelectNodes("Table"))
            {
                List<Row> rows = Table(t.GetAttribute("name"));
                foreach (XmlElement r in t.SelectNodes("Row"))
                    rows.Add(ReadRow(r));
            }
        }

        /// <summary>
        /// 属性按顺序读入; "D-3 10:30:00" 这类相对启动日的时间换成 "yyyy-MM-dd HH:mm:ss".
        /// 子元素是按元素名归列的嵌套行 (Row.Lists).
        /// </summary>
        private Row ReadRow(XmlElement e)
        {
            Row row = new Row();
            foreach (XmlAttribute a in e.Attributes)
            {
                Match m = s_reRelative.Match(a.Value);
                int days = m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) * (m.Groups[1].Value == "-" ? -1 : 1) : 0;
                row[a.Name] = m.Success ? m_dtToday.AddDays(days).ToString("yyyy-MM-dd ") + m.Groups[3].Value : a.Value;
            }
            foreach (XmlElement c in e.ChildNodes.OfType<XmlElement>())
            {
                if (!row.Lists.ContainsKey(c.Name)) row.Lists[c.Name] = new List<Row>();
                row[c.Name] = "";
                row.Lists[c.Name].Add(ReadRow(c));
            }
            return row;
        }

        /// <summary>名为 name 的数据表 (没有则建一个空表); 行可直接增删改</summary>
        protected List<Row> Table(string name)
        {
            List<Row> rows;
            if (!m_dicTables.TryGetValue(name, out rows))
                m_dicTables[name] = rows = new List<Row>();
            return rows;
        }

        /// <summary>版本应答: versionTable 表的 VERSION, 以及 settings (不为 null 时) 的行 TYPE, KEYWORD, VALUE</summary>
        protected Reply VersionReply(string versionTable, IEnumerable<Row> settings)
        {
            Reply rep = new Reply();
            foreach (Row row in Table(versionTable))
                rep.Set("VERSION", row["VERSION"]);
            if (settings != null)
                rep.Rows = settings.Select(row => new Row("TYPE", row["TYPE"], "KEYWORD", row["KEYWORD"], "VALUE", row["VALUE"])).ToList();
            return rep;
        }

        /// <summary>TRADER_ID 为 id 的用户, 没有则为 null</summary>
        protected Row FindUser(string id)
        {
            return m_lstUsers.FirstOrDefault(u => u["TRADER_ID"] == id);
        }

        /// <summary>TRADER_ID 为 id 的用户; 没有则以 1001 拒绝</summary>
        protected Row KnownUser(string id)
        {
            Row user = FindUser(id);
            if (user == null) throw new RefuseException(1001, "用户不存在");
            return user;
        }

        /// <summary>请求 SESSION_ID 所属的用户; 会话无效则以 -2 拒绝</summary>
        protected Row SessionUser(Request r)
        {
            Row user;
            if (!m_dicSessions.TryGetValue(r["SESSION_ID"], out user))
                throw new RefuseException(-2, "会话无效，请重新登录");
            return user;
        }

        /// <summary>会话用户, 且 USER_ID 须指该用户; 否则以 -2 拒绝</summary>
        protected Row OwnSessionUser(Request r)
        {
            Row user = SessionUser(r);
            if (!IsUser(user, r["USER_ID"])) throw new RefuseException(-2, "会话无效，请重新登录");
            return user;
        }

        /// <summary>id 是否指该用户: 等于 TRADER_ID, 或等于 TRADER_ID 中 "_" 之前的部分 (会员)</summary>
        protected static bool IsUser(Row user, string id)
        {
            string trader = user["TRADER_ID"];
            return id == trader || id == trader.Split('_')[0];
        }

        /// <summary>表 table 中属于该用户的行 (USER_ID 指该用户)</summary>
        protected IEnumerable<Row> Mine(Row user, string table)
        {
            return Table(table).Where(row => IsUser(user, row["USER_ID"]));
        }

        /// <summary>value 是交易所时间, 其日期不早于 st、不晚于 et (为 null 的一端不限)</summary>
        protected static bool InDays(string value, DateTime? st, DateTime? et)
        {
            DateTime t;
            return TryWall(value, out t) && !(t.Date < st) && !(t.Date > et);
        }

        /// <summary>
        /// 查询: dateCol 不为 null 时按请求的 stField/etField (UTC 毫秒的日历日) 过滤该列的交易所日期,
        /// 含两端; where 再过滤; 按 SORTFLD/ISDESC 排序; 按 STARTNUM(从 1 起)/RECCNT 分页.
        /// 应答带 TTLREC (过滤后、分页前的条数) 和按 columns (逗号分隔) 依次取列的行.
        /// </summary>
        protected Reply Query(Request r, IEnumerable<Row> rows, string columns, Func<Row, bool> where = null,
            string dateCol = null, string stField = "ST", string etField = "ET")
        {
            DateTime? st = Day(r[stField]), et = Day(r[etField]);
            List<Row> list = rows.Where(row =>
            {
                if (dateCol != null && (st != null || et != null) && !InDays(row[dateCol], st, et)) return false;
                return where == null || where(row);
            }).ToList();
            string sort = r["SORTFLD"];
            if (sort.Length > 0)
            {
                Comparer<string> cmp = Comparer<string>.Create(CompareValues);
                bool desc = r["ISDESC"] == "1" || r["ISDESC"].ToLower() == "true";
                list = (desc ? list.OrderByDescending(row => row[sort], cmp) : list.OrderBy(row => row[sort], cmp)).ToList();
            }
            int start, count;
            int.TryParse(r["STARTNUM"], out start);
            int.TryParse(r["RECCNT"], out count);
            IEnumerable<Row> page = list.Skip(Math.Max(start - 1, 0));
            if (count > 0) page = page.Take(count);
            string[] cols = columns.Split(',').Select(c => c.Trim()).ToArray();
            Reply rep = new Reply().Set("TTLREC", list.Count);
            rep.Rows = page.Select(row =>
            {
                Row o = new Row();
                foreach (string c in cols)
                {
                    o[c] = row[c];
                    if (row.Lists.ContainsKey(c)) o.Lists[c] = row.Lists[c];
                }
                return o;
            }).ToList();
            return rep;
        }

        /// <summary>数值都能解析时按数值比较, 否则按字符串</summary>
        private static int CompareValues(string a, string b)
        {
            decimal x, y;
            if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out x)
                && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out y))
                return x.CompareTo(y);
            return string.CompareOrdinal(a, b);
        }

        /// <summary>客户端的查询日期 (TransToUTCTime: 日历日 00:00 作 UTC 的毫秒) 的日历日; 空则 null</summary>
        private static DateTime? Day(string ms)
        {
            long v;
            if (!long.TryParse(ms, out v)) return null;
            return s_dtEpoch.AddMilliseconds(v).Date;
        }

        /// <summary>现在的交易所时间 (UTC+8), "yyyy-MM-dd HH:mm:ss"</summary>
        public static string Now()
        {
            return DateTime.UtcNow.AddHours(8).ToString(TimeFormat, CultureInfo.InvariantCulture);
        }

        public static bool TryWall(string value, out DateTime t)
        {
            return DateTime.TryParseExact(value, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out t);
        }

        /// <summary>交易所时间 (UTC+8) 转 UTC 毫秒</summary>
        public static long ToUtcMs(DateTime wall)
        {
            return (long)(wall.AddHours(-8) - s_dtEpoch).TotalMilliseconds;
        }

        /// <summary>应答中的值: 交易所时间写成 UTC 毫秒, 其余原样</summary>
        internal static string Send(string value)
        {
            DateTime t;
            return TryWall(value, out t) ? ToUtcMs(t).ToString(CultureInfo.InvariantCulture) : value;
        }
    }
}
