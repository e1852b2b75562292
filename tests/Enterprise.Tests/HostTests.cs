/*
 * Starts a TestHost against the local server and checks what logon leaves behind. With m001_01 it
 * checks the session, user name, identity type, service identity, protocol version, trade URL and
 * a resource string, and it opens every plug-in. With a bad password it checks that Started is
 * false and that Info carries the refusal text.
 */
using ToolsLibrary;
using Xunit;

namespace Enterprise.Tests
{
    public class HostTests
    {
        [Fact]
        public void HostSignsInAndSetsTheSession()
        {
            using (TestHost host = new TestHost("m001_01"))
            {
                Assert.True(host.Started, host.Info);
                Assert.False(string.IsNullOrEmpty(GlobalInfo.g_szSessionID));
                Assert.Equal("王五", GlobalInfo.g_szUserName);
                Assert.Equal("1", host.Host.IdentityType);
                Assert.Equal("PMESBizComm", GlobalInfo.g_szBizServiceIdentity);
                Assert.Equal(emServerProtocolVersion.Protocol_2_7_3, GlobalInfo.g_oServerVersion.enumVersion);
                Assert.Equal("http://127.0.0.1:" + host.Server.Port + "/tradeweb/httpXmlServlet", GlobalInfo.g_oSelServiceEnvrionment.Trade_FullUrl);
                Assert.Equal("多线路", GlobalInfo.g_oMELNOTORResourceManager.GetString("PMESStr_BF_MULTLINE"));
                // Each plug-in the host lists must open to a non-null result.
                foreach (PluginInterface.IPlugin plugin in host.Host.Plugins)
                {
                    Assert.NotNull(host.Host.OpenPlugin(plugin));
                }
            }
        }

        [Fact]
        public void RefusedLogonIsReported()
        {
            using (TestHost host = new TestHost("c001", "bad"))
            {
                Assert.False(host.Started);
                Assert.Contains("密码错误", host.Info);
            }
        }
    }
}
