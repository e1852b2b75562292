/*
 * Calls ToolsLibrary helpers directly, with no host or stub server, and asserts on what they
 * return. Each test builds its own inputs in memory or in a temp directory. Only the proxy test
 * changes process state, the current directory, and it restores that in a finally block.
 */
using System;
using System.IO;
using System.Net;
using ToolsLibrary;
using Xunit;

namespace Enterprise.Tests
{
    public class ToolsLibraryTests
    {
        /// <summary>
        /// Each case is a sign split on '|' into id, type and quantity. Type 2 reads as Success.
        /// Type 9 or a non-numeric type reads as UnKnow. A two-field sign such as "5|6" gives
        /// PushMsg, and its quantity reads as "err".
        /// </summary>
        [Theory]
        [InlineData("30001|2|638000", 30001, enClientMessageType.Success, "638000")]
        [InlineData("5|6", 5, enClientMessageType.PushMsg, "err")]
        [InlineData("30001|9|1", 30001, enClientMessageType.UnKnow, "1")]
        [InlineData("30001|Success|1", 30001, enClientMessageType.UnKnow, "1")]
        public void MessageStructReadsItsSign(string sign, int id, enClientMessageType type, string quantity)
        {
            MessageStruct msg = new MessageStruct { Sign = sign };
            Assert.Equal(id, msg.MsgId);
            Assert.Equal(type, msg.MsgType);
            Assert.Equal(quantity, msg.MsgQuantity);
            // The message document's Annex points back to the struct it belongs to.
            Assert.Same(msg, msg.oMessageDocument.Annex);
        }

        [Fact]
        public void ServiceUrlsFollowRunModeAndSelectedLink()
        {
            ServiceEnvrionment env = new ServiceEnvrionment();
            // Id 2 is selected from the two links, so its address and ports build the URLs below.
            env.InitMoneyLinks("/money/proc/", 2, new System.Collections.Generic.List<ServiceLink>
            {
                new ServiceLink { m_iId = 1, m_szUrl = "standby", m_iPort = 80, m_iSafePort = 443 },
                new ServiceLink { m_iId = 2, m_szUrl = "127.0.0.1", m_iPort = 8080, m_iSafePort = 8443 },
            });
            env.m_enRunModeType = RunMode.Unsafe;
            // Unsafe mode uses http with m_iPort and Safe mode uses https with m_iSafePort. The
            // path's trailing slash is dropped, so "/money/proc/" ends the URL as "/money/proc".
            Assert.Equal("http://127.0.0.1:8080/money/proc", env.Money_FullUrl);
            env.m_enRunModeType = RunMode.Safe;
            Assert.Equal("https://127.0.0.1:8443/money/proc", env.Money_FullUrl);
            // Id 3 matches no link, so the money URL comes back empty. The report URL is empty
            // here as well.
            env.MoneyCurSelLinkId = 3;
            Assert.Equal(string.Empty, env.Money_FullUrl);
            Assert.Equal(string.Empty, env.Report_FullUrl);
        }

        [Fact]
        public void AesRoundTrip()
        {
            // The key is 16 bytes, holding 0 to 15, which is the AES-128 key size.
            byte[] key = new byte[16];
            for (int i = 0; i < key.Length; i++) key[i] = (byte)i;
            string secret = AESCrypto.EncryptAsString("<TPME>资金</TPME>", key);
            Assert.NotEqual("<TPME>资金</TPME>", secret);
            Assert.Equal("<TPME>资金</TPME>", AESCrypto.DecryptAsString(secret, key));
        }

        [Fact]
        public void UtcTimeConversion()
        {
            // 86400000 ms is exactly one day after the epoch. Converting back gives 08:00, eight
            // hours after the input. A non-numeric input gives an empty string instead of an
            // exception.
            Assert.Equal(86400000L, GlobalInfo.TransToUTCTime(new DateTime(1970, 1, 2)));
            Assert.Equal("1970-01-02 08:00:00", GlobalInfo.TransFromUTCTime("86400000"));
            Assert.Equal("1970-01-02", GlobalInfo.TransFromUTCTime("86400000", "yyyy-MM-dd"));
            Assert.Equal(string.Empty, GlobalInfo.TransFromUTCTime("abc"));
        }

        [Fact]
        public void ProxyIniIsRead()
        {
            // GetWebProxy finds Proxy.ini through a relative path. The test therefore works in a
            // fresh temp directory and restores the old directory in the finally block.
            string old = Directory.GetCurrentDirectory();
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            try
            {
                Directory.SetCurrentDirectory(dir);
                Assert.Null(GlobalInfo.GetWebProxy());
                // The content has a leading comment line and spaces around one '='. With Type=2
                // this gives a WebProxy at ProxyIP:ProxyPort that carries the user credentials.
                File.WriteAllText("Proxy.ini", "; proxy\n[ProxyServer]\nEnable = True\nType=2\nProxyIP=127.0.0.1\nProxyPort=3128\nUserName=bob\nPassword=pw\n");
                // A key missing from the section reads as "".
                Assert.Equal("", new IniFile("Proxy.ini").IniReadValue("ProxyServer", "Missing"));
                WebProxy proxy = (WebProxy)GlobalInfo.GetWebProxy();
                Assert.Equal(new Uri("http://127.0.0.1:3128"), proxy.Address);
                Assert.Equal("bob", ((NetworkCredential)proxy.Credentials).UserName);
                // Type=1 gives no proxy object, even with Enable=True.
                File.WriteAllText("Proxy.ini", "[ProxyServer]\nEnable=True\nType=1\n");
                Assert.Null(GlobalInfo.GetWebProxy());
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
            }
        }

        [Fact]
        public void SettlementCommodityCache()
        {
            SettlementCommodityList list = new SettlementCommodityList();
            // A second AddLock with the same uuid replaces the entry: the count stays 1 and the
            // later name wins.
            list.AddLock(new SettlementCommodity { m_uuid = "u1", m_szID = "u1", m_szName = "铜" });
            list.AddLock(new SettlementCommodity { m_uuid = "u1", m_szID = "u1", m_szName = "铝" });
            Assert.Equal(1, list.Count);
            Assert.Equal("铝", list.GetLock("u1").m_szName);
            Assert.Null(list.GetLock("u2"));
            list.RemoveLock("u1");
            Assert.False(list.ContainLock("u1"));
        }
    }
}
