using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Visitors;
using Xunit;

namespace mentor.Tests
{
    // The vendor's sign-in server is not shipped: a listener of the test's own plays its frame
    // protocol, and every login it answers is a refusal.
    public class ServerTests : IDisposable
    {
        readonly TcpClient savedLink = ObserverError.paramError;
        readonly TcpListener server;

        // Listens where the program's ServerHost/ServerPort settings point; ObserverError.Connect
        // takes 127.0.0.1:20000 when they are unset, as in the test host.
        public ServerTests()
        {
            server = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["ServerPort"] ?? "20000"));
            server.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            ObserverError.paramError = savedLink;
            ObserverError._ProcessorError = false;
            ObserverError._RulesError = false;
        }

        TcpClient Accept()
        {
            var peer = server.AcceptTcpClient();
            peer.ReceiveTimeout = 5000;
            return peer;
        }

        static byte[] Read(NetworkStream s)
        {
            var frame = new byte[4];
            for (int pass = 0; pass < 2; pass++)
            {
                if (pass == 1) frame = new byte[BitConverter.ToInt32(frame, 0)];
                for (int n = 0; n < frame.Length;) n += s.Read(frame, n, frame.Length - n);
            }
            return frame;
        }

        static void Write(NetworkStream s, byte[] frame) => s.Write(BitConverter.GetBytes(frame.Length).Concat(frame).ToArray(), 0, frame.Length + 4);

        static byte[] Text(string t) => BitConverter.GetBytes((short)(t.Length * 2)).Concat(Encoding.Unicode.GetBytes(t)).ToArray();

        // Login reply 3: result code, text, then the date, flag and level a refusal leaves at zero.
        static byte[] Refusal(byte code, string text) => new byte[] { 3, code }.Concat(Text(text)).Concat(new byte[10]).ToArray();

        // Start-up update check with the server down: the link stays closed and request 30 throws
        // the SocketException that the updater's Load catches.
        [Fact]
        public void UpdateCheckWithNoServerThrowsASocketError()
        {
            server.Stop();
            ObserverError.Connect();
            Assert.False(ObserverError.paramError.Connected);
            Assert.Throws<SocketException>(() => ObserverError.InsertAttribute(new byte[] { 30 }, true, 31));
        }

        // Login: the account and password go out as request 2; a refusal comes back as refused
        // with the server's text, and with no server as refused with the socket error.
        [Fact]
        public void LoginRefusalIsReportedWithTheServersText()
        {
            ObserverError.Connect();
            using (var peer = Accept())
            {
                var s = peer.GetStream();
                var request = Task.Run(() => { var r = Read(s); Write(s, Refusal(7, "licence expired")); return r; });
                var result = ObserverError.StopAttribute("user1", "pw");
                Assert.Equal(7, result._WriterWrapper);
                Assert.Equal("licence expired", result._OrderWrapper);
                Assert.Equal(new byte[] { 2 }.Concat(Text("user1")).Concat(Text("pw")).ToArray(), request.Result);
            }
            Assert.False(ObserverError._ProcessorError);
            server.Stop();
            ObserverError.Connect();
            var offline = ObserverError.StopAttribute("user1", "pw");
            Assert.NotEqual(0, offline._WriterWrapper);
            Assert.Equal(new SocketException((int)SocketError.NotConnected).Message, offline._OrderWrapper);
        }

        // Reconnect watchdog: a signed-in session reconnects and signs in again with the stored
        // account; a refused sign-in throws its text, a missing server a SocketException, both of
        // which the watchdog catches and retries.
        [Fact]
        public void ReconnectSignsInAgainAndThrowsTheRefusal()
        {
            ObserverError.Connect();
            using (var first = Accept())
            {
                ObserverError._ProcessorError = true;
                ObserverError._ExpressionError = "user1";
                ObserverError.tagError = "pw";
                var again = Task.Run(() =>
                {
                    using (var peer = Accept())
                    {
                        var r = Read(peer.GetStream());
                        Write(peer.GetStream(), Refusal(1, "signed in elsewhere"));
                        return r;
                    }
                });
                Assert.Equal("signed in elsewhere", Assert.Throws<IOException>(() => ObserverError.DestroyAttribute()).Message);
                Assert.Equal(new byte[] { 2 }.Concat(Text("user1")).Concat(Text("pw")).ToArray(), again.Result);
                Assert.Equal(0, first.GetStream().Read(new byte[1], 0, 1));
            }
            server.Stop();
            Assert.Throws<SocketException>(() => ObserverError.DestroyAttribute());
        }

        // Closing the main window ends the session: the watchdog's stop flag is set, the sign-in
        // state cleared, the server sees the link close, and later requests throw.
        [Fact]
        public void CloseEndsTheSessionAndStopsTheWatchdog()
        {
            ObserverError.Connect();
            using (var peer = Accept())
            {
                ObserverError._ProcessorError = true;
                ObserverError.ConcatAttribute();
                Assert.True(ObserverError._RulesError);
                Assert.False(ObserverError._ProcessorError);
                Assert.Equal(0, peer.GetStream().Read(new byte[1], 0, 1));
                Assert.ThrowsAny<Exception>(() => ObserverError.InsertAttribute(new byte[] { 36 }, false, 0));
            }
        }

        // Frames: a request without wait (keep-alive 36) returns at once; a waiting request gets
        // the frame with its reply code, while frames pushed unasked (the job monitor's 124) or
        // with another code go past it to IndexerParam.PostParam; every frame is a heartbeat.
        [Fact]
        public void RequestTakesItsReplyAndLeavesPushedFramesToTheMonitor()
        {
            ObserverError.Connect();
            using (var peer = Accept())
            {
                var s = peer.GetStream();
                Assert.Null(ObserverError.InsertAttribute(new byte[] { 36 }, false, 0));
                Assert.Equal(new byte[] { 36 }, Read(s));
                ObserverError._ValueError = DateTime.Now.AddMinutes(-1);
                var request = Task.Run(() =>
                {
                    var r = Read(s);
                    Write(s, new byte[] { 124, 0, 0 });
                    Write(s, new byte[] { 105, 9 });
                    Write(s, new byte[] { 31, 1, 2 });
                    return r;
                });
                Assert.Equal(new byte[] { 31, 1, 2 }, ObserverError.InsertAttribute(new byte[] { 30, 5 }, true, 31));
                Assert.Equal(new byte[] { 30, 5 }, request.Result);
                Assert.True(ObserverError._ValueError > DateTime.Now.AddSeconds(-10));
                Assert.True(ObserverError.paramError.Connected);
            }
        }

        // Settings store: lookups match all three keys exactly, start at the last hit and wrap
        // round, and a miss gives the caller's default.
        [Fact]
        public void SettingsStoreFindsEntriesFromTheLastHitAndWrapsRound()
        {
            var saved = DescriptorBridgeVisitor.listenerError;
            var lastHit = typeof(DescriptorBridgeVisitor).GetField("m_VisitorError", BindingFlags.NonPublic | BindingFlags.Static);
            var savedHit = lastHit.GetValue(null);
            try
            {
                DescriptorBridgeVisitor.listenerError = new System.Collections.Generic.List<mentor.Configurations.ReaderListenerConfig>();
                lastHit.SetValue(null, 0);
                DescriptorBridgeVisitor.DisableAlgo("win", "main", "width", "1280");
                DescriptorBridgeVisitor.DisableAlgo("win", "main", "height", "720");
                DescriptorBridgeVisitor.DisableAlgo("win", "main", "width", "800");
                Assert.Equal("720", DescriptorBridgeVisitor.CountAlgo("win", "main", "height", "0"));
                Assert.Equal("800", DescriptorBridgeVisitor.CountAlgo("win", "main", "width", "0"));
                Assert.Equal("720", DescriptorBridgeVisitor.CountAlgo("win", "main", "height", "0"));
                Assert.Equal("0", DescriptorBridgeVisitor.CountAlgo("win", "main", "Height", "0"));
                Assert.Equal("0", DescriptorBridgeVisitor.CountAlgo("win", "side", "height", "0"));
            }
            finally { DescriptorBridgeVisitor.listenerError = saved; lastHit.SetValue(null, savedHit); }
        }

        // Remembered password: the save stores it DES-encrypted as hex under the sign-in keys and
        // the load decrypts it; an empty, odd or damaged value loads as no password.
        [Fact]
        public void RememberedPasswordIsStoredEncryptedAndReadsBack()
        {
            var load = typeof(DescriptorBridgeVisitor).GetMethod("PushTemplate", BindingFlags.NonPublic | BindingFlags.Static);
            Func<string, string> decrypt = v => (string)load.Invoke(null, new object[] { v });
            string stored = DescriptorBridgeVisitor.VerifyTemplate("pässword1");
            Assert.Matches("^[0-9A-F]{48}$", stored);
            Assert.Equal("pässword1", decrypt(stored));
            Assert.Equal("", decrypt(" "));
            Assert.Equal("", decrypt(stored.Substring(1)));
            Assert.Equal("", decrypt(stored.Substring(0, 16) + "0000000000000000"));
        }

        // Store round trip of the drawings (the other save/load pairs name AdapterContainer, whose
        // initialiser fails here): what FlushAlgo writes, ViewTemplate reads back, state flag included.
        [Fact]
        public void DrawingsSavedByFlushAlgoReadBackThroughViewTemplate()
        {
            var saved = DescriptorBridgeVisitor.listenerError;
            var savedDrawings = mentor.Wrappers.ProcessParser.testsAlgo;
            var lastHit = typeof(DescriptorBridgeVisitor).GetField("m_VisitorError", BindingFlags.NonPublic | BindingFlags.Static);
            var savedHit = lastHit.GetValue(null);
            try
            {
                var bridge = new mentor.Wrappers.RefPropertyWrapper();
                foreach (var f in bridge.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType.IsArray))
                    f.SetValue(bridge, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                bridge.m_StateIdentifier = new[] { new mentor.Configurations.InstanceListenerConfig { _SystemDic = "state", threadDic = 3, _ItemDic = true } };
                mentor.Wrappers.ProcessParser.testsAlgo = new System.Collections.Generic.List<ParamBridgeVisitor> { new ParamBridgeVisitor { m_InterpreterIdentifier = "line", contextIdentifier = "", m_BridgeIdentifier = bridge } };
                DescriptorBridgeVisitor.listenerError = new System.Collections.Generic.List<mentor.Configurations.ReaderListenerConfig>();
                lastHit.SetValue(null, 0);
                DescriptorBridgeVisitor.FlushAlgo();
                DescriptorBridgeVisitor.ViewTemplate();
                var state = mentor.Wrappers.ProcessParser.testsAlgo.Single().m_BridgeIdentifier.m_StateIdentifier.Single();
                Assert.Equal("state", state._SystemDic);
                Assert.Equal(3, state.threadDic);
                Assert.True(state._ItemDic);
            }
            finally { DescriptorBridgeVisitor.listenerError = saved; mentor.Wrappers.ProcessParser.testsAlgo = savedDrawings; lastHit.SetValue(null, savedHit); }
        }

        // Formula parameters: each run works on a copy, and the values are built from its texts;
        // a missing text gets its default written into the copy only.
        [Fact]
        public void FormulaParametersAreBuiltFromACopyOfTheirTexts()
        {
            string text = PublisherConsumer.CollectWrapper(2093312584 ^ 2093312996), colour = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28994082);
            var source = new[]
            {
                new WorkerMapperResolver { _ModelValue = text, m_ReaderValue = new[] { "'abc'" }, dispatcherValue = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645489848), m_AdvisorValue = true },
                new WorkerMapperResolver { _ModelValue = text, m_ReaderValue = new string[0] },
                new WorkerMapperResolver { _ModelValue = colour, m_ReaderValue = new[] { PublisherConsumer.CollectWrapper(1845708199 ^ 1846015163), "(", "255", ",", "128", ",", "1", ")" } },
                new WorkerMapperResolver { m_ReaderValue = new[] { "x" } },
            };
            var copy = RequestMappingMapper.CustomizeDic(source);
            var values = RequestMappingMapper.ManageDic(copy);
            Assert.Equal("abc", values[0].StringValue);
            Assert.True(values[0].IsNumeric && values[0].IsSerial);
            Assert.Equal("", values[1].StringValue);
            Assert.Equal(new[] { "" }, copy[1].m_ReaderValue);
            Assert.Empty(source[1].m_ReaderValue);
            Assert.Equal(255 * 65536 + 128 * 256 + 1, values[2].NumericValue);
            Assert.Equal(new[] { "x" }, values[3].ValueElement);
            Assert.False(values[3].IsNumeric || values[3].NumericValue.HasValue || values[3].StringValue != null);
        }

        // Product trees: a click on a node's label toggles its check and reports the node; a click
        // beside the label only selects it; a removed handler hears nothing.
        [Fact]
        public void ProductTreeTogglesANodeOnlyOnAClickInItsLabel()
        {
            using (var form = new Form())
            {
                var tree = new StubIssuerDeSerializer { CheckBoxes = true, Dock = DockStyle.Fill };
                form.Controls.Add(tree);
                var other = tree.Nodes.Add("other");
                var node = tree.Nodes.Add("product");
                form.Show();
                TreeNode heard = null;
                EventHandler<TreeNode> handler = (sender, n) => heard = n;
                tree.ConcatWrapper(handler);
                var down = typeof(StubIssuerDeSerializer).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                Action<int> click = x => down.Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, node.Bounds.Y + node.Bounds.Height / 2, 0) });
                click(node.Bounds.X + 2);
                Assert.True(node.Checked);
                Assert.Same(node, heard);
                tree.SelectedNode = other;
                heard = null;
                click(node.Bounds.Right + 5);
                Assert.Same(node, tree.SelectedNode);
                Assert.True(node.Checked);
                Assert.Null(heard);
                tree.PrintWrapper(handler);
                click(node.Bounds.X + 2);
                Assert.False(node.Checked);
                Assert.Null(heard);
            }
        }
    }
}
