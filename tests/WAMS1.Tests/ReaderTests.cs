/*
 * Drives MarkTrace against a TcpListener on loopback, which the MR6100 stub reads as the reader.
 * The collected EPCs are checked for the open messages, de-duplication per session, streaming,
 * recovery after a handler throws, reconnection and closing. ScanTests runs the same path through
 * the Assets window's scan buttons, with the reader port setting pointed at such a listener.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace WAMS1.Tests
{
    /// <summary>
    /// A TcpListener on this machine plays the reader: it writes one EPC a line.
    /// </summary>
    public class ReaderTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and the constructor copies the chosen port into
        /// tcpPort.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<string> tags = new List<string>();
        private readonly MarkTrace reader = new MarkTrace();
        private List<string> infoMsg;

        public ReaderTests()
        {
            listener.Start();
            reader.tcpAddress = "127.0.0.1";
            reader.tcpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The list is locked because the event may be raised away from the test thread while
            // Tags reads it.
            reader.NewTagEvent += (sender, tag) => { lock (tags) tags.Add(tag.EPC); };
        }

        private string[] Tags()
        {
            lock (tags) return tags.ToArray();
        }

        private static void Send(TcpClient peer, string lines)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(lines);
            peer.GetStream().Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void OpenFailsWithItsMessages()
        {
            MarkTrace unset = new MarkTrace { tcpAddress = "127.0.0.1" };
            Assert.False(unset.OpenADReader(out infoMsg));
            Assert.Equal(new[] { "Please input the ip address and port !" }, infoMsg);

            reader.tcpAddress = "999.0.0.1";
            Assert.False(reader.OpenADReader(out infoMsg));
            Assert.Equal(new[] { "The input ip is not exist." }, infoMsg);

            reader.tcpAddress = "127.0.0.1";
            listener.Stop();
            Assert.False(reader.OpenADReader(out infoMsg));
            Assert.Equal(new[] { "Connect Reader Failed!" }, infoMsg);
        }

        [Fact]
        public void RaisesEachTagOncePerSessionSkipsZeroAndStreamsAll()
        {
            Assert.True(reader.OpenADReader(out infoMsg));
            // The stub reports firmware 1.0, shown as V01.00.
            Assert.Equal(new[] { "Connect the reader success!", "Firmware version :V01.00   " }, infoMsg);
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                reader.StartReader();
                Send(peer, "E20000000000000000000001\n000000000000000000000000\nE20000000000000000000001\nE20000000000000000000002\n");
                WindowTest.WaitFor(() => Tags().Length >= 2);

                reader.StartReader();
                Send(peer, "E20000000000000000000001\n");
                WindowTest.WaitFor(() => Tags().Length >= 3);
                reader.StreamTags = true;
                Send(peer, "E20000000000000000000001\n");
                WindowTest.WaitFor(() => Tags().Length >= 4);
                Assert.Equal(new[] { "E20000000000000000000001", "E20000000000000000000002", "E20000000000000000000001", "E20000000000000000000001" }, Tags());
            }
        }

        [Fact]
        public void ScanGoesOnAfterAFailingHandlerAndHoldsAfterStop()
        {
            reader.NewTagEvent += (sender, tag) =>
            {
                if (tag.EPC == "E20000000000000000000004")
                    throw new InvalidOperationException();
                reader.StopReader();
            };
            Assert.True(reader.OpenADReader(out infoMsg));
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                reader.StartReader();
                Send(peer, "E20000000000000000000004\n");
                WindowTest.WaitFor(() => Tags().Length >= 1);
                Send(peer, "E20000000000000000000005\n");
                WindowTest.WaitFor(() => Tags().Length >= 2);
                Send(peer, "E20000000000000000000006\n");
                // A fixed wait, because the test checks that nothing arrives and there is no
                // condition to wait for.
                System.Threading.Thread.Sleep(300);
                Assert.Equal(new[] { "E20000000000000000000004", "E20000000000000000000005" }, Tags());
            }
        }

        [Fact]
        public void ReconnectsAfterPeerCloses()
        {
            Assert.True(reader.OpenADReader(out infoMsg));
            reader.StartReader();
            listener.AcceptTcpClient().Close();
            Task<TcpClient> again = listener.AcceptTcpClientAsync();
            Assert.True(again.Wait(8000));
            using (TcpClient peer = again.Result)
            {
                Send(peer, "E20000000000000000000003\n");
                WindowTest.WaitFor(() => Tags().Length >= 1);
                Assert.Equal(new[] { "E20000000000000000000003" }, Tags());
            }
        }

        [Fact]
        public void CloseEndsTheConnection()
        {
            Assert.True(reader.OpenADReader(out infoMsg));
            reader.StartReader();
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                peer.ReceiveTimeout = 5000;
                reader.CloseReader();
                // Read returns 0, the end of the stream, only if CloseReader closed the socket.
                // Otherwise it times out after 5 seconds and throws.
                Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));
            }
        }

        public void Dispose()
        {
            reader.Dispose();
            listener.Stop();
        }
    }

    public class ScanTests : WindowTest
    {
        [Fact]
        public void ScanOnEditSideFillsTagIdAndShowsOpenFailures()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Settings is internal, so it is reached by reflection. The indexer sets readerPort in
            // memory for this process even though the property has only a getter.
            SettingsBase settings = (SettingsBase)typeof(Assets).Assembly.GetType("WAMS1.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["readerPort"] = ((IPEndPoint)listener.LocalEndpoint).Port;
            Assets window = Open();

            Click(window, "btnEditScan");
            Task<TcpClient> accepted = listener.AcceptTcpClientAsync();
            Assert.True(accepted.Wait(5000));
            using (TcpClient peer = accepted.Result)
            {
                peer.ReceiveTimeout = 5000;
                byte[] line = Encoding.ASCII.GetBytes("E20000000000000000000123\n");
                peer.GetStream().Write(line, 0, line.Length);
                WaitFor(() => Get<TextBox>(window, "tagIDTextBox1").Text != "");
                Assert.Equal("E20000000000000000000123", Get<TextBox>(window, "tagIDTextBox1").Text);
                // After raising one tag, the scan has closed the connection, so the peer sees the
                // end of the stream.
                Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));
            }

            // With the listener stopped, btnScan can only show the connect failure message.
            listener.Stop();
            Click(window, "btnScan");
            Assert.Equal(new[] { "Connect Reader Failed!" }, Messages);
        }
    }
}
