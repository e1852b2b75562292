/*
 * Drives the BizComm request path end to end through the process-wide TransferStation.ServerSite
 * and GlobalInfo. Each fact calls Reset first, points the trade links at a local HTTP server or at
 * an unused port, then sends a request from a Client terminal to the BizComm service identity. The
 * Client stores every message raised by its MessageReceived event and polls that store until it
 * finds an answer with the same id and tick stamp, or a subscribed push sign. State is shared
 * across facts, so the facts that change the timeout or encryption settings restore the old values
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BizComm;
using HttpTrade.Zenvovel.MEBS.Lib;
using LorvaRex;
using ToolsLibrary;
using TradeInterface.Zenvovel.DataVO;
using Xunit;

namespace Enterprise.Tests
{
    public class BizCommTests
    {
        /// <summary>
        /// Servlet path passed to every InitTradeLinks call.
        /// SessionCookieIsKeptUnderItsBackEndsPath also reads the cookie store under this key, so
        /// both uses must stay the same string.
        /// </summary>
        private const string TradePath = "tradeweb/httpXmlServlet";
        /// <summary>
        /// Keeps a reference to the BizCommCenter that Reset creates when no PMESBizComm terminal
        /// is on the station yet.
        /// </summary>
        private static BizCommCenter s_oCenter;

        /// <summary>
        /// A form's side of the bus: its own terminal on TransferStation.ServerSite that sends to
        /// BizComm and keeps what comes back (answers and the pushes it subscribed).
        /// </summary>
        private sealed class Client : IDisposable
        {
            private readonly Terminal m_oTerminal = new Terminal();
            /// <summary>
            /// Every message delivered to this client, appended and searched under a lock on the
            /// list itself. Nothing is ever removed, so a later Ask finds its answer only by
            /// matching its own id and tick stamp.
            /// </summary>
            private readonly List<MessageStruct> m_lstReceived = new List<MessageStruct>();

            public Client(params object[] pushes)
            {
                // The GUID suffix gives each client a distinct identity on the shared station, so
                // two clients alive at once never share an address.
                m_oTerminal.Identity = "BizCommTests-" + Guid.NewGuid();
                m_oTerminal.ServiceSite = TransferStation.ServerSite;
                // Push type codes in the "link|6" form that Pushed later matches against.
                m_oTerminal.Subscibe(pushes);
                // Annex carries the MessageStruct the service sent, and the cast expects every
                // delivered message to have one.
                m_oTerminal.MessageReceived += (sender, e) => { lock (m_lstReceived) m_lstReceived.Add((MessageStruct)e.Message.Annex); };
            }

            /// <summary>Sends the request and waits for its answer (null when none came).</summary>
            public MessageStruct Ask(int id, Dictionary<string, object> content, int milliseconds = 5000)
            {
                // The tick count is the request stamp. It goes into the Sign, and Wait expects it
                // back as MsgQuantity, which ties the answer to this request rather than to an
                // earlier one with the same id.
                string ticks = DateTime.Now.Ticks.ToString();
                MessageStruct msg = new MessageStruct();
                msg.Sign = string.Format(GlobalInfo.g_MsgFormat, id, (int)enClientMessageType.Request, ticks);
                msg.Sender = m_oTerminal.Identity;
                msg.Receiver = GlobalInfo.g_szBizServiceIdentity;
                msg.Content = content;
                // Only the message document travels, addressed to the service identity. The answer
                // comes back later through MessageReceived, not as a return value.
                m_oTerminal.Notify(GlobalInfo.g_szBizServiceIdentity, msg.oMessageDocument);
                return Wait(m => m.MsgId == id && m.MsgQuantity == ticks, milliseconds);
            }

            /// <summary>Whether the push "{link}|6" arrived.</summary>
            public bool Pushed(MessageID link)
            {
                return Wait(m => m.Sign == string.Format(GlobalInfo.g_PushMsgFormat, (int)link, (int)enClientMessageType.PushMsg), 5000) != null;
            }

            private MessageStruct Wait(Func<MessageStruct, bool> match, int milliseconds)
            {
                // Polls every 20 ms until the deadline. The do-while checks the list at least
                // once, so a message that has already arrived is found even with a zero wait; 1000
                // ms allows roughly 50 checks.
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                do
                {
                    lock (m_lstReceived)
                    {
                        // Find returns the earliest matching message that arrived.
                        MessageStruct found = m_lstReceived.Find(m => match(m));
                        if (found != null)
                        {
                            return found;
                        }
                    }
                    Thread.Sleep(20);
                } while (DateTime.Now < end);
                return null;
            }

            public void Dispose()
            {
                m_oTerminal.Dispose();
            }
        }

        /// <summary>
        /// The process's one BizCommCenter (a host started by another test may have made it) and a
        /// fresh environment: http, protocol 1.2, no links.
        /// </summary>
        private static void Reset()
        {
            // HostTests checks that g_szBizServiceIdentity equals PMESBizComm. A center is created
            // only when no terminal of that name is present, so later Reset calls reuse the
            // existing one.
            if (!TransferStation.ServerSite.ContainsTerminal("PMESBizComm"))
            {
                s_oCenter = new BizCommCenter();
            }
            // A host closed by an earlier test leaves its disposed form here, which silences
            // every terminal of the station.
            TransferStation.ServerSite.MainForm = null;
            // A new environment drops the trade and message links set by earlier facts, so each
            // fact has none until it calls InitTradeLinks.
            GlobalInfo.g_oSelServiceEnvrionment = new ServiceEnvrionment();
            GlobalInfo.g_oSelServiceEnvrionment.m_enRunModeType = RunMode.Unsafe;
            GlobalInfo.g_oServerVersion.Version = "1.2";
        }

        private static List<ServiceLink> Link(int port)
        {
            ServiceLink link = new ServiceLink();
            // Id 0 matches the 0 every caller passes as the selected link to InitTradeLinks and
            // InitMessageLinks.
            link.m_iId = 0;
            link.m_szUrl = "127.0.0.1";
            link.m_iPort = port;
            return new List<ServiceLink> { link };
        }

        /// <summary>Signs c001 in at the stub and gives the fields a form sends with its session.</summary>
        private static Dictionary<string, object> Session(StubServer server)
        {
            // Logs c001 in through TradeLibraryTests against the same server, stores the session
            // globally, and also returns it as request fields.
            GlobalInfo.g_szSessionID = TradeLibraryTests.Logon(TradeLibraryTests.Library(server), "c001", "111111").SessionID;
            return new Dictionary<string, object> { { "USER_ID", "c001" }, { "SESSION_ID", GlobalInfo.g_szSessionID } };
        }

        [Fact]
        public void RequestReachesItsBackEndAndAnswersFieldsAndTable()
        {
            Reset();
            using (StubServer server = new StubServer())
            using (Client client = new Client())
            {
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));

                // The answer's Content arrives as a MyDictionary: TTLREC as a string and
                // RESULTLIST as a DataTable whose columns keep the server's order.
                MessageStruct answer = client.Ask((int)MessageID.ID_Protocal_Queryt, Session(server));

                Assert.Equal(enClientMessageType.Success, answer.MsgType);
                MyDictionary<string, object> fields = (MyDictionary<string, object>)answer.Content;
                Assert.Equal("2", fields["TTLREC"]);
                DataTable table = (DataTable)fields["RESULTLIST"];
                Assert.Equal(new[] { "PRO_I", "PRO_N", "PRO_C", "PRO_T" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName, table.Columns[2].ColumnName, table.Columns[3].ColumnName });
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("风险揭示书", table.Rows[1]["PRO_N"]);
            }
        }

        [Fact]
        public void MissingLinkAnswersAtOnceAndPushesInterruptReachableLinkPushesNormal()
        {
            Reset();
            using (StubServer server = new StubServer())
            using (Client client = new Client("1|6", "2|6", "11|6", "12|6"))
            {
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));

                // Only trade links were set up, so the notice link is missing. The answer comes at
                // once as an Exception, which is why 1000 ms is enough, and the link-interrupt
                // push follows.
                MessageStruct answer = client.Ask((int)MessageID.ID_Institution_Get, new Dictionary<string, object>(), 1000);
                Assert.Equal(enClientMessageType.Exception, answer.MsgType);
                Assert.Equal("公告服务链路异常!", answer.Content);
                Assert.True(client.Pushed(MessageID.ID_Message_Link_UnConnect));

                // A trade request over the reachable link succeeds and is followed by the trade
                // link-normal push.
                Assert.Equal(enClientMessageType.Success, client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>()).MsgType);
                Assert.True(client.Pushed(MessageID.ID_Trade_Link_Connect));
            }
        }

        [Fact]
        public void UnreachableBackEndAnswersRequestErrorAndPushesInterrupt()
        {
            Reset();
            using (Client client = new Client("12|6"))
            {
                // FreePort gives a port with nothing listening, so the connection fails. The
                // answer is an Exception whose text carries the request-process error prefix, and
                // the trade-interrupt push follows.
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(StubServer.FreePort()));

                MessageStruct answer = client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>());

                Assert.Equal(enClientMessageType.Exception, answer.MsgType);
                Assert.StartsWith("请求过程异常-", (string)answer.Content);
                Assert.True(client.Pushed(MessageID.ID_Trade_Link_UnConnect));
            }
        }

        [Fact]
        public void SessionCookieIsKeptUnderItsBackEndsPath()
        {
            Reset();
            using (StubServer server = new StubServer())
            using (Client client = new Client())
            {
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));

                client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>());
                // Read between the two requests, so the equality check below shows the stored
                // cookie is unchanged by the second request.
                string cookie = GlobalInfo.g_cIECookieArrayList.GetLock(TradePath).m_szCookie;
                client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>());

                Assert.StartsWith("JSESSIONID=", cookie);
                Assert.Equal(cookie, GlobalInfo.g_cIECookieArrayList.GetLock(TradePath).m_szCookie);
            }
        }

        [Fact]
        public void RefusedAnswerReachesSenderAsServiceMsgHead()
        {
            Reset();
            using (StubServer server = new StubServer())
            using (Client client = new Client())
            {
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));
                Dictionary<string, object> content = Session(server);
                // A session id the server does not know makes it refuse. The refusal reaches the
                // client as UnSuccess, with a ServiceMsgHead holding retcode -2 and the server's
                // message.
                content["SESSION_ID"] = "gone";

                MessageStruct answer = client.Ask((int)MessageID.ID_Protocal_Queryt, content);

                Assert.Equal(enClientMessageType.UnSuccess, answer.MsgType);
                ServiceMsgHead head = (ServiceMsgHead)answer.Content;
                Assert.Equal(-2, head.RetCode);
                Assert.Equal("会话无效，请重新登录", head.RetMessage);
            }
        }

        [Fact]
        public void AnswerUnderAnotherNameIsProtocolError()
        {
            Reset();
            int port = StubServer.FreePort();
            // A back end that answers under another function's name.
            using (HttpListener backEnd = new HttpListener())
            using (Client client = new Client())
            {
                backEnd.Prefixes.Add("http://127.0.0.1:" + port + "/");
                backEnd.Start();
                // BeginGetContext is called once, so this listener answers a single request. The
                // REP carries get_user_info, which is not the version function that was called,
                // and BizComm reports that mismatch as UnSuccess with retcode -1.
                backEnd.BeginGetContext(ar =>
                {
                    HttpListenerContext ctx = backEnd.EndGetContext(ar);
                    byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><TPME><REP name=\"get_user_info\" retcode=\"0\" message=\"\"/></TPME>");
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }, null);
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(port));

                MessageStruct answer = client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>());

                Assert.Equal(enClientMessageType.UnSuccess, answer.MsgType);
                ServiceMsgHead head = (ServiceMsgHead)answer.Content;
                Assert.Equal(-1, head.RetCode);
                Assert.Equal("协议接口名称错误!", head.RetMessage);
            }
        }

        [Fact]
        public void NullFieldIsAnsweredAsRequestDataError()
        {
            Reset();
            using (StubServer server = new StubServer())
            using (Client client = new Client())
            {
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));

                // A null USER_ID value is answered as an Exception with the request-data error
                // prefix instead of a server result.
                MessageStruct answer = client.Ask((int)MessageID.ID_Protocal_Queryt, new Dictionary<string, object> { { "USER_ID", null } });

                Assert.Equal(enClientMessageType.Exception, answer.MsgType);
                Assert.StartsWith("请求数据异常-", (string)answer.Content);
            }
        }

        [Fact]
        public void UnansweredRequestTimesOut()
        {
            Reset();
            // The timeout is a process-wide value shared with other facts, so it is saved here and
            // restored in finally.
            int overTime = GlobalInfo.g_iRequestOverTime;
            // Takes the connection and never answers.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                // A timeout of 1 makes BizComm give up on the silent listener well within Ask's
                // default 5000 ms wait, and it answers OverTime.
                GlobalInfo.g_iRequestOverTime = 1;
                using (Client client = new Client())
                {
                    GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(((IPEndPoint)silent.LocalEndpoint).Port));

                    MessageStruct answer = client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>());

                    Assert.Equal(enClientMessageType.OverTime, answer.MsgType);
                    Assert.Equal("45001号请求超时", answer.Content);
                }
            }
            finally
            {
                GlobalInfo.g_iRequestOverTime = overTime;
                silent.Stop();
            }
        }

        [Fact]
        public void EncryptedRequestAndAnswerTravelInFrames()
        {
            Reset();
            // All three encryption globals are saved and restored in finally, so later facts go
            // back to plain requests.
            enEncryptType encrypt = GlobalInfo.g_enIsEncrypt;
            byte[] key = GlobalInfo.g_byterSeKey;
            string keyName = GlobalInfo.g_szSrvKey;
            try
            {
                // Encrypt mode with a fixed key and key name. The answer must still decode to the
                // same VERSION field that a plain call returns.
                GlobalInfo.g_enIsEncrypt = enEncryptType.Encrypt;
                GlobalInfo.g_byterSeKey = Convert.FromBase64String("JHMdQgQdvNCnMRajjE0N9w==");
                GlobalInfo.g_szSrvKey = "client01";
                using (StubServer server = new StubServer())
                using (Client client = new Client())
                {
                    GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));

                    MessageStruct answer = client.Ask((int)MessageID.ID_Version_Get, new Dictionary<string, object>());

                    Assert.Equal(enClientMessageType.Success, answer.MsgType);
                    Assert.Equal("1.2", ((MyDictionary<string, object>)answer.Content)["VERSION"]);
                }
            }
            finally
            {
                GlobalInfo.g_enIsEncrypt = encrypt;
                GlobalInfo.g_byterSeKey = key;
                GlobalInfo.g_szSrvKey = keyName;
            }
        }

        [Fact]
        public void SerialCommunicationAsksVersionProtocolsAndInstitutions()
        {
            Reset();
            using (StubServer server = new StubServer())
            {
                GlobalInfo.g_oSelServiceEnvrionment.InitTradeLinks(TradePath, 0, Link(server.Port));
                // Message links point at the same server under messageweb, so the institution
                // query has a link to use. SerialCommunication calls the server directly rather
                // than through the bus, so no Client is made.
                GlobalInfo.g_oSelServiceEnvrionment.InitMessageLinks("messageweb/httpXmlServlet", 0, Link(server.Port));
                Dictionary<string, object> content = Session(server);
                SerialCommunication serial = new SerialCommunication();

                Assert.True(serial.GetVersion(GlobalInfo.g_oSelServiceEnvrionment.Trade_FullUrl));
                // A URL with no listener shows that GetVersion reports a failed connection as
                // false instead of throwing.
                Assert.False(serial.GetVersion("http://127.0.0.1:" + StubServer.FreePort() + "/" + TradePath));
                List<ProtocalQ> protocols = serial.GetProtocalQuery("c001", (string)content["SESSION_ID"]);
                Assert.Equal(2, protocols.Count);
                Assert.Equal("1", protocols[0].ProtocalID);
                Assert.Equal("投资者适当性管理协议", protocols[0].ProtocalName);
                Assert.Equal("交易前须阅读并签署本协议。", protocols[0].ProtocalContent);
                Assert.Equal("2", protocols[1].ProtocalType);
                List<Institution> institutions = serial.GetInstitutionData("c001", (string)content["SESSION_ID"]);
                Assert.NotEmpty(institutions);
                Assert.NotEqual("", institutions[0].InstitutionID);
                // SendTime must use the yyyy-MM-dd HH:mm:ss layout.
                Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$", institutions[0].SendTime);
            }
        }
    }
}
