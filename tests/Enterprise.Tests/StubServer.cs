/*
 * Runs a stub trade server for one test and builds URLs against it. The constructor picks a
 * loopback port, loads TradeData.xml from the test output directory and starts the server on that
 * port. Dispose stops it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Enterprise.Tests
{
    /// <summary>
    /// Starts stubs/TradeServer with its own data file on a free loopback port.
    /// </summary>
    public sealed class StubServer : IDisposable
    {
        private readonly TradeServer.TradeServer m_oServer;

        public StubServer()
        {
            Port = FreePort();
            m_oServer = new TradeServer.TradeServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeData.xml"));
            m_oServer.Start(Port);
        }

        public int Port { get; private set; }

        /// <summary>A loopback port nothing listens on.</summary>
        public static int FreePort()
        {
            // Binding to port 0 makes the system assign an unused port, which is read back and
            // then released.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        public void Dispose()
        {
            m_oServer.Stop();
        }
    }
}
