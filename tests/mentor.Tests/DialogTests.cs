/*
 * Runs dialogs and helper windows in-process and drives them through their handlers and controls,
 * without any user input. Each test creates a new instance, so the constructor attaches an
 * exception sink and a timer that closes message boxes, and Dispose removes both. Pump runs the
 * message loop for work that finishes asynchronously. Tests that write static fields of the code
 * under test save the old values first and put them back in finally blocks, because other tests
 * read the same statics.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Composer;
using mentor.Managers;
using mentor.Pools;
using mentor.Serialization;
using mentor.Shared;
using mentor.Wrappers;
using Xunit;
using static mentor.Definitions.PublisherConsumer;

namespace mentor.Tests
{
    /// <summary>
    /// Dialogs of Shared/, Pools/, Wrappers/ and Composer/. Mono hands an exception thrown in a Load
    /// handler to Application.ThreadException and, with no handler, calls Application.Exit; each
    /// test here keeps such an exception (a Load that reaches a stopped class) and any message box
    /// (closed at once) away from the other tests.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// This is a WinForms timer, so it ticks only while messages are pumped, whether by Show,
        /// DoEvents or a modal box's own loop. That lets it close a modal message box from inside
        /// that box's loop.
        /// </summary>
        readonly Timer boxes = new Timer { Interval = 200 };
        /// <summary>
        /// xUnit builds a fresh instance per test, so the handler and the timer last exactly one
        /// test.
        /// </summary>
        public DialogTests()
        {
            Application.ThreadException += Swallow;
            // ToList takes a snapshot first, because closing a form removes it from OpenForms
            // while the loop is still running.
            boxes.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close(); };
            boxes.Start();
        }
        public void Dispose() { boxes.Dispose(); Application.ThreadException -= Swallow; }
        /// <summary>
        /// An empty handler, so any exception routed to ThreadException is dropped and a test fails
        /// only through its asserts.
        /// </summary>
        static void Swallow(object s, System.Threading.ThreadExceptionEventArgs e) { }
        /// <summary>
        /// Checks done() before each pass, then calls DoEvents and sleeps 10 ms. It stops after 20
        /// seconds with no error, so the caller must assert the condition afterwards.
        /// </summary>
        static void Pump(Func<bool> done) { for (var t = DateTime.Now; !done() && (DateTime.Now - t).TotalSeconds < 20; System.Threading.Thread.Sleep(10)) Application.DoEvents(); }

        /// <summary>
        /// The data fixes the conversion per option: option 0 divides by 1000 (250 → 0.25), option
        /// 1 keeps the value (90 → 90), and option 2 multiplies by 1440 (3 → 4320).
        /// </summary>
        [Theory]
        [InlineData(0, 250, 0.25f)]
        [InlineData(1, 90, 90f)]
        [InlineData(2, 3, 4320f)]
        public void ChartPeriodPrompt_OkTurnsTheCheckedBoxIntoMinutes(int option, int value, float minutes)
        {
            // The form is never shown; RestartContext is called straight as the click handler,
            // with _ComposerIssuer as sender.
            using (var f = new ParserInterpreterPool())
            {
                // Sorting by Top makes the index follow the on-screen order from top to bottom,
                // which Controls order need not match.
                f.Controls.OfType<RadioButton>().OrderBy(r => r.Top).ElementAt(option).Checked = true;
                // Each numeric box in this array sits at the same index as its radio button.
                new[] { f.m_StateIssuer, f.m_ReponseIssuer, f.expressionIssuer }[option].Value = value;
                f.RestartContext(f._ComposerIssuer, EventArgs.Empty);
                // The result lands in a static field, so it can be read after the using block
                // disposes the form.
                Assert.Equal(minutes, ParserInterpreterPool._ContainerIssuer);
            }
        }

        [Fact]
        public void TextLabelEditor_OkHandsTheEditedLabelBackToTheDrawingTool()
        {
            // OK writes these five ProcessParser statics, and the drawing-tool tests below read
            // them, so they are saved here and restored in finally.
            var old = (ProcessParser.resolverAlgo, ProcessParser.issuerAlgo, ProcessParser._ListenerAlgo, ProcessParser.visitorAlgo, ProcessParser.m_InterpreterAlgo);
            // These statics seed the dialog: the text shows up in m_ItemMerchant, and the colours
            // and flags are expected back unchanged in ProcessParser after OK.
            IdentifierInterpreterPool.schemaMerchant = false;
            IdentifierInterpreterPool.m_EventMerchant = "old";
            IdentifierInterpreterPool.m_TokenizerMerchant = Color.Red;
            IdentifierInterpreterPool._GlobalMerchant = true;
            IdentifierInterpreterPool.objectMerchant = Color.Blue;
            // Not wrapped in using, because OK disposes the form itself; calling Dispose again in
            // finally does nothing.
            var f = IdentifierInterpreterPool.CreateState();
            try
            {
                f.Show();
                Assert.Equal("old", f.m_ItemMerchant.Text);
                f.m_ItemMerchant.Text = "new";
                // The test name treats the fourth button of the single FlowLayoutPanel as the OK
                // button.
                f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().ElementAt(3).PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.True(f.IsDisposed);
                Assert.Equal("new", ProcessParser.resolverAlgo);
                Assert.Equal(Color.Red, ProcessParser._ListenerAlgo);
                Assert.True(ProcessParser.visitorAlgo);
                Assert.Equal(Color.Blue, ProcessParser.m_InterpreterAlgo);
                // Assert.Same checks that the Font object itself is handed over, not an equal
                // copy.
                Assert.Same(f.m_ItemMerchant.Font, ProcessParser.issuerAlgo);
            }
            finally
            {
                f.Dispose();
                (ProcessParser.resolverAlgo, ProcessParser.issuerAlgo, ProcessParser._ListenerAlgo, ProcessParser.visitorAlgo, ProcessParser.m_InterpreterAlgo) = old;
            }
        }

        [Fact]
        public void LimitedMainWindow_FullScreenTogglesTheBorder()
        {
            // Show creates the window, so the border style change takes effect on a live form.
            using (var f = new TemplateInterpreterPool())
            {
                f.Show();
                // The first drop-down item of _CustomerMapping toggles full screen: one click sets
                // no border, and a second click brings back Sizable.
                var fullScreen = f._CustomerMapping.DropDownItems[0];
                fullScreen.PerformClick();
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                fullScreen.PerformClick();
                Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
            }
        }

        [Fact]
        public void HotKeys_RegisterAndUnregisterReportFalseWithoutUser32()
        {
            // A plain Form only supplies a window handle. Both calls are expected to return false,
            // not throw, when user32 is not available.
            using (var f = new Form())
            {
                Assert.False(ExceptionAlgo.SelectIdentifier(f.Handle, 1, 2, (int)Keys.F5));
                Assert.False(ExceptionAlgo.ComputeIdentifier(f.Handle, 1));
            }
        }

        [Fact]
        public void NewPassword_ChecksTheEntryAndNeverPassesWithoutTheServer()
        {
            using (var f = new PolicyMapping())
            {
                f.Show();
                f._ConnectionMapping.Text = "user";
                // Two entries that must be refused: an equal pair padded with spaces, and a
                // mismatched pair. The send button stays enabled after each.
                foreach (var (pw, again) in new[] { (" 12345 ", " 12345 "), ("123456", "654321") })
                {
                    f.m_AuthenticationMapping.Text = pw;
                    f._ExceptionMapping.Text = again;
                    f.m_ParamsMapping.PerformClick();
                    Assert.True(f.m_StrategyMapping.Enabled);
                }
                // A matching pair is accepted: the button is disabled while the request runs, and
                // Pump waits until it is re-enabled. The form stays open because no server
                // answers.
                f._ExceptionMapping.Text = "123456";
                f.m_ParamsMapping.PerformClick();
                Assert.False(f.m_StrategyMapping.Enabled);
                Pump(() => f.m_StrategyMapping.Enabled);
                Assert.True(f.m_StrategyMapping.Enabled);
                Assert.False(f.IsDisposed);
            }
        }

        [Fact]
        public void GroupStatisticsChart_DrawsEachSeriesAsALine()
        {
            // Two points, (0, 0) and (10, 10), so the series is a diagonal across the whole plot
            // area.
            var points = new List<WatcherPropertyWrapper>
            {
                new WatcherPropertyWrapper { _ParamPrototype = 0, _ComposerPrototype = new double[] { 0 } },
                new WatcherPropertyWrapper { _ParamPrototype = 10, _ComposerPrototype = new double[] { 10 } },
            };
            using (var f = new InstanceIssuerComp
            {
                m_DicStub = "t",
                _ValueStub = new List<string> { "n" },
                wrapperStub = new List<string> { CollectWrapper(2067899414 << 1 ^ -159132182) },
                taskStub = new List<SerializerPrototype> { new SerializerPrototype { observerPrototype = points } },
            })
            {
                f.Show();
                var box = (PictureBox)f.Controls[0];
                var image = (Bitmap)box.Image;
                // The plot area starts at (80, 20), with width Width − 380 and height Height − 70.
                // Halfway along x, the diagonal sits halfway up: y = 20 + h − h/2. A quarter
                // along, it sits at 20 + h − h/4.
                int w = box.Width - 380, h = box.Height - 70;
                Assert.Equal(box.Size, image.Size);
                // The first series is expected in pure red.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), image.GetPixel(80 + w / 2, 20 + h - h / 2).ToArgb());
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), image.GetPixel(80 + w / 4, 20 + h - h / 4).ToArgb());
            }
        }

        /// <summary>
        /// An empty name counts as a new job, so the name box stays editable; a stored name locks
        /// it.
        /// </summary>
        [Theory]
        [InlineData("", true)]
        [InlineData("job", false)]
        public void JobEditor_OpensNewNamesEditableWithTheStoredOverlaysAndMinutes(string name, bool editable)
        {
            // A days value of double.MaxValue is shown as an empty ExDays cell, while the overlay
            // name still appears.
            var overlays = new List<ProcessIssuerComp> { new ProcessIssuerComp { m_BroadcasterPrototype = "a", workerPrototype = double.MaxValue } };
            using (var f = new InfoMapper { _ReponseMapper = new ReaderPrototype { m_InstancePrototype = name, m_MethodPrototype = "m", _ModelPrototype = 90f, _RegPrototype = overlays, m_ProcessPrototype = new List<ImporterPrototype>() } })
            {
                f.Show();
                Assert.Equal(editable, f.setterMapper.Enabled);
                Assert.Equal(name, f.setterMapper.Text);
                Assert.Equal(90, f.m_ValueMapper.Value);
                // The grid always has 16 rows, even though only one overlay is stored.
                Assert.Equal(16, f._RulesMapper.Rows.Count);
                Assert.Equal("a", f._RulesMapper.Rows[0].Cells["threadName"].Value);
                Assert.Equal("", f._RulesMapper.Rows[0].Cells["ExDays"].Value);
            }
        }

        /// <summary>
        /// Cases: a second period starting at 9 overlaps 8–10 and is refused. Starting at 10 it
        /// only touches and is accepted, and the empty overlay row is dropped. A name with blank
        /// days (MaxValue), or days with no name, is a half-filled overlay and is refused. When
        /// refused, the name stays "" and the overlay list is unchanged.
        /// </summary>
        [Theory]
        [InlineData(9, null, double.MaxValue, 1, "")]
        [InlineData(10, null, double.MaxValue, 0, "job")]
        [InlineData(10, "a", double.MaxValue, 1, "")]
        [InlineData(10, null, 2.0, 1, "")]
        public void JobEditor_SaveRefusesOverlappingPeriodsAndHalfFilledOverlays(int secondStart, string overlay, double days, int overlaysLeft, string storedName)
        {
            // The stored job count is taken first to confirm that no case adds a job.
            int jobs = IndexerParam._TokenizerParam.Count;
            var overlays = new List<ProcessIssuerComp> { new ProcessIssuerComp { m_BroadcasterPrototype = overlay, workerPrototype = days } };
            using (var f = new InfoMapper { _ReponseMapper = new ReaderPrototype { m_InstancePrototype = "", m_MethodPrototype = "", _RegPrototype = overlays, m_ProcessPrototype = new List<ImporterPrototype>() } })
            {
                f.Show();
                f.setterMapper.Text = "job";
                // The method is set on the model directly, not through a control.
                f._ReponseMapper.m_MethodPrototype = "x";
                f._ReponseMapper.m_ProcessPrototype.Add(new ImporterPrototype { configurationPrototype = new DateTime(2020, 1, 1, 8, 0, 0), registryPrototype = new DateTime(2020, 1, 1, 10, 0, 0) });
                f._ReponseMapper.m_ProcessPrototype.Add(new ImporterPrototype { configurationPrototype = new DateTime(2020, 1, 1, secondStart, 0, 0), registryPrototype = new DateTime(2020, 1, 1, 12, 0, 0) });
                ((Button)f.Controls.Find("btnSave", true)[0]).PerformClick();
                // Past these checks the fragment build refuses "x", so nothing is sent or listed.
                Assert.Equal(storedName, f._ReponseMapper.m_InstancePrototype);
                Assert.Equal(overlaysLeft, overlays.Count);
                Assert.False(f.IsDisposed);
                Assert.Equal(jobs, IndexerParam._TokenizerParam.Count);
            }
        }

        [Fact]
        public void PeriodPicker_HandsTheChosenContractsOnAsPeriods()
        {
            // One contract used twice, so the converted list should hold two equal periods.
            var chosen = new RulesManagerAdapter { _SetterError = "p", m_PredicateError = "c1", m_SystemError = "n", _WatcherError = new DateTime(2020, 1, 2), roleError = new DateTime(2020, 3, 4) };
            var f = new SingletonListener();
            try
            {
                // Reading Handle creates the window without showing it, so Close runs the closing
                // code.
                var h = f.Handle;
                DefinitionProperty._ParameterProperty = new List<RulesManagerAdapter> { chosen, chosen };
                f.Close();
                // Count is 2 but Distinct yields one value: every chosen entry is passed on,
                // duplicates included.
                var period = Assert.Single(SingletonListener.annotationListener.Distinct());
                Assert.Equal(2, SingletonListener.annotationListener.Count);
                Assert.Equal(("p", "c1", "n", chosen._WatcherError, chosen.roleError), (period.pagePrototype, period._CallbackPrototype, period.m_HelperPrototype, period.configurationPrototype, period.registryPrototype));
            }
            finally { f.Dispose(); DefinitionProperty._ParameterProperty = null; }
        }

        [Fact]
        public void WindowSwitcherButton_MouseDownTagsTheSharedMenuWithItsWindow()
        {
            // The menu comes from a shared instance, so its Tag is saved here and put back at the
            // end.
            var menu = ManagerDatabase.GetClient().m_AttributeDatabase;
            var tag = menu.Tag;
            using (var host = new Form())
            {
                var strip = new TestStrip();
                // The 2 and 7 passed here are expected back in the StructPropertyWrapper that the
                // mouse-down stores in the menu's Tag.
                var button = new MessageIssuerComp("w", 2, 7);
                strip.Items.Add(button);
                host.Controls.Add(strip);
                host.Show();
                // A right-button point two pixels inside the button, so the strip's hit test lands
                // on it.
                var at = new MouseEventArgs(MouseButtons.Right, 1, button.Bounds.X + 2, button.Bounds.Y + 2, 0);
                // A move, then a down, at the same point, in the order a real right click arrives.
                strip.Raise(at, false);
                strip.Raise(at, true);
                Assert.Same(menu, strip.ContextMenuStrip);
                var window = (StructPropertyWrapper)menu.Tag;
                Assert.Equal((2, 7), (window.initializerAttribute, window._PrinterAttribute));
            }
            menu.Tag = tag;
        }

        [Fact]
        public void DrawingTool_DashStyleCodesRoundTrip()
        {
            // Codes 0 to 4 map to a pattern and back to the same code. Code 5 has no pattern, and
            // an unknown pattern such as {18, 8} maps back to 0.
            for (int code = 0; code <= 4; code++)
                Assert.Equal(code, ProcessParser.AssetIdentifier(ProcessParser.StartIdentifier(code)));
            Assert.Null(ProcessParser.StartIdentifier(5));
            Assert.Equal(0, ProcessParser.AssetIdentifier(new[] { 18f, 8f }));
            // Each call builds a new array, so a caller can change the pattern it gets without
            // affecting other callers.
            Assert.NotSame(ProcessParser.StartIdentifier(1), ProcessParser.StartIdentifier(1));
        }

        [Theory]
        [InlineData("other", 1308, 5f, 5f, true, true, false)]
        [InlineData("c", 1308, 5f, 5f, true, true, true)]
        [InlineData("c", 7, 5f, 6f, true, true, false)]
        [InlineData("c", 20, 5f, 6f, true, true, true)]
        [InlineData("c", 1352, -1f, 6f, false, true, true)]
        [InlineData("c", 1352, -1f, 6f, true, false, false)]
        [InlineData("c", 1308, 4f, 6f, true, false, true)]
        public void DrawingTool_MatchesDrawingsByContractKindAndValue(string contract, int kind, float value, float other, bool below, bool above, bool match)
        {
            // The two special kinds are built the way AwakeIdentifier builds them.
            string k = kind == 1308 ? CollectWrapper(604242820 ^ 604243608) : kind == 1352 ? CollectWrapper(-931686993 ^ -931688217)
                : kind == 20 ? CollectWrapper(-871962594 << 6 ^ 28968852) : "plain";
            // Both flags are statics read by AwakeIdentifier. They are reset to true afterwards so
            // later tests see them set.
            ProcessParser.taskAlgo = below;
            ProcessParser.m_ConsumerAlgo = above;
            // The second drawing always has contract "c" and the same kind; only the contract, the
            // values and the two flags vary between cases.
            try { Assert.Equal(match, ProcessParser.AwakeIdentifier(contract, 0, k, value, "c", 0, k, other)); }
            finally { ProcessParser.taskAlgo = ProcessParser.m_ConsumerAlgo = true; }
        }

        // Job monitor: the limited window's accessor builds it under Mono, which refuses the
        // Popup flat style on a check-box column.
        [Fact]
        public void JobMonitor_IsBuiltUnderMono()
        {
            // DefineRule(null) runs in finally, even if building throws.
            try { IndexerParam.InitRule().Dispose(); }
            finally { IndexerParam.DefineRule(null); }
        }
    }

    /// <summary>
    /// Makes the protected OnMouseMove and OnMouseDown callable, so a test can raise mouse events
    /// without real input. With down false, Raise sends a move.
    /// </summary>
    class TestStrip : ToolStrip
    {
        internal void Raise(MouseEventArgs e, bool down) { if (down) OnMouseDown(e); else OnMouseMove(e); }
    }
}
