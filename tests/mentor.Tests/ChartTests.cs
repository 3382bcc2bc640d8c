using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Resolver;
using mentor.Strategies;
using mentor.Workers;
using mentor.Wrappers;
using Xunit;

namespace mentor.Tests
{
    public class ChartTests
    {
        static string W(int id) => PublisherConsumer.CollectWrapper(id);
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;

        static object Call(object target, string name, params object[] args)
        {
            try { return target.GetType().GetMethod(name, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
        // A button of a form that is not shown: Mono's PerformClick needs a visible button.
        static void Click(Control c) => typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });

        // Search dialog (ServerInterpreter): the next second-level node after the selection that holds
        // the keyword, case-insensitively; wraps to the top; stays open when nothing matches.
        [Fact]
        public void Search_FindsNextMatchAfterSelectionAndWraps()
        {
            var tree = new TreeView();
            var h = tree.Handle;                             // as on the caller's form: IsSelected needs a handle
            tree.Nodes.Add("A").Nodes.AddRange(new[] { new TreeNode("alpha"), new TreeNode("beta") });
            tree.Nodes.Add("B").Nodes.AddRange(new[] { new TreeNode("gamma"), new TreeNode("AlphaBet") });
            ServerInterpreter.AwakeIssuer(null);
            Func<string, ServerInterpreter> run = key =>
            {
                var f = ServerInterpreter.AssetIssuer();
                f.requestInterpreter = tree;
                f.Show();
                f.Controls.OfType<TextBox>().Single().Text = key;
                f.m_AdapterInterpreter.PerformClick();
                return f;
            };
            run("alpha");                                    // nothing selected: the first match from the top
            Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            var d = run("ALPHA");
            Assert.True(d.IsDisposed);
            Assert.Same(tree.Nodes[1].Nodes[1], tree.SelectedNode);
            run("alpha");                                    // nothing after the last child: wraps
            Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
            var open = run("delta");                         // no match: stays open, selection kept
            Assert.False(open.IsDisposed);
            Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
            open.Close();
            var again = ServerInterpreter.AssetIssuer();     // the keyword is kept for the next opening
            again.Show();
            Assert.Equal("delta", again.Controls.OfType<TextBox>().Single().Text);
            again.Close();
            tree.Dispose();
        }

        // Chart window: RunMapping writes the window's state into the layout of its current chart
        // type (panes, period, bar width) and leaves the layouts of the other types alone.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void Window_RunMappingKeepsTheLayoutOfTheCurrentType(int k)
        {
            var types = new[] { 1308, 0, 20, 1352 };
            using (var c = new CustomerContext())
            {
                var old = new StrategyContextWorker[0];
                c.CountMapping(new ExpressionAttribute { m_DicAttribute = old, _ValueAttribute = old, wrapperAttribute = old, _TaskAttribute = old });
                c.m_AlgoManager = W(types[k]); c._DicManager = "IF"; c.m_SetterManager = 5; c.configManager = 7;
                var formula = new ContextListenerConsumer { _ValueValue = "MA", m_ListValue = true, wrapperValue = new[] { new WorkerMapperResolver { m_ReaderValue = new[] { "N" }, methodValue = new double[] { 5 } } } };
                c.m_ThreadManager = new List<StrategyContextWorker> { new StrategyContextWorker { ruleAttribute = 3, m_ClientAttribute = true, reponseAttribute = new[] { formula } } };
                c.RunMapping();
                var l = c.RateMapping();
                var panes = new[] { l.m_DicAttribute, l._ValueAttribute, l.wrapperAttribute, l._TaskAttribute };
                var periods = new[] { l.consumerAttribute, l.rulesAttribute, l.m_CandidateAttribute, l.setterAttribute };
                var widths = new[] { l.predicateAttribute, l._SystemAttribute, l.m_WatcherAttribute, l.roleAttribute };
                for (int i = 0; i < 4; i++)
                {
                    if (i != k) { Assert.Same(old, panes[i]); Assert.Equal(0f, periods[i]); continue; }
                    Assert.Equal(3, panes[i].Single().ruleAttribute);
                    Assert.True(panes[i][0].m_ClientAttribute);
                    Assert.Equal("MA", panes[i][0].reponseAttribute.Single()._ValueValue);
                    Assert.Equal(new[] { 5f, 7f }, new[] { periods[i], widths[i] });
                }
                Assert.Equal(new[] { "IF", W(types[k]) }, new[] { l._ClassAttribute, l.m_TemplateAttribute });
                formula.wrapperValue[0].methodValue[0] = 9;          // the layout keeps its own copy
                Assert.Equal(5, panes[k][0].reponseAttribute[0].wrapperValue[0].methodValue[0]);
            }
        }

        // InitMapping: the pane containers of the earlier layout leave the window; other controls stay.
        [Fact]
        public void Window_InitMappingRemovesOldPaneContainers()
        {
            using (var c = new CustomerContext())
            {
                int others = c.Controls.Cast<Control>().Count(x => !(x is SplitContainer));
                var a = new SplitContainer(); var b = new SplitContainer();
                c.Controls.Add(a); c.Controls.Add(b);
                c.InitMapping();
                Assert.Empty(c.Controls.OfType<SplitContainer>());
                Assert.Equal(others, c.Controls.Count);
                Assert.True(a.IsDisposed && b.IsDisposed);
            }
        }

        // Replay jump: choosing a date resets the time to 00:00, except the date of "today" (taken at
        // load), which takes the load time; the "today" link selects the first date on or after today.
        [Fact]
        public void Jump_DateChoiceSetsTheTime()
        {
            using (var f = new DatabaseMapperStrategy())
            {
                var today = typeof(DatabaseMapperStrategy).GetField("m_SerializerClass", Any);
                today.SetValue(f, new DateTime(2020, 1, 8, 10, 20, 30, 400));
                var h = f._CallbackTag.Handle;               // AfterSelect needs a handle, as on the shown form
                var month = f._CallbackTag.Nodes.Add("2020-1", "2020-1");
                foreach (var d in new[] { "2020-01-06", "2020-01-08", "2020-01-09" }) month.Nodes.Add(d, d);
                Func<decimal[]> time = () => new[] { f.fieldTag.Value, f.getterTag.Value, f.queueTag.Value, f.mapperClass.Value };
                Click(f.m_BridgeClass);
                f._CallbackTag.SelectedNode = month.Nodes[0];
                Assert.Equal(new decimal[] { 0, 0, 0, 0 }, time());
                Click(f._RegistryTag);
                Assert.Same(month.Nodes[1], f._CallbackTag.SelectedNode);
                Assert.Equal(new decimal[] { 10, 20, 30, 400 }, time());
                today.SetValue(f, new DateTime(2020, 1, 7, 10, 20, 30, 400));
                Click(f._RegistryTag);
                Assert.Same(month.Nodes[1], f._CallbackTag.SelectedNode);
                f._CallbackTag.SelectedNode = month.Nodes[2];
                Assert.Equal(new decimal[] { 0, 0, 0, 0 }, time());
            }
        }

        static struDrawResult Drawn(struDrawSegment[] seg = null, struDrawEllipse[] ell = null, struDrawArrow[] arr = null) => new struDrawResult
        {
            DrawSegment = new List<struDrawSegment>(seg ?? new struDrawSegment[0]), DrawEllipse = new List<struDrawEllipse>(ell ?? new struDrawEllipse[0]),
            DrawArrow = new List<struDrawArrow>(arr ?? new struDrawArrow[0]), DrawString = new List<struDrawString>(), DrawIcon = new List<struDrawIcon>(),
            DrawRectAngle = new List<struDrawRectangle>(), DrawRadial = new List<struDrawRadial>(), FillPolygon = new List<struFillPolygon>()
        };

        // Value range of the pane's formula drawings over the visible bars (ChangeResolver / StopResolver,
        // read by the renderer). The pane cannot be built (its constructor reads AdapterContainer), and
        // these two use nothing of the instance.
        [Fact]
        public void Pane_DrawingRangeClipsToTheVisibleBars()
        {
            var pane = FormatterServices.GetUninitializedObject(typeof(RuleMapperStrategy));
            Func<struDrawResult, int, int, double[]> range = (r, a, b) => new[] { (double)Call(pane, "ChangeResolver", r, a, b), (double)Call(pane, "StopResolver", r, a, b) };
            var up = new struDrawSegment { BarIndex1 = 10, Height1 = 100, BarIndex2 = 20, Height2 = 200 };
            var down = new struDrawSegment { BarIndex1 = 20, Height1 = 200, BarIndex2 = 10, Height2 = 100 };
            Assert.Equal(new[] { 200d, 150d }, range(Drawn(new[] { up }), 15, 30));
            Assert.Equal(new[] { 200d, 150d }, range(Drawn(new[] { down }), 15, 30));
            Assert.Equal(new[] { 120d, 100d }, range(Drawn(new[] { up }), 0, 12));
            Assert.Equal(new[] { 30d, 10d }, range(Drawn(new[] { new struDrawSegment { BarIndex1 = 5, Height1 = 10, BarIndex2 = 5, Height2 = 30 } }), 5, 5));
            var ellipse = new struDrawEllipse { CenterBarIndex = 10, RadiusBarIndex = 13, CenterHeight = 50, RadiusHeight = 45 };
            var arrows = new[] { new struDrawArrow { BarIndex = 12, Height = 52 }, new struDrawArrow { BarIndex = 30, Height = 999 } };
            Assert.Equal(new[] { 55d, 45d }, range(Drawn(ell: new[] { ellipse }, arr: arrows), 7, 12));
            Assert.Equal(new[] { double.MinValue, double.MaxValue }, range(Drawn(ell: new[] { ellipse }, arr: arrows), 14, 20));
        }

        // Product correlation (RuleInterpreter.CustomizeIssuer, a run's result cell): closes at a price
        // level of 10000 against their own doubles give 1. The dialog cannot be built (its button image
        // has no resources), and the method uses nothing of the instance.
        [Fact]
        public void Correlation_OfClosesWithTheirDoublesIsOne()
        {
            var run = FormatterServices.GetUninitializedObject(typeof(mentor.Mappers.RuleInterpreter));
            DateTime t = new DateTime(2020, 1, 2, 9, 0, 0);
            var a = Enumerable.Range(0, 12).Select(k => new struBarData { EndDateTime = t.AddMinutes(k), ClosePrice = 10000 + k }).ToList();
            var b = a.Select(x => new struBarData { EndDateTime = x.EndDateTime, ClosePrice = 2 * x.ClosePrice }).ToList();
            Assert.Equal(1f, (float?)Call(run, "CustomizeIssuer", a, b));
        }

        // Quote board: InitManager selects the row of a chart's contract; an index outside the rows is
        // ignored. The rows are set as RunManager sets them (RunManager itself reads ServerMappingMapper).
        [Fact]
        public void Board_InitManagerSelectsTheRowOfTheContract()
        {
            using (var b = new ThreadIssuer())
            {
                var grid = (DataGridView)typeof(ThreadIssuer).GetField("m_BoardGrid", Any).GetValue(b);
                b.InitManager(0);                            // no rows yet: ignored
                grid.RowCount = 3;
                b.InitManager(1);
                Assert.Equal(new[] { 1 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                b.InitManager(3);
                Assert.Equal(new[] { 1 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            }
        }

        // Replay jump: the 08:55 preset fills the time boxes, and each box moves its track bar.
        [Fact]
        public void Jump_PresetSetsTimeAndTrackBarsFollow()
        {
            using (var f = new DatabaseMapperStrategy())
            {
                Click(f.m_BridgeClass);
                Assert.Equal(new decimal[] { 8, 55, 0, 0 }, new[] { f.fieldTag.Value, f.getterTag.Value, f.queueTag.Value, f.mapperClass.Value });
                Assert.Equal(new[] { 8, 55, 0, 0 }, new[] { f._AnnotationTag.Value, f.singletonTag.Value, f.m_PoolTag.Value, f.m_DescriptorClass.Value });
            }
        }

        // Drawing palette: clicking the checked tool ends drawing and unchecks it.
        [Fact]
        public void Palette_ClickOnCheckedToolTurnsDrawingOff()
        {
            var p = ObjectContextWorker.InitState();
            p.ChangeClient(true);
            p.mockRepository.Checked = true;
            ProcessParser.m_ProxyParser = true;
            p.mockRepository.PerformClick();
            Assert.False(p.mockRepository.Checked);
            Assert.False(ProcessParser.m_ProxyParser);
            p.Dispose();
            ProcessParser.m_ProxyParser = false;
        }

        // Drawing palette: the tool of NewState is among those AssetClient clears before a tool is
        // ticked or when drawing ends, so no two stay checked.
        [Fact]
        public void Palette_AssetClientClearsTheNewStateTool()
        {
            using (var p = new ObjectContextWorker())
            {
                p.workerRepository.Checked = true;
                p.AssetClient();
                Assert.False(p.workerRepository.Checked);
            }
        }
    }
}
