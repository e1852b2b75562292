/*
 * Drives TradeLibrary over HTTP against a new StubServer in each test, so sessions and changed
 * passwords never carry from one test to the next. The expected users, codes and names depend on
 * the TradeData.xml the stub loads. The internal static helpers Library and Logon build a library
 * pointed at the stub's servlet and send a logon request.
 */
using HttpTrade.Zenvovel.MEBS.Lib;
using TradeInterface.Zenvovel.DataVO;
using Xunit;

namespace Enterprise.Tests
{
    public class TradeLibraryTests
    {
        internal static TradeLibrary Library(StubServer server)
        {
            TradeLibrary library = new TradeLibrary();
            // The servlet path is appended to the stub's base URL.
            library.CommunicationUrl = server.Url("tradeweb/httpXmlServlet");
            library.Initialize();
            return library;
        }

        internal static LogonResponseVO Logon(TradeLibrary library, string user, string password)
        {
            return library.Logon(new LogonRequestVO { UserID = user, Password = password });
        }

        [Fact]
        public void LogonCheckUserAndLogoff()
        {
            using (StubServer server = new StubServer())
            {
                TradeLibrary library = Library(server);
                LogonResponseVO logon = Logon(library, "m001_01", "111111");
                Assert.Equal(0, logon.RetCode);
                Assert.Equal("1", logon.Identity);
                Assert.Equal("王五", logon.UserName);
                Assert.False(string.IsNullOrEmpty(logon.SessionID));
                // CheckUser succeeds while the user is logged on. After Logoff it fails, so Logoff
                // ends the session on the server.
                Assert.Equal(0, library.CheckUser("m001_01").RetCode);
                Assert.Equal(0, library.Logoff("m001_01").RetCode);
                Assert.NotEqual(0, library.CheckUser("m001_01").RetCode);
            }
        }

        [Fact]
        public void LogonRefusedWithServersCodeAndMessage()
        {
            using (StubServer server = new StubServer())
            {
                LogonResponseVO logon = Logon(Library(server), "c001", "wrong");
                // A refused logon passes the server's own code and message through, and it has no
                // session id.
                Assert.Equal(1003, logon.RetCode);
                Assert.Equal("密码错误", logon.RetMessage);
                Assert.Null(logon.SessionID);
            }
        }

        [Fact]
        public void ChangePasswordTakesEffect()
        {
            using (StubServer server = new StubServer())
            {
                TradeLibrary library = Library(server);
                ChgPwdRequestVO change = new ChgPwdRequestVO { UserID = "c002", OldPassword = "bad", NewPassword = "654321", PasswordType = "1" };
                // A wrong old password is refused. After the change with the right one, only the
                // new password logs on.
                Assert.NotEqual(0, library.ChangePwd(change).RetCode);
                change.OldPassword = "111111";
                Assert.Equal(0, library.ChangePwd(change).RetCode);
                Assert.NotEqual(0, Logon(library, "c002", "111111").RetCode);
                Assert.Equal(0, Logon(library, "c002", "654321").RetCode);
            }
        }

        [Fact]
        public void ServerNotThereGivesFailedAnswer()
        {
            int port;
            // Starting and disposing a stub gives a port whose server has already stopped.
            using (StubServer server = new StubServer())
            {
                port = server.Port;
            }
            // Initialize is not called here. The connection failure comes back as RetCode -1 with
            // a message, not as an exception.
            TradeLibrary library = new TradeLibrary { CommunicationUrl = "http://127.0.0.1:" + port + "/tradeweb" };
            LogonResponseVO logon = Logon(library, "c001", "111111");
            Assert.Equal(-1, logon.RetCode);
            Assert.False(string.IsNullOrEmpty(logon.RetMessage));
        }
    }
}
