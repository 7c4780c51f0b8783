/*
 * Tests the web version check against local servers. Check serves one fixed reply through an
 * HttpListener on a free loopback port. Run starts a check with the library's own version as the
 * installed one and records which of three callbacks fires: update, error or none. One test cuts a
 * raw chunked reply short to reach the error path, and another requires an empty URL to throw.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using calvitec.desktop;
using Xunit;

namespace calvitec.tests
{
    public class WebVersionCheckTests
    {
        public WebVersionCheckTests()
        {
            TestSupport.Licensed();
        }

        /// <summary>
        /// Serves one reply on 127.0.0.1, runs the check against it with the library's own version
        /// as the installed one, and says which event came.
        /// </summary>
        private static string Check(string reply)
        {
            // Port 0 lets the system pick a free port; the listener is stopped straight away so
            // HttpListener can bind that same port.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/version.xml";
            port.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url.Replace("version.xml", ""));
                listener.Start();
                // Only one context is accepted, so only the first request gets a reply.
                listener.BeginGetContext(ar =>
                {
                    HttpListenerContext context = listener.EndGetContext(ar);
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }, null);
                // Run finishes before the using block disposes the listener, so the reply is
                // served while the listener is still open.
                return Run(url);
            }
        }

        private static string Run(string url)
        {
            string result = null;
            var done = new ManualResetEvent(false);
            // A parameterless instance supplies the library Version; passing it as installed makes
            // a reply with the same version count as no update.
            string installed = new webVersionCheck().Version.ToString();
            new webVersionCheck(url, installed,
                (version, downloadURL, abstractText, customText) => { result = "update " + version + " " + downloadURL + " " + abstractText; done.Set(); },
                e => { result = "error"; done.Set(); },
                () => { result = "none"; done.Set(); });
            // Each callback sets done; ten seconds without one fails the test instead of hanging
            // it.
            Assert.True(done.WaitOne(10000));
            return result;
        }

        [Fact]
        public void NewerVersionRaisesUpdateAvailable()
        {
            // The library version is pinned at 1.1.0, so the reply's 1.2.0 is newer, and 1.1.0 in
            // the next test is equal.
            Assert.Equal(new Version(1, 1, 0), new webVersionCheck().Version);
            // The update string joins version, URL and abstract; customText is left out.
            Assert.Equal("update 1.2.0 http://example.invalid/setup.exe Neue Funktionen",
                Check("<webvercheck version=\"1.2.0\" downloadURL=\"http://example.invalid/setup.exe\" abstract=\"Neue Funktionen\" />"));
        }

        [Fact]
        public void SameVersionRaisesUpdateUnavailable()
        {
            Assert.Equal("none", Check("<webvercheck version=\"1.1.0\" downloadURL=\"x\" abstract=\"y\" />"));
        }

        [Fact]
        public void ReplyThatIsNotXmlRaisesExceptionOccurred()
        {
            // Plain text is not XML, so parsing fails and the error callback fires.
            Assert.Equal("error", Check("Keine Version"));
        }

        [Fact]
        public void ConnectionLostWhileReadingRaisesExceptionOccurred()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            server.BeginAcceptTcpClient(ar =>
            {
                // The reply breaks off inside its first chunk.
                using (TcpClient client = server.EndAcceptTcpClient(ar))
                {
                    NetworkStream stream = client.GetStream();
                    // Reads the request once before answering, taking a single read of up to 4096
                    // bytes as the whole request.
                    stream.Read(new byte[4096], 0, 4096);
                    // The chunk size 64 is hexadecimal and promises 100 bytes, but only the 12
                    // bytes of "<webvercheck" follow before the socket closes, so the reader hits
                    // end of stream mid-chunk.
                    byte[] data = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n64\r\n<webvercheck");
                    stream.Write(data, 0, data.Length);
                }
            }, null);
            Assert.Equal("error", Run("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/version.xml"));
            server.Stop();
        }

        [Fact]
        public void EmptyUrlThrows()
        {
            // Assert.Throws demands exactly Exception, not a subclass such as ArgumentException.
            Assert.Throws<Exception>(() => new webVersionCheck("", "1.0.0", (v, d, a, c) => { }));
        }
    }
}
