/*
 * Runs a backtest of a job's strategies in a modal progress window and hands the results back to
 * the job. On load, a BackgroundWorker calls RunBacktest. It compiles each strategy, builds one
 * running formula per contract, and collects the sorted set of trade dates. Day by day, it replays
 * every contract's ticks in time order through a sorted cursor queue and executes the matching
 * formulas on each tick. InfoParser's static lists and counters are the shared state between the
 * setup, the formulas and WorkerCompleted, which copies the results into connectionSerializer. A
 * cancel flag, set by Stop or by closing the window, is checked at the start of each trade day.
 */
using mentor.Consumers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Shared;
using mentor.Visitors;
using mentor.Wrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using mentor.Configurations;
using mentor.Adapter;
using mentor.Definitions;

namespace mentor.Pools
{
    /// <summary>
    /// Only one window is handed out at a time through WriteParam. connectionSerializer must be
    /// assigned before the form loads, because FormLoad reads it and starts the worker at once.
    /// </summary>
    internal class AttributeInterpreterPool : Form
    {
        /// <summary>
        /// Lazily created by WriteParam and cleared by OnInstanceClosed, so a closed window is
        /// never returned again by WriteParam.
        /// </summary>
        private static AttributeInterpreterPool m_Instance;
        /// <summary>
        /// The job being backtested: its strategies, contracts, money settings and mode flags. It
        /// also receives the results in WorkerCompleted.
        /// </summary>
        internal ConfigurationMapperResolver connectionSerializer;
        /// <summary>
        /// Ascending, duplicate-free union of every contract's trade dates clipped to its own
        /// window. RunBacktest walks it one day at a time, and WorkerProgressChanged divides by its
        /// count.
        /// </summary>
        private List<System.DateTime> _TradeDates;
        private List<StubBridgeVisitor> m_BridgeVisitors = new List<StubBridgeVisitor>();
        /// <summary>
        /// Set on the UI thread by Stop or by closing. It is read by the worker only at the top of
        /// each trade day, so a running day finishes before the replay stops.
        /// </summary>
        private bool cancelRequested = false;
        /// <summary>
        /// Assembly built once from all compiled formulas. Each running formula is created from it.
        /// </summary>
        private Assembly m_FormulaAssembly;
        /// <summary>
        /// Cursors over the current day's contracts, kept sorted by the time of each cursor's next
        /// tick. The head is always the earliest pending tick.
        /// </summary>
        private List<TickCursor> tickQueue;

        /// <summary>
        /// Position of one contract's next unreplayed tick. The tick's time is copied in so the
        /// queue can be ordered without reaching back into the contract arrays.
        /// </summary>
        private struct TickCursor
        {
            /// <summary>
            /// Index into the contracts array passed to InitTickQueue and AdvanceTickQueue.
            /// </summary>
            internal int contractIndex;
            /// <summary>
            /// Index into that contract's _VisitorParser tick array.
            /// </summary>
            internal int tickIndex;
            /// <summary>
            /// ActionDateTime of the tick at tickIndex, used as the sort key.
            /// </summary>
            internal System.DateTime _TickTime;
        }

        internal Button paramsSerializer;
        private Label m_NameLabel;
        private Panel contentPanel;
        private Label _PercentLabel;
        private FactoryPropertyWrapper progressBar;
        private Label m_CurrentDateLabel;
        private Label _EndDateLabel;
        private Label m_BeginDateLabel;
        private Label countLabel;
        private Label _CurrentDateCaption;
        private Label _EndDateCaption;
        private Label m_BeginDateCaption;
        private Label m_NameCaption;
        private BackgroundWorker backgroundWorker;
        private Label tickCountCaption;
        private Label tickCountLabel;
        private IContainer components = null;

        internal AttributeInterpreterPool()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the current window, or creates one and hooks FormClosed so that a later call
        /// after closing builds a fresh form.
        /// </summary>
        static internal AttributeInterpreterPool WriteParam()
        {
            if (m_Instance == null)
            {
                m_Instance = new AttributeInterpreterPool();
                m_Instance.FormClosed += OnInstanceClosed;
            }
            return m_Instance;
        }

        /// <summary>
        /// Replaces the shared instance directly. No FormClosed handler is attached to the value
        /// set here.
        /// </summary>
        static internal void RunParam(AttributeInterpreterPool value)
        {
            m_Instance = value;
        }

        static private void OnInstanceClosed(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }

        /// <summary>
        /// Marks the run cancelled, resets _DecoratorPrototype to 0 and pushes the job back through
        /// TestSerializer before closing. WorkerCompleted returns early on the cancel flag, so only
        /// this path reports a stopped job.
        /// </summary>
        private void StopButtonClick(object sender, EventArgs e)
        {
            this.cancelRequested = true;
            this.connectionSerializer._DecoratorPrototype = 0;
            PageMapperResolver.StartSerializer().TestSerializer(this.connectionSerializer);
            this.Close();
        }

        /// <summary>
        /// Clears the value labels before the worker's first progress report, then starts
        /// RunBacktest on a worker thread.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            this.m_NameLabel.Text = this.connectionSerializer.iteratorPrototype;
            this.m_BeginDateLabel.Text = "";
            this._EndDateLabel.Text = "";
            this.m_CurrentDateLabel.Text = "";
            this._PercentLabel.Text = "";
            this.countLabel.Text = "";
            this.tickCountLabel.Text = "";
            this.backgroundWorker.RunWorkerAsync();
        }

        private void FormShown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Compiles every strategy of the job, one formula per contract; null when a strategy
        /// fails to compile, after its message.
        /// </summary>
        internal static List<UtilsPropertyWrapper> CompileStrategies(ConfigurationMapperResolver connectionSerializer)
        {
            List<UtilsPropertyWrapper> formulaInfos = new List<UtilsPropertyWrapper>();
            // Scratch strings reused for each parameter while the strategy's source text is
            // assembled.
            string paramName, textA, textB, paramValue, textC;
            for (int strategyIndex = 0; strategyIndex < connectionSerializer._EventPrototype.Count; strategyIndex++)
            {
                // Source is rebuilt from empty for each strategy. That strategy's contracts all
                // share this text and its compiled result.
                string source = "";
                for (int paramIndex = 0; paramIndex < connectionSerializer._EventPrototype[strategyIndex].m_FacadePrototype.Count; paramIndex++)
                {
                    paramName = connectionSerializer._EventPrototype[strategyIndex].m_FacadePrototype[paramIndex].paramsPrototype;
                    textA = PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810568);
                    textB = PublisherConsumer.CollectWrapper(~-308220313 ^ 308229650);
                    RequestPrototype paramItem = connectionSerializer._EventPrototype[strategyIndex].m_FacadePrototype[paramIndex];
                    paramValue = paramItem._StatusPrototype.ToString();
                    textC = PublisherConsumer.CollectWrapper(355292865 ^ 355299659);
                    // Each parameter adds one fragment: its name, two fixed texts, its current
                    // value, an optional trailing text and a closing text. A strategy with three
                    // parameters therefore gets three fragments in parameter order.
                    source += paramName + PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773364051) + textA + PublisherConsumer.CollectWrapper(1111744931 ^ 1111737907) + textB + PublisherConsumer.CollectWrapper(-1747715642 ^ -1747722666) + paramValue + PublisherConsumer.CollectWrapper(833909565 ^ 833901741) + (textC == null ? "" : textC) + PublisherConsumer.CollectWrapper(1825464351 ^ 1825458063);
                }
                // Two fixed tails are appended after all parameter fragments, so even a strategy
                // with no parameters compiles a non-empty text.
                source += PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117785741);
                source += PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477024410);
                // Compiles the strategy's _BasePrototype together with the generated parameter
                // text. A non-zero _TokenValue counts as failure.
                ManagerListenerConsumer compileResult = CollectionListenerConfig.CheckTemplate(connectionSerializer._EventPrototype[strategyIndex]._BasePrototype, PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915252), source);
                if (compileResult._TokenValue != 0)
                {
                    // The message names the zero-based strategy index and the compiler's text.
                    // Returning null aborts compilation of all later strategies too.
                    MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819935029) + strategyIndex.ToString() + PublisherConsumer.CollectWrapper(~217886587 ^ -217844148) + compileResult.m_InitializerValue);
                    return null;
                }
                // One formula entry per contract specification. With two strategies having 3 and 2
                // contracts, the list holds 5 entries in strategy-then-contract order, which
                // RunBacktest relies on when it walks formulaIndex.
                for (int specIndex = 0; specIndex < connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype.Count; specIndex++)
                {
                    UtilsPropertyWrapper info = default(UtilsPropertyWrapper);
                    // The name is the strategy's testsPrototype, a fixed separator and the
                    // contract's position. RunBacktest builds the same name for
                    // createArgs.FormulaName.
                    info._DefinitionValue = connectionSerializer._EventPrototype[strategyIndex].testsPrototype + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17119731) + specIndex.ToString();
                    info._EventValue = PublisherConsumer.CollectWrapper(~-992330104 ^ 992339691);
                    info.testsValue = source;
                    info._BaseValue = connectionSerializer._EventPrototype[strategyIndex]._BasePrototype;
                    info.globalValue = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178913890);
                    info.strategyValue = CollectionListenerConfig.interpreterError;
                    info.m_AuthenticationValue = CollectionListenerConfig._ContextError;
                    info._ExceptionValue = CollectionListenerConfig.m_ManagerError;
                    info.facadeValue = CollectionListenerConfig.issuerError;
                    info.m_ConnectionValue = compileResult._RecordValue;
                    info.m_IndexerValue = CollectionListenerConfig.m_BridgeError;
                    // Descriptive attributes are read back from the compiled record and copied
                    // field by field into the entry.
                    BaseAttribute attribute = ResolverListenerConsumer.StopCode(info.m_ConnectionValue);
                    info._SpecificationValue = attribute._StrategyAttribute;
                    info.m_RequestValue = attribute.connectionAttribute;
                    info._ParamsValue = attribute.m_AuthenticationAttribute;
                    info._AdapterValue = attribute.facadeAttribute;
                    info.m_FilterValue = attribute.m_ServerAttribute;
                    info.testValue = attribute._SpecificationAttribute;
                    info.m_StatusValue = attribute.m_ExceptionAttribute;
                    info.writerValue = attribute._RequestAttribute;
                    info._OrderValue = attribute.paramsAttribute;
                    formulaInfos.Add(info);
                }
            }
            return formulaInfos;
        }

        /// <summary>
        /// Worker body. It resets InfoParser, compiles, builds one running formula per contract,
        /// then replays every trade date tick by tick. Results stay in InfoParser for
        /// WorkerCompleted; progress goes through ReportProgress.
        /// </summary>
        private void RunBacktest(object sender, DoWorkEventArgs args)
        {
            // All InfoParser result lists and counters are reset so nothing from a previous run
            // leaks into this one. The formulas below are handed these very list instances.
            InfoParser._ReponseParser = new List<CandidateManagerAdapter>();
            InfoParser.databaseParser = new List<struOptimizeCmm>();
            InfoParser.composerParser = new List<struOptimizeHold>();
            InfoParser._RepositoryParser = new List<struOptimizeFinish>();
            InfoParser.identifierParser = new List<struLastOrderDateTime>();
            InfoParser._ClientParser = 0;
            InfoParser.m_StateParser = 0;
            InfoParser._ExpressionParser = 0;
            // The same starting money seeds three InfoParser balances. m_PrototypeParser is later
            // recomputed from tagParser plus open profits after each tick.
            InfoParser.tagParser = connectionSerializer._IndexerPrototype;
            InfoParser.m_PrototypeParser = connectionSerializer._IndexerPrototype;
            InfoParser.m_ParserParser = connectionSerializer._IndexerPrototype;
            InfoParser.classParser = connectionSerializer.globalPrototype;
            // Slippage from _ObjectPrototype is only used when _TokenizerPrototype is non-zero;
            // otherwise it is forced to 0.
            InfoParser.processorParser = connectionSerializer._TokenizerPrototype == 0 ? 0 : connectionSerializer._ObjectPrototype;
            InfoParser.containerParser = connectionSerializer._TokenizerPrototype;
            InfoParser._CodeParser = connectionSerializer.printerPrototype;
            InfoParser.m_ErrorParser = mdlRunFormula2.SYBeginDate;
            InfoParser._MerchantParser = new List<PublisherPropertyWrapper>();
            int formulaIndex;
            List<struRuningFormula> formulas;
            SpecificationMappingMapper[] contracts;
            DateTime lastReport, now, lastDate;
            List<UtilsPropertyWrapper> formulaInfos = CompileStrategies(connectionSerializer);
            // A compile failure has already shown its message. Returning normally means
            // WorkerCompleted still runs with e.Error null.
            if (formulaInfos == null)
            {
                return;
            }
            this.m_FormulaAssembly = HelperMapperResolver.SelectAlgo(formulaInfos, connectionSerializer.iteratorPrototype);
            InfoParser.LogoutIdentifier();
            this._TradeDates = new List<DateTime>();
            formulaIndex = 0;
            formulas = new List<struRuningFormula>();
            for (int strategyIndex = 0; strategyIndex < connectionSerializer._EventPrototype.Count; strategyIndex++)
            {
                for (int specIndex = 0; specIndex < connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype.Count; specIndex++)
                {
                    // formulaIndex advances in the same strategy-then-contract order that
                    // CompileStrategies used, so each contract is paired with its own entry.
                    WorkerMapperResolver[] formulaParams = RequestMappingMapper.CustomizeDic(formulaInfos[formulaIndex].m_AuthenticationValue);
                    formulaIndex++;
                    int paramIndex = 0;
                    // Each slot whose _ModelValue matches the fixed marker receives the next
                    // strategy parameter value in order. The k-th matching slot gets
                    // m_FacadePrototype[k], so the strategy needs at least as many parameters as
                    // matching slots.
                    for (int slot = 0; slot < formulaParams.Length; slot++)
                    {
                        if (formulaParams[slot]._ModelValue == PublisherConsumer.CollectWrapper(1514014283 ^ 1514040257))
                        {
                            formulaParams[slot].m_ReaderValue = new string[] { connectionSerializer._EventPrototype[strategyIndex].m_FacadePrototype[paramIndex]._StatusPrototype.ToString() };
                            paramIndex++;
                        }
                    }
                    int productIndex = mdlRunFormula2.getProductIndex(connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex]._SetterError);
                    int instrumentIndex = mdlRunFormula2.getInstrumentIndex(connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].m_PredicateError);
                    // The contract's window is narrowed to the latest of the specified start, the
                    // instrument's OpenDate and the product's first trade date, and the earliest
                    // of the specified end, ExpireDate and the product's last trade date. For
                    // example, spec 1 Jan–30 Jun, instrument open 15 Jan and expiring 20 May gives
                    // 15 Jan–20 May.
                    DateTime beginDate = connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex]._WatcherError > mdlRunFormula2.Instrument[instrumentIndex].OpenDate ? connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex]._WatcherError : mdlRunFormula2.Instrument[instrumentIndex].OpenDate;
                    DateTime endDate = connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].roleError < mdlRunFormula2.Instrument[instrumentIndex].ExpireDate ? connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].roleError : mdlRunFormula2.Instrument[instrumentIndex].ExpireDate;
                    beginDate = (beginDate > mdlRunFormula2.Product[productIndex].ProductTradeDate[0].TradeDate) ? beginDate : mdlRunFormula2.Product[productIndex].ProductTradeDate[0].TradeDate;
                    endDate = endDate < mdlRunFormula2.Product[productIndex].ProductTradeDate[mdlRunFormula2.Product[productIndex].ProductTradeDate.Length - 1].TradeDate ? endDate : mdlRunFormula2.Product[productIndex].ProductTradeDate[mdlRunFormula2.Product[productIndex].ProductTradeDate.Length - 1].TradeDate;
                    bool isNormalContract = true;
                    bool isSpecialContract = false;
                    // A contract number ending in the fixed suffix flips both flags passed to
                    // GetBarData.
                    if (connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].m_PredicateError.EndsWith(PublisherConsumer.CollectWrapper(651230404 ^ 651195792)))
                    {
                        isNormalContract = false;
                        isSpecialContract = true;
                    }
                    // History is loaded from the day before the window starts, so the formula
                    // begins with bars up to the eve of its first replay day.
                    List<struBarData> barData = mdlRunFormula2.GetBarData(connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].m_PredicateError, productIndex, true, beginDate.AddDays(-1), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174167028), connectionSerializer._EventPrototype[strategyIndex].strategyPrototype, isNormalContract, false, mdlRunFormula2.SYBeginDate, isSpecialContract).BarData;
                    struCreateFormulaArgs createArgs = default(struCreateFormulaArgs);
                    createArgs.FormulaName = connectionSerializer._EventPrototype[strategyIndex].testsPrototype + PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15775080) + specIndex.ToString();
                    createArgs.TimePeriod = connectionSerializer._EventPrototype[strategyIndex].strategyPrototype;
                    createArgs.Param = RequestMappingMapper.ManageDic(formulaParams);
                    createArgs.ExecutingLocation = 3;
                    // The formula is created positioned on the last loaded bar. Each replayed tick
                    // then extends or updates BarData past that point.
                    createArgs.ExecutingBarIndex = barData.Count - 1;
                    createArgs.BeginBarIndex = 0;
                    createArgs.ContractNO = connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].m_PredicateError;
                    createArgs.ContractName = connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex].m_SystemError;
                    createArgs.tmpBarWidth = 1f;
                    createArgs.ArryFrmDrawIndex = -1;
                    createArgs.tmpCurrentBarIndex = barData.Count - 1;
                    createArgs.ParantFormula = "";
                    createArgs.BarData = barData;
                    createArgs.IsOptimize = true;
                    createArgs.IsDrawRT = false;
                    createArgs.IsCfmmc = false;
                    createArgs.DrawRTTradeDate = beginDate.AddDays(-1d);
                    createArgs.DrawType = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335213421);
                    createArgs.IsBonusRight = true;
                    createArgs.OptimizeBeginDate = mdlRunFormula2.SYBeginDate;
                    // Commission, hold and finish records go straight into InfoParser's shared
                    // lists, which WorkerCompleted later publishes.
                    createArgs.Commission = InfoParser.databaseParser;
                    createArgs.Hold = InfoParser.composerParser;
                    createArgs.Finish = InfoParser._RepositoryParser;
                    createArgs.DataType = connectionSerializer._TokenizerPrototype;
                    createArgs.CurrentTradeDate = beginDate;
                    createArgs.OptimizeFundArgs = new struOptimizeFundArgs();
                    createArgs.OptimizeFundArgs.LastMoney = connectionSerializer._IndexerPrototype;
                    createArgs.OptimizeFundArgs.MoneyInit = connectionSerializer._IndexerPrototype;
                    createArgs.OptimizeFundArgs.VolumeType = connectionSerializer._EventPrototype[strategyIndex].m_ConnectionPrototype;
                    createArgs.OptimizeFundArgs.FixedVolume = connectionSerializer._EventPrototype[strategyIndex]._AuthenticationPrototype;
                    createArgs.OptimizeFundArgs.PercentVolume1 = connectionSerializer._EventPrototype[strategyIndex].m_ExceptionPrototype;
                    createArgs.OptimizeFundArgs.PercentVolume2 = connectionSerializer._EventPrototype[strategyIndex]._ServerPrototype;
                    createArgs.OptimizeFundArgs.FeeRatio = connectionSerializer.globalPrototype;
                    createArgs.OptimizeFundArgs.SlipPoint = connectionSerializer._ObjectPrototype;
                    createArgs.ProductIndex = productIndex;
                    createArgs.OptimizeMultiBeginDate = beginDate;
                    createArgs.OptimizeMultiEndDate = endDate;
                    createArgs.OptimizeMulti = null;
                    createArgs.ProductID = connectionSerializer._EventPrototype[strategyIndex]._SpecificationPrototype[specIndex]._SetterError;
                    formulas.Add(HelperMapperResolver.FillAlgo(this.m_FormulaAssembly, createArgs, connectionSerializer.iteratorPrototype, connectionSerializer._EventPrototype[strategyIndex].testsPrototype));
                    // Merges this product's trade dates inside the window into _TradeDates by
                    // insertion. A date smaller than the entry at pos is inserted there and then
                    // equals it, so the following check breaks. An equal date breaks without
                    // inserting. A date past every entry is appended, keeping the list sorted and
                    // duplicate-free.
                    for (int dateIndex = 0; dateIndex < mdlRunFormula2.Product[productIndex].ProductTradeDate.Length; dateIndex++)
                    {
                        DateTime tradeDate = mdlRunFormula2.Product[productIndex].ProductTradeDate[dateIndex].TradeDate;
                        if (tradeDate < beginDate)
                            continue;
                        if (tradeDate > endDate)
                            break;
                        int pos;
                        for (pos = 0; pos < this._TradeDates.Count; pos++)
                        {
                            if (tradeDate < this._TradeDates[pos])
                                this._TradeDates.Insert(pos, tradeDate);
                            if (tradeDate <= this._TradeDates[pos])
                                break;
                        }
                        if (!(pos < this._TradeDates.Count))
                            this._TradeDates.Add(tradeDate);
                    }
                }
            }
            // Forces a collection after setup, before the long replay starts.
            System.GC.Collect();
            if (this._TradeDates.Count > 0)
            {
                // Negative progress values carry the first and last trade dates for the range
                // labels. WorkerProgressChanged tells them apart from day indexes.
                this.backgroundWorker.ReportProgress(-1, this._TradeDates[0]);
                this.backgroundWorker.ReportProgress(-2, this._TradeDates[this._TradeDates.Count - 1]);
            }
            lastReport = mdlRunFormula2.SYBeginDate;
            lastDate = mdlRunFormula2.SYBeginDate;
            for (int dayIndex = 0; dayIndex < this._TradeDates.Count; dayIndex++)
            {
                if (this.cancelRequested)
                    return;
                // CalcIdentifier receives the previous replay day, or SYBeginDate for the first
                // day, together with the current day.
                InfoParser.CalcIdentifier(lastDate, this._TradeDates[dayIndex]);
                lastDate = this._TradeDates[dayIndex];
                // algoParser is zeroed per day and stored in that day's result at the end of the
                // loop. m_ParserParser restarts from the current balance.
                InfoParser.algoParser = 0;
                InfoParser.m_ParserParser = InfoParser.m_PrototypeParser;
                contracts = InfoParser.MapIdentifier(formulas, this._TradeDates[dayIndex], connectionSerializer._TokenizerPrototype);
                now = DateTime.Now;
                // Progress is reported on the last day, or when more than 200 ms have passed since
                // the last report. A run of 1000 fast days therefore sends only a few reports. The
                // tick count sums every contract's ticks for the day.
                if (dayIndex == this._TradeDates.Count - 1 || lastReport.AddMilliseconds(200d) < now)
                {
                    int tickCount = 0;
                    for (int n = 0; n < contracts.Length; n++)
                    {
                        tickCount += contracts[n]._VisitorParser.Length;
                    }
                    PolicySerializer progress = default(PolicySerializer);
                    progress.m_BaseSerializer = this._TradeDates[dayIndex];
                    progress.testsSerializer = tickCount;
                    this.backgroundWorker.ReportProgress(dayIndex, progress);
                    lastReport = now;
                }
                for (int fi = 0; fi < formulas.Count; fi++)
                {
                    struRuningFormula formula = formulas[fi];
                    // Once a formula holds more than 1024 bars beyond the _InvocationPrototype
                    // limit, the oldest excess bars are dropped. BeginBarIndex2 grows by the same
                    // amount so absolute bar indexes stay unchanged. With a limit of 5000 and 6100
                    // bars, 1100 are removed and the last bar is still 4999 + 1100 = 6099.
                    int barCount = formula.BarData.Count, excess = barCount - InterceptorPrototype._InvocationPrototype;
                    if (excess > 1024)
                    {
                        formula.BeginBarIndex2 += excess;
                        formula.BarData.RemoveRange(0, excess);
                        formula.BarData.TrimExcess();
                        HelperMapperResolver.TruncateData(ref formula, excess, barCount, formula.BeginBarIndex2);
                    }
                    // Zeroing the previous-day extremes makes the first tick of the new day seed
                    // them from its own DayHighPrice and DayLowPrice.
                    formula.Last_DayHighPrice = 0;
                    formula.Last_DayLowPrice = 0;
                    formulas[fi] = formula;
                }
                InfoParser.RemoveIdentifier(this._TradeDates[dayIndex]);
                InfoParser.CancelIdentifier(contracts, this._TradeDates[dayIndex]);
                // Links each contract to the first _ReponseParser entry with the same instrument.
                // A contract with no match keeps the m_IssuerParser value MapIdentifier gave it.
                for (int contractNo = 0; contractNo < contracts.Length; contractNo++)
                {
                    for (int responseNo = 0; responseNo < InfoParser._ReponseParser.Count; responseNo++)
                    {
                        if (InfoParser._ReponseParser[responseNo].m_RulesParser == contracts[contractNo].queuePrototype)
                        {
                            contracts[contractNo].m_IssuerParser = responseNo;
                            break;
                        }
                    }
                }
                this.InitTickQueue(contracts);
                // Outer loop: each pass drains one batch of same-time ticks and stops when a pass
                // finds the queue empty.
                while (true)
                {
                    List<ContextParser> batch = new List<ContextParser>();
                    // Takes the head tick, advances that contract's cursor, and keeps going while
                    // the new head has the same ActionDateTime. With contract A at 9:00:00 and
                    // 9:00:01 and contract B at 9:00:00, the first batch holds both 9:00:00 ticks
                    // and the next holds A's 9:00:01.
                    while (true)
                    {
                        if (this.tickQueue.Count == 0)
                        {
                            break;
                        }
                        int contractIdx = this.tickQueue[0].contractIndex;
                        int tickIdx = this.tickQueue[0].tickIndex;
                        ContextParser context = default(ContextParser);
                        context._ManagerParser = contracts[contractIdx].getterPrototype;
                        context.bridgeParser = contracts[contractIdx].queuePrototype;
                        context.m_MappingParser = contracts[contractIdx].m_IssuerParser;
                        context.propertyParser = contracts[contractIdx]._VisitorParser[tickIdx];
                        batch.Add(context);
                        this.AdvanceTickQueue(contracts);

                        if (this.tickQueue.Count == 0)
                        {
                            break;
                        }
                        int nextContract = this.tickQueue[0].contractIndex;
                        int nextTick = this.tickQueue[0].tickIndex;
                        if (contracts[contractIdx]._VisitorParser[tickIdx].ActionDateTime < contracts[nextContract]._VisitorParser[nextTick].ActionDateTime)
                        {
                            break;
                        }
                    }
                    if (batch.Count > 0)
                    {
                        // Every tick in the batch is written first and the clock moves to the
                        // latest tick time. Only then are formulas run, so all of them see the
                        // whole same-time batch.
                        for (int n = 0; n < batch.Count; n++)
                        {
                            InfoParser.WriteIdentifier(batch[n]);
                            if (InfoParser.m_ErrorParser < batch[n].propertyParser.ActionDateTime)
                            {
                                InfoParser.m_ErrorParser = batch[n].propertyParser.ActionDateTime;
                            }
                        }
                        for (int n = 0; n < batch.Count; n++)
                        {
                            string instrumentId = batch[n].bridgeParser;
                            int responseIndex = batch[n].m_MappingParser;
                            InfoParser.GetIdentifier(responseIndex, batch[n].propertyParser.TradeVol);
                            // The handler depends on the run mode: containerParser 0 uses
                            // MoveIdentifier when _CodeParser is 1 and DefineIdentifier otherwise,
                            // and any other containerParser value uses RunIdentifier.
                            if (InfoParser.containerParser == 0)
                            {
                                if (InfoParser._CodeParser == 1)
                                {
                                    InfoParser.MoveIdentifier(responseIndex, false);
                                }
                                else
                                {
                                    InfoParser.DefineIdentifier(responseIndex, false);
                                }
                            }
                            else
                            {
                                InfoParser.RunIdentifier(responseIndex, false);
                            }
                            for (int fi = 0; fi < formulas.Count; fi++)
                            {
                                // A formula runs only for ticks of its own instrument and only on
                                // days inside its clipped window.
                                if (formulas[fi].InstrumentID == instrumentId && formulas[fi].OptimizeMultiBeginDate <= this._TradeDates[dayIndex] && this._TradeDates[dayIndex] <= formulas[fi].OptimizeMultiEndDate)
                                {
                                    struRuningFormula formula = formulas[fi];
                                    if (formula.Last_DayHighPrice == 0f)
                                    {
                                        formula.Last_DayHighPrice = batch[n].propertyParser.DayHighPrice;
                                    }
                                    if (formula.Last_DayLowPrice == 0f)
                                    {
                                        formula.Last_DayLowPrice = batch[n].propertyParser.DayLowPrice;
                                    }
                                    // The stored day extremes go in as the previous tick's values.
                                    // After execution they are overwritten with this tick's
                                    // values, and the struct copy is written back to the list.
                                    mdlRunFormula2.updateBarData(formula.ProductIndex, batch[n].propertyParser, formula.Last_DayHighPrice, formula.Last_DayLowPrice, PublisherConsumer.CollectWrapper(1778028235 ^ 1778027479), formula.TimePeriod, formula.BarData);
                                    // Absolute index of the last bar, adding back the bars removed
                                    // by trimming.
                                    int barIndex = formula.BarData.Count - 1 + formula.BeginBarIndex2;
                                    mdlRunFormula2.executeFormula(ref formula, new struExecuteFormulaArgs
                                    {
                                        tmpTickData = batch[n].propertyParser,
                                        Last_DayHighPrice = formula.Last_DayHighPrice,
                                        Last_DayLowPrice = formula.Last_DayLowPrice,
                                        ExecutingBarIndex = barIndex,
                                        Param = null,
                                        IsCanOrder = true,
                                        tmpBarWidth = 1f,
                                        IsReRun = false
                                    });
                                    formula.Last_DayHighPrice = batch[n].propertyParser.DayHighPrice;
                                    formula.Last_DayLowPrice = batch[n].propertyParser.DayLowPrice;
                                    formulas[fi] = formula;
                                }
                            }
                            InfoParser.DeleteIdentifier(responseIndex);
                            // Current equity is the starting money plus the ProfitAmount of every
                            // open hold, recomputed after each tick.
                            InfoParser.m_PrototypeParser = InfoParser.tagParser;
                            for (int holdIndex = 0; holdIndex < InfoParser.composerParser.Count; holdIndex++)
                            {
                                InfoParser.m_PrototypeParser += InfoParser.composerParser[holdIndex].ProfitAmount;
                            }
                        }
                        continue;
                    }
                    else
                        break;
                }
                PublisherPropertyWrapper dayResult = default(PublisherPropertyWrapper);
                dayResult.indexerParser = this._TradeDates[dayIndex];
                dayResult._TokenizerParser = InfoParser.algoParser;
                InfoParser._MerchantParser.Add(dayResult);
                // All remaining holds are closed after the final day's ticks, so the published
                // results include them.
                if (dayIndex == this._TradeDates.Count - 1)
                {
                    InfoParser.exitAllHold();
                }
            }
        }

        /// <summary>
        /// Builds one cursor per contract that has ticks today, inserted in order of its first tick
        /// time. Contracts with empty tick arrays are skipped. Ties go after existing equal
        /// entries, so earlier contracts come first.
        /// </summary>
        private void InitTickQueue(SpecificationMappingMapper[] contracts)
        {
            this.tickQueue = new List<TickCursor>();
            for (int n = 0; n < contracts.Length; n++)
            {
                if (contracts[n]._VisitorParser.Length == 0)
                {
                    continue;
                }
                TickCursor cursor;
                cursor.contractIndex = n;
                cursor.tickIndex = 0;
                cursor._TickTime = contracts[n]._VisitorParser[0].ActionDateTime;
                int pos;
                for (pos = 0; pos < this.tickQueue.Count; pos++)
                {
                    if (cursor._TickTime < this.tickQueue[pos]._TickTime)
                    {
                        this.tickQueue.Insert(pos, cursor);
                        break;
                    }
                }
                if (!(pos < this.tickQueue.Count))
                {
                    this.tickQueue.Add(cursor);
                }
            }
        }

        /// <summary>
        /// Pops the head cursor. If its contract has more ticks, it re-inserts a cursor for the
        /// next tick in time order. A contract at its last tick drops out of the queue.
        /// </summary>
        private void AdvanceTickQueue(SpecificationMappingMapper[] contracts)
        {
            if (this.tickQueue.Count == 0)
            {
                return;
            }
            int contractIndex = this.tickQueue[0].contractIndex;
            int tickIndex = this.tickQueue[0].tickIndex;
            this.tickQueue.RemoveAt(0);
            // With 3 ticks, tickIndex 2 is the last, because 2 < 3 - 1 is false, so nothing is
            // re-queued.
            if (!(tickIndex < contracts[contractIndex]._VisitorParser.Length - 1))
            {
                return;
            }
            tickIndex++;
            TickCursor cursor;
            cursor.contractIndex = contractIndex;
            cursor.tickIndex = tickIndex;
            cursor._TickTime = contracts[contractIndex]._VisitorParser[tickIndex].ActionDateTime;
            int pos;
            for (pos = 0; pos < this.tickQueue.Count; pos++)
            {
                if (cursor._TickTime < this.tickQueue[pos]._TickTime)
                {
                    this.tickQueue.Insert(pos, cursor);
                    break;
                }
            }
            if (!(pos < this.tickQueue.Count))
            {
                this.tickQueue.Add(cursor);
            }
        }

        /// <summary>
        /// Returns the contract whose tick after m_InterpreterParser is earliest and before
        /// SYEndDate, or -1 when none has a pending tick in range. On equal times the lower index
        /// wins.
        /// </summary>
        private int FindNextContract(SpecificationMappingMapper[] contracts)
        {
            int result = -1;
            DateTime earliest = mdlRunFormula2.SYEndDate;
            int next;
            for (int n = 0; n < contracts.Length; n++)
            {
                next = contracts[n].m_InterpreterParser + 1;
                if (!(next < contracts[n]._VisitorParser.Length))
                {
                }
                else if (contracts[n]._VisitorParser[next].ActionDateTime < earliest)
                {
                    earliest = contracts[n]._VisitorParser[next].ActionDateTime;
                    result = n;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs on the UI thread. A value of -1 fills the begin-date label and -2 the end-date
        /// label. Any other value is a zero-based day index with its date and tick count. For day
        /// index 49 of 200, the percentage is 49 * 100 / 200 = 24 in integer division, and the bar
        /// shows 24.
        /// </summary>
        private void WorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int progress = e.ProgressPercentage;
            if (progress == -1)
            {
                DateTime beginDate = (DateTime)e.UserState;
                m_BeginDateLabel.Text = AdapterContainer.SearchCode(beginDate);
            }
            else if (progress == -2)
            {
                DateTime endDate = (DateTime)e.UserState;
                this._EndDateLabel.Text = AdapterContainer.SearchCode(endDate);
            }
            else
            {
                PolicySerializer state = (PolicySerializer)(e.UserState);
                DateTime currentDate = state.m_BaseSerializer;
                m_CurrentDateLabel.Text = AdapterContainer.SearchCode(currentDate);
                this.tickCountLabel.Text = state.testsSerializer.ToString();
                this._PercentLabel.Text = (progress * 100 / _TradeDates.Count).ToString() + PublisherConsumer.CollectWrapper(-1094925427 ^ -1094925359);
                this.countLabel.Text = progress.ToString() + PublisherConsumer.CollectWrapper(439760775 ^ 439749845) + _TradeDates.Count.ToString();
                progressBar.Value = progress * 100 / _TradeDates.Count;
            }
        }

        /// <summary>
        /// After a cancel nothing is published. A failed replay shows its message and publishes
        /// nothing; Stop then ends it. Otherwise results go back through TestSerializer,
        /// and _RefDescriptor starts at most once if any collection entry has _DecoratorPrototype
        /// 1.
        /// </summary>
        private void WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run was already reported by Stop, so nothing more is published here.
            if (this.cancelRequested)
            {
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Finish records and per-day results are handed to the job, and m_TokenPrototype is
            // set to 2 before DisableAttribute computes parameterPrototype from the filled job.
            this.connectionSerializer._SchemaPrototype = InfoParser._RepositoryParser;
            this.connectionSerializer._PolicyPrototype = InfoParser._MerchantParser;
            this.connectionSerializer.m_TokenPrototype = 2;
            int result = InterceptorPrototype.DisableAttribute(this.connectionSerializer);
            this.connectionSerializer.parameterPrototype = result;
            PageMapperResolver.StartSerializer().TestSerializer(this.connectionSerializer);
            for (int n = 0; n < InterceptorPrototype._CollectionPrototype.Count; n++)
            {
                if (InterceptorPrototype._CollectionPrototype[n]._DecoratorPrototype == 1)
                {
                    PageMapperResolver.StartSerializer()._RefDescriptor.RunWorkerAsync();
                    break;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Any close, including the one from WorkerCompleted, sets the flag. A still-running worker
        /// then stops at its next day boundary.
        /// </summary>
        private void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            this.cancelRequested = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fixed-size window with no control box, so Stop or code closes it. It wires
        /// the worker's DoWork, ProgressChanged and RunWorkerCompleted events.
        /// WorkerReportsProgress must stay true, otherwise the ReportProgress calls throw
        /// InvalidOperationException.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AttributeInterpreterPool));
            this.paramsSerializer = new Button();
            this.m_NameLabel = new Label();
            this.contentPanel = new Panel();
            this.tickCountCaption = new Label();
            this.tickCountLabel = new Label();
            this._CurrentDateCaption = new Label();
            this._EndDateCaption = new Label();
            this.m_BeginDateCaption = new Label();
            this.m_NameCaption = new Label();
            this.countLabel = new Label();
            this._PercentLabel = new Label();
            this.progressBar = new FactoryPropertyWrapper();
            this.m_CurrentDateLabel = new Label();
            this._EndDateLabel = new Label();
            this.m_BeginDateLabel = new Label();
            this.backgroundWorker = new BackgroundWorker();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            this.paramsSerializer.BackColor = Color.FromArgb(64, 64, 64);
            this.paramsSerializer.DialogResult = DialogResult.Cancel;
            this.paramsSerializer.FlatStyle = FlatStyle.Flat;
            this.paramsSerializer.Image = (Image)(resources.GetObject(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169752502)));
            this.paramsSerializer.ImageAlign = ContentAlignment.MiddleRight;
            this.paramsSerializer.Location = new Point(301, 179);
            this.paramsSerializer.Margin = new Padding(4);
            this.paramsSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819954447);
            this.paramsSerializer.Size = new Size(112, 28);
            this.paramsSerializer.TabIndex = 19;
            this.paramsSerializer.Text = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174174736);
            this.paramsSerializer.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.paramsSerializer.UseVisualStyleBackColor = false;
            this.paramsSerializer.Click += new EventHandler(this.StopButtonClick);
            this.m_NameLabel.AutoSize = true;
            this.m_NameLabel.Location = new Point(86, 12);
            this.m_NameLabel.Name = PublisherConsumer.CollectWrapper(~1068303928 ^ -1068343499);
            this.m_NameLabel.Size = new Size(47, 15);
            this.m_NameLabel.TabIndex = 25;
            this.m_NameLabel.Text = PublisherConsumer.CollectWrapper(-662181988 ^ -662224752);
            this.contentPanel.AutoSize = true;
            this.contentPanel.Controls.Add(this.tickCountCaption);
            this.contentPanel.Controls.Add(this.tickCountLabel);
            this.contentPanel.Controls.Add(this._CurrentDateCaption);
            this.contentPanel.Controls.Add(this._EndDateCaption);
            this.contentPanel.Controls.Add(this.m_BeginDateCaption);
            this.contentPanel.Controls.Add(this.m_NameCaption);
            this.contentPanel.Controls.Add(this.countLabel);
            this.contentPanel.Controls.Add(this._PercentLabel);
            this.contentPanel.Controls.Add(this.progressBar);
            this.contentPanel.Controls.Add(this.m_CurrentDateLabel);
            this.contentPanel.Controls.Add(this._EndDateLabel);
            this.contentPanel.Controls.Add(this.m_BeginDateLabel);
            this.contentPanel.Controls.Add(this.paramsSerializer);
            this.contentPanel.Controls.Add(this.m_NameLabel);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new Point(10, 10);
            this.contentPanel.Margin = new Padding(10);
            this.contentPanel.Name = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968925718);
            this.contentPanel.Size = new Size(418, 214);
            this.contentPanel.TabIndex = 28;
            this.tickCountCaption.AutoSize = true;
            this.tickCountCaption.Location = new Point(249, 108);
            this.tickCountCaption.Name = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256860200);
            this.tickCountCaption.Size = new Size(82, 15);
            this.tickCountCaption.TabIndex = 39;
            this.tickCountCaption.Text = PublisherConsumer.CollectWrapper(-751595732 ^ -751622090);
            this.tickCountLabel.AutoSize = true;
            this.tickCountLabel.Location = new Point(332, 108);
            this.tickCountLabel.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058544811);
            this.tickCountLabel.Size = new Size(39, 15);
            this.tickCountLabel.TabIndex = 38;
            this.tickCountLabel.Text = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159125656);
            this._CurrentDateCaption.AutoSize = true;
            this._CurrentDateCaption.Location = new Point(3, 108);
            this._CurrentDateCaption.Name = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477022644);
            this._CurrentDateCaption.Size = new Size(82, 15);
            this._CurrentDateCaption.TabIndex = 37;
            this._CurrentDateCaption.Text = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207507395);
            this._EndDateCaption.AutoSize = true;
            this._EndDateCaption.Location = new Point(3, 76);
            this._EndDateCaption.Name = PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65881701);
            this._EndDateCaption.Size = new Size(82, 15);
            this._EndDateCaption.TabIndex = 36;
            this._EndDateCaption.Text = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443796957);
            this.m_BeginDateCaption.AutoSize = true;
            this.m_BeginDateCaption.Location = new Point(5, 43);
            this.m_BeginDateCaption.Name = PublisherConsumer.CollectWrapper(1282978579 ^ 1282973039);
            this.m_BeginDateCaption.Size = new Size(82, 15);
            this.m_BeginDateCaption.TabIndex = 35;
            this.m_BeginDateCaption.Text = PublisherConsumer.CollectWrapper(1402013900 ^ 1402030122);
            this.m_NameCaption.AutoSize = true;
            this.m_NameCaption.Location = new Point(3, 12);
            this.m_NameCaption.Name = PublisherConsumer.CollectWrapper(1538621723 ^ 1538631023);
            this.m_NameCaption.Size = new Size(82, 15);
            this.m_NameCaption.TabIndex = 34;
            this.m_NameCaption.Text = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819921051);
            this.countLabel.AutoSize = true;
            this.countLabel.BackColor = Color.Black;
            this.countLabel.Location = new Point(129, 178);
            this.countLabel.Name = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207533617);
            this.countLabel.Size = new Size(63, 15);
            this.countLabel.TabIndex = 33;
            this.countLabel.Text = PublisherConsumer.CollectWrapper(19681376 ^ 19724044);
            this._PercentLabel.AutoSize = true;
            this._PercentLabel.BackColor = Color.Black;
            this._PercentLabel.Location = new Point(9, 178);
            this._PercentLabel.Name = PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867041840);
            this._PercentLabel.Size = new Size(31, 15);
            this._PercentLabel.TabIndex = 32;
            this._PercentLabel.Text = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468770944);
            this.progressBar.BackColor = Color.FromArgb(64, 64, 64);
            this.progressBar.Location = new Point(5, 140);
            this.progressBar.Name = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771803990);
            this.progressBar.Size = new Size(409, 32);
            this.progressBar.TabIndex = 31;
            this.m_CurrentDateLabel.AutoSize = true;
            this.m_CurrentDateLabel.Location = new Point(86, 108);
            this.m_CurrentDateLabel.Name = PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290525484);
            this.m_CurrentDateLabel.Size = new Size(87, 15);
            this.m_CurrentDateLabel.TabIndex = 30;
            this.m_CurrentDateLabel.Text = PublisherConsumer.CollectWrapper(1538621723 ^ 1538598563);
            this._EndDateLabel.AutoSize = true;
            this._EndDateLabel.Location = new Point(86, 76);
            this._EndDateLabel.Name = PublisherConsumer.CollectWrapper(~-239782342 ^ 239758869);
            this._EndDateLabel.Size = new Size(87, 15);
            this._EndDateLabel.TabIndex = 29;
            this._EndDateLabel.Text = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013419016);
            this.m_BeginDateLabel.AutoSize = true;
            this.m_BeginDateLabel.Location = new Point(86, 43);
            this.m_BeginDateLabel.Name = PublisherConsumer.CollectWrapper(-931686993 ^ -931712441);
            this.m_BeginDateLabel.Size = new Size(87, 15);
            this.m_BeginDateLabel.TabIndex = 28;
            this.m_BeginDateLabel.Text = PublisherConsumer.CollectWrapper(~33683919 ^ -33644152);
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.RunBacktest);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.WorkerProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.WorkerCompleted);
            this.AutoScaleDimensions = new SizeF(120f, 120f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(438, 234);
            this.ControlBox = false;
            this.Controls.Add(this.contentPanel);
            this.ForeColor = Color.Silver;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265211644);
            this.Padding = new Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088771586);
            this.FormClosing += new FormClosingEventHandler(this.FormClosingHandler);
            this.Load += new EventHandler(this.FormLoad);
            this.Shown += new EventHandler(this.FormShown);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
