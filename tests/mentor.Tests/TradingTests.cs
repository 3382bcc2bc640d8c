/*
 * Drives the program's WinForms editors, panels, tool strip controls and group box in-process,
 * plus its registration workers and hot-key settings store. Private fields and protected handlers
 * are reached by reflection. Tests that change static state shared with the program save it first
 * and put it back in a finally block, so one test's data does not leak into the next. The
 * registration test runs a loopback server on its own thread that answers each request frame with
 * a canned reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Visitors;

namespace mentor.Tests
{
    public class TradingTests
    {
        /// <summary>
        /// Reads a private instance field by name; a misspelt name makes GetField return null, so
        /// the cast step fails with a NullReferenceException rather than an assertion message.
        /// </summary>
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// The name goes into both name fields and the rate into both rate fields, so a copy test
        /// can check that the two rates move together; the two lists start empty, not null, so
        /// editors can add to them.
        /// </summary>
        static AttrIssuerComp Group(string name, float minutes, byte mode, int cycle, float rate) => new AttrIssuerComp
        {
            testsPrototype = name, _BasePrototype = name, strategyPrototype = minutes, m_ConnectionPrototype = mode, _AuthenticationPrototype = cycle,
            m_ExceptionPrototype = rate, _ServerPrototype = rate, m_FacadePrototype = new List<RequestPrototype>(), _SpecificationPrototype = new List<RulesManagerAdapter>()
        };

        static TaskManagerAdapter Editor(params AttrIssuerComp[] groups)
        {
            var f = new TaskManagerAdapter();
            // The descriptor is assigned before Show, and a group-less call passes null for the
            // list rather than an empty list; the new-job test relies on one default group
            // existing once the form has been shown with null.
            f.m_ConnectionDescriptor = new ConfigurationMapperResolver { _IndexerPrototype = 1000000.0, globalPrototype = 1f, _ObjectPrototype = 0.5f, recordPrototype = "", iteratorPrototype = "",
                _EventPrototype = groups.Length == 0 ? null : groups.ToList() };
            f.Show();
            return f;
        }

        /// <summary>
        /// With a null group list the shown editor holds exactly one group, listed by name. Its
        /// minutes, mode, cycle and two rates read 1, 0, 1, 5 and 5. The grid has 16 rows.
        /// </summary>
        [Fact]
        public void NewBacktestJobOpensWithOneDefaultGroup()
        {
            using (var f = Editor())
            {
                var g = Assert.Single(f.m_ConnectionDescriptor._EventPrototype);
                Assert.Equal(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622989055), g.testsPrototype);
                Assert.Equal(new object[] { g.testsPrototype }, F<ListBox>(f, "filterDescriptor").Items.Cast<object>());
                Assert.Equal((1f, (byte)0, 1, 5f, 5f), (g.strategyPrototype, g.m_ConnectionPrototype, g._AuthenticationPrototype, g.m_ExceptionPrototype, g._ServerPrototype));
                Assert.Equal(100m, F<NumericUpDown>(f, "observerStub").Value);
                Assert.Equal(16, f.resolverStub.Rows.Count);
                Assert.Equal(1m, f.processDescriptor.Value);
                Assert.True(F<RadioButton>(f, "_AttrDescriptor").Checked);
                // The close button's image comes from the form's resources.
                Assert.NotNull(f._SpecificationDescriptor.Image);
            }
        }

        [Fact]
        public void JobEditorShowsEachGroupAndKeepsTheLastOne()
        {
            // Group a is stored as 2880 minutes with mode 2, and b as 30 minutes with mode 1, so
            // display conversion can be told apart from the stored value.
            using (var f = Editor(Group("a", 2880f, 2, 3, 7f), Group("b", 30f, 1, 4, 8f)))
            {
                var list = F<ListBox>(f, "filterDescriptor");
                Assert.Equal(new object[] { "a", "b" }, list.Items.Cast<object>());
                // 2880 minutes is shown as 2 days; mode 2 selects its radio.
                Assert.Equal(2m, f._ServiceDescriptor.Value);
                Assert.True(F<RadioButton>(f, "regDescriptor").Checked);
                Assert.True(F<RadioButton>(f, "_MappingStub").Checked);
                Assert.Equal(3m, f._VisitorStub.Value);
                list.SelectedIndex = 1;
                Assert.Equal(30m, f.processDescriptor.Value);
                Assert.True(F<RadioButton>(f, "m_PropertyStub").Checked);
                // Moving the selection to b must not rewrite what is stored: a still holds 2880
                // minutes, not the 2 shown, and both modes are unchanged.
                Assert.Equal(new[] { 2880f, 30f }, f.m_ConnectionDescriptor._EventPrototype.Select(g => g.strategyPrototype));
                Assert.Equal(new byte[] { 2, 1 }, f.m_ConnectionDescriptor._EventPrototype.Select(g => g.m_ConnectionPrototype));
                // The remove button drops the selected group, b, and the selection falls back to
                // index 0. A second click on the only remaining group leaves it in place.
                var remove = F<Button>(f, "writerDescriptor");
                remove.PerformClick();
                Assert.Equal(new object[] { "a" }, list.Items.Cast<object>());
                Assert.Equal(0, list.SelectedIndex);
                remove.PerformClick();
                Assert.Equal("a", Assert.Single(f.m_ConnectionDescriptor._EventPrototype).testsPrototype);
            }
        }

        [Fact]
        public void JobEditorCopiesTheSelectedGroupsSettingsToTheOthers()
        {
            // Group a is selected when the editor opens, so it is the source that both copy
            // buttons read from.
            using (var f = Editor(Group("a", 2880f, 2, 3, 7f), Group("b", 30f, 1, 4, 8f)))
            {
                var groups = f.m_ConnectionDescriptor._EventPrototype;
                groups[0].m_FacadePrototype.Add(new RequestPrototype { paramsPrototype = "N", _StatusPrototype = 2 });
                F<Button>(f, "m_ExpressionStub").PerformClick();
                // Worked case: b started as (30, 1, 4, 8, 8) and becomes (30, 2, 3, 7, 7). Its
                // minutes are kept, while mode, cycle and both rates come from a.
                Assert.Equal((30f, (byte)2, 3, 7f, 7f), (groups[1].strategyPrototype, groups[1].m_ConnectionPrototype, groups[1]._AuthenticationPrototype, groups[1].m_ExceptionPrototype, groups[1]._ServerPrototype));
                F<Button>(f, "m_StateStub").PerformClick();
                // The second button copies a's request list into b as a separate list holding the
                // same entry, so a later edit to one list does not show in the other.
                Assert.Equal("N", Assert.Single(groups[1].m_FacadePrototype).paramsPrototype);
                Assert.NotSame(groups[0].m_FacadePrototype, groups[1].m_FacadePrototype);
            }
        }

        [Fact]
        public void PanelMenusDeleteTheSelectedOrderFromListAndArray()
        {
            // The two static arrays are shared with the program and are restored in finally.
            var (tests, writers) = (AdapterTask.testTask, AdapterTask.m_WriterTask);
            var f = ConsumerManagerAdapter.CountContainer();
            try
            {
                // CountContainer hands back the same form on every call while it is alive.
                Assert.Same(f, ConsumerManagerAdapter.CountContainer());
                AdapterTask.testTask = new[] { 7, 8, 9 }.Select(i => new AdvisorListenerConfig { _QueueValue = i }).ToArray();
                AdapterTask.m_WriterTask = new[] { 7, 8, 9 }.Select(i => new MerchantWrapper { m_ClientWrapper = i }).ToArray();
                foreach (var grid in new[] { f._EventClass, f._ParameterClass })
                {
                    // Ids 7, 8 and 9 go into each grid, and row 1 (id 8) is selected. Context menu
                    // item 2 then deletes both the row and the entry with that id from the
                    // matching static array.
                    foreach (var i in new[] { 7, 8, 9 }) grid.Rows.Add(new object[] { i });
                    grid.Rows[1].Selected = true;
                    grid.ContextMenuStrip.Items[2].PerformClick();
                    Assert.Equal(new object[] { 7, 9 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                }
                // Deleting id 8 from the two grids removed it from testTask and m_WriterTask
                // respectively, leaving 7 and 9 in order.
                Assert.Equal(new[] { 7, 9 }, AdapterTask.testTask.Select(t => t._QueueValue));
                Assert.Equal(new[] { 7, 9 }, AdapterTask.m_WriterTask.Select(t => t.m_ClientWrapper));
            }
            finally
            {
                f.Dispose();
                ConsumerManagerAdapter.ForgotContainer(null);
                (AdapterTask.testTask, AdapterTask.m_WriterTask) = (tests, writers);
            }
        }

        [Fact]
        public void ConditionalOrderListUpdatesTouchOnlyTheirOwnId()
        {
            var tests = AdapterTask.testTask;
            var f = new ConsumerManagerAdapter();
            try
            {
                AdapterTask.testTask = new[] { new AdvisorListenerConfig { _QueueValue = 7 } };
                f._EventClass.Rows.Add(new object[] { 7 });
                f._EventClass.Rows.Add(new object[] { 8 });
                // Id 5 is in neither the grid nor the array, so these three update calls must
                // leave both rows alone.
                f.VisitContainer(5);
                f.PopContainer(5);
                f.CancelContainer(5);
                Assert.Equal(2, f._EventClass.Rows.Count);
                // Row 8 is removed even though testTask holds only id 7, so row removal matches on
                // the grid cell alone.
                f.CancelContainer(8);
                Assert.Equal(7, Assert.Single(f._EventClass.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            }
            finally
            {
                f.Dispose();
                ConsumerManagerAdapter.ForgotContainer(null);
                AdapterTask.testTask = tests;
            }
        }

        [Fact]
        public void ToolStripTextBoxShowsTextUntilClickedThenTheNumber()
        {
            using (var form = new Form())
            {
                var item = new PublisherManagerAdapter();
                form.Controls.Add(new ToolStrip(new ToolStripItem[] { item }));
                form.Show();
                // The hint text set after the number is what Text returns while the inner text box
                // is showing.
                item.Value = 5;
                item.Text = "hint";
                Assert.Equal("hint", item.Text);
                var box = ((MerchantList)item.Control)._StateList;
                // OnMouseDown is protected, so it is called by reflection on the inner box. This
                // hides the box and clears it, after which Text reports the number, 5.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.False(box.Visible);
                Assert.Equal("", box.Text);
                Assert.Equal("5", item.Text);
            }
        }

        [Fact]
        public void ToolStripNumberRelaysValueChangesToAddedHandlersOnly()
        {
            var item = new RequestList();
            var seen = new List<string>();
            // Handler a records whether its sender is the hosted control, which shows that the
            // item forwards the control's own events.
            RequestList.PageIssuerComp a = (s, e) => seen.Add("a" + ReferenceEquals(s, item.Control));
            RequestList.PageIssuerComp b = (s, e) => seen.Add("b");
            // Trace: setting 1 comes before any handler is added, so nothing is heard. Setting 2
            // reaches a and b, 3 reaches only b after a is removed, and 4 reaches no one. That
            // gives "aTrue", "b", "b".
            item.Value = 1;
            item.UpdateWrapper(a);
            item.UpdateWrapper(b);
            item.Value = 2;
            item.PublishWrapper(a);
            item.Value = 3;
            item.PublishWrapper(b);
            item.Value = 4;
            Assert.Equal(new[] { "aTrue", "b", "b" }, seen);
            item.Dispose();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ToolStripControlsFollowTheTheme(bool dark)
        {
            // Dark means black background with white text; light is the reverse. The text item's
            // two inner controls and the number control must all match.
            var (back, fore) = dark ? (Color.Black, Color.White) : (Color.White, Color.Black);
            var text = new PublisherManagerAdapter();
            var number = new RequestList();
            text.RegisterValue(dark);
            number.ForgotValue(dark);
            var inner = (MerchantList)text.Control;
            foreach (Control c in new Control[] { inner._StateList, inner._ExpressionList, number.Control })
                Assert.Equal((back.ToArgb(), fore.ToArgb()), (c.BackColor.ToArgb(), c.ForeColor.ToArgb()));
            text.Dispose();
            number.Dispose();
        }

        [Fact]
        public void GroupBoxFrameIsTheBorderColourInsideAndHalfItOutside()
        {
            using (var box = new BaseList { Size = new Size(60, 40), BackColor = Color.White })
            using (var bmp = new Bitmap(60, 40))
            {
                // Border colour (200, 100, 50). On the 40-pixel-high box, row 38 holds half of
                // each channel (100, 50, 25), row 37 the full colour, and row 30 is still the
                // white background.
                box.PrintValue(Color.FromArgb(200, 100, 50));
                box.DrawToBitmap(bmp, new Rectangle(0, 0, 60, 40));
                Assert.Equal(Color.FromArgb(100, 50, 25).ToArgb(), bmp.GetPixel(30, 38).ToArgb());
                Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), bmp.GetPixel(30, 37).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(30, 30).ToArgb());
            }
        }

        [Fact]
        public void RegistrationWorkersSendRequests0And28AndHandBackTheReply()
        {
            var saved = ObserverError.paramError;
            // Port 0 lets the system pick a free port, so the test does not clash with the fixed
            // port of the server tests.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            var requests = new List<byte[]>();
            try
            {
                ObserverError.paramError = client;
                // The program's private frame reader runs on a background thread against the
                // swapped-in client, so replies reach the waiting workers as they would in the
                // program.
                new Thread(s => typeof(ObserverError).GetMethod("ReadFrames", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { s })) { IsBackground = true }.Start(client);
                using (var server = listener.AcceptTcpClient())
                using (var form = new ListManagerAdapter())
                {
                    new Thread(() =>
                    {
                        var s = server.GetStream();
                        for (int k = 0; k < 2; k++)
                        {
                            var len = new byte[4];
                            s.Read(len, 0, 4);
                            var req = new byte[BitConverter.ToInt32(len, 0)];
                            for (int n = 0; n < req.Length;) n += s.Read(req, n, req.Length - n);
                            requests.Add(req);
                            // Each reply's code is the request code plus one, so request 0 is
                            // answered by 1 and request 28 by 29, followed by the bytes 1, 65, 0.
                            var reply = new byte[] { (byte)(req[0] + 1), 1, 65, 0 };
                            s.Write(BitConverter.GetBytes(reply.Length).Concat(reply).ToArray(), 0, reply.Length + 4);
                        }
                    }) { IsBackground = true }.Start();
                    form.classExpression.Text = "user_1";
                    form.m_TagExpression.Text = "secret";
                    form.m_CodeExpression.Text = "other!";
                    form._WrapperExpression.Text = "13800138000";
                    form.algoExpression.Text = "1234";
                    var register = new DoWorkEventArgs(null);
                    // Both DoWork handlers are called directly on this thread; each stores the
                    // reply frame it received in Result.
                    form.PrintExpression(null, register);
                    var code = new DoWorkEventArgs(null);
                    form.RestartExpression(null, code);
                    Assert.Equal(new byte[] { 1, 1, 65, 0 }, (byte[])register.Result);
                    Assert.Equal(new byte[] { 29, 1, 65, 0 }, (byte[])code.Result);
                }
                // Request 0 is laid out as code, then a 2-byte length and UTF-16 text for each of
                // user_1 (12), secret (12), the phone number (22) and 1234 (8). That gives 1 +
                // 2+12 + 2+12 + 2+22 + 2+8 = 63 bytes; the confirm text "other!" is not sent.
                Assert.Equal(63, requests[0].Length);
                Assert.Equal(new[] { 0, 12, 12, 22, 8 }, new[] { requests[0][0], requests[0][1], requests[0][15], requests[0][29], requests[0][53] }.Select(x => (int)x));
                Assert.Equal("secret", System.Text.Encoding.Unicode.GetString(requests[0], 17, 12));
                // Request 28 carries only the phone number: 1 code byte + 2 length bytes + 22 text
                // bytes = 25.
                Assert.Equal(25, requests[1].Length);
                Assert.Equal(new[] { 28, 22 }, new[] { requests[1][0], requests[1][1] }.Select(x => (int)x));
                Assert.Equal("13800138000", System.Text.Encoding.Unicode.GetString(requests[1], 3, 22));
            }
            finally
            {
                client.Close();
                listener.Stop();
                ObserverError.paramError = saved;
                ListManagerAdapter.AddExpression(null);
            }
        }

        // Options dialog settings: what the save on close writes under the field names, the load
        // at the next start reads back, and a colour never set stays unset.
        [Fact]
        public void HotKeySettingsSavedOnCloseReadBackAtStart()
        {
            // Snapshots the value of every private static field of the four types that is neither
            // const nor readonly, and writes them back in finally, whatever the save and load
            // changed.
            var kept = new[] { typeof(Pools.ExceptionAlgo), typeof(Wrappers.ProcessParser), typeof(ThreadManagerAdapter), typeof(DescriptorBridgeVisitor) }
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.NonPublic)).Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, v: f.GetValue(null))).ToList();
            try
            {
                DescriptorBridgeVisitor.listenerError = new List<ReaderListenerConfig>();
                Pools.ExceptionAlgo.methodAlgo = "F9";
                Pools.ExceptionAlgo._AdapterAlgo = 2.5f;
                Pools.ExceptionAlgo._QueueAlgo = -3;
                Pools.ExceptionAlgo.accountAlgo = true;
                ThreadManagerAdapter.m_ContextList.templateValue = "P";
                Wrappers.ProcessParser._FactoryAlgo = Color.Teal;
                // Color.Empty stands for a colour never set, and the load must bring it back as
                // empty rather than as black with zero alpha.
                Wrappers.ProcessParser.definitionAlgo = Color.Empty;
                DescriptorBridgeVisitor.SaveHotKeyTemplate();
                // After the save, each field is overwritten with a different value, so the asserts
                // below can only pass if LoadHotKeyTemplate read the stored entries back.
                Pools.ExceptionAlgo.methodAlgo = "X";
                Pools.ExceptionAlgo._AdapterAlgo = 9f;
                Pools.ExceptionAlgo._QueueAlgo = 9;
                Pools.ExceptionAlgo.accountAlgo = false;
                ThreadManagerAdapter.m_ContextList.templateValue = "X";
                Wrappers.ProcessParser._FactoryAlgo = Color.Red;
                DescriptorBridgeVisitor.LoadHotKeyTemplate();
                Assert.Equal("F9", Pools.ExceptionAlgo.methodAlgo);
                Assert.Equal(2.5f, Pools.ExceptionAlgo._AdapterAlgo);
                Assert.Equal(-3, Pools.ExceptionAlgo._QueueAlgo);
                Assert.True(Pools.ExceptionAlgo.accountAlgo);
                Assert.Equal("P", ThreadManagerAdapter.m_ContextList.templateValue);
                Assert.Equal(Color.Teal.ToArgb(), Wrappers.ProcessParser._FactoryAlgo.ToArgb());
                Assert.True(Wrappers.ProcessParser.definitionAlgo.IsEmpty);
            }
            finally { kept.ForEach(k => k.f.SetValue(null, k.v)); }
        }
    }
}
