// Stand-in for the exchange's servers: part of the stand-in server, the trade back end's
// functions that BizComm itself calls (get_version, protocal_query) over the "version" and
// "protocal" tables.
namespace TradeServer
{
    public partial class TradeServer
    {
        /// <summary>版本查询: 不带字段 → VERSION (version 表)</summary>
        [Function("get_version")]
        private Reply GetVersion(Request r)
        {
            return VersionReply("version", null);
        }

        /// <summary>协议查询: USER_ID, SESSION_ID → TTLREC 和行 PRO_I, PRO_N, PRO_C, PRO_T</summary>
        [Function("protocal_query")]
        private Reply ProtocalQuery(Request r)
        {
            SessionUser(r);
            return Query(r, Table("protocal"), "PRO_I,PRO_N,PRO_C,PRO_T");
        }
    }
}
