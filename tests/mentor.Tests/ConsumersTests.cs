/*
 * Tests dialogs and backtest routines by building a form or setting static fields directly,
 * calling one handler or routine, then checking fields, grid rows or owned windows. Tests that
 * change static state take a snapshot with Keep first and restore it in a finally block, so later
 * tests start from the same values; the assembly also runs tests one at a time. Browser and Run
 * build the result-browser fixture shared by the group-statistics and heat-map tests. Private
 * handlers are reached through reflection, and some tests rethrow the inner exception so a failure
 * shows its real cause.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Pools;
using mentor.Serialization;
using mentor.Shared;
using mentor.Wrappers;
using Xunit;

namespace mentor.Tests
{
    public class ConsumersTests
    {
        // Saves the static fields of the given classes; the returned action puts them back.
        static Action Keep(params Type[] types)
        {
            // Const fields cannot be assigned through reflection and readonly ones are not meant
            // to be, so only reassignable static fields are captured. Each value is captured as it
            // stands: a saved list is the same object, so in-place edits to it are not undone,
            // only reassignment is; the tests below always assign new lists.
            var saved = types.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, v: f.GetValue(null))).ToList();
            // The closure writes every captured value back, and calling it again repeats the same
            // writes.
            return () => saved.ForEach(s => s.f.SetValue(null, s.v));
        }

        // Hot-key settings dialog, OK: every box goes back to the saved settings.
        [Fact]
        public void HotKeyOkWritesTheBoxesBackToTheSettings()
        {
            // MapExpression writes into static fields of these three classes, so they are saved
            // before the dialog is touched.
            var restore = Keep(typeof(ExceptionAlgo), typeof(ProcessParser), typeof(ThreadManagerAdapter));
            var form = PoolMerchant.InterruptExpression();
            try
            {
                form.m_ServerState.Text = "Q";
                form._ComposerState.Value = -3;
                form.valState.Checked = true;
                form.m_MethodState.Value = 2.5m;
                form._PredicateClient.Text = "W";
                form.m_QueueState.Text = "E";
                form.m_PropertyExpression.ForeColor = Color.Teal;
                form._ComposerExpression.Text = "R";
                // The OK handler is called directly with a null sender. Each assertion pairs one
                // box with the field it writes: the decimal 2.5 arrives as the float 2.5, and the
                // foreground colour of m_PropertyExpression arrives as a Color.
                form.MapExpression(null, EventArgs.Empty);
                Assert.Equal("Q", ExceptionAlgo.m_ProcessAlgo);
                Assert.Equal(-3, ExceptionAlgo._QueueAlgo);
                Assert.True(ExceptionAlgo.accountAlgo);
                Assert.Equal(2.5f, ExceptionAlgo._AdapterAlgo);
                Assert.Equal("W", ThreadManagerAdapter.m_ContextList.m_TagValue);
                Assert.Equal("E", ProcessParser.rulesAlgo);
                Assert.Equal(Color.Teal, ProcessParser._FactoryAlgo);
                Assert.Equal("R", ExceptionAlgo.attrAlgo);
            }
            finally { form.Dispose(); PoolMerchant.ValidateExpression(null); restore(); }
        }

        /// <summary>
        /// The two parameter values sit at index 0 and 1 of _BaseError, in that order, and the
        /// run's result goes into m_ConnectionError.
        /// </summary>
        static TestsError Run(double p0, double p1, int result) => new TestsError
        {
            _BaseError = new[] { new MapIssuerComp { m_IteratorError = p0 }, new MapIssuerComp { m_IteratorError = p1 } },
            m_ConnectionError = result,
        };

        /// <summary>
        /// The parameter list names "a" and "b", and the runs become the form's result list without
        /// going through any load step.
        /// </summary>
        static FieldSerializer Browser(params TestsError[] runs)
        {
            var form = new FieldSerializer();
            form.m_GetterSerializer.utilsPrototype = new List<MockBridgeManager>
            {
                new MockBridgeManager { m_ConfigError = "a", refError = 1 },
                new MockBridgeManager { m_ConfigError = "b", refError = 10 },
            };
            form._IssuerObserver = runs.ToList();
            return form;
        }

        // Result browser, group statistics: one group per value of the chosen (second) parameter,
        // sorted by value, with each statistic picked from the form's own statistics list.
        [Fact]
        public void GroupStatisticsGiveSumMeanAndDeviationPerParameterValue()
        {
            // Grouped by the second parameter, value 1 holds results 10 and 20, and value 2 holds
            // only 40.
            var form = Browser(Run(5, 2, 40), Run(5, 1, 10), Run(6, 1, 20));
            try
            {
                var stat = form.errorObserver.Items.Cast<string>().ToList();
                string metric = (string)form.m_PropertyObserver.Items[0];
                // The statistics are passed out of list order (items 4, 0, 3, 1, 2), yet each
                // result lands in a fixed field. By the numbers, _RulePrototype holds the sum
                // (10+20=30), _ComposerPrototype the mean (15), repositoryPrototype the population
                // deviation (both values lie 5 from 15, so 5), _ReponsePrototype the largest (20)
                // and m_DatabasePrototype the smallest (10).
                form.ExcludeParam(1, "b", new List<string> { metric }, new List<string> { stat[4], stat[0], stat[3], stat[1], stat[2] });
                // The result window is found among the browser's owned forms rather than returned
                // by the call.
                var groups = form.OwnedForms.OfType<InstanceIssuerComp>().Single().taskStub.Single().observerPrototype;
                // Groups come out in ascending parameter order, 1 before 2, with run counts of 2
                // and 1.
                Assert.Equal(new[] { 1d, 2d }, groups.Select(g => g._ParamPrototype));
                Assert.Equal(new[] { 2, 1 }, groups.Select(g => g.infoPrototype));
                Assert.Equal(new[] { 30d, 40d }, groups.Select(g => g._RulePrototype[0]));
                Assert.Equal(new[] { 15d, 40d }, groups.Select(g => g._ComposerPrototype[0]));
                Assert.Equal(new[] { 5d, 0d }, groups.Select(g => g.repositoryPrototype[0]));
                Assert.Equal(new[] { 20d, 40d }, groups.Select(g => g._ReponsePrototype[0]));
                Assert.Equal(new[] { 10d, 40d }, groups.Select(g => g.m_DatabasePrototype[0]));
            }
            finally { form.Dispose(); }
        }

        // Result browser, heat map: one cell per pair of parameter values, drawn in a new window.
        [Fact]
        public void HeatMapAveragesTheRunsOfEachParameterPair()
        {
            // Pairs of the first and second parameters: (1,10) holds results 10 and 20, (2,10)
            // holds 30, and (1,20) holds 50.
            var form = Browser(Run(1, 10, 10), Run(1, 10, 20), Run(2, 10, 30), Run(1, 20, 50));
            try
            {
                form.InsertParam(0, 1, "a", "b", (string)form.m_PrototypeObserver.Items[0], (string)form.errorObserver.Items[0]);
                var map = form.OwnedForms.OfType<QueueConsumer>().Single();
                // The mean of 10 and 20 gives 15 for the (1,10) cell; each other pair has a single
                // run.
                Assert.Equal(new[] { 15d, 30d, 50d }, map.tokenizerStub.Select(c => c.m_ExpressionPrototype));
                Assert.Equal(new[] { 1d, 2d, 1d }, map.tokenizerStub.Select(c => c.merchantPrototype));
                Assert.Equal(new[] { 10d, 10d, 20d }, map.tokenizerStub.Select(c => c.clientPrototype));
                // Both stubs equal the first cell's pair, which is also the smallest value of each
                // parameter.
                Assert.Equal((1d, 10d), (map.m_RecordStub, map._ParameterStub));
                // A non-null image shows that the map was drawn into the window's picture box, not
                // only computed.
                Assert.NotNull(map.Controls.OfType<PictureBox>().Single().Image);
            }
            finally { form.Dispose(); }
        }

        // Portfolio backtest result, comparison of the combinations: one without trades is left
        // out, and the window still opens.
        [Fact]
        public void ComparisonOpensWhenACombinationMadeNoTrades()
        {
            var form = new mentor.Mappers.BaseMappingMapper();
            try
            {
                // The only combination has an empty trade list.
                form._FilterStub = new List<InvocationListenerConfig> { new InvocationListenerConfig { m_MockError = "a", messageError = new List<struOptimizeFinish>() } };
                // Rethrowing the inner exception makes a crash inside the handler fail the test
                // with its own message.
                try { typeof(mentor.Mappers.BaseMappingMapper).GetMethod("CheckObserver", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                // The comparison window still opens, and the tradeless combination contributes no
                // entry.
                Assert.Empty(form.OwnedForms.OfType<mentor.Visitors.MappingBridgeVisitor>().Single()._StructStub);
            }
            finally { form.Dispose(); }
        }

        // Result browser, trade list of a run that made no trades: the list opens empty.
        [Fact]
        public void TradeListOfARunWithoutTradesOpensEmpty()
        {
            using (var list = new mentor.Visitors.TagRule { _ClassRule = new List<struOptimizeFinish>() })
            {
                // FillGrid is called directly because no Load runs; an empty trade list must give
                // zero rows rather than an error.
                typeof(mentor.Visitors.TagRule).GetMethod("FillGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null);
                Assert.Equal(0, list.containerRule.Rows.Count);
            }
        }

        // Result browser, trade list, Copy: the clipboard text holds every column, the memo last.
        [Fact]
        public void TradeListCopyTakesTheMemoColumnToo()
        {
            using (var list = new mentor.Visitors.TagRule())
            {
                var grid = list.containerRule;
                // One row holds "memo" only in the last column and "x" elsewhere, so finding
                // "memo" on the clipboard shows the last column is copied.
                grid.Rows.Add(grid.Columns.Cast<DataGridViewColumn>().Select(c => (object)(c.Index == grid.Columns.Count - 1 ? "memo" : "x")).ToArray());
                typeof(mentor.Visitors.TagRule).GetMethod("CopyMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
                Assert.Contains("memo", Clipboard.GetText());
            }
        }

        // Per-product fees: picking a product shows its values (ratios per ten thousand, margin in
        // percent); a flag box edits only the product shown. The list is set as Load would set it.
        [Fact]
        public void ProductPickShowsScaledFeesAndFlagsStayWithTheirProduct()
        {
            // The product array and list items are set by hand in place of Load.
            var form = new PredicateTag();
            try
            {
                // Expected text: 0.0003 times 10000 gives "3", and 0.12 times 100 gives "12".
                form.products = new[]
                {
                    new struProduct { ProductID = "x", FeeRatioEntry = 0.0003f, MarginRatio = 0.12f, IsUseStopLost = true },
                    new struProduct { ProductID = "y", FeeAmountEntry = 2.5f },
                };
                form.productListBox.Items.AddRange(new object[] { "x", "y" });
                form.productListBox.SelectedIndex = 0;
                Assert.Equal("3", form.feeRatioEntryTextBox.Text);
                Assert.Equal("12", form.marginRatioTextBox.Text);
                Assert.True(form.stopLostCheckBox.Checked);
                // Product y has IsUseStopLost false, so the box unchecks; products[0] still reads
                // true afterwards, so changing the selection does not write the box into the
                // product that was shown before.
                form.productListBox.SelectedIndex = 1;
                Assert.Equal("2.5", form.feeAmountEntryTextBox.Text);
                Assert.False(form.stopLostCheckBox.Checked);
                Assert.True(form.products[0].IsUseStopLost);
                // Ticking the box now writes only to products[1], the product on display.
                form.stopLostCheckBox.Checked = true;
                Assert.True(form.products[1].IsUseStopLost);
            }
            finally { form.Dispose(); PredicateTag.ExcludeClass(null); }
        }

        // Backtest book, one tick: only a traded tick moves the last price; a new day high is
        // taken as the tick's high; resting orders move up the queue or are capped by the quote.
        [Fact]
        public void BacktestTickMovesTheQuoteAndTheQueue()
        {
            // The test replaces InfoParser's quote, order and volume lists.
            var restore = Keep(typeof(InfoParser));
            try
            {
                // One quote for "i" with last price 100 and 101 in _StructParser.
                InfoParser._ReponseParser = new List<CandidateManagerAdapter> { new CandidateManagerAdapter { m_RulesParser = "i", m_SystemParser = 100, _StructParser = 101 } };
                InfoParser.valueParser = new ManagerIssuerDeSerializer[1];
                // Two resting orders on "i", at 102 and at 99, and one on "j"; each has 50 in
                // QueueStation.
                InfoParser.databaseParser = new List<struOptimizeCmm>
                {
                    new struOptimizeCmm { InstrumentID = "i", CmmPrice = 102, QueueStation = 50 },
                    new struOptimizeCmm { InstrumentID = "i", CmmPrice = 99, QueueStation = 50 },
                    new struOptimizeCmm { InstrumentID = "j", CmmPrice = 102, QueueStation = 50 },
                };
                // TradeVol defaults to zero, so a trade price of 90 must leave the last price at
                // 100.
                InfoParser.WriteIdentifier(new ContextParser { propertyParser = new struTickData { TradePrice = 90, DayHighPrice = 101 } });
                Assert.Equal(100f, InfoParser._ReponseParser[0].m_SystemParser);
                // A traded tick of volume 5 whose day high, 102, is above the stored 101.
                var tick = new struTickData { TradePrice = 102, TradeVol = 5, DayHighPrice = 102, BuyPrice1 = 99, BuyVol1 = 12 };
                InfoParser.WriteIdentifier(new ContextParser { propertyParser = tick });
                var quote = InfoParser._ReponseParser[0];
                // After the tick the last price is 102, roleParser holds 100 (the last price
                // before the tick), the volume is 5 and the high is 102.
                Assert.Equal((102f, 100f, 5f, 102f), (quote.m_SystemParser, quote.roleParser, quote.m_ThreadParser, quote.predicateParser));
                Assert.Equal(5d, InfoParser.valueParser[0].m_ObserverParser);
                // For quote 0 with a volume of 5, the order at 102 drops from 50 to 45, the order
                // at 99 is capped at the bid volume of 12, and the "j" order keeps 50.
                InfoParser.GetIdentifier(0, tick.TradeVol);
                Assert.Equal(new[] { 45, 12, 50 }, InfoParser.databaseParser.Select(o => o.QueueStation));
            }
            finally { restore(); }
        }

        // Backtest order spacing: a pending order blocks, otherwise a new order waits the interval
        // after the instrument's last fill (boundary included); the last fill is kept once.
        [Fact]
        public void OrdersWaitTheIntervalAfterTheLastFill()
        {
            var restore = Keep(typeof(InfoParser));
            try
            {
                var t = new DateTime(2020, 1, 2, 9, 30, 0);
                InfoParser.databaseParser = new List<struOptimizeCmm> { new struOptimizeCmm { InstrumentID = "p" } };
                // Start with no recorded fills.
                InfoParser.identifierParser = new List<struLastOrderDateTime>();
                InfoParser.IncludeIdentifier("i", t.AddHours(-1));
                // A second fill for "i" replaces the first one's time instead of adding an entry.
                InfoParser.IncludeIdentifier("i", t);
                Assert.Single(InfoParser.identifierParser);
                // With a 60-second interval, 59 seconds after the fill is refused and exactly 60
                // is allowed.
                Assert.False(InfoParser.ConnectIdentifier("i", 60, t.AddSeconds(59)));
                Assert.True(InfoParser.ConnectIdentifier("i", 60, t.AddSeconds(60)));
                // "k" has no recorded fill, so nothing holds it back.
                Assert.True(InfoParser.ConnectIdentifier("k", 60, t));
                // "p" has a pending order, which blocks even with a zero interval.
                Assert.False(InfoParser.ConnectIdentifier("p", 0, t));
            }
            finally { restore(); }
        }

        // Backtest end: every holding with a quote closes at the last price at the end time;
        // one without a quote stays open.
        [Fact]
        public void BacktestEndClosesHoldingsThatHaveAQuote()
        {
            var restore = Keep(typeof(InfoParser));
            try
            {
                // Only "i" has a quote, with a last price of 105.
                InfoParser._ReponseParser = new List<CandidateManagerAdapter> { new CandidateManagerAdapter { m_RulesParser = "i", m_SystemParser = 105 } };
                InfoParser.composerParser = new List<struOptimizeHold>
                {
                    new struOptimizeHold { InstrumentID = "i", HldPrice = 100, HldQty = 2, ProfitAmount = 10, EntryFeeAmount = 1 },
                    new struOptimizeHold { InstrumentID = "n", HldQty = 1 },
                };
                InfoParser._RepositoryParser = new List<struOptimizeFinish>();
                // The end time becomes the exit time of each trade that is closed.
                InfoParser.m_ErrorParser = new DateTime(2020, 1, 3);
                InfoParser.exitAllHold();
                var trade = InfoParser._RepositoryParser.Single();
                // The trade takes its exit price from the quote; the entry price, quantity, profit
                // and fee read as the holding's values.
                Assert.Equal((105f, 100f, 2, 10d, 1f), (trade.ExitPrice, trade.EntryPrice, trade.TradeQty, trade.ProfitAmount, trade.FeeAmount));
                Assert.Equal(new DateTime(2020, 1, 3), trade.ExitDateTime);
                // The holding without a quote is still open and is not booked as a trade.
                Assert.Equal("n", InfoParser.composerParser.Single().InstrumentID);
            }
            finally { restore(); }
        }

        // Stage-2 formula compiler: a declaration is entered by name, and selection statements
        // (without expressions) pair with the innermost open selection.
        [Fact]
        public void CompilerPairsSelectionStatementsWithTheInnermostOpenOne()
        {
            var restore = Keep(typeof(ResolverListenerConsumer));
            try
            {
                // Keywords are looked up through CollectWrapper at run time; the test uses them
                // only by role (open, first, other, close), never by their text.
                string K(int id) => PublisherConsumer.CollectWrapper(id);
                string open = K(-929956908 ^ -930049936), first = K(-383933750 ^ -383989402), other = K(-1680602337 ^ -1680514907), close = K(unchecked(-(-2089830559)) ^ 2089851475);
                // A declaration of "v", then: open, an inner open, first, a close ending the inner
                // one, other, and a close ending the outer one.
                var lines = new[] { new[] { K(-1094925427 ^ -1094930897), "v" }, new[] { open }, new[] { open }, new[] { first }, new[] { close }, new[] { other }, new[] { close } };
                var r = ResolverListenerConsumer.StopCode(lines.Select(l => new ValueInterpreterPool { regValue = l }).ToArray());
                Assert.Equal("v", r._StrategyAttribute.Single().watcherTask);
                // The declaration produces no entry here, leaving six statements; processorTask
                // follows the nesting depth (0 for the outer open, 1 for the three lines of the
                // inner selection, 0 after it).
                Assert.Equal(new[] { 5, 5, 6, 8, 7, 8 }, r.connectionAttribute.Select(t => t.classTask));
                Assert.Equal(new[] { 0, 1, 1, 1, 0, 0 }, r.connectionAttribute.Select(t => t.processorTask));
                // The two entries match the positions of the closing statements, 5 for the outer
                // selection and 3 for the inner one.
                Assert.Equal(new[] { 5, 3 }, r.facadeAttribute.Select(s => s.predicateTask));
            }
            finally { restore(); }
        }
    }
}
