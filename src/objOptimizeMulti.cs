/*
 * Runs one tick-by-tick backtest of a compiled formula for one formula entry (reg_X, temp_Y)
 * inside a multi-contract optimization, and adds its closed trades to a shared result.
 * ExcludeIdentifier drives the run. It resets the order, position and closed-trade lists, then for
 * each trade date it loads ticks, merges them into one time-ordered queue and works through them
 * batch by batch. For each batch it refreshes quotes, matches orders with one of three matchers,
 * runs the formula and marks positions to market. The instance fields are the state these private
 * helpers share, so they depend on this call order. At the end, leftover positions are closed and
 * the closed trades are merged under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
 
namespace mentor
{
    //目标函数结果参数
    public class objOptimizeMulti
    {
        /// <summary>
        /// Quote and day state per contract, one adapter per distinct m_RulesParser code.
        /// ConcatIdentifier rebuilds it every trade date. ContractIndex, m_MappingParser and
        /// m_IssuerParser are indices into this list, so any removal here means PrintIdentifier
        /// must refresh them before they are used.
        /// </summary>
        internal List<mentor.Adapter.CandidateManagerAdapter> specificationParser;//合约行情队列
        /// <summary>
        /// Working orders. The same list instance is handed to the formula as Commission, so orders
        /// the formula places land here and are matched on later ticks. Entries whose CmmQty is
        /// zero or below are removed at the end of each matcher pass; unfilled orders stay.
        /// </summary>
        internal List<struOptimizeCmm> m_RequestParser;//委托记录
        /// <summary>
        /// Open positions, also handed to the formula as Hold. Targeted closes find a position by
        /// SubTaskName plus HldUniqueID. Entries whose HldQty reaches zero or below are pruned at
        /// the end of each matcher pass.
        /// </summary>
        internal List<struOptimizeHold> m_ParamsParser;//未平记录
        /// <summary>
        /// Closed-trade records for this run, appended in the order the matchers produce them and
        /// handed to the formula as Finish. At the end of the run they are merged by ExitDateTime
        /// into the shared result list.
        /// </summary>
        internal List<struOptimizeFinish> m_StatusParser;//已平记录
        internal List<struLastOrderDateTime> _FilterParser;//上次下单时间

        /// <summary>
        /// Source of FshUniqueID on close records. It is incremented before use, so the first close
        /// of a run gets 1.
        /// </summary>
        private int _AdapterParser = 0;//已平ID计数器
        /// <summary>
        /// Source of HldUniqueID and TradeID for new positions. It is incremented before use, so
        /// IDs start at 1; that is why an ExitHldUniqueID of 0 can safely mean that no particular
        /// position is targeted.
        /// </summary>
        private int writerParser = 0;//未平ID计数器
        internal int m_InterceptorParser = 0;//当前正在回测的合约
        /// <summary>
        /// Equity without floating profit. It starts at the initial money, gains each close's
        /// profit minus the scaled exit fee and scaled slippage, and loses the scaled entry fee
        /// whenever a position opens.
        /// </summary>
        private double _ProductParser = 0;//全过程最大利润
        /// <summary>
        /// Equity including floating profit. It is recomputed after every tick as _ProductParser
        /// plus the ProfitAmount of every open position in m_ParamsParser.
        /// </summary>
        private double m_ProducerParser = 0;//当前状态下最大利润
        /// <summary>
        /// Copy of m_ProducerParser taken at the start of each trade date, before any tick of that
        /// date is processed.
        /// </summary>
        internal double m_CustomerParser = 0;//根据行情数据计算出的最大利润
        /// <summary>
        /// Factor applied to fee amounts before they are charged to _ProductParser. The FeeAmount
        /// values stored on positions and close records are not scaled.
        /// </summary>
        private float m_ExporterParser = 0;//手续费比例
        /// <summary>
        /// Factor applied to SlipAmount when a close is charged to _ProductParser. It is forced to
        /// 0 when m_InvocationParser is 0, so only the PrepareIdentifier mode pays slippage in the
        /// equity figure.
        /// </summary>
        private float _CollectionParser = 0;//滑点
        /// <summary>
        /// Selects the matcher: 0 uses the bid/ask matchers (InstantiateIdentifier or
        /// AddIdentifier), any other value uses PrepareIdentifier. The same value picks the tick
        /// loader in VerifyIdentifier.
        /// </summary>
        internal byte m_InvocationParser = 0;//滑点口径
        /// <summary>
        /// Only consulted when m_InvocationParser is 0: value 1 selects InstantiateIdentifier, any
        /// other value selects AddIdentifier.
        /// </summary>
        internal byte m_DispatcherParser = 0;//滑点方式
        /// <summary>
        /// Time of the last tick batch processed. exitAllHold uses it as the exit time for leftover
        /// positions.
        /// </summary>
        internal DateTime m_ReaderParser;//上一Tick时间
        //从未平转已平参数
        internal string instanceParser = "";//找到对应合约的品种代码

        /// <summary>
        /// 优化回测
        /// </summary>
        /// <param name="res">多合约目标函数计算变量</param>
        /// <param name="reg_X">多合约目标函数对象索引</param>
        /// <param name="temp_Y">单个目标函数合约索引</param>
        /// <param name="idx_var12">输出结果在总结果数组中的索引</param>
        internal void ExcludeIdentifier(mentor.Resolver.ConfigurationMapperResolver res, int reg_X, int temp_Y, int idx_var12)
        {
            // Every list is replaced with a new instance rather than cleared, so a reused object
            // starts empty and lists handed out by an earlier run keep their contents.
            this.specificationParser = new List<mentor.Adapter.CandidateManagerAdapter>();//合约行情队列
            this.m_RequestParser = new List<struOptimizeCmm>();//委托记录
            this.m_ParamsParser = new List<struOptimizeHold>();//未平记录
            this.m_StatusParser = new List<struOptimizeFinish>();//已平记录
            this._FilterParser = new List<struLastOrderDateTime>();//上次下单时间

            // Both ID counters restart at 0 for each run, so IDs are unique only within one call.
            this._AdapterParser = 0;//已平ID计数器
            this.writerParser = 0;//未平ID计数器
            this.m_InterceptorParser = 0;//当前正在回测的合约
            // All three equity figures start from the initial money _IndexerPrototype, so a run
            // that never trades ends with SortIdentifier returning exactly that amount.
            this._ProductParser = res._IndexerPrototype;//全过程最大利润
            this.m_ProducerParser = res._IndexerPrototype;//当前状态下最大利润
            this.m_CustomerParser = res._IndexerPrototype;//根据行情数据计算出的最大利润
            // Fee factor taken from globalPrototype; the formula gets the same value through
            // OptimizeFundArgs.FeeRatio further down.
            this.m_ExporterParser = res.globalPrototype;//手续费比例
            // The slippage factor is 0 whenever _TokenizerPrototype is 0, whatever
            // _ObjectPrototype holds, while OptimizeFundArgs.SlipPoint below still receives the
            // raw _ObjectPrototype value.
            this._CollectionParser = (float)(res._TokenizerPrototype == 0 ? 0 : res._ObjectPrototype);//滑点
            this.m_InvocationParser = res._TokenizerPrototype;//滑点口径
            this.m_DispatcherParser = res.printerPrototype;//滑点方式
            // Seeded with SYBeginDate so exitAllHold has an exit time even if no tick is ever
            // processed.
            this.m_ReaderParser = (DateTime)mdlRunFormula2.SYBeginDate;//上一Tick时间

            //参数集
            mentor.Wrappers.UtilsPropertyWrapper tmp_ParamSetting = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y]._ThreadError;
            //公式集合
            System.Reflection.Assembly tmp_FormulaSetting = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].publisherError;
            //回测交易日集合
            List<DateTime> tmp_RunFrmTradeDate = new List<DateTime>();
            //该合约行情队列索引
            int idx_FormulaMdlIndex;
            //该合约数据队列索引
            int idx_ProductInstrumentIndex;
            //获取最大开始时间
            DateTime tmp_BeginDateTime;
            //获取最小结束时间
            DateTime tmp_EndDateTime;
            // Parses the stored parameter text into entries so that selected values can be
            // overridden before the text is rebuilt for the formula.
            mentor.Resolver.WorkerMapperResolver[] tmpFormulaParam = mentor.Mappers.RequestMappingMapper.CustomizeDic(tmp_ParamSetting.m_AuthenticationValue);
            // Cursor into m_FacadePrototype; it advances once for each parameter that matches.
            int tmpFacadeIndex = 0;
            for (int tmpI = 0; tmpI < tmpFormulaParam.Length; tmpI++)
            {
                // Each parameter whose _ModelValue equals the CollectWrapper result takes the next
                // m_FacadePrototype entry in order: the first match gets entry 0, the second entry
                // 1, and so on. m_FacadePrototype must therefore hold at least as many entries as
                // there are matching parameters.
                if (tmpFormulaParam[tmpI]._ModelValue == Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645489848))
                {
                    // The override replaces the whole value array with one string, the
                    // _StatusPrototype of the current facade entry.
                    tmpFormulaParam[tmpI].m_ReaderValue = new string[] { res._EventPrototype[reg_X].m_FacadePrototype[tmpFacadeIndex]._StatusPrototype.ToString() };
                    tmpFacadeIndex++;
                }
            }
            //判断该合约行情队列索引
            idx_FormulaMdlIndex = mdlRunFormula2.getProductIndex(res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y]._SetterError);
            //判断该合约数据队列索引
            idx_ProductInstrumentIndex = mdlRunFormula2.getInstrumentIndex(res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].m_PredicateError);
            //获取最大开始时间
            tmp_BeginDateTime = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y]._WatcherError > mdlRunFormula2.Instrument[idx_ProductInstrumentIndex].OpenDate ? res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y]._WatcherError : mdlRunFormula2.Instrument[idx_ProductInstrumentIndex].OpenDate;
            //获取最小结束时间
            tmp_EndDateTime = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].roleError < mdlRunFormula2.Instrument[idx_ProductInstrumentIndex].ExpireDate ? res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].roleError : mdlRunFormula2.Instrument[idx_ProductInstrumentIndex].ExpireDate;
            //对需求的时间段再分析
            tmp_BeginDateTime = tmp_BeginDateTime > mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate[0].TradeDate ? tmp_BeginDateTime : mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate[0].TradeDate;
            // The window ends at the earliest of three dates: the requested end roleError, the
            // instrument ExpireDate and the product's last trade date. Together with the begin
            // lines above, the window is the intersection of three ranges. For example, a request
            // for day 10 to day 200, an instrument listed on day 30 expiring on day 150, and data
            // from day 1 to day 180 give day 30 to day 150.
            tmp_EndDateTime = tmp_EndDateTime < mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate[mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate.Length - 1].TradeDate ? tmp_EndDateTime : mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate[mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate.Length - 1].TradeDate;
            //加载K线数据
            //获取总Bar数据
            //判断是否是对主力合约的回测，如果是，设置SplitPeriod和ContinuousPeriod
            bool tmp_IsSplitBar = true;//默认取分拆数据
            // Split bars and the continuous flag are opposites: a code with the suffix checked
            // below loads one continuous series, any other code loads split bars.
            bool tmp_IsContinue = false;//连续主力
            // Contract codes that end with the CollectWrapper suffix switch bar loading to the
            // continuous mode.
            if (res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].m_PredicateError.EndsWith(Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637047458)))
            {
                tmp_IsSplitBar = false;
                tmp_IsContinue = true;
            }
            // Bars are loaded from one day before the window so the formula has the prior day
            // available. Both ExecutingBarIndex and tmpCurrentBarIndex below point at the last
            // loaded bar, so an empty result would make them -1.
            List<struBarData> tmp_BarData = mdlRunFormula2.GetBarData(res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].m_PredicateError, idx_FormulaMdlIndex, true, tmp_BeginDateTime.AddDays(-1), Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712881444), res._EventPrototype[reg_X].strategyPrototype, tmp_IsSplitBar, false, mdlRunFormula2.SYBeginDate, tmp_IsContinue).BarData;
            //生成公式参数
            struCreateFormulaArgs tmp_RunFormulaArgs = new struCreateFormulaArgs();
            // FormulaName comes from the parameter set, and SubTaskName and TimePeriod come from
            // the task entry at reg_X.
            tmp_RunFormulaArgs.FormulaName = tmp_ParamSetting._DefinitionValue;
            tmp_RunFormulaArgs.SubTaskName = res._EventPrototype[reg_X].testsPrototype;
            tmp_RunFormulaArgs.TimePeriod = res._EventPrototype[reg_X].strategyPrototype;
            // ManageDic turns the parameter entries, including the facade overrides made above,
            // back into the form the formula expects.
            tmp_RunFormulaArgs.Param = mentor.Mappers.RequestMappingMapper.ManageDic(tmpFormulaParam);
            tmp_RunFormulaArgs.ExecutingLocation = 3;
            // Execution starts at the newest loaded bar, BeginBarIndex 0 marks the oldest, and the
            // trimming offset BeginBarIndex2 is added to later positions.
            tmp_RunFormulaArgs.ExecutingBarIndex = tmp_BarData.Count - 1;
            tmp_RunFormulaArgs.BeginBarIndex = 0;
            tmp_RunFormulaArgs.ContractNO = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].m_PredicateError;
            tmp_RunFormulaArgs.ContractName = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y].m_SystemError;
            tmp_RunFormulaArgs.tmpBarWidth = 1;
            tmp_RunFormulaArgs.ArryFrmDrawIndex = -1;
            tmp_RunFormulaArgs.tmpCurrentBarIndex = tmp_BarData.Count - 1;
            tmp_RunFormulaArgs.ParantFormula = "";
            tmp_RunFormulaArgs.BarData = tmp_BarData;
            // Marks this as an optimization run rather than a drawing run; IsDrawRT and IsCfmmc
            // are both off.
            tmp_RunFormulaArgs.IsOptimize = true;
            tmp_RunFormulaArgs.IsDrawRT = false;
            tmp_RunFormulaArgs.IsCfmmc = false;
            // Both DrawRTTradeDate and the bar load start one day before the window begin.
            tmp_RunFormulaArgs.DrawRTTradeDate = tmp_BeginDateTime.AddDays(-1);
            tmp_RunFormulaArgs.DrawType = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65891611);
            tmp_RunFormulaArgs.IsBonusRight = true;
            // OptimizeBeginDate is the global SYBeginDate, while the per-entry window is passed
            // separately as OptimizeMultiBeginDate and OptimizeMultiEndDate.
            tmp_RunFormulaArgs.OptimizeBeginDate = mdlRunFormula2.SYBeginDate;
            // Passing the three live lists lets the formula see fills and open positions and place
            // orders, which the matchers in this class then process on the following ticks.
            tmp_RunFormulaArgs.Commission = this.m_RequestParser;
            tmp_RunFormulaArgs.Hold = this.m_ParamsParser;
            tmp_RunFormulaArgs.Finish = this.m_StatusParser;
            // DataType gets the same _TokenizerPrototype value that picks the matcher and the tick
            // loader.
            tmp_RunFormulaArgs.DataType = res._TokenizerPrototype;
            tmp_RunFormulaArgs.CurrentTradeDate = tmp_BeginDateTime;
            tmp_RunFormulaArgs.OptimizeFundArgs = new struOptimizeFundArgs();
            // Both LastMoney and MoneyInit start at the initial money, the same value that seeds
            // the equity fields above.
            tmp_RunFormulaArgs.OptimizeFundArgs.LastMoney = res._IndexerPrototype;
            tmp_RunFormulaArgs.OptimizeFundArgs.MoneyInit = res._IndexerPrototype;
            // Position-sizing settings come from the task entry at reg_X: the volume type, a fixed
            // volume and two percentage volumes.
            tmp_RunFormulaArgs.OptimizeFundArgs.VolumeType = res._EventPrototype[reg_X].m_ConnectionPrototype;
            tmp_RunFormulaArgs.OptimizeFundArgs.FixedVolume = res._EventPrototype[reg_X]._AuthenticationPrototype;
            tmp_RunFormulaArgs.OptimizeFundArgs.PercentVolume1 = res._EventPrototype[reg_X].m_ExceptionPrototype;
            tmp_RunFormulaArgs.OptimizeFundArgs.PercentVolume2 = res._EventPrototype[reg_X]._ServerPrototype;
            // Fee ratio and slip point are handed to the formula unscaled, whatever
            // _TokenizerPrototype is.
            tmp_RunFormulaArgs.OptimizeFundArgs.FeeRatio = Convert.ToSingle(res.globalPrototype);
            tmp_RunFormulaArgs.OptimizeFundArgs.SlipPoint = Convert.ToSingle(res._ObjectPrototype);
            // ProductIndex is the product row found for _SetterError; updateBarData later uses it
            // through the running formula.
            tmp_RunFormulaArgs.ProductIndex = idx_FormulaMdlIndex;
            // The formula window is stored on the running formula, and VerifyIdentifier and the
            // per-tick check read it back from there.
            tmp_RunFormulaArgs.OptimizeMultiBeginDate = tmp_BeginDateTime;
            tmp_RunFormulaArgs.OptimizeMultiEndDate = tmp_EndDateTime;
            // Gives the formula a reference back to this instance.
            tmp_RunFormulaArgs.OptimizeMulti = this;
            tmp_RunFormulaArgs.ProductID = res._EventPrototype[reg_X]._SpecificationPrototype[temp_Y]._SetterError;

            //执行加载公式
            struRuningFormula tmp_FormulaResolver = mentor.Resolver.HelperMapperResolver.FillAlgo(tmp_FormulaSetting, tmp_RunFormulaArgs, res.iteratorPrototype, res._EventPrototype[reg_X].testsPrototype);

            //生成对应日期数组
            for (int tmp_I = 0; tmp_I < mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate.Length; tmp_I++)
            {
                // Keeps only the product's trade dates inside the window. The break assumes
                // ProductTradeDate is ascending, so the first date past the end stops the scan.
                DateTime tmp_NeedDate = mdlRunFormula2.Product[idx_FormulaMdlIndex].ProductTradeDate[tmp_I].TradeDate;
                if (tmp_NeedDate < tmp_BeginDateTime)
                    continue;
                // Dates after the window end stop the scan instead of being skipped.
                if (tmp_NeedDate > tmp_EndDateTime)
                    break;
                // Inserts into tmp_RunFrmTradeDate in sorted order and skips duplicates. A date
                // smaller than an entry is inserted before it, an equal date breaks without
                // inserting, and a date larger than every entry leaves the loop with tmp_PosIndex
                // equal to Count and is appended.
                int tmp_PosIndex = 0;
                for (tmp_PosIndex = 0; tmp_PosIndex < tmp_RunFrmTradeDate.Count; tmp_PosIndex++)
                {
                    // After Insert the same index holds tmp_NeedDate, so the <= test on the next
                    // check is true and ends the scan.
                    if (tmp_NeedDate < tmp_RunFrmTradeDate[tmp_PosIndex])
                    {
                        tmp_RunFrmTradeDate.Insert(tmp_PosIndex, tmp_NeedDate);
                    }
                    // Equality also breaks here, which is what drops a duplicate date.
                    if (tmp_NeedDate <= tmp_RunFrmTradeDate[tmp_PosIndex])
                    {
                        break;
                    }
                }
                //添加
                if (tmp_PosIndex >= tmp_RunFrmTradeDate.Count) tmp_RunFrmTradeDate.Add(tmp_NeedDate);
            }

            //开始日期
            DateTime tmp_NeedBeginDate = (DateTime)mdlRunFormula2.SYBeginDate;
            // Previous processed date, starting at SYBeginDate. PushIdentifier applies events
            // dated after it and up to the current date.
            DateTime tmp_LastDateTime = (DateTime)mdlRunFormula2.SYBeginDate;
            //循环处理0
            for (int tmp_I = 0; tmp_I < tmp_RunFrmTradeDate.Count; tmp_I++)
            {
                // When the shared abort flag is set, the run returns at once. Leftover positions
                // are not closed, nothing is merged into the shared result, and the completion
                // flag for idx_var12 is never set.
                if (mentor.Consumers.ListenerListenerConsumer._AuthenticationParser)//强制退出
                    return;
                // Progress counter for this result slot; it grows by one per trade date.
                mentor.Consumers.ListenerListenerConsumer._BaseParser[idx_var12] = mentor.Consumers.ListenerListenerConsumer._BaseParser[idx_var12] + 1;
                // Adjustments are applied to open positions before the new date's ticks arrive.
                // The range is open at the previous date, so an event dated exactly on it was
                // already handled on the previous pass.
                PushIdentifier(tmp_LastDateTime, tmp_RunFrmTradeDate[tmp_I]);
                // Moved forward only after PushIdentifier has used the old value.
                tmp_LastDateTime = tmp_RunFrmTradeDate[tmp_I];
                // Snapshot taken before this date's ticks, so it holds equity as of the end of the
                // previous date.
                this.m_CustomerParser = this.m_ProducerParser;
                // Loads this date's ticks for the formula's product, grouped by source and already
                // shifted by DestroyIdentifier where that applies.
                mentor.Mappers.SpecificationMappingMapper[] tmp_FormulaMdlData = VerifyIdentifier(tmp_FormulaResolver, tmp_RunFrmTradeDate[tmp_I], res._TokenizerPrototype);
                System.DateTime tmp_BeginTime = DateTime.Now;
                {
                    //删除多余的K线数据
                    int tmp_BarDataCount = tmp_FormulaResolver.BarData.Count;
                    //防止加载行情进来后，该行情数据还不够公式计算  防止页面卡顿
                    int tmp_ClearIndex = tmp_BarDataCount - mentor.Shared.InterceptorPrototype._InvocationPrototype;
                    // Bars beyond the _InvocationPrototype newest are dropped, but only once more
                    // than 1024 are surplus, so trimming happens in batches. For example, 5000
                    // bars with a keep count of 2000 remove 3000, while 2900 bars remove nothing.
                    if (tmp_ClearIndex > 1024)
                    {
                        // BeginBarIndex2 accumulates the number of bars dropped so far. It turns
                        // list positions back into absolute bar numbers when the formula runs.
                        tmp_FormulaResolver.BeginBarIndex2 += tmp_ClearIndex;
                        // The oldest bars sit at the front of the list, so removing from index 0
                        // keeps the newest ones.
                        tmp_FormulaResolver.BarData.RemoveRange(0, tmp_ClearIndex);
                        //清理备用空间
                        tmp_FormulaResolver.BarData.TrimExcess();

                        // Runs after BeginBarIndex2 is updated, because the new offset is one of
                        // the arguments together with the cut count and the count before trimming.
                        mentor.Resolver.HelperMapperResolver.TruncateData(ref tmp_FormulaResolver, tmp_ClearIndex, tmp_BarDataCount, tmp_FormulaResolver.BeginBarIndex2);
                    }

                    // Both reference prices are cleared at the start of every date, so the first
                    // formula tick of the date takes its own day high and low as the reference.
                    tmp_FormulaResolver.Last_DayHighPrice = 0.0F;
                    tmp_FormulaResolver.Last_DayLowPrice = 0.0F;
                }

                // Refreshes instanceParser with the main contract of the product for this date.
                QueryIdentifier(tmp_RunFrmTradeDate[tmp_I], idx_FormulaMdlIndex);
                // ConcatIdentifier may drop expired adapters and shift indices. PrintIdentifier
                // must therefore run right after it to re-point ContractIndex on positions and
                // orders, and RestartIdentifier then uses those indices for margin.
                ConcatIdentifier(tmp_FormulaMdlData, tmp_RunFrmTradeDate[tmp_I]);
                // Must come after ConcatIdentifier and before RestartIdentifier, because margin is
                // read through the refreshed ContractIndex.
                PrintIdentifier();
                // Recomputes margin on every open position with this date's eventParser values.
                RestartIdentifier();

                //对数组重新排序
                for (int tmp_K = 0; tmp_K < tmp_FormulaMdlData.Length; tmp_K++)
                {
                    // Records on each tick source the index of its adapter, so batch ticks can
                    // address specificationParser directly. A source whose code has no adapter
                    // keeps whatever m_IssuerParser held.
                    for (int tmp_J = 0; tmp_J < specificationParser.Count; tmp_J++)
                    {
                        // Matching is by exact string equality between the adapter's m_RulesParser
                        // and the source's queuePrototype.
                        if (specificationParser[tmp_J].m_RulesParser == tmp_FormulaMdlData[tmp_K].queuePrototype)
                        {
                            // The first match wins; ConcatIdentifier adds at most one adapter per
                            // code, so there is no second one.
                            tmp_FormulaMdlData[tmp_K].m_IssuerParser = tmp_J;
                            break;
                        }
                    }
                }
                //根据回报序号为标的data_idx[],回报数组索引为data_NN[]
                InsertIdentifier(tmp_FormulaMdlData);
                //取得最先到来的tick数据
                string checkPos = "";
                //循环处理1
                while (true)
                {
                    // Collects one batch: consecutive queue heads with the same getterPrototype
                    // and the same ActionDateTime.
                    List<mentor.Configurations.ContextParser> tmp_TickCollect = new List<mentor.Configurations.ContextParser>();
                    while (true)
                    {
                        //Tick结束
                        if (this.methodParser.Count == 0) break;
                        //取第1个tick数据
                        int data_idx = this.methodParser[0]._ConsumerConsumer;
                        int data_NN = this.methodParser[0].m_RulesConsumer;
                        mentor.Configurations.ContextParser tmp_Tick = new mentor.Configurations.ContextParser();
                        // Copies the source's getterPrototype, queuePrototype and adapter index
                        // onto the batch entry, so later steps need no lookup.
                        tmp_Tick._ManagerParser = tmp_FormulaMdlData[data_idx].getterPrototype;
                        tmp_Tick.bridgeParser = tmp_FormulaMdlData[data_idx].queuePrototype;
                        tmp_Tick.m_MappingParser = tmp_FormulaMdlData[data_idx].m_IssuerParser;
                        // The tick itself is copied from the source array at the queue head's
                        // position.
                        tmp_Tick.propertyParser = tmp_FormulaMdlData[data_idx]._VisitorParser[data_NN];

                        //保存合约代码，用于同步时间是否需要处理
                        checkPos = tmp_FormulaMdlData[data_idx].getterPrototype;

                        // The tick is added before the queue advances, so the head read afterwards
                        // is the next candidate.
                        tmp_TickCollect.Add(tmp_Tick);

                        //更新Tick坐标信息
                        RegisterIdentifier(tmp_FormulaMdlData);

                        //Tick结束
                        if (this.methodParser.Count == 0) break;
                        //获取最新Tick坐标信息
                        int data_idxNew = this.methodParser[0]._ConsumerConsumer;
                        // Position of the new head within its source.
                        int data_NNNew = this.methodParser[0].m_RulesConsumer;

                        //增加判断条件，通过改变时间精度来解决两个情况：1:主力合约中切换时产生混乱，2:不同品种间秒保存差异，将Tick队列同步
                        if (tmp_FormulaMdlData[data_idxNew].getterPrototype != checkPos || tmp_FormulaMdlData[data_idx]._VisitorParser[data_NN].ActionDateTime < tmp_FormulaMdlData[data_idxNew]._VisitorParser[data_NNNew].ActionDateTime)
                            break;
                    }

                    //获取相同时间戳的Tick数据
                    //该时间戳Tick结束
                    if (tmp_TickCollect.Count <= 0) break;

                    //第1轮，生成公式中用到的Tick数据
                    for (int tmpK = 0; tmpK < tmp_TickCollect.Count; tmpK++)
                    {
                        // Quotes are refreshed for every tick in the batch before any matching, so
                        // matching for one tick sees the latest quotes of every contract in the
                        // batch.
                        ReadIdentifier(tmp_TickCollect[tmpK]);
                    }

                    //记录上一Tick时间
                    this.m_ReaderParser = tmp_TickCollect[tmp_TickCollect.Count - 1].propertyParser.ActionDateTime;

                    //第2轮，老关闭持仓或委托
                    for (int tmpK = 0; tmpK < tmp_TickCollect.Count; tmpK++)
                    {
                        //合约ID
                        string tmpSymbol = tmp_TickCollect[tmpK].bridgeParser;
                        //合约索引
                        int idx_num = tmp_TickCollect[tmpK].m_MappingParser;
                        //匹配成交(包括交易中的所有成交，以及中途成交)
                        PostIdentifier(idx_num, tmp_TickCollect[tmpK].propertyParser.TradeVol);//交易结束后，还是计算成交数据

                        // Matcher choice: with m_InvocationParser 0 the bid/ask matchers run,
                        // InstantiateIdentifier when m_DispatcherParser is 1 and AddIdentifier
                        // otherwise. Any other m_InvocationParser value runs PrepareIdentifier.
                        // All three are called with false.
                        if (this.m_InvocationParser == 0)
                        {
                            //买卖相加成交
                            if (this.m_DispatcherParser == 1)
                            {
                                //匹配(止损优先排队)
                                InstantiateIdentifier(idx_num, false);
                            }
                            else
                            {
                                //直接匹配
                                AddIdentifier(idx_num, false);
                            }
                        }
                        else
                        {
                            //模拟成交
                            PrepareIdentifier(idx_num, false);
                        }

                        // The formula runs only for ticks of its own instrument on dates inside
                        // its window. Ticks of other contracts only drive matching and marking to
                        // market.
                        if (tmp_FormulaResolver.InstrumentID == tmpSymbol && tmp_FormulaResolver.OptimizeMultiBeginDate <= tmp_RunFrmTradeDate[tmp_I] && tmp_RunFrmTradeDate[tmp_I] <= tmp_FormulaResolver.OptimizeMultiEndDate)
                        {
                            // A zero reference means this is the first formula tick of the date,
                            // so the tick's own day high and low are used as the prior reference.
                            if (tmp_FormulaResolver.Last_DayHighPrice == 0)
                                tmp_FormulaResolver.Last_DayHighPrice = tmp_TickCollect[tmpK].propertyParser.DayHighPrice;
                            if (tmp_FormulaResolver.Last_DayLowPrice == 0)
                                tmp_FormulaResolver.Last_DayLowPrice = tmp_TickCollect[tmpK].propertyParser.DayLowPrice;
                            // The tick is folded into the bar series before the formula runs, so
                            // the formula sees the newest bar including this tick.
                            mdlRunFormula2.updateBarData(tmp_FormulaResolver.ProductIndex, tmp_TickCollect[tmpK].propertyParser, tmp_FormulaResolver.Last_DayHighPrice, tmp_FormulaResolver.Last_DayLowPrice, Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771778868), tmp_FormulaResolver.TimePeriod, tmp_FormulaResolver.BarData);
                            // Absolute bar number: the list position of the newest bar plus the
                            // bars trimmed so far. For example, 2000 bars kept after trimming 3000
                            // give 1999 + 3000 = 4999.
                            int tmpExecutingBarIndex = tmp_FormulaResolver.BarData.Count - 1 + tmp_FormulaResolver.BeginBarIndex2;

                            // Orders may be placed on this run (IsCanOrder) and are not matched
                            // until the next matcher pass, because matching for this tick has
                            // already run.
                            mdlRunFormula2.executeFormula(ref tmp_FormulaResolver, new struExecuteFormulaArgs()
                            {
                                tmpTickData = tmp_TickCollect[tmpK].propertyParser,
                                Last_DayHighPrice = tmp_FormulaResolver.Last_DayHighPrice,
                                Last_DayLowPrice = tmp_FormulaResolver.Last_DayLowPrice,
                                ExecutingBarIndex = tmpExecutingBarIndex,
                                Param = null,
                                IsCanOrder = true,
                                tmpBarWidth = 1,
                                IsReRun = false
                            });
                            // Saved after the run so the next formula tick compares against this
                            // tick's day high and low.
                            tmp_FormulaResolver.Last_DayHighPrice = tmp_TickCollect[tmpK].propertyParser.DayHighPrice;//保留作为下Tick开仓触发开平时的参考值
                            tmp_FormulaResolver.Last_DayLowPrice = tmp_TickCollect[tmpK].propertyParser.DayLowPrice;
                        }

                        // Marks positions on this contract to the last trade price before equity
                        // is recomputed.
                        CreateIdentifier(idx_num);
                        // Equity including floating profit: realized equity plus the ProfitAmount
                        // of every open position. For example, 100000 realized with floating +300
                        // and -120 gives 100180.
                        this.m_ProducerParser = this._ProductParser;
                        for (int tmpIdx_u = 0; tmpIdx_u < this.m_ParamsParser.Count; tmpIdx_u++)
                        {
                            this.m_ProducerParser += this.m_ParamsParser[tmpIdx_u].ProfitAmount;
                        }
                    }
                }
            }

            //强平所有持仓
            exitAllHold();

            //计算最大收益参数
            lock (mentor.Consumers.ListenerListenerConsumer._ExceptionParser)
            {
                // The merge runs inside the lock on _ExceptionParser. The result keeps exit-time
                // order provided both inputs are already ordered by ExitDateTime.
                mentor.Consumers.ListenerListenerConsumer._ServerParser = CompareIdentifier(mentor.Consumers.ListenerListenerConsumer._ServerParser, this.m_StatusParser);
            }
            // The completion flag for this result slot is set only on the normal path, and before
            // Set is called on m_StrategyParser.
            mentor.Consumers.ListenerListenerConsumer.connectionParser[idx_var12] = true;
            mentor.Consumers.ListenerListenerConsumer.m_StrategyParser.Set();
        }

        /// <summary>
        /// 比较合并(根据平仓时间)
        /// </summary>
        /// <param name="setup">变量1</param>
        /// <param name="pol">变量2</param>
        /// <returns>新变量</returns>
        private List<struOptimizeFinish> CompareIdentifier(List<struOptimizeFinish> setup, List<struOptimizeFinish> pol)
        {
            // An empty input returns the other list object itself rather than a copy, so the
            // shared result can become this run's m_StatusParser instance.
            if (setup.Count <= 0) return pol;
            // Both lists are non-empty past this point, so the loop below adds one element before
            // any end check.
            if (pol.Count <= 0) return setup;
            // Two-pointer merge by ExitDateTime. On equal times the pol entry goes first, because
            // the test is strict. For example, setup exits t1, t3 and pol exits t2, t3 merge to
            // t1, t2, t3 from pol, t3 from setup.
            List<struOptimizeFinish> tmpObjecOpt = new List<struOptimizeFinish>();
            int idx_s = 0;
            int idx_p = 0;
            do
            {
                // A strict less-than sends ties to the pol side.
                if (setup[idx_s].ExitDateTime < pol[idx_p].ExitDateTime)
                {
                    tmpObjecOpt.Add(setup[idx_s]);
                    idx_s += 1;
                }
                else
                {
                    tmpObjecOpt.Add(pol[idx_p]);
                    idx_p += 1;
                }
                // Once setup is used up, the rest of pol is appended unchanged and the loop ends.
                if (idx_s >= setup.Count)
                {
                    for (int tmpIdx = idx_p; tmpIdx < pol.Count; tmpIdx++)
                    {
                        tmpObjecOpt.Add(pol[tmpIdx]);
                    }
                    break;
                }
                // The mirror case: once pol is used up, the rest of setup is appended.
                if (idx_p >= pol.Count)
                {
                    for (int tmpIdx = idx_s; tmpIdx < setup.Count; tmpIdx++)
                    {
                        tmpObjecOpt.Add(setup[tmpIdx]);
                    }
                    break;
                }
            } while (true);
            // The result is a new list whenever both inputs were non-empty.
            return tmpObjecOpt;
        }

        /// <summary>
        /// 除权更名
        /// </summary>
        /// <param name="setup">上一交易日</param>
        /// <param name="selection">本交易日</param>
        private void PushIdentifier(DateTime setup, DateTime selection)
        {
            int tmpBIdx;
            // Walks every open position; each one may have several events inside the date range.
            for (int tmpKount_i = 0; tmpKount_i < m_ParamsParser.Count; tmpKount_i++)
            {
                // A negative BonusRightIndex means the position has no adjustment table, and it is
                // skipped.
                tmpBIdx = this.m_ParamsParser[tmpKount_i].BonusRightIndex;
                if (tmpBIdx < 0) continue;
                // Every event whose TradeDate lies after setup and on or before selection is
                // applied. Two events in the same range are applied one after the other, each to
                // the result of the previous one.
                for (int tmpIdx_j = 0; tmpIdx_j < mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2.Count; tmpIdx_j++)
                {
                    //转股日期
                    if (setup < mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].TradeDate && mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].TradeDate <= selection)
                    {
                        //计算权利金
                        float tmpBRPrice = (mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].IssuePrice * mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].IssueStock - mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].BonusAmount);
                        //计算权利金比例
                        float tmpBRStock = (mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].BonusStock + mdlRunFormula2.BonusRight[tmpBIdx].BonusRight2[tmpIdx_j].IssueStock);
                        //构造数据
                        struOptimizeHold m_ParamsParserLocal = m_ParamsParser[tmpKount_i];
                        // Only the MaxPrice and MinPrice extremes are rescaled. HldPrice stays
                        // raw, because profit is computed through getBonusRightPrice. The formula
                        // is (p + IssuePrice x IssueStock - BonusAmount) / (1 + BonusStock +
                        // IssueStock). For example, p 10, BonusAmount 0.5, BonusStock 0.1 and no
                        // issue give 9.5 / 1.1 ≈ 8.64.
                        m_ParamsParserLocal.MaxPrice = (m_ParamsParserLocal.MaxPrice + tmpBRPrice) / (1 + tmpBRStock);
                        m_ParamsParserLocal.MinPrice = (m_ParamsParserLocal.MinPrice + tmpBRPrice) / (1 + tmpBRStock);
                        // The changed copy is written back into the list.
                        m_ParamsParser[tmpKount_i] = m_ParamsParserLocal;
                    }
                }
            }
        }

        /// <summary>
        /// 输入tick行情
        /// </summary>
        /// <param name="key"></param>
        /// <param name="visitor"></param>
        /// <returns></returns>
        private mentor.Mappers.SpecificationMappingMapper[] VerifyIdentifier(struRuningFormula key, DateTime visitor, byte offsetconsumer)
        {
            //有实时行情信息

            List<mentor.Shared.RefWrapper> tmpSpecification = new List<mentor.Shared.RefWrapper>();

            // Dates outside the formula's OptimizeMultiBeginDate to OptimizeMultiEndDate window
            // load no ticks. The returned array is then empty and the date produces no batches.
            if ((key.OptimizeMultiBeginDate > visitor || visitor > key.OptimizeMultiEndDate) == false)
            {
                mentor.Shared.RefWrapper[] tmpAddspecification;
                // offsetconsumer receives the same _TokenizerPrototype value that picks the
                // matcher, so the bid/ask matchers and PrepareIdentifier each get ticks from a
                // different loader.
                if (offsetconsumer == 0)
                {
                    // Both loaders take the formula's ProductID and the date, and return one entry
                    // per source.
                    tmpAddspecification = mentor.Mappers.ServerMappingMapper.ValidateError(key.ProductID, visitor);
                }
                else
                {
                    tmpAddspecification = mentor.Mappers.ServerMappingMapper.ExcludeError(key.ProductID, visitor);
                }
                // The loader's array is copied element by element into the working list.
                for (int i = 0; i < tmpAddspecification.Length; i++)
                {
                    tmpSpecification.Add(tmpAddspecification[i]);
                }
            }

            //生成数组  
            mentor.Mappers.SpecificationMappingMapper[] tmpMdlData = new mentor.Mappers.SpecificationMappingMapper[tmpSpecification.Count];
            // One mapper per source. The fields are copied across one to one, and the tick list
            // becomes a fixed array.
            for (int tmpI = 0; tmpI < tmpSpecification.Count; tmpI++)
            {
                // queuePrototype is the code later matched against m_RulesParser, and
                // getterPrototype is the value the batch loop groups by.
                tmpMdlData[tmpI].queuePrototype = tmpSpecification[tmpI]._UtilsWrapper;
                tmpMdlData[tmpI].m_ListenerParser = tmpSpecification[tmpI].printerWrapper;
                tmpMdlData[tmpI].poolPrototype = tmpSpecification[tmpI].creatorWrapper;
                tmpMdlData[tmpI].singletonPrototype = tmpSpecification[tmpI].iteratorWrapper;
                tmpMdlData[tmpI].m_ProcPrototype = tmpSpecification[tmpI].m_DecoratorWrapper;
                tmpMdlData[tmpI]._AnnotationPrototype = tmpSpecification[tmpI].tokenWrapper;
                tmpMdlData[tmpI].getterPrototype = tmpSpecification[tmpI]._ItemWrapper;
                tmpMdlData[tmpI].resolverParser = tmpSpecification[tmpI].initializerWrapper;
                tmpMdlData[tmpI].m_InterpreterParser = -1;
                // The array length equals the source's tick count, so a source with no ticks gets
                // an empty array, which InsertIdentifier skips.
                tmpMdlData[tmpI]._VisitorParser = new struTickData[tmpSpecification[tmpI]._FactoryWrapper.Count];
                for (int tmpJ = 0; tmpJ < tmpSpecification[tmpI]._FactoryWrapper.Count; tmpJ++)
                {
                    // Ticks keep the loader's order; the merge queue assumes they are ascending by
                    // ActionDateTime within a source.
                    tmpMdlData[tmpI]._VisitorParser[tmpJ] = tmpSpecification[tmpI]._FactoryWrapper[tmpJ];
                }
            }
            //如果是分红，需要处理分红数据
            DestroyIdentifier(ref tmpMdlData, visitor);
            // The array is returned after DestroyIdentifier has shifted the prices of matching
            // sources.
            return tmpMdlData;
        }

        /// <summary>
        /// 分红
        /// </summary>
        /// <param name="key"></param>
        /// <param name="connection"></param>
        private void DestroyIdentifier(ref mentor.Mappers.SpecificationMappingMapper[] key, DateTime connection)
        {
            float tmpFAmount;
            struTickData tmp_RecvMboData;
            // Checks every source of the date.
            for (int i = 0; i < key.Length; i++)
            {
                // Only sources whose queuePrototype ends with the CollectWrapper suffix are
                // shifted. Every price field gets the same amount, so spreads and bar ranges do
                // not change; for example, a total of 0.3 turns bid 9.70 and ask 9.72 into 10.00
                // and 10.02.
                if (key[i].queuePrototype.EndsWith(Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796787235)))
                {
                    // One amount is looked up per source and date, using the source's adjustment
                    // index, and applied to every tick of that source.
                    tmpFAmount = mdlRunFormula2.getTotalBonusAmount(key[i].queuePrototype, connection, mdlRunFormula2.getBonusRightIndex(key[i].queuePrototype));
                    for (int j = 0; j < key[i]._VisitorParser.Length; j++)
                    {
                        // Volumes, open interest and times are not touched; only the eleven price
                        // fields below are shifted.
                        tmp_RecvMboData = key[i]._VisitorParser[j];
                        tmp_RecvMboData.OpenPrice += tmpFAmount;
                        tmp_RecvMboData.AveragePrice += tmpFAmount;
                        tmp_RecvMboData.HighPrice += tmpFAmount;
                        tmp_RecvMboData.LowPrice += tmpFAmount;
                        tmp_RecvMboData.ClosePrice += tmpFAmount;
                        tmp_RecvMboData.DayOpenPrice += tmpFAmount;
                        tmp_RecvMboData.DayHighPrice += tmpFAmount;
                        tmp_RecvMboData.DayLowPrice += tmpFAmount;
                        tmp_RecvMboData.TradePrice += tmpFAmount;
                        tmp_RecvMboData.BuyPrice1 += tmpFAmount;
                        tmp_RecvMboData.SellPrice1 += tmpFAmount;
                        // The changed tick is written back into the source array.
                        key[i]._VisitorParser[j] = tmp_RecvMboData;
                    }
                }
            }
        }

        /// <summary>
        /// 取得合约代
        /// </summary>
        /// <param name="v"></param>
        private void QueryIdentifier(DateTime v, int cust_start)
        {
            // Looks the product up by the ProductID at row cust_start of Product and stores the
            // contract code returned for date v.
            this.instanceParser = mdlRunFormula2.getMainContract(mdlRunFormula2.Product[cust_start].ProductID, v);
        }

        /// <summary>
        /// 增加unit合约
        /// </summary>
        /// <param name="v"></param>
        private void ConcatIdentifier(mentor.Mappers.SpecificationMappingMapper[] v, DateTime caller)
        {
            // For each source, finds its adapter by a linear scan on m_RulesParser.
            for (int i = 0; i < v.Length; i++)
            {
                int tmpK = 0;
                for (tmpK = 0; tmpK < this.specificationParser.Count; tmpK++)
                {
                    if (this.specificationParser[tmpK].m_RulesParser == v[i].queuePrototype)
                        break;
                }
                // New contract: the adapter gets its code, product index, listing window,
                // adjustment index and eventParser once. Later dates only refresh eventParser.
                if (tmpK >= this.specificationParser.Count)
                {
                    mentor.Adapter.CandidateManagerAdapter tmp_SpecificationAdapter;//合约信息结构
                    tmp_SpecificationAdapter = new mentor.Adapter.CandidateManagerAdapter();
                    // m_WrapperParser stores the source's getterPrototype.
                    tmp_SpecificationAdapter.m_WrapperParser = v[i].getterPrototype;//合约ID
                    // taskParser is the product index for getterPrototype; CreateIdentifier later
                    // uses it for decimals and the contract multiplier.
                    tmp_SpecificationAdapter.taskParser = mdlRunFormula2.getProductIndex(v[i].getterPrototype);
                    tmp_SpecificationAdapter.m_RulesParser = v[i].queuePrototype;
                    // The instrument row is found by the contract code, and its dates give the
                    // listing window.
                    int pos_ProtectEntityParmas = mdlRunFormula2.getInstrumentIndex(tmp_SpecificationAdapter.m_RulesParser);
                    tmp_SpecificationAdapter.m_TokenParser = mdlRunFormula2.Instrument[pos_ProtectEntityParmas].OpenDate;
                    // _DecoratorParser holds the expiry that the removal pass below compares with
                    // the date.
                    tmp_SpecificationAdapter._DecoratorParser = mdlRunFormula2.Instrument[pos_ProtectEntityParmas].ExpireDate;
                    // The adjustment index is stored for the contract; an open position looks up
                    // its own through getBonusRightIndex.
                    tmp_SpecificationAdapter.m_ConsumerParser = mdlRunFormula2.getBonusRightIndex(tmp_SpecificationAdapter.m_RulesParser);
                    // eventParser comes from _AnnotationPrototype, and RestartIdentifier and the
                    // matchers use it as the price for margin.
                    tmp_SpecificationAdapter.eventParser = v[i]._AnnotationPrototype;

                    specificationParser.Add(tmp_SpecificationAdapter);
                }
                else
                {
                    // Existing contract: only eventParser changes; quote and day fields carry over
                    // to the day roll below.
                    mentor.Adapter.CandidateManagerAdapter tmp_SpecificationAdapter = specificationParser[tmpK];
                    tmp_SpecificationAdapter.eventParser = v[i]._AnnotationPrototype;

                    specificationParser[tmpK] = tmp_SpecificationAdapter;
                }
            }

            // Backward loop, so RemoveAt does not skip the next element. An adapter is dropped
            // once its expiry is before the current date, which shifts the indices of later
            // adapters.
            for (int tmp_Ix = specificationParser.Count - 1; tmp_Ix >= 0; tmp_Ix--)
            {
                // An expiry equal to the date keeps the adapter for that date.
                if (specificationParser[tmp_Ix]._DecoratorParser < caller)
                    specificationParser.RemoveAt(tmp_Ix);
            }
            // Day roll for every surviving adapter: open, high, low, last price, total volume and
            // open interest are copied into their previous-day fields.
            for (int tmpI = 0; tmpI < specificationParser.Count; tmpI++)
            {
                mentor.Adapter.CandidateManagerAdapter tmp_SpecificationAdapter = specificationParser[tmpI];
                // Previous-day fields take the current values before those are cleared, so
                // ReadIdentifier's rise and fall tests start from the previous day's high and low.
                tmp_SpecificationAdapter.initializerParser = tmp_SpecificationAdapter.m_ValParser;
                tmp_SpecificationAdapter.m_PrinterParser = tmp_SpecificationAdapter._StructParser;
                tmp_SpecificationAdapter._FactoryParser = tmp_SpecificationAdapter._RefParser;
                tmp_SpecificationAdapter._RecordParser = tmp_SpecificationAdapter.m_SystemParser;
                tmp_SpecificationAdapter.definitionParser = tmp_SpecificationAdapter.m_ItemParser;
                tmp_SpecificationAdapter.m_ParameterParser = tmp_SpecificationAdapter.m_UtilsParser;

                // Current-day high, low, open, total volume and roleParser are zeroed, but
                // m_SystemParser and m_UtilsParser keep their last values.
                tmp_SpecificationAdapter._StructParser = 0;
                tmp_SpecificationAdapter._RefParser = 0;
                tmp_SpecificationAdapter.m_ValParser = 0;
                tmp_SpecificationAdapter.m_ItemParser = 0;
                // With roleParser zeroed, the trade-through test fails until the first tick with
                // volume moves the previous last price into it.
                tmp_SpecificationAdapter.roleParser = 0;//上一个成交价

                // The changed copy is written back into the list.
                specificationParser[tmpI] = tmp_SpecificationAdapter;
            }
        }

        /// <summary>
        /// 更新合约索引
        /// </summary>
        private void PrintIdentifier()
        {
            //未平
            for (int i = 0; i < m_ParamsParser.Count; i++)
            {
                // Indices can shift after ConcatIdentifier. A position whose contract is no longer
                // present gets -1, which RestartIdentifier treats as zero margin.
                struOptimizeHold tmp_Params = m_ParamsParser[i];
                // Lookup is by InstrumentID through CloneIdentifier, which returns the current
                // index or -1.
                tmp_Params.ContractIndex = CloneIdentifier(m_ParamsParser[i].InstrumentID);
                m_ParamsParser[i] = tmp_Params;
            }
            //委托
            for (int i = 0; i < m_RequestParser.Count; i++)
            {
                // Working orders are re-pointed the same way; an order on a removed contract gets
                // -1.
                struOptimizeCmm tmp_Cmm = m_RequestParser[i];
                tmp_Cmm.ContractIndex = CloneIdentifier(m_RequestParser[i].InstrumentID);
                m_RequestParser[i] = tmp_Cmm;
            }
        }

        /// <summary>
        /// Index of the last CloneIdentifier hit, used as the start of the next search. It is not
        /// reset when adapters are removed; the fallback scan from 0 covers an index that is now
        /// past the end.
        /// </summary>
        int _AdvisorParser = 0;
        /// <summary>
        /// 匹配合约信息
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        internal int CloneIdentifier(string v)
        {
            // First scans from the cached index to the end, then does a full scan from 0; a miss
            // returns -1. For example, with the cache at 3, a code at index 1 misses in the first
            // pass, is found in the second, and moves the cache to 1.
            for (int tmpJ = _AdvisorParser; tmpJ < specificationParser.Count; tmpJ++)
            {
                // Codes are compared by exact string equality with m_RulesParser.
                if (specificationParser[tmpJ].m_RulesParser == v)
                {
                    // Each hit updates the cache, so repeated lookups of nearby codes start close
                    // to them.
                    _AdvisorParser = tmpJ;
                    return tmpJ;
                }
            }
            // Second pass from 0, for codes that lie before the cached index.
            for (int tmpJ = 0; tmpJ < specificationParser.Count; tmpJ++)
            {
                if (specificationParser[tmpJ].m_RulesParser == v)
                {
                    _AdvisorParser = tmpJ;
                    return tmpJ;
                }
            }
            // -1 means no adapter for this code on the current date.
            return -1;
        }

        /// <summary>
        /// 取保证金
        /// </summary>
        private void RestartIdentifier()
        {
            //未平
            for (int k = 0; k < m_ParamsParser.Count; k++)
            {
                // ContractIndex was refreshed by PrintIdentifier just before this call.
                int idx_InstrumentIndex = m_ParamsParser[k].ContractIndex;
                // Only positions whose contract is still present get a computed margin.
                if (idx_InstrumentIndex >= 0)
                {
                    // The product row comes from the ProductIndex stored on the position when it
                    // opened.
                    int tmp_I = m_ParamsParser[k].ProductIndex;
                    // Margin is eventParser x HldQty x VolumeMultiple x MarginRatio. For example,
                    // 3500 x 2 x 10 x 0.1 = 7000.
                    float tmp_Price = (specificationParser[idx_InstrumentIndex].eventParser);
                    struOptimizeHold tmp_Params = m_ParamsParser[k];
                    tmp_Params.MarginAmount = tmp_Price * m_ParamsParser[k].HldQty * mdlRunFormula2.Product[tmp_I].VolumeMultiple * mdlRunFormula2.Product[tmp_I].MarginRatio;
                    m_ParamsParser[k] = tmp_Params;
                }
                else
                {
                    // A position on a contract that is no longer listed carries zero margin.
                    struOptimizeHold tmp_Params = m_ParamsParser[k];
                    tmp_Params.MarginAmount = 0.0f;
                    m_ParamsParser[k] = tmp_Params;
                }
            }
        }

        /// <summary>
        /// 判断排队方式
        /// </summary>
        private List<ListConsumer> methodParser;
        /// <summary>
        /// Builds the merged tick queue: one entry per non-empty source, pointing at its first tick
        /// and ordered by that tick's time. An entry is inserted only before a strictly later one,
        /// so equal times keep source order. The batch loop and RegisterIdentifier rely on the
        /// queue staying ascending by candidateConsumer.
        /// </summary>
        private void InsertIdentifier(mentor.Mappers.SpecificationMappingMapper[] param)
        {
            // A new queue every date, so entries from the previous date cannot leak into this one.
            methodParser = new List<ListConsumer>();
            for (int tmpI = 0; tmpI < param.Length; tmpI++)
            {
                // Sources with no ticks never enter the queue.
                if (param[tmpI]._VisitorParser.Length == 0) continue;
                //构造结构
                ListConsumer tmpClientPrototype;
                // Every entry starts at tick 0 of its source.
                tmpClientPrototype._ConsumerConsumer = tmpI;//回报数据索引
                tmpClientPrototype.m_RulesConsumer = 0;//tick数组索引
                tmpClientPrototype.candidateConsumer = param[tmpI]._VisitorParser[0].ActionDateTime;//tick时间截
                int tmpJ = 0;
                for (tmpJ = 0; tmpJ < this.methodParser.Count; tmpJ++)
                {
                    // Insert before the first strictly later entry. For example, times 1, 3 with a
                    // new 3 give 1, 3, 3, the new one last.
                    if (tmpClientPrototype.candidateConsumer < this.methodParser[tmpJ].candidateConsumer)
                    {
                        this.methodParser.Insert(tmpJ, tmpClientPrototype);
                        break;
                    }
                }
                // No later entry was found, so the new entry goes at the end.
                if (tmpJ >= this.methodParser.Count)
                {
                    this.methodParser.Add(tmpClientPrototype);
                }
            }
        }

        /// <summary>
        /// 更新列表状态
        /// </summary>
        /// <param name="task"></param>
        private void RegisterIdentifier(mentor.Mappers.SpecificationMappingMapper[] task)
        {
            // An empty queue is left alone; the batch loop checks for that before calling.
            if (this.methodParser.Count == 0) return;
            //剔除已经读取的数据
            int idx_SpIndex = this.methodParser[0]._ConsumerConsumer;
            // Pops the head and, if its source has more ticks, puts the source back at its next
            // tick's time.
            int tmp_MarketDataIndex = this.methodParser[0].m_RulesConsumer;
            // checkPos and tmp_TickTime are read here but not used further on.
            string checkPos = task[idx_SpIndex].getterPrototype;
            DateTime tmp_TickTime = task[idx_SpIndex]._VisitorParser[tmp_MarketDataIndex].ActionDateTime;
            // The head leaves the queue before the re-insert, so the search below only sees the
            // other sources.
            this.methodParser.RemoveAt(0);
            //该合约队列已经尽头
            if (tmp_MarketDataIndex >= task[idx_SpIndex]._VisitorParser.Length - 1) return;
            //该合约队列后移1位
            tmp_MarketDataIndex += 1;

            //构造结构
            ListConsumer tmp_Tick;
            // The re-inserted entry points at the same source with the tick index moved forward by
            // one.
            tmp_Tick._ConsumerConsumer = idx_SpIndex;//回报数据索引
            tmp_Tick.m_RulesConsumer = tmp_MarketDataIndex;//tick数组索引
            // Its sort key is the time of that next tick.
            tmp_Tick.candidateConsumer = task[idx_SpIndex]._VisitorParser[tmp_MarketDataIndex].ActionDateTime;//tick时间截
            //二分法加入指定位置
            int pos_ReportID = -1;
            int pos_idx_first = 0;
            int pos_idx_last = 0;
            int pos_idx_last_old = 0;
            // pos_idx_last_old is the low bound and pos_idx_last the high bound of the search;
            // they start at 0 and Count - 1.
            pos_idx_last = this.methodParser.Count - 1;
            // The queue is empty after the pop, so pos_ReportID 0 leads to an Add below.
            if (pos_idx_last < 0)
            {
                pos_ReportID = 0;
            }
            else
            {
                // Bisection: the high bound moves down to the middle when the new time is at or
                // before the middle entry, otherwise the low bound moves up. The loop stops when
                // the bounds are equal or adjacent.
                do
                {
                    pos_idx_first = pos_idx_last_old + (pos_idx_last - pos_idx_last_old) / 2;
                    if (tmp_Tick.candidateConsumer <= this.methodParser[pos_idx_first].candidateConsumer)
                        pos_idx_last = pos_idx_first;
                    else
                        pos_idx_last_old = pos_idx_first;
                    if (pos_idx_last - pos_idx_last_old <= 1)
                    {
                        // Final placement. Examples with times 1, 3, 5: time 4 gives pos 1 and
                        // goes in at index 2; time 0 gives pos -1 and goes in at index 0; time 6
                        // gives pos 2 and is appended. With one entry, an earlier time gives -1
                        // and anything else gives 0.
                        if (tmp_Tick.candidateConsumer < this.methodParser[pos_idx_last].candidateConsumer)
                            pos_ReportID = tmp_Tick.candidateConsumer < this.methodParser[pos_idx_last_old].candidateConsumer ? pos_idx_last_old - 1 : pos_idx_last_old;
                        else
                            pos_ReportID = pos_idx_last;
                        break;
                    }
                }
                while (true);
            }
            // Past the last index the entry is appended, since Insert at Count would do the same.
            if (pos_ReportID + 1 >= this.methodParser.Count)
            {
                this.methodParser.Add(tmp_Tick);
            }
            else
            {
                // Otherwise it goes in directly after pos_ReportID.
                this.methodParser.Insert(pos_ReportID + 1, tmp_Tick);
            }
        }

        /// <summary>
        /// 更新行情(运行公式时的TICK不需要修改)
        /// </summary>
        /// <param name="v"></param>
        private void ReadIdentifier(mentor.Configurations.ContextParser v)
        {
            // m_MappingParser is the adapter index the batch loop copied from the source's
            // m_IssuerParser.
            int idx_index = v.m_MappingParser;
            mentor.Adapter.CandidateManagerAdapter tmp_SpecificationAdapter = specificationParser[idx_index];
            {
                // TradeDate is stored on every tick, with or without volume.
                tmp_SpecificationAdapter.iteratorParser = v.propertyParser.TradeDate;
                // The ask side goes into candidateParser (price) and m_SetterParser (volume).
                tmp_SpecificationAdapter.candidateParser = v.propertyParser.SellPrice1;
                tmp_SpecificationAdapter.m_SetterParser = v.propertyParser.SellVol1;
                //防止回落现象
                if (v.propertyParser.TradeVol > 0)
                {
                    // Last-trade fields move only on ticks with traded volume, so a quote-only
                    // tick leaves the last price in place. roleParser keeps the trade price before
                    // it, which the trade-through test and SetIdentifier read.
                    tmp_SpecificationAdapter.roleParser = tmp_SpecificationAdapter.m_SystemParser;
                    tmp_SpecificationAdapter.m_SystemParser = v.propertyParser.TradePrice;
                    tmp_SpecificationAdapter.m_ThreadParser = v.propertyParser.TradeVol;
                }
                // The bid side goes into m_PublisherParser (price) and m_ConfigParser (volume).
                tmp_SpecificationAdapter.m_PublisherParser = v.propertyParser.BuyPrice1;
                tmp_SpecificationAdapter.m_ConfigParser = v.propertyParser.BuyVol1;
                // Day open is taken from the tick on every call.
                tmp_SpecificationAdapter.m_ValParser = v.propertyParser.DayOpenPrice;
                // The old day high and low are kept before being overwritten, so the tests below
                // can tell whether this tick set a new extreme.
                tmp_SpecificationAdapter.m_PrinterParser = tmp_SpecificationAdapter._StructParser;
                tmp_SpecificationAdapter._FactoryParser = tmp_SpecificationAdapter._RefParser;
                // The new day high and low come straight from the tick; the buy and sell tests in
                // PrepareIdentifier read them.
                tmp_SpecificationAdapter._StructParser = v.propertyParser.DayHighPrice;
                tmp_SpecificationAdapter._RefParser = v.propertyParser.DayLowPrice;
                // Total volume and open interest are overwritten with the tick's running values.
                tmp_SpecificationAdapter.m_ItemParser = v.propertyParser.TotalTradeVol;
                tmp_SpecificationAdapter.m_UtilsParser = v.propertyParser.OpenInt;
                // _CreatorParser is the tick time. The matchers use it as entry and exit time, and
                // CreateIdentifier as the adjustment time.
                tmp_SpecificationAdapter._CreatorParser = v.propertyParser.ActionDateTime;
                //新扩列...
                if ((tmp_SpecificationAdapter.m_PrinterParser > 0 && tmp_SpecificationAdapter.m_PrinterParser < tmp_SpecificationAdapter._StructParser))
                    tmp_SpecificationAdapter.predicateParser = tmp_SpecificationAdapter._StructParser;
                else
                    tmp_SpecificationAdapter.predicateParser = tmp_SpecificationAdapter.m_SystemParser;
                // watcherParser is the new day low when this tick lowered it, otherwise the last
                // trade price. predicateParser above works the same way with the day high: a high
                // going from 100 to 101 gives 101, an unchanged high gives the last price. A
                // previous value of 0, as right after the day roll, always falls back to the last
                // price.
                if ((tmp_SpecificationAdapter._FactoryParser > 0 && tmp_SpecificationAdapter._FactoryParser > tmp_SpecificationAdapter._RefParser))
                    tmp_SpecificationAdapter.watcherParser = tmp_SpecificationAdapter._RefParser;
                else
                    tmp_SpecificationAdapter.watcherParser = tmp_SpecificationAdapter.m_SystemParser;
                // The changed copy is written back into the list.
                specificationParser[idx_index] = tmp_SpecificationAdapter;
            }
        }

        /// <summary>
        /// 记录合约成交(仅操作自身委托)
        /// </summary>
        private void PostIdentifier(int reference_X, float vis)
        {
            // Only ticks with traded volume move queue positions; a zero-volume tick returns at
            // once.
            if (vis <= 0) return;
            // Every working order on the tick's contract is checked; orders on other contracts are
            // skipped.
            for (int tmp_RecvReportID = 0; tmp_RecvReportID < m_RequestParser.Count; tmp_RecvReportID++)
            {
                //非相关合约
                if (m_RequestParser[tmp_RecvReportID].InstrumentID != specificationParser[reference_X].m_RulesParser) continue;
                //更新后队列指针
                if (m_RequestParser[tmp_RecvReportID].CmmPrice == specificationParser[reference_X].m_SystemParser)
                {
                    // Volume traded at the order's own price moves it forward. QueueStation 50
                    // with 30 traded gives 20, a further 25 gives -5, and a negative value lets
                    // InstantiateIdentifier fill the order. The volume used is m_ThreadParser as
                    // stored by ReadIdentifier.
                    struOptimizeCmm tmp_Cmm = m_RequestParser[tmp_RecvReportID];
                    // The cast truncates the float volume, and the result can go below zero.
                    tmp_Cmm.QueueStation = (int)(tmp_Cmm.QueueStation - specificationParser[reference_X].m_ThreadParser);
                    m_RequestParser[tmp_RecvReportID] = tmp_Cmm;
                }
                //进入涨停
                if (m_RequestParser[tmp_RecvReportID].CmmPrice == specificationParser[reference_X].m_PublisherParser && m_RequestParser[tmp_RecvReportID].QueueStation > specificationParser[reference_X].m_ConfigParser)
                {
                    // An order resting at the bid cannot be further back than the whole bid
                    // volume, so its position is capped at m_ConfigParser. For example, a position
                    // of 80 with 40 at the bid becomes 40.
                    struOptimizeCmm tmp_Cmm = m_RequestParser[tmp_RecvReportID];
                    tmp_Cmm.QueueStation = (int)specificationParser[reference_X].m_ConfigParser;
                    m_RequestParser[tmp_RecvReportID] = tmp_Cmm;
                }
                //进入跌停
                else if (m_RequestParser[tmp_RecvReportID].CmmPrice == specificationParser[reference_X].candidateParser && m_RequestParser[tmp_RecvReportID].QueueStation > specificationParser[reference_X].m_SetterParser)
                {
                    // The same cap on the ask side using m_SetterParser. Because of the else, an
                    // order equal to both bid and ask only gets the bid cap.
                    struOptimizeCmm tmp_Cmm = m_RequestParser[tmp_RecvReportID];
                    tmp_Cmm.QueueStation = (int)specificationParser[reference_X].m_SetterParser;
                    m_RequestParser[tmp_RecvReportID] = tmp_Cmm;
                }
            }
        }


        /// <summary>
        /// 老版撮合
        /// </summary>
        /// <param name="mean_last"></param>
        /// <param name="hascaller"></param>
        internal void PrepareIdentifier(int mean_last, bool hascaller)
        {
            int tmp_ParamsCount = this.m_ParamsParser.Count;
            bool isLimit;
            // Orders are scanned in list order. Each one may first close and then open, and only
            // orders on the contract at mean_last are considered. CmmIsExit 1 closes only, 0 opens
            // only, and 2 does both on the same tick.
            for (int idx_Cmmid = 0; idx_Cmmid < m_RequestParser.Count; idx_Cmmid++)
            {
                //非相关合约
                if (this.m_RequestParser[idx_Cmmid].InstrumentID != this.specificationParser[mean_last].m_RulesParser) continue;
                //委托成交(多头平仓先撮合)
                if (this.m_RequestParser[idx_Cmmid].CmmIsExit == 1 || this.m_RequestParser[idx_Cmmid].CmmIsExit == 2)
                {
                    // CmmDirection true is the buy side; a buy closes positions in the opposite
                    // direction.
                    if (this.m_RequestParser[idx_Cmmid].CmmDirection == true)
                    {
                        // Buy fill test, read as (A and B) or C. It fills when the order price,
                        // rounded to the product's decimals, is strictly above the last trade
                        // price. It also fills when the price is at or above the last trade with
                        // volume traded, ask above bid, and the order below the day high. Example:
                        // last 100, an order at 101 fills; an order at 100 fills only with volume
                        // and a positive spread.
                        if ((Math.Round(this.m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) >= 0 && specificationParser[mean_last].m_ThreadParser > 0) && (specificationParser[mean_last].candidateParser > specificationParser[mean_last].m_PublisherParser && m_RequestParser[idx_Cmmid].CmmPrice < specificationParser[mean_last]._StructParser) || Math.Round(this.m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) > 0)
                        {
                            // A non-zero ExitHldUniqueID targets one position by ID within the
                            // same SubTaskName. Zero falls back to closing any opposite position
                            // of the same formula.
                            if (this.m_RequestParser[idx_Cmmid].ExitHldUniqueID != 0)
                            {
                                // This search does not check HldQty, so a position at zero that
                                // has not yet been pruned can still be found.
                                int pos_Hld = 0;
                                int m_ParamsParserTag = m_ParamsParser.Count;
                                // m_ParamsParserTag is fixed before the scan, and a miss leaves
                                // pos_Hld equal to it.
                                for (pos_Hld = 0; pos_Hld < m_ParamsParserTag; pos_Hld++)
                                {
                                    if (this.m_ParamsParser[pos_Hld].SubTaskName == this.m_RequestParser[idx_Cmmid].SubTaskName && this.m_ParamsParser[pos_Hld].HldUniqueID == this.m_RequestParser[idx_Cmmid].ExitHldUniqueID)
                                        break;
                                }
                                // Only a hit produces a close; a miss leaves the order for the
                                // correction step below.
                                if (pos_Hld < m_ParamsParserTag)//无需检查平仓方向
                                {
                                    // The close record copies identity fields from the position
                                    // and takes time and price from the tick.
                                    struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                    tmp_RecvClose.SubTaskName = m_ParamsParser[pos_Hld].SubTaskName;
                                    // The closed-record counter is incremented before use, so IDs
                                    // start at 1 in each run.
                                    this._AdapterParser += 1;
                                    tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                    // EntryUniqueID links the close back to the position's
                                    // HldUniqueID.
                                    tmp_RecvClose.EntryUniqueID = m_ParamsParser[pos_Hld].HldUniqueID;
                                    tmp_RecvClose.ProductID = m_ParamsParser[pos_Hld].ProductID;
                                    tmp_RecvClose.InstrumentID = m_ParamsParser[pos_Hld].InstrumentID;
                                    tmp_RecvClose.FormulaName = m_ParamsParser[pos_Hld].FormulaName;
                                    // The memos of position and order are joined with the
                                    // CollectWrapper separator only when both are non-empty;
                                    // otherwise they are simply concatenated.
                                    tmp_RecvClose.Memo = m_ParamsParser[pos_Hld].Memo + ((m_ParamsParser[pos_Hld].Memo != "" && m_RequestParser[idx_Cmmid].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082536270) : "") + m_RequestParser[idx_Cmmid].Memo;
                                    // The close keeps the position's direction, and that direction
                                    // drives every sign below.
                                    tmp_RecvClose.FshDirection = m_ParamsParser[pos_Hld].HldDirection;
                                    tmp_RecvClose.EntryDateTime = m_ParamsParser[pos_Hld].EntryDateTime;
                                    // Exit time is the adapter's last tick time.
                                    tmp_RecvClose.ExitDateTime = specificationParser[mean_last]._CreatorParser;
                                    tmp_RecvClose.EntryPrice = m_ParamsParser[pos_Hld].HldPrice;
                                    // This matcher fills at the last trade price, not at the order
                                    // price.
                                    tmp_RecvClose.ExitPrice = specificationParser[mean_last].m_SystemParser;
                                    int tmp_TradeQty = 0;
                                    // At most the position's remaining quantity is filled. For
                                    // example, an order of 5 against 3 held closes 3.
                                    tmp_TradeQty = Math.Min(this.m_RequestParser[idx_Cmmid].CmmQty, this.m_ParamsParser[pos_Hld].HldQty);
                                    tmp_RecvClose.TradeQty = tmp_TradeQty;
                                    // Profit is round(ExitPrice - adjusted entry, product
                                    // decimals) x qty x (+1 long, -1 short) x VolumeMultiple, with
                                    // the entry passed through getBonusRightPrice. For example,
                                    // long 2 lots from 3500 to 3520 with multiplier 10 gives 400.
                                    // The entry fee share is EntryFeeAmount x TradeQty / HldQty
                                    // before HldQty is reduced: 12 on 3 lots closing 2 gives 8.
                                    int key_idx_i = m_ParamsParser[pos_Hld].ProductIndex;
                                    //计算平仓盈亏
                                    tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_Hld].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    //计算保证金
                                    tmp_RecvClose.MarginAmount = specificationParser[mean_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                    //计算开仓手续费
                                    tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_Hld].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_Hld].HldQty;
                                    // isLimit is true when entry and exit fall on the same trading
                                    // date. It selects the same-day rate in getChargeAmount and
                                    // getChargeRatio for the exit fee, which is (fixed + ratio x
                                    // ExitPrice x VolumeMultiple) x qty rounded to 2 decimals.
                                    isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                    //计算平仓手续费
                                    float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                    // FeeAmount ends as the entry share plus the exit fee. Only
                                    // the exit fee is charged to _ProductParser here, because the
                                    // entry fee was charged when the position opened.
                                    tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                    //计算滑价
                                    tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                    // Realized equity gains the profit minus the scaled exit fee
                                    // minus scaled slippage. Slippage is PriceTick x
                                    // VolumeMultiple x 2 x qty, so 1 x 10 x 2 x 2 = 40, and it
                                    // only counts when _CollectionParser is non-zero.
                                    this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                    // MinAmount is the worst excursion over the holding period: a
                                    // long uses MinPrice, a short uses MaxPrice with the sign
                                    // flipped. For example, long entry 3500, MinPrice 3480, 2
                                    // lots, multiplier 10 gives -400.
                                    tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MinPrice : this.m_ParamsParser[pos_Hld].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // MaxAmount is the best excursion, built the same way from the
                                    // opposite extreme.
                                    tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MaxPrice : this.m_ParamsParser[pos_Hld].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // The origin prices record what was ordered, next to the fill
                                    // prices used above.
                                    tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_Hld].OriginEntryPrice;
                                    tmp_RecvClose.OriginExitPrice = this.m_RequestParser[idx_Cmmid].OriginPrice;
                                    // OriginSlipAmount measures how far the fills were from the
                                    // ordered prices. For a long it is (OriginEntry - Entry + Exit
                                    // - OriginExit) x multiplier x qty: ordered 3500 and 3520,
                                    // filled 3501 and 3519 gives -2 x 10 x 1 = -20. A short uses
                                    // the mirrored signs.
                                    tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                    //禁止对委托进行平仓
                                    if (this.m_RequestParser[idx_Cmmid].CmmIsExit != 2)
                                    {
                                        {
                                            // A targeted close uses up the whole order even if it
                                            // was larger than the position, unless the order is
                                            // type 2, which keeps its quantity for the opening
                                            // step.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[idx_Cmmid];
                                            m_RequestParserTmp.CmmQty = 0;
                                            this.m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                                        }
                                    }
                                    {
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_Hld];
                                        // The position shrinks by the filled amount; the cleanup
                                        // at the end removes it at zero.
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_Hld].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[pos_Hld] = m_ParamsParserTmp;
                                    }
                                    // The record is appended before InterruptIdentifier is told
                                    // the subtask, instrument and tick time.
                                    this.m_StatusParser.Add(tmp_RecvClose);
                                    //加入行情更新索引
                                    mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[mean_last]._CreatorParser);
                                }
                            }
                            else
                            {
                                // Closes against every opposite position of the same SubTaskName,
                                // instrument and formula, in list order, until the order is used
                                // up. For example, an order of 5 against positions of 2 and 4
                                // closes 2, then 3, and leaves 1 on the second.
                                for (int pos_Hld = 0; pos_Hld < m_ParamsParser.Count; pos_Hld++)
                                {
                                    // Both quantities must be positive, and the directions must
                                    // differ, so a buy only closes short positions.
                                    if (m_ParamsParser[pos_Hld].SubTaskName == this.m_RequestParser[idx_Cmmid].SubTaskName && this.m_ParamsParser[pos_Hld].InstrumentID == this.m_RequestParser[idx_Cmmid].InstrumentID
                                        && this.m_ParamsParser[pos_Hld].HldQty > 0 && this.m_RequestParser[idx_Cmmid].CmmQty > 0
                                        && this.m_RequestParser[idx_Cmmid].CmmDirection != m_ParamsParser[pos_Hld].HldDirection
                                        && this.m_RequestParser[idx_Cmmid].FormulaName == this.m_ParamsParser[pos_Hld].FormulaName)
                                    {
                                        // Same record layout as the targeted branch, built once
                                        // for each position matched.
                                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                        tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_Hld].SubTaskName;
                                        this._AdapterParser += 1;
                                        tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                        tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_Hld].HldUniqueID;
                                        tmp_RecvClose.ProductID = this.m_ParamsParser[pos_Hld].ProductID;
                                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_Hld].InstrumentID;
                                        tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_Hld].FormulaName;
                                        tmp_RecvClose.Memo = this.m_ParamsParser[pos_Hld].Memo + ((this.m_ParamsParser[pos_Hld].Memo != "" && this.m_RequestParser[idx_Cmmid].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239997435) : "") + this.m_RequestParser[idx_Cmmid].Memo;
                                        tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_Hld].HldDirection;
                                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_Hld].EntryDateTime;
                                        // The exit time is the same tick time for every position
                                        // closed by this order.
                                        tmp_RecvClose.ExitDateTime = specificationParser[mean_last]._CreatorParser;
                                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_Hld].HldPrice;
                                        // Every position closed here gets the same last trade
                                        // price.
                                        tmp_RecvClose.ExitPrice = specificationParser[mean_last].m_SystemParser;
                                        int tmp_TradeQty = 0;
                                        // Each fill is capped by what the order still has left,
                                        // which shrinks after each match unless the order is type
                                        // 2.
                                        tmp_TradeQty = Math.Min(this.m_RequestParser[idx_Cmmid].CmmQty, this.m_ParamsParser[pos_Hld].HldQty);
                                        tmp_RecvClose.TradeQty = tmp_TradeQty;
                                        // The product row comes from the position, not from the
                                        // order.
                                        int key_idx_i = this.m_ParamsParser[pos_Hld].ProductIndex;
                                        //计算平仓盈亏
                                        tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_Hld].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        //计算保证金
                                        tmp_RecvClose.MarginAmount = specificationParser[mean_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                        //计算开仓手续费
                                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_Hld].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_Hld].HldQty;
                                        // The same-day test is done per position, so one order can
                                        // close today's and older positions at different rates.
                                        isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                        //计算平仓手续费
                                        float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                        // The exit share is added to the pro-rated entry fee.
                                        tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                        //计算滑价
                                        tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                        // Each matched position updates realized equity
                                        // separately.
                                        this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                        // The excursions use the extremes recorded on this
                                        // position since it opened.
                                        tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MinPrice : this.m_ParamsParser[pos_Hld].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MaxPrice : this.m_ParamsParser[pos_Hld].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        // The origin entry comes from the position and the origin
                                        // exit from the order.
                                        tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_Hld].OriginEntryPrice;
                                        tmp_RecvClose.OriginExitPrice = this.m_RequestParser[idx_Cmmid].OriginPrice;
                                        // The same sign rules as the targeted branch apply per
                                        // position.
                                        tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                        //禁止对委托进行平仓
                                        if (this.m_RequestParser[idx_Cmmid].CmmIsExit != 2)
                                        {
                                            // A type-2 order never shrinks here, so it closes
                                            // every matching position in full and still opens with
                                            // its whole quantity afterwards.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[idx_Cmmid];
                                            //委托数量减少
                                            m_RequestParserTmp.CmmQty = this.m_RequestParser[idx_Cmmid].CmmQty - tmp_TradeQty;
                                            // The reduced copy is written back into the list.
                                            this.m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                                        }
                                        // The position is reduced even when the order itself was
                                        // not.
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_Hld];
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_Hld].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[pos_Hld] = m_ParamsParserTmp;
                                        // One record is added for each position touched.
                                        this.m_StatusParser.Add(tmp_RecvClose);
                                        //加入行情更新索引
                                        mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[mean_last]._CreatorParser);
                                        // The scan stops once the order has nothing left; a type-2
                                        // order never reaches this stop.
                                        if (this.m_RequestParser[idx_Cmmid].CmmQty <= 0)
                                            break;//平完仓，退出循环
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Sell fill test, mirroring the buy test: the order is strictly below the
                        // last trade price after rounding, or at or below it with volume traded,
                        // ask above bid and the order above the day low _RefParser.
                        if ((Math.Round(this.m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) <= 0 && specificationParser[mean_last].m_ThreadParser > 0) && (specificationParser[mean_last].candidateParser > specificationParser[mean_last].m_PublisherParser && m_RequestParser[idx_Cmmid].CmmPrice > specificationParser[mean_last]._RefParser) || Math.Round(this.m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) < 0)
                        {
                            // The targeted and scan branches work exactly as on the buy side.
                            if (this.m_RequestParser[idx_Cmmid].ExitHldUniqueID != 0)
                            {
                                int pos_HldID = 0;
                                int m_ParamsParserTag = m_ParamsParser.Count;
                                for (pos_HldID = 0; pos_HldID < m_ParamsParserTag; pos_HldID++)
                                {
                                    // Position found by subtask and HldUniqueID only, with no
                                    // quantity check.
                                    if (this.m_ParamsParser[pos_HldID].SubTaskName == this.m_RequestParser[idx_Cmmid].SubTaskName && this.m_ParamsParser[pos_HldID].HldUniqueID == this.m_RequestParser[idx_Cmmid].ExitHldUniqueID)
                                        break;
                                }
                                // A miss produces no record; the order is judged by the correction
                                // step.
                                if (pos_HldID < m_ParamsParserTag)//无需检查平仓方向
                                {
                                    struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                    tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_HldID].SubTaskName;
                                    this._AdapterParser += 1;
                                    tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                    tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_HldID].HldUniqueID;
                                    tmp_RecvClose.ProductID = this.m_ParamsParser[pos_HldID].ProductID;
                                    tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_HldID].InstrumentID;
                                    tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_HldID].FormulaName;
                                    // Memo joining works as in the other branches.
                                    tmp_RecvClose.Memo = this.m_ParamsParser[pos_HldID].Memo + ((this.m_ParamsParser[pos_HldID].Memo != "" && this.m_RequestParser[idx_Cmmid].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477272882) : "") + this.m_RequestParser[idx_Cmmid].Memo;
                                    tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_HldID].HldDirection;
                                    tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_HldID].EntryDateTime;
                                    // The exit time is the adapter's last tick time.
                                    tmp_RecvClose.ExitDateTime = specificationParser[mean_last]._CreatorParser;
                                    tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_HldID].HldPrice;
                                    // The sell side also fills at the last trade price.
                                    tmp_RecvClose.ExitPrice = specificationParser[mean_last].m_SystemParser;
                                    int tmp_TradeQty = 0;
                                    // Filled quantity is capped by the position; an order of 2
                                    // against 5 held leaves 3.
                                    tmp_TradeQty = Math.Min(this.m_RequestParser[idx_Cmmid].CmmQty, this.m_ParamsParser[pos_HldID].HldQty);
                                    tmp_RecvClose.TradeQty = tmp_TradeQty;
                                    // The product index comes from the position.
                                    int key_idx_i = this.m_ParamsParser[pos_HldID].ProductIndex;
                                    //计算平仓盈亏
                                    tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_HldID].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    //计算保证金
                                    tmp_RecvClose.MarginAmount = specificationParser[mean_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                    //计算开仓手续费
                                    tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_HldID].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_HldID].HldQty;
                                    // The same-day flag picks the exit fee rate, as on the buy
                                    // side.
                                    isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                    //计算平仓手续费
                                    float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                    tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                    //计算滑价
                                    tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                    // Realized equity update: profit minus scaled exit fee minus
                                    // scaled slippage.
                                    this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                    // For a long position closed by this sell, MinAmount is based
                                    // on MinPrice.
                                    tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MinPrice : this.m_ParamsParser[pos_HldID].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // MaxAmount is based on MaxPrice for a long and MinPrice for a
                                    // short.
                                    tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MaxPrice : this.m_ParamsParser[pos_HldID].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_HldID].OriginEntryPrice;
                                    tmp_RecvClose.OriginExitPrice = this.m_RequestParser[idx_Cmmid].OriginPrice;
                                    // The mirrored branch applies to short positions.
                                    tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                    //禁止对委托进行平仓
                                    if (this.m_RequestParser[idx_Cmmid].CmmIsExit != 2)
                                    {
                                        {
                                            // Type-2 orders skip this reset and keep their
                                            // quantity for opening.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[idx_Cmmid];
                                            //设置为0仅表示该委托已经不能对持仓进行平仓
                                            m_RequestParserTmp.CmmQty = 0;
                                            this.m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                                        }
                                    }
                                    {
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_HldID];
                                        // Position reduced by the filled amount.
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_HldID].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[pos_HldID] = m_ParamsParserTmp;
                                    }
                                    // The record is appended, then InterruptIdentifier is
                                    // notified.
                                    this.m_StatusParser.Add(tmp_RecvClose);
                                    //加入行情更新索引
                                    mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[mean_last]._CreatorParser);
                                }
                            }
                            else
                            {
                                // Closes opposite positions with the same subtask, instrument and
                                // formula, in list order.
                                for (int pos_HldID = 0; pos_HldID < m_ParamsParser.Count; pos_HldID++)
                                {
                                    // A sell closes long positions only, since the directions must
                                    // differ.
                                    if (m_ParamsParser[pos_HldID].SubTaskName == this.m_RequestParser[idx_Cmmid].SubTaskName && this.m_ParamsParser[pos_HldID].InstrumentID == this.m_RequestParser[idx_Cmmid].InstrumentID
                                        && this.m_ParamsParser[pos_HldID].HldQty > 0 && this.m_RequestParser[idx_Cmmid].CmmQty > 0
                                        && this.m_RequestParser[idx_Cmmid].CmmDirection != m_ParamsParser[pos_HldID].HldDirection
                                        && this.m_RequestParser[idx_Cmmid].FormulaName == this.m_ParamsParser[pos_HldID].FormulaName)
                                    {
                                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                        tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_HldID].SubTaskName;
                                        this._AdapterParser += 1;
                                        tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                        tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_HldID].HldUniqueID;
                                        tmp_RecvClose.ProductID = this.m_ParamsParser[pos_HldID].ProductID;
                                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_HldID].InstrumentID;
                                        tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_HldID].FormulaName;
                                        tmp_RecvClose.Memo = this.m_ParamsParser[pos_HldID].Memo + ((this.m_ParamsParser[pos_HldID].Memo != "" && this.m_RequestParser[idx_Cmmid].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384681701) : "") + this.m_RequestParser[idx_Cmmid].Memo;
                                        tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_HldID].HldDirection;
                                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_HldID].EntryDateTime;
                                        tmp_RecvClose.ExitDateTime = specificationParser[mean_last]._CreatorParser;
                                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_HldID].HldPrice;
                                        // Same last-price fill as the other branches of this
                                        // matcher.
                                        tmp_RecvClose.ExitPrice = specificationParser[mean_last].m_SystemParser;
                                        int tmp_TradeQty = 0;
                                        // Capped by the position's remaining quantity.
                                        tmp_TradeQty = Math.Min(this.m_RequestParser[idx_Cmmid].CmmQty, this.m_ParamsParser[pos_HldID].HldQty);
                                        tmp_RecvClose.TradeQty = tmp_TradeQty;
                                        // Product row from the position.
                                        int key_idx_i = this.m_ParamsParser[pos_HldID].ProductIndex;
                                        //计算平仓盈亏
                                        tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_HldID].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        //计算保证金
                                        tmp_RecvClose.MarginAmount = specificationParser[mean_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                        //计算开仓手续费
                                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_HldID].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_HldID].HldQty;
                                        // Same-day rate selection.
                                        isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                        //计算平仓手续费
                                        float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                        tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                        //计算滑价
                                        tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                        // Each match adds to realized equity.
                                        this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                        // Excursions from this position's recorded extremes.
                                        tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MinPrice : this.m_ParamsParser[pos_HldID].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MaxPrice : this.m_ParamsParser[pos_HldID].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_HldID].OriginEntryPrice;
                                        tmp_RecvClose.OriginExitPrice = this.m_RequestParser[idx_Cmmid].OriginPrice;
                                        // Origin slippage with signs chosen by the position's
                                        // direction.
                                        tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                        //禁止对委托进行平仓
                                        if (this.m_RequestParser[idx_Cmmid].CmmIsExit != 2)
                                        {
                                            {
                                                // The order is reduced by the filled quantity;
                                                // type-2 orders are not.
                                                struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[idx_Cmmid];
                                                //委托数量减少
                                                m_RequestParserTmp.CmmQty = m_RequestParserTmp.CmmQty - tmp_TradeQty;
                                                this.m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                                            }
                                        }
                                        {
                                            // The position is reduced by the filled quantity.
                                            struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_HldID];
                                            m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_HldID].HldQty - tmp_TradeQty;
                                            this.m_ParamsParser[pos_HldID] = m_ParamsParserTmp;
                                        }
                                        // One record per position touched.
                                        this.m_StatusParser.Add(tmp_RecvClose);
                                        //加入行情更新索引
                                        mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[mean_last]._CreatorParser);
                                        // Stops scanning once the order is used up.
                                        if (this.m_RequestParser[idx_Cmmid].CmmQty <= 0)
                                            break;//平完仓，退出循环
                                    }
                                }
                            }
                        }
                    }
                    //修正平仓指令
                    if (m_RequestParser[idx_Cmmid].CmmIsExit != 2)
                    {
                        // Reached only for CmmIsExit 1, because type 2 is excluded and type 0
                        // never enters this block. If no opposite position with quantity remains
                        // for the subtask and instrument, the order can never close anything and
                        // is zeroed so the cleanup drops it. The formula name is not checked here.
                        int tmpHldIdx;
                        int tmpHldCount = m_ParamsParser.Count;
                        // tmpHldCount is fixed first, and a miss leaves tmpHldIdx equal to it.
                        for (tmpHldIdx = 0; tmpHldIdx < tmpHldCount; tmpHldIdx++)
                        {
                            // Any opposite position with quantity keeps the order alive for later
                            // ticks.
                            if (m_ParamsParser[tmpHldIdx].SubTaskName == m_RequestParser[idx_Cmmid].SubTaskName && m_RequestParser[idx_Cmmid].InstrumentID == m_ParamsParser[tmpHldIdx].InstrumentID
                                && m_ParamsParser[tmpHldIdx].HldQty > 0 && m_RequestParser[idx_Cmmid].CmmDirection != m_ParamsParser[tmpHldIdx].HldDirection)
                                break;
                        }
                        // No such position was found.
                        if (tmpHldIdx >= tmpHldCount)
                        {
                            {
                                // The zeroed order is removed by the cleanup at the end of this
                                // pass.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[idx_Cmmid];
                                //设置为0表示不能在此账户平仓
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                            }
                        }
                    }
                }
                //委托开仓
                if ((m_RequestParser[idx_Cmmid].CmmIsExit == 0) || (m_RequestParser[idx_Cmmid].CmmIsExit == 2))
                {
                    // Opening, for CmmIsExit 0 and 2. A type-2 order reaches this point with its
                    // full quantity.
                    if (m_RequestParser[idx_Cmmid].CmmDirection == true)
                    {
                        // Same buy price test as the close. The whole CmmQty opens at the last
                        // trade price and the order is zeroed.
                        if ((Math.Round(m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) >= 0 && specificationParser[mean_last].m_ThreadParser > 0) && (specificationParser[mean_last].candidateParser > specificationParser[mean_last].m_PublisherParser && m_RequestParser[idx_Cmmid].CmmPrice < specificationParser[mean_last]._StructParser) || Math.Round(m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) > 0)
                        {
                            // The new position's fields come from the order and the adapter.
                            struOptimizeHold tmp_RecvHold = new struOptimizeHold();
                            tmp_RecvHold.SubTaskName = m_RequestParser[idx_Cmmid].SubTaskName;
                            // The position counter is incremented before use, so the first
                            // position of a run has ID 1.
                            this.writerParser += 1;
                            tmp_RecvHold.ExchangID = m_RequestParser[idx_Cmmid].ExchangID;
                            // TradeID is the decimal text of the same counter value.
                            tmp_RecvHold.TradeID = this.writerParser.ToString();
                            tmp_RecvHold.HldUniqueID = this.writerParser;
                            tmp_RecvHold.ProductID = m_RequestParser[idx_Cmmid].ProductID;
                            // Instrument taken from the adapter at mean_last, which matched the
                            // order's InstrumentID at the top of the loop.
                            tmp_RecvHold.InstrumentID = specificationParser[mean_last].m_RulesParser;
                            // The position's adjustment index is looked up from its contract code,
                            // and PushIdentifier and profit calculations use it.
                            tmp_RecvHold.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(tmp_RecvHold.InstrumentID);
                            tmp_RecvHold.FormulaName = m_RequestParser[idx_Cmmid].FormulaName;
                            tmp_RecvHold.Memo = m_RequestParser[idx_Cmmid].Memo;
                            // The position direction is the order direction.
                            tmp_RecvHold.HldDirection = m_RequestParser[idx_Cmmid].CmmDirection;
                            // Entry time is the adapter's last tick time.
                            tmp_RecvHold.EntryDateTime = specificationParser[mean_last]._CreatorParser;
                            // This matcher opens at the last trade price, like its closes.
                            tmp_RecvHold.HldPrice = specificationParser[mean_last].m_SystemParser;
                            // The whole remaining order quantity opens at once.
                            tmp_RecvHold.HldQty = m_RequestParser[idx_Cmmid].CmmQty;
                            // Both extremes start at the entry price, and CreateIdentifier widens
                            // them tick by tick.
                            tmp_RecvHold.MaxPrice = specificationParser[mean_last].m_SystemParser;
                            tmp_RecvHold.MinPrice = specificationParser[mean_last].m_SystemParser;
                            int key_idx_i = m_RequestParser[idx_Cmmid].ProductIndex;
                            // ProductIndex comes from the order and is later used for margin and
                            // close calculations.
                            tmp_RecvHold.ProductIndex = m_RequestParser[idx_Cmmid].ProductIndex;
                            // ContractIndex starts at the current adapter index; PrintIdentifier
                            // refreshes it each date.
                            tmp_RecvHold.ContractIndex = mean_last;
                            // The entry fee uses getContractSize rather than VolumeMultiple, and
                            // always the opening rate: (fixed + ratio x price x size) x qty
                            // rounded to 2 decimals. For example, (0 + 0.0001 x 3500 x 10) x 2 =
                            // 7.
                            tmp_RecvHold.EntryFeeAmount = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, true, true) + mdlRunFormula2.getChargeRatio(key_idx_i, true, true) * tmp_RecvHold.HldPrice * mdlRunFormula2.getContractSize(key_idx_i)) * tmp_RecvHold.HldQty), 2);
                            // The ordered price is kept so OriginSlipAmount can be computed at
                            // close.
                            tmp_RecvHold.OriginEntryPrice = m_RequestParser[idx_Cmmid].OriginPrice;
                            // Initial margin uses eventParser, the same formula as
                            // RestartIdentifier.
                            tmp_RecvHold.MarginAmount = specificationParser[mean_last].eventParser * tmp_RecvHold.HldQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                            // The scaled entry fee is charged to realized equity immediately.
                            this._ProductParser -= tmp_RecvHold.EntryFeeAmount * this.m_ExporterParser;
                            {
                                // The filled order is zeroed, so the cleanup removes it.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[idx_Cmmid];
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                            }
                            // The new position joins the list at once, so a later order in this
                            // same pass can already close it.
                            this.m_ParamsParser.Add(tmp_RecvHold);
                            //加入行情更新索引
                            mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvHold.SubTaskName, tmp_RecvHold.InstrumentID, specificationParser[mean_last]._CreatorParser);
                        }
                    }
                    else
                    {
                        // Sell open, with the same price test as the sell close.
                        if ((Math.Round(m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) <= 0 && specificationParser[mean_last].m_ThreadParser > 0) && (specificationParser[mean_last].candidateParser > specificationParser[mean_last].m_PublisherParser && m_RequestParser[idx_Cmmid].CmmPrice > specificationParser[mean_last]._RefParser) || Math.Round(m_RequestParser[idx_Cmmid].CmmPrice - specificationParser[mean_last].m_SystemParser, mdlRunFormula2.Product[m_RequestParser[idx_Cmmid].ProductIndex].PriceDecimalSize) < 0)
                        {
                            // Built exactly like the buy position except for the direction.
                            struOptimizeHold tmp_RecvHold = new struOptimizeHold();
                            tmp_RecvHold.SubTaskName = m_RequestParser[idx_Cmmid].SubTaskName;
                            this.writerParser += 1;
                            tmp_RecvHold.ExchangID = m_RequestParser[idx_Cmmid].ExchangID;
                            tmp_RecvHold.TradeID = this.writerParser.ToString();
                            tmp_RecvHold.HldUniqueID = this.writerParser;
                            tmp_RecvHold.ProductID = m_RequestParser[idx_Cmmid].ProductID;
                            // Instrument from the adapter at mean_last.
                            tmp_RecvHold.InstrumentID = specificationParser[mean_last].m_RulesParser;
                            tmp_RecvHold.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(tmp_RecvHold.InstrumentID);
                            tmp_RecvHold.FormulaName = m_RequestParser[idx_Cmmid].FormulaName;
                            tmp_RecvHold.Memo = m_RequestParser[idx_Cmmid].Memo;
                            tmp_RecvHold.HldDirection = m_RequestParser[idx_Cmmid].CmmDirection;
                            tmp_RecvHold.EntryDateTime = specificationParser[mean_last]._CreatorParser;
                            // The short entry price is also the last trade price.
                            tmp_RecvHold.HldPrice = specificationParser[mean_last].m_SystemParser;
                            tmp_RecvHold.HldQty = m_RequestParser[idx_Cmmid].CmmQty;
                            // Both extremes start at the entry price.
                            tmp_RecvHold.MaxPrice = specificationParser[mean_last].m_SystemParser;
                            tmp_RecvHold.MinPrice = specificationParser[mean_last].m_SystemParser;
                            int key_idx_i = m_RequestParser[idx_Cmmid].ProductIndex;
                            tmp_RecvHold.ProductIndex = m_RequestParser[idx_Cmmid].ProductIndex;
                            tmp_RecvHold.ContractIndex = mean_last;
                            // Opening rate on the contract size, rounded to 2 decimals.
                            tmp_RecvHold.EntryFeeAmount = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, true, true) + mdlRunFormula2.getChargeRatio(key_idx_i, true, true) * tmp_RecvHold.HldPrice * mdlRunFormula2.getContractSize(key_idx_i)) * tmp_RecvHold.HldQty), 2);
                            tmp_RecvHold.OriginEntryPrice = m_RequestParser[idx_Cmmid].OriginPrice;
                            // Initial margin from eventParser.
                            tmp_RecvHold.MarginAmount = specificationParser[mean_last].eventParser * tmp_RecvHold.HldQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                            // The scaled entry fee is charged at once.
                            this._ProductParser -= tmp_RecvHold.EntryFeeAmount * this.m_ExporterParser;

                            {
                                // Zeroed because it is fully filled.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[idx_Cmmid];
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[idx_Cmmid] = m_RequestParserTmp;
                            }
                            // Added to the open positions.
                            this.m_ParamsParser.Add(tmp_RecvHold);
                            //加入行情更新索引
                            mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvHold.SubTaskName, tmp_RecvHold.InstrumentID, specificationParser[mean_last]._CreatorParser);
                        }
                    }
                }
            }//结束委托
            //删除成交完的委托
            for (int i = m_RequestParser.Count - 1; i >= 0; i--)
            {
                // Backward loops, so RemoveAt does not skip elements. Orders at zero or below and
                // empty positions disappear, while unfilled orders stay for later ticks.
                if (m_RequestParser[i].CmmQty <= 0)
                    this.m_RequestParser.RemoveAt(i);
            }
            //清理仓位
            for (int i = m_ParamsParser.Count - 1; i >= 0; i--)
            {
                // Positions closed to zero by any branch are removed here.
                if (m_ParamsParser[i].HldQty <= 0)
                    m_ParamsParser.RemoveAt(i);
            }
        }

        /// <summary>
        /// Bid/ask matcher with trade-through and queue fills, used when m_InvocationParser is 0
        /// and m_DispatcherParser is 1. A buy fills at the ask, when (with ispol false) the last
        /// two trades straddled its price, or when QueueStation is below 0; a sell mirrors this
        /// with the bid. With ispol false, as ExcludeIdentifier passes, fills use the order price.
        /// With ispol true, a buy above the ask fills at the ask and a sell below the bid at the
        /// bid.
        /// </summary>
        internal void InstantiateIdentifier(int info_counter, bool ispol)
        {
            int tmp_ParamsCount = this.m_ParamsParser.Count;
            bool isLimit;
            // hasrOpprice tells whether trading passed through the order's price between the
            // previous and the last trade.
            bool hasrOpprice;//能否成交止损单
            // Orders are scanned in list order, each may close then open, and only the contract at
            // info_counter counts.
            for (int tmp_RecvReportID = 0; tmp_RecvReportID < m_RequestParser.Count; tmp_RecvReportID++)
            {
                //非相关合约
                if (m_RequestParser[tmp_RecvReportID].InstrumentID != specificationParser[info_counter].m_RulesParser) continue;
                //委托成交(多头平仓先撮合)
                if (m_RequestParser[tmp_RecvReportID].CmmIsExit == 1 || m_RequestParser[tmp_RecvReportID].CmmIsExit == 2)
                {
                    // A buy order closes short positions.
                    if (m_RequestParser[tmp_RecvReportID].CmmDirection == true)
                    {
                        // Trade-through: the previous and last trades are both positive and the
                        // order lies strictly between them. Trades at 100 then 103 with an order
                        // at 101 give true; an order at 103 gives false. After the day roll
                        // roleParser is 0 until the first trade tick of the date moves the
                        // previous last price into it.
                        hasrOpprice = specificationParser[info_counter].roleParser > 0 && specificationParser[info_counter].m_SystemParser > 0 && Math.Min(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser) < m_RequestParser[tmp_RecvReportID].CmmPrice && m_RequestParser[tmp_RecvReportID].CmmPrice < Math.Max(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser);
                        // Buy fill test: the price is at or above a positive ask after rounding,
                        // or traded through when ispol is false, or has a negative queue position
                        // left by PostIdentifier.
                        if (((Math.Round(m_RequestParser[tmp_RecvReportID].CmmPrice - specificationParser[info_counter].candidateParser, mdlRunFormula2.Product[m_RequestParser[tmp_RecvReportID].ProductIndex].PriceDecimalSize) >= 0 && specificationParser[info_counter].candidateParser > 0) || (ispol == false && hasrOpprice == true)) || m_RequestParser[tmp_RecvReportID].QueueStation < Convert.ToInt32(0))
                        {
                            // Unlike PrepareIdentifier, the targeted search here also requires
                            // HldQty above zero.
                            if (this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID != 0)//平仓委托已经不再使用ProductID的编号方式
                            {
                                int tmp_HldIndex;
                                // Count refreshed for this order, since earlier orders may have
                                // added positions.
                                tmp_ParamsCount = m_ParamsParser.Count;
                                for (tmp_HldIndex = 0; tmp_HldIndex < tmp_ParamsCount; tmp_HldIndex++)
                                {
                                    // Match on subtask, unique ID and a positive quantity.
                                    if (m_ParamsParser[tmp_HldIndex].SubTaskName == m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[tmp_HldIndex].HldUniqueID == this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID && this.m_ParamsParser[tmp_HldIndex].HldQty > 0)
                                        break;
                                }
                                // A hit closes; a miss leaves the order to the correction step.
                                if (tmp_HldIndex < tmp_ParamsCount)//无需检查平仓方向
                                {
                                    // The close record copies identity fields from the position.
                                    struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                    tmp_RecvClose.SubTaskName = m_ParamsParser[tmp_HldIndex].SubTaskName;
                                    // Close IDs continue from this run's counter.
                                    this._AdapterParser += 1;
                                    tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                    tmp_RecvClose.EntryUniqueID = m_ParamsParser[tmp_HldIndex].HldUniqueID;
                                    tmp_RecvClose.ProductID = m_ParamsParser[tmp_HldIndex].ProductID;
                                    // Instrument copied from the position.
                                    tmp_RecvClose.InstrumentID = m_ParamsParser[tmp_HldIndex].InstrumentID;
                                    tmp_RecvClose.FormulaName = m_ParamsParser[tmp_HldIndex].FormulaName;
                                    // The memo separator is added only when both memos are
                                    // non-empty.
                                    tmp_RecvClose.Memo = m_ParamsParser[tmp_HldIndex].Memo + ((m_ParamsParser[tmp_HldIndex].Memo != "" && m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471374632) : "") + m_RequestParser[tmp_RecvReportID].Memo;
                                    // Direction comes from the position and sets every sign below.
                                    tmp_RecvClose.FshDirection = m_ParamsParser[tmp_HldIndex].HldDirection;
                                    tmp_RecvClose.EntryDateTime = m_ParamsParser[tmp_HldIndex].EntryDateTime;
                                    // Exit time is the adapter's last tick time.
                                    tmp_RecvClose.ExitDateTime = specificationParser[info_counter]._CreatorParser;
                                    tmp_RecvClose.EntryPrice = m_ParamsParser[tmp_HldIndex].HldPrice;
                                    // With ispol false this is the order price. With ispol true, a
                                    // buy priced above a positive ask fills at the ask: an order
                                    // at 102 with the ask at 101 fills at 101.
                                    tmp_RecvClose.ExitPrice = (ispol == true && specificationParser[info_counter].candidateParser > 0 && m_RequestParser[tmp_RecvReportID].CmmPrice > specificationParser[info_counter].candidateParser) ?
                                        specificationParser[info_counter].candidateParser : m_RequestParser[tmp_RecvReportID].CmmPrice;
                                    int tmp_TradeQty = 0;
                                    // Capped by the position's remaining quantity.
                                    tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[tmp_HldIndex].HldQty);
                                    tmp_RecvClose.TradeQty = tmp_TradeQty;
                                    // Product row from the position.
                                    int key_idx_i = m_ParamsParser[tmp_HldIndex].ProductIndex;
                                    //计算平仓盈亏
                                    tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[tmp_HldIndex].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    //计算保证金
                                    tmp_RecvClose.MarginAmount = specificationParser[info_counter].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                    //计算开仓手续费
                                    tmp_RecvClose.FeeAmount = this.m_ParamsParser[tmp_HldIndex].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[tmp_HldIndex].HldQty;
                                    // Same trading date for entry and exit selects the same-day
                                    // exit rate.
                                    isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                    //计算平仓手续费
                                    float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                    // The exit fee is added to the pro-rated entry fee.
                                    tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                    //计算滑价
                                    tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                    // Realized equity: profit minus scaled exit fee and scaled
                                    // slippage.
                                    this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                    // Worst excursion from the position's extremes. The extremes
                                    // track the last trade price, so they can lie outside the
                                    // order-price fill.
                                    tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[tmp_HldIndex].MinPrice : this.m_ParamsParser[tmp_HldIndex].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // Best excursion built the same way.
                                    tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[tmp_HldIndex].MaxPrice : this.m_ParamsParser[tmp_HldIndex].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // Origin prices let OriginSlipAmount compare fills with the
                                    // ordered prices; with ispol false the fill equals the order
                                    // price.
                                    tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[tmp_HldIndex].OriginEntryPrice;
                                    tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                    // Origin slippage with signs set by the position's direction.
                                    tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                    //禁止对委托进行平仓
                                    if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                    {
                                        {
                                            // The reset below is skipped for type-2 orders, which
                                            // still open afterwards.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                            //设置为0仅表示该委托已经不能对持仓进行平仓
                                            m_RequestParserTmp.CmmQty = 0;
                                            // Written back so the cleanup sees zero.
                                            this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                        }
                                    }
                                    //修改未平表持仓
                                    {
                                        // The position is reduced by the filled quantity.
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[tmp_HldIndex];
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[tmp_HldIndex].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[tmp_HldIndex] = m_ParamsParserTmp;
                                    }
                                    // The record is added before the InterruptIdentifier call.
                                    this.m_StatusParser.Add(tmp_RecvClose);
                                    //加入行情更新索引
                                    mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[info_counter]._CreatorParser);
                                }
                            }
                            else
                            {
                                // Scan branch: opposite positions of the same subtask, instrument
                                // and formula, in list order, until the order is used up.
                                for (int pos_HldID = 0; pos_HldID < m_ParamsParser.Count; pos_HldID++)
                                {
                                    // Both quantities positive and directions different.
                                    if (m_ParamsParser[pos_HldID].SubTaskName == m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[pos_HldID].InstrumentID == this.m_RequestParser[tmp_RecvReportID].InstrumentID
                                        && this.m_ParamsParser[pos_HldID].HldQty > 0 && this.m_RequestParser[tmp_RecvReportID].CmmQty > 0
                                        && this.m_RequestParser[tmp_RecvReportID].CmmDirection != m_ParamsParser[pos_HldID].HldDirection
                                        && this.m_RequestParser[tmp_RecvReportID].FormulaName == this.m_ParamsParser[pos_HldID].FormulaName)
                                    {
                                        // One record for each position matched.
                                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                        tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_HldID].SubTaskName;
                                        // The close ID counter advances per record.
                                        this._AdapterParser += 1;
                                        tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                        tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_HldID].HldUniqueID;
                                        tmp_RecvClose.ProductID = this.m_ParamsParser[pos_HldID].ProductID;
                                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_HldID].InstrumentID;
                                        tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_HldID].FormulaName;
                                        tmp_RecvClose.Memo = this.m_ParamsParser[pos_HldID].Memo + ((this.m_ParamsParser[pos_HldID].Memo != "" && this.m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692941067) : "") + this.m_RequestParser[tmp_RecvReportID].Memo;
                                        tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_HldID].HldDirection;
                                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_HldID].EntryDateTime;
                                        // The same tick time is used for every match of this
                                        // order.
                                        tmp_RecvClose.ExitDateTime = specificationParser[info_counter]._CreatorParser;
                                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_HldID].HldPrice;
                                        // The same fill price rule as the targeted branch.
                                        tmp_RecvClose.ExitPrice = (ispol == true && specificationParser[info_counter].candidateParser > 0 && m_RequestParser[tmp_RecvReportID].CmmPrice > specificationParser[info_counter].candidateParser) ?
                                        specificationParser[info_counter].candidateParser : m_RequestParser[tmp_RecvReportID].CmmPrice;
                                        int tmp_TradeQty = 0;
                                        // The remaining order quantity caps each fill.
                                        tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[pos_HldID].HldQty);
                                        tmp_RecvClose.TradeQty = tmp_TradeQty;
                                        // Product row from the position.
                                        int key_idx_i = this.m_ParamsParser[pos_HldID].ProductIndex;
                                        //计算平仓盈亏
                                        tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_HldID].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        //计算保证金
                                        tmp_RecvClose.MarginAmount = specificationParser[info_counter].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                        //计算开仓手续费
                                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_HldID].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_HldID].HldQty;
                                        // The same-day test is done per position.
                                        isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                        //计算平仓手续费
                                        float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                        // Entry share plus exit fee.
                                        tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                        //计算滑价
                                        tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                        // Each match updates realized equity.
                                        this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                        // Excursion amounts from this position's extremes.
                                        tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MinPrice : this.m_ParamsParser[pos_HldID].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MaxPrice : this.m_ParamsParser[pos_HldID].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        // The origin entry comes from the position.
                                        tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_HldID].OriginEntryPrice;
                                        tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                        // Origin slippage as in the targeted branch.
                                        tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                        //禁止对委托进行平仓
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                        {
                                            {
                                                // The order shrinks unless it is type 2.
                                                struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                                //委托数量减少
                                                m_RequestParserTmp.CmmQty = m_RequestParserTmp.CmmQty - tmp_TradeQty;
                                                // Written back into the list.
                                                this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                            }
                                        }
                                        {
                                            // The position shrinks by the filled quantity.
                                            struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_HldID];
                                            m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_HldID].HldQty - tmp_TradeQty;
                                            this.m_ParamsParser[pos_HldID] = m_ParamsParserTmp;
                                        }
                                        // One record per position.
                                        this.m_StatusParser.Add(tmp_RecvClose);
                                        //加入行情更新索引
                                        mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[info_counter]._CreatorParser);
                                        // Scanning stops once the order has nothing left.
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmQty <= 0)
                                            break;//平完仓，退出循环
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Trade-through test as for buys; the straddle does not depend on the
                        // trade direction.
                        hasrOpprice = specificationParser[info_counter].roleParser > 0 && specificationParser[info_counter].m_SystemParser > 0 && Math.Min(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser) < m_RequestParser[tmp_RecvReportID].CmmPrice && m_RequestParser[tmp_RecvReportID].CmmPrice < Math.Max(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser);
                        // Sell fill test: the price is at or below a positive bid after rounding,
                        // or traded through when ispol is false, or has a negative queue position.
                        if (((Math.Round(m_RequestParser[tmp_RecvReportID].CmmPrice - specificationParser[info_counter].m_PublisherParser, mdlRunFormula2.Product[m_RequestParser[tmp_RecvReportID].ProductIndex].PriceDecimalSize) <= 0 && specificationParser[info_counter].m_PublisherParser > 0) || (ispol == false && hasrOpprice == true)) || m_RequestParser[tmp_RecvReportID].QueueStation < Convert.ToInt32(0))
                        {
                            // A non-zero ExitHldUniqueID targets one long position by ID.
                            if (this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID != 0)
                            {
                                // Index of the targeted position, found by the scan below.
                                int tmp_HldIndex;
                                tmp_ParamsCount = m_ParamsParser.Count;
                                // A miss leaves tmp_HldIndex equal to the count.
                                for (tmp_HldIndex = 0; tmp_HldIndex < tmp_ParamsCount; tmp_HldIndex++)
                                {
                                    // Requires matching subtask and ID and a positive quantity.
                                    if (m_ParamsParser[tmp_HldIndex].SubTaskName == m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[tmp_HldIndex].HldUniqueID == this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID && this.m_ParamsParser[tmp_HldIndex].HldQty > 0)
                                        break;
                                }
                                // A hit closes the targeted position.
                                if (tmp_HldIndex < tmp_ParamsCount)//无需检查平仓方向
                                {
                                    // The record copies identity fields from the position.
                                    struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                    tmp_RecvClose.SubTaskName = m_ParamsParser[tmp_HldIndex].SubTaskName;
                                    // The close counter is incremented first.
                                    this._AdapterParser += 1;
                                    tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                    tmp_RecvClose.EntryUniqueID = m_ParamsParser[tmp_HldIndex].HldUniqueID;
                                    tmp_RecvClose.ProductID = m_ParamsParser[tmp_HldIndex].ProductID;
                                    tmp_RecvClose.InstrumentID = m_ParamsParser[tmp_HldIndex].InstrumentID;
                                    tmp_RecvClose.FormulaName = m_ParamsParser[tmp_HldIndex].FormulaName;
                                    // Memo joining as elsewhere.
                                    tmp_RecvClose.Memo = m_ParamsParser[tmp_HldIndex].Memo + ((m_ParamsParser[tmp_HldIndex].Memo != "" && m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33890802) : "") + m_RequestParser[tmp_RecvReportID].Memo;
                                    tmp_RecvClose.FshDirection = m_ParamsParser[tmp_HldIndex].HldDirection;
                                    tmp_RecvClose.EntryDateTime = m_ParamsParser[tmp_HldIndex].EntryDateTime;
                                    // Exit time from the adapter.
                                    tmp_RecvClose.ExitDateTime = specificationParser[info_counter]._CreatorParser;
                                    tmp_RecvClose.EntryPrice = m_ParamsParser[tmp_HldIndex].HldPrice;
                                    // With ispol true, a sell priced below a positive bid fills at
                                    // the bid: an order at 99 with the bid at 100 fills at 100.
                                    // With ispol false it fills at the order price.
                                    tmp_RecvClose.ExitPrice = (ispol == true && specificationParser[info_counter].m_PublisherParser > 0 && m_RequestParser[tmp_RecvReportID].CmmPrice < specificationParser[info_counter].m_PublisherParser) ?
                                    specificationParser[info_counter].m_PublisherParser : m_RequestParser[tmp_RecvReportID].CmmPrice;
                                    int tmp_TradeQty = 0;
                                    // Capped by the position.
                                    tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[tmp_HldIndex].HldQty);
                                    tmp_RecvClose.TradeQty = tmp_TradeQty;
                                    // Product row from the position.
                                    int key_idx_i = m_ParamsParser[tmp_HldIndex].ProductIndex;
                                    //计算平仓盈亏
                                    tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[tmp_HldIndex].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    //计算保证金
                                    tmp_RecvClose.MarginAmount = specificationParser[info_counter].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                    //计算开仓手续费
                                    tmp_RecvClose.FeeAmount = this.m_ParamsParser[tmp_HldIndex].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[tmp_HldIndex].HldQty;
                                    // Same-day rate selection.
                                    isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                    //计算平仓手续费
                                    float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                    // Total fee on the record.
                                    tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                    //计算滑价
                                    tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                    // Realized equity update.
                                    this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                    // Worst excursion.
                                    tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[tmp_HldIndex].MinPrice : this.m_ParamsParser[tmp_HldIndex].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // Best excursion.
                                    tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[tmp_HldIndex].MaxPrice : this.m_ParamsParser[tmp_HldIndex].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[tmp_HldIndex].OriginEntryPrice;
                                    tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                    // Origin slippage.
                                    tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                    //禁止对委托进行平仓
                                    if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                    {
                                        {
                                            // Type-2 orders keep their quantity.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                            //设置为0仅表示该委托已经不能对持仓进行平仓
                                            m_RequestParserTmp.CmmQty = 0;
                                            // Written back.
                                            this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                        }
                                    }
                                    //修改未平表持仓
                                    {
                                        // The targeted position shrinks.
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[tmp_HldIndex];
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[tmp_HldIndex].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[tmp_HldIndex] = m_ParamsParserTmp;
                                    }
                                    // Record added, then InterruptIdentifier is notified.
                                    this.m_StatusParser.Add(tmp_RecvClose);
                                    //加入行情更新索引
                                    mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[info_counter]._CreatorParser);
                                }
                            }
                            else
                            {
                                // Scan branch for sells, closing long positions of the same
                                // subtask, instrument and formula.
                                for (int pos_HldID = 0; pos_HldID < m_ParamsParser.Count; pos_HldID++)
                                {
                                    // Positive quantities and opposite directions.
                                    if (m_ParamsParser[pos_HldID].SubTaskName == m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[pos_HldID].InstrumentID == this.m_RequestParser[tmp_RecvReportID].InstrumentID
                                        && this.m_ParamsParser[pos_HldID].HldQty > 0 && this.m_RequestParser[tmp_RecvReportID].CmmQty > 0
                                        && this.m_RequestParser[tmp_RecvReportID].CmmDirection != m_ParamsParser[pos_HldID].HldDirection
                                        && this.m_RequestParser[tmp_RecvReportID].FormulaName == this.m_ParamsParser[pos_HldID].FormulaName)
                                    {
                                        // One record per match.
                                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                        tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_HldID].SubTaskName;
                                        // The close ID advances.
                                        this._AdapterParser += 1;
                                        tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                        tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_HldID].HldUniqueID;
                                        tmp_RecvClose.ProductID = this.m_ParamsParser[pos_HldID].ProductID;
                                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_HldID].InstrumentID;
                                        tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_HldID].FormulaName;
                                        tmp_RecvClose.Memo = this.m_ParamsParser[pos_HldID].Memo + ((this.m_ParamsParser[pos_HldID].Memo != "" && this.m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510716783) : "") + this.m_RequestParser[tmp_RecvReportID].Memo;
                                        tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_HldID].HldDirection;
                                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_HldID].EntryDateTime;
                                        // Tick time of the adapter.
                                        tmp_RecvClose.ExitDateTime = specificationParser[info_counter]._CreatorParser;
                                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_HldID].HldPrice;
                                        // Fill price rule for sells, as in the targeted branch.
                                        tmp_RecvClose.ExitPrice = (ispol == true && specificationParser[info_counter].m_PublisherParser > 0 && m_RequestParser[tmp_RecvReportID].CmmPrice < specificationParser[info_counter].m_PublisherParser) ?
                                        specificationParser[info_counter].m_PublisherParser : m_RequestParser[tmp_RecvReportID].CmmPrice;
                                        int tmp_TradeQty = 0;
                                        // Capped by the remaining order quantity.
                                        tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[pos_HldID].HldQty);
                                        tmp_RecvClose.TradeQty = tmp_TradeQty;
                                        // Product row from the position.
                                        int key_idx_i = this.m_ParamsParser[pos_HldID].ProductIndex;
                                        //计算平仓盈亏
                                        tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_HldID].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        //计算保证金
                                        tmp_RecvClose.MarginAmount = specificationParser[info_counter].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                        //计算开仓手续费
                                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_HldID].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_HldID].HldQty;
                                        // Same-day flag.
                                        isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                        //计算平仓手续费
                                        float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                        // Entry share plus exit fee.
                                        tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                        //计算滑价
                                        tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                        // Realized equity update per match.
                                        this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                        // Worst excursion for this position.
                                        tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MinPrice : this.m_ParamsParser[pos_HldID].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        // Best excursion for this position.
                                        tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MaxPrice : this.m_ParamsParser[pos_HldID].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_HldID].OriginEntryPrice;
                                        tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                        // Origin slippage.
                                        tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                        //禁止对委托进行平仓
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                        {
                                            {
                                                // The order shrinks unless it is type 2.
                                                struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                                //委托数量减少
                                                m_RequestParserTmp.CmmQty = m_RequestParserTmp.CmmQty - tmp_TradeQty;
                                                // Written back.
                                                this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                            }
                                        }
                                        {
                                            // The position shrinks.
                                            struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_HldID];
                                            m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_HldID].HldQty - tmp_TradeQty;
                                            this.m_ParamsParser[pos_HldID] = m_ParamsParserTmp;
                                        }
                                        // One record added.
                                        this.m_StatusParser.Add(tmp_RecvClose);
                                        //加入行情更新索引
                                        mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[info_counter]._CreatorParser);
                                        // Stops once the order is used up.
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmQty <= 0)
                                            break;//平完仓，退出循环
                                    }
                                }
                            }
                        }
                    }
                    //修正平仓指令
                    if (m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                    {
                        // Reached only for type-1 orders. The order is zeroed when no opposite
                        // position with quantity is left for the subtask and instrument,
                        // regardless of formula name.
                        int tmpHldIdx;
                        int tmpHldCount = m_ParamsParser.Count;
                        // A miss leaves tmpHldIdx equal to tmpHldCount.
                        for (tmpHldIdx = 0; tmpHldIdx < tmpHldCount; tmpHldIdx++)
                        {
                            // Any opposite position with quantity keeps the order.
                            if (m_ParamsParser[tmpHldIdx].SubTaskName == m_RequestParser[tmp_RecvReportID].SubTaskName && m_RequestParser[tmp_RecvReportID].InstrumentID == m_ParamsParser[tmpHldIdx].InstrumentID
                                && m_ParamsParser[tmpHldIdx].HldQty > 0 && m_RequestParser[tmp_RecvReportID].CmmDirection != m_ParamsParser[tmpHldIdx].HldDirection)
                                break;
                        }
                        // None found.
                        if (tmpHldIdx >= tmpHldCount)
                        {
                            {
                                // The order is zeroed so the cleanup drops it.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[tmp_RecvReportID];
                                //设置为0表示不能在此账户平仓
                                m_RequestParserTmp.CmmQty = 0;
                                // Written back.
                                m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                            }
                        }
                    }
                }
                //委托开仓
                if (m_RequestParser[tmp_RecvReportID].CmmIsExit == 0 || m_RequestParser[tmp_RecvReportID].CmmIsExit == 2)
                {
                    // Opening for types 0 and 2; a buy opens a long position.
                    if (m_RequestParser[tmp_RecvReportID].CmmDirection == true)
                    {
                        // The trade-through test is evaluated again with current quotes, since
                        // closes above may have run.
                        hasrOpprice = specificationParser[info_counter].roleParser > 0 && specificationParser[info_counter].m_SystemParser > 0 && Math.Min(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser) < m_RequestParser[tmp_RecvReportID].CmmPrice && m_RequestParser[tmp_RecvReportID].CmmPrice < Math.Max(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser);
                        // Same buy fill test as the close step.
                        if (((Math.Round(m_RequestParser[tmp_RecvReportID].CmmPrice - specificationParser[info_counter].candidateParser, mdlRunFormula2.Product[m_RequestParser[tmp_RecvReportID].ProductIndex].PriceDecimalSize) >= 0 && specificationParser[info_counter].candidateParser > 0) || (ispol == false && hasrOpprice == true)) || m_RequestParser[tmp_RecvReportID].QueueStation < Convert.ToInt32(0))
                        {
                            // The new long position is built from the order and the adapter.
                            struOptimizeHold tmp_RecvHold = new struOptimizeHold();
                            tmp_RecvHold.SubTaskName = m_RequestParser[tmp_RecvReportID].SubTaskName;
                            // The position ID counter advances.
                            this.writerParser += 1;
                            tmp_RecvHold.ExchangID = m_RequestParser[tmp_RecvReportID].ExchangID;
                            // TradeID mirrors HldUniqueID as text.
                            tmp_RecvHold.TradeID = this.writerParser.ToString();
                            tmp_RecvHold.HldUniqueID = this.writerParser;
                            tmp_RecvHold.ProductID = m_RequestParser[tmp_RecvReportID].ProductID;
                            // Instrument from the adapter.
                            tmp_RecvHold.InstrumentID = specificationParser[info_counter].m_RulesParser;
                            // Adjustment index for this contract.
                            tmp_RecvHold.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(tmp_RecvHold.InstrumentID);
                            tmp_RecvHold.FormulaName = m_RequestParser[tmp_RecvReportID].FormulaName;
                            tmp_RecvHold.Memo = m_RequestParser[tmp_RecvReportID].Memo;
                            // Direction from the order.
                            tmp_RecvHold.HldDirection = m_RequestParser[tmp_RecvReportID].CmmDirection;
                            // Entry time from the adapter.
                            tmp_RecvHold.EntryDateTime = specificationParser[info_counter]._CreatorParser;
                            // Entry price uses the same rule as the buy close: the order price, or
                            // the ask when ispol is true and the order is above it.
                            tmp_RecvHold.HldPrice = (ispol == true && specificationParser[info_counter].candidateParser > 0 && m_RequestParser[tmp_RecvReportID].CmmPrice > specificationParser[info_counter].candidateParser) ?
                                specificationParser[info_counter].candidateParser : m_RequestParser[tmp_RecvReportID].CmmPrice;
                            // The whole order quantity opens.
                            tmp_RecvHold.HldQty = m_RequestParser[tmp_RecvReportID].CmmQty;
                            // The extremes start at the last trade price, which can differ from
                            // HldPrice in this matcher.
                            tmp_RecvHold.MaxPrice = specificationParser[info_counter].m_SystemParser;
                            tmp_RecvHold.MinPrice = specificationParser[info_counter].m_SystemParser;
                            int key_idx_i = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Product index from the order.
                            tmp_RecvHold.ProductIndex = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Current adapter index.
                            tmp_RecvHold.ContractIndex = info_counter;
                            // Entry fee at the opening rate on the contract size, rounded to 2
                            // decimals.
                            tmp_RecvHold.EntryFeeAmount = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, true, true) + mdlRunFormula2.getChargeRatio(key_idx_i, true, true) * tmp_RecvHold.HldPrice * mdlRunFormula2.getContractSize(key_idx_i)) * tmp_RecvHold.HldQty), 2);
                            // Ordered price kept for OriginSlipAmount.
                            tmp_RecvHold.OriginEntryPrice = m_RequestParser[tmp_RecvReportID].OriginPrice;
                            // Initial margin from eventParser.
                            tmp_RecvHold.MarginAmount = specificationParser[info_counter].eventParser * tmp_RecvHold.HldQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                            // The scaled entry fee is charged at once.
                            this._ProductParser -= tmp_RecvHold.EntryFeeAmount * this.m_ExporterParser;
                            {
                                // The order is fully filled and zeroed.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[tmp_RecvReportID];
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                            }
                            // The position is added and can be closed by later orders in this
                            // pass.
                            this.m_ParamsParser.Add(tmp_RecvHold);
                            //加入行情更新索引
                            mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvHold.SubTaskName, tmp_RecvHold.InstrumentID, specificationParser[info_counter]._CreatorParser);
                        }
                    }
                    else
                    {
                        // Trade-through test for the sell open.
                        hasrOpprice = specificationParser[info_counter].roleParser > 0 && specificationParser[info_counter].m_SystemParser > 0 && Math.Min(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser) < m_RequestParser[tmp_RecvReportID].CmmPrice && m_RequestParser[tmp_RecvReportID].CmmPrice < Math.Max(specificationParser[info_counter].m_SystemParser, specificationParser[info_counter].roleParser);
                        // Same sell fill test as the close step.
                        if (((Math.Round(m_RequestParser[tmp_RecvReportID].CmmPrice - specificationParser[info_counter].m_PublisherParser, mdlRunFormula2.Product[m_RequestParser[tmp_RecvReportID].ProductIndex].PriceDecimalSize) <= 0 && specificationParser[info_counter].m_PublisherParser > 0) || (ispol == false && hasrOpprice == true)) || m_RequestParser[tmp_RecvReportID].QueueStation < Convert.ToInt32(0))
                        {
                            // The new short position.
                            struOptimizeHold tmp_RecvHold = new struOptimizeHold();
                            tmp_RecvHold.SubTaskName = m_RequestParser[tmp_RecvReportID].SubTaskName;
                            // The position ID counter advances.
                            this.writerParser += 1;
                            tmp_RecvHold.ExchangID = m_RequestParser[tmp_RecvReportID].ExchangID;
                            // TradeID as text.
                            tmp_RecvHold.TradeID = this.writerParser.ToString();
                            tmp_RecvHold.HldUniqueID = this.writerParser;
                            tmp_RecvHold.ProductID = m_RequestParser[tmp_RecvReportID].ProductID;
                            // Instrument from the adapter.
                            tmp_RecvHold.InstrumentID = specificationParser[info_counter].m_RulesParser;
                            // Adjustment index.
                            tmp_RecvHold.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(tmp_RecvHold.InstrumentID);
                            tmp_RecvHold.FormulaName = m_RequestParser[tmp_RecvReportID].FormulaName;
                            tmp_RecvHold.Memo = m_RequestParser[tmp_RecvReportID].Memo;
                            // Direction from the order.
                            tmp_RecvHold.HldDirection = m_RequestParser[tmp_RecvReportID].CmmDirection;
                            // Entry time.
                            tmp_RecvHold.EntryDateTime = specificationParser[info_counter]._CreatorParser;
                            // Order price, or the bid when ispol is true and the order is below
                            // it.
                            tmp_RecvHold.HldPrice = (ispol == true && specificationParser[info_counter].m_PublisherParser > 0 && m_RequestParser[tmp_RecvReportID].CmmPrice < specificationParser[info_counter].m_PublisherParser) ?
                                specificationParser[info_counter].m_PublisherParser : m_RequestParser[tmp_RecvReportID].CmmPrice;
                            // Full order quantity.
                            tmp_RecvHold.HldQty = m_RequestParser[tmp_RecvReportID].CmmQty;
                            // Extremes start at the last trade price.
                            tmp_RecvHold.MaxPrice = specificationParser[info_counter].m_SystemParser;
                            tmp_RecvHold.MinPrice = specificationParser[info_counter].m_SystemParser;
                            int key_idx_i = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Product index from the order.
                            tmp_RecvHold.ProductIndex = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Adapter index.
                            tmp_RecvHold.ContractIndex = info_counter;
                            // Opening fee, rounded to 2 decimals.
                            tmp_RecvHold.EntryFeeAmount = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, true, true) + mdlRunFormula2.getChargeRatio(key_idx_i, true, true) * tmp_RecvHold.HldPrice * mdlRunFormula2.getContractSize(key_idx_i)) * tmp_RecvHold.HldQty), 2);
                            // Ordered price kept.
                            tmp_RecvHold.OriginEntryPrice = m_RequestParser[tmp_RecvReportID].OriginPrice;
                            // Initial margin.
                            tmp_RecvHold.MarginAmount = specificationParser[info_counter].eventParser * tmp_RecvHold.HldQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                            // Entry fee charged now.
                            this._ProductParser -= tmp_RecvHold.EntryFeeAmount * this.m_ExporterParser;
                            {
                                // Order zeroed.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[tmp_RecvReportID];
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                            }
                            // Short position added.
                            this.m_ParamsParser.Add(tmp_RecvHold);
                            //加入行情更新索引
                            mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvHold.SubTaskName, tmp_RecvHold.InstrumentID, specificationParser[info_counter]._CreatorParser);
                        }
                    }
                }
            }//结束委托
            //删除成交完的委托
            for (int i = m_RequestParser.Count - 1; i >= 0; i--)
            {
                // Filled and dead orders are removed backward, so indices stay valid.
                if (m_RequestParser[i].CmmQty <= 0)
                    this.m_RequestParser.RemoveAt(i);
            }
            //清理仓位
            for (int i = m_ParamsParser.Count - 1; i >= 0; i--)
            {
                // Positions at zero or below are removed.
                if (m_ParamsParser[i].HldQty <= 0)
                    m_ParamsParser.RemoveAt(i);
            }
        }

        /// <summary>
        /// 新撮合
        /// </summary>
        /// <param name="version_last"></param>
        /// <param name="iscfg"></param>
        internal void AddIdentifier(int version_last, bool iscfg)
        {
            int tmp_ParamsCount = this.m_ParamsParser.Count;
            bool isLimit;
            // Direct bid/ask matcher, used when m_InvocationParser is 0 and m_DispatcherParser is
            // not 1. A buy needs its price at or above a positive ask with positive ask volume; a
            // sell needs its price at or below a positive bid with positive bid volume. Queue
            // positions and trade-through are not consulted. Fill prices are the median of order
            // price, touched quote and previous trade price from SetIdentifier.
            for (int tmp_RecvReportID = 0; tmp_RecvReportID < m_RequestParser.Count; tmp_RecvReportID++)
            {
                //非相关合约
                if (m_RequestParser[tmp_RecvReportID].InstrumentID != specificationParser[version_last].m_RulesParser) continue;
                //委托成交(多头平仓先撮合)
                if (m_RequestParser[tmp_RecvReportID].CmmIsExit == 1 || m_RequestParser[tmp_RecvReportID].CmmIsExit == 2)
                {
                    // A buy closes short positions. The test is unrounded: order price at least
                    // the ask, with the ask and ask volume both positive.
                    if (m_RequestParser[tmp_RecvReportID].CmmDirection == true)
                    {
                        //委托价格合理
                        if (m_RequestParser[tmp_RecvReportID].CmmPrice >= specificationParser[version_last].candidateParser && specificationParser[version_last].candidateParser > 0 && specificationParser[version_last].m_SetterParser > 0)
                        {
                            // A non-zero ID targets one position.
                            if (this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID != 0)//平仓委托已经不再使用ProductID的编号方式
                            {
                                // Index of the targeted position.
                                int pos_HldID = 0;
                                // Fixed count, and a miss leaves pos_HldID equal to it.
                                int m_ParamsParserTag = this.m_ParamsParser.Count;
                                for (pos_HldID = 0; pos_HldID < m_ParamsParserTag; pos_HldID++)
                                {
                                    // Matches subtask and ID and requires a positive quantity.
                                    if (this.m_ParamsParser[pos_HldID].SubTaskName == this.m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[pos_HldID].HldUniqueID == this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID && this.m_ParamsParser[pos_HldID].HldQty > 0)
                                        break;
                                }
                                // A hit closes.
                                if (pos_HldID < m_ParamsParserTag)//无需检查平仓方向
                                {
                                    // The close record copies the position's identity.
                                    struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                    tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_HldID].SubTaskName;
                                    // Close IDs advance.
                                    this._AdapterParser += 1;
                                    tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                    tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_HldID].HldUniqueID;
                                    tmp_RecvClose.ProductID = this.m_ParamsParser[pos_HldID].ProductID;
                                    tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_HldID].InstrumentID;
                                    tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_HldID].FormulaName;
                                    // Memo joining as elsewhere.
                                    tmp_RecvClose.Memo = this.m_ParamsParser[pos_HldID].Memo + ((this.m_ParamsParser[pos_HldID].Memo != "" && this.m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95554654) : "") + this.m_RequestParser[tmp_RecvReportID].Memo;
                                    tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_HldID].HldDirection;
                                    tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_HldID].EntryDateTime;
                                    // Exit time from the adapter.
                                    tmp_RecvClose.ExitDateTime = specificationParser[version_last]._CreatorParser;
                                    tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_HldID].HldPrice;
                                    // Fill price is the median of order price, ask and previous
                                    // trade. For example, order 102, ask 101, previous 100 gives
                                    // 101; order 101.5, ask 101, previous 102 gives 101.5.
                                    tmp_RecvClose.ExitPrice = SetIdentifier(this.m_RequestParser[tmp_RecvReportID].CmmPrice, specificationParser[version_last].candidateParser, specificationParser[version_last].roleParser);
                                    int tmp_TradeQty = 0;
                                    // Capped by the position.
                                    tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[pos_HldID].HldQty);
                                    tmp_RecvClose.TradeQty = tmp_TradeQty;
                                    // Product row from the position.
                                    int key_idx_i = this.m_ParamsParser[pos_HldID].ProductIndex;
                                    //计算平仓盈亏
                                    tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_HldID].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    //计算保证金
                                    tmp_RecvClose.MarginAmount = specificationParser[version_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                    //计算开仓手续费
                                    tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_HldID].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_HldID].HldQty;
                                    // Same-day flag.
                                    isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                    //计算平仓手续费
                                    float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                    // Total fee.
                                    tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                    //计算滑价
                                    tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                    // Realized equity update.
                                    this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                    // Worst excursion.
                                    tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MinPrice : this.m_ParamsParser[pos_HldID].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // Best excursion.
                                    tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MaxPrice : this.m_ParamsParser[pos_HldID].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_HldID].OriginEntryPrice;
                                    tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                    // Origin slippage; with median fills it can be non-zero in
                                    // either direction.
                                    tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                    //禁止对委托进行平仓
                                    if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                    {
                                        {
                                            // Type-2 orders keep their quantity.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                            m_RequestParserTmp.CmmQty = 0;
                                            // Written back.
                                            this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                        }
                                    }
                                    {
                                        // The position shrinks.
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_HldID];
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_HldID].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[pos_HldID] = m_ParamsParserTmp;
                                    }
                                    // Record added.
                                    this.m_StatusParser.Add(tmp_RecvClose);
                                    //加入行情更新索引
                                    mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[version_last]._CreatorParser);
                                }
                            }
                            else
                            {
                                // Scan branch closing short positions of the same subtask,
                                // instrument and formula.
                                for (int pos_HldID = 0; pos_HldID < m_ParamsParser.Count; pos_HldID++)
                                {
                                    // Positive quantities and opposite directions.
                                    if (m_ParamsParser[pos_HldID].SubTaskName == this.m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[pos_HldID].InstrumentID == this.m_RequestParser[tmp_RecvReportID].InstrumentID
                                        && this.m_ParamsParser[pos_HldID].HldQty > 0 && this.m_RequestParser[tmp_RecvReportID].CmmQty > 0
                                        && this.m_RequestParser[tmp_RecvReportID].CmmDirection != m_ParamsParser[pos_HldID].HldDirection
                                        && this.m_RequestParser[tmp_RecvReportID].FormulaName == this.m_ParamsParser[pos_HldID].FormulaName)
                                    {
                                        // One record per match.
                                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                        tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_HldID].SubTaskName;
                                        // Close ID advances.
                                        this._AdapterParser += 1;
                                        tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                        tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_HldID].HldUniqueID;
                                        tmp_RecvClose.ProductID = this.m_ParamsParser[pos_HldID].ProductID;
                                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_HldID].InstrumentID;
                                        tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_HldID].FormulaName;
                                        tmp_RecvClose.Memo = this.m_ParamsParser[pos_HldID].Memo + ((this.m_ParamsParser[pos_HldID].Memo != "" && this.m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796545865) : "") + this.m_RequestParser[tmp_RecvReportID].Memo;
                                        tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_HldID].HldDirection;
                                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_HldID].EntryDateTime;
                                        // Tick time.
                                        tmp_RecvClose.ExitDateTime = specificationParser[version_last]._CreatorParser;
                                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_HldID].HldPrice;
                                        // Median fill price, the same for every position this
                                        // order closes on this tick.
                                        tmp_RecvClose.ExitPrice = SetIdentifier(this.m_RequestParser[tmp_RecvReportID].CmmPrice, specificationParser[version_last].candidateParser, specificationParser[version_last].roleParser);
                                        int tmp_TradeQty = 0;
                                        // Capped by the remaining order quantity.
                                        tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[pos_HldID].HldQty);
                                        tmp_RecvClose.TradeQty = tmp_TradeQty;
                                        // Product row.
                                        int key_idx_i = this.m_ParamsParser[pos_HldID].ProductIndex;
                                        //计算平仓盈亏
                                        tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_HldID].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        //计算保证金
                                        tmp_RecvClose.MarginAmount = specificationParser[version_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                        //计算开仓手续费
                                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_HldID].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_HldID].HldQty;
                                        // Same-day flag per position.
                                        isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                        //计算平仓手续费
                                        float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                        // Total fee.
                                        tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                        //计算滑价
                                        tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                        // Realized equity per match.
                                        this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                        // Worst excursion.
                                        tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MinPrice : this.m_ParamsParser[pos_HldID].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        // Best excursion.
                                        tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_HldID].MaxPrice : this.m_ParamsParser[pos_HldID].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_HldID].OriginEntryPrice;
                                        tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                        // Origin slippage.
                                        tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                        //禁止对委托进行平仓
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                        {
                                            {
                                                // The order shrinks unless it is type 2.
                                                struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                                //委托数量减少
                                                m_RequestParserTmp.CmmQty = m_RequestParserTmp.CmmQty - tmp_TradeQty;
                                                // Written back.
                                                this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                            }
                                        }
                                        {
                                            // The position shrinks.
                                            struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_HldID];
                                            m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_HldID].HldQty - tmp_TradeQty;
                                            this.m_ParamsParser[pos_HldID] = m_ParamsParserTmp;
                                        }
                                        // Record added.
                                        this.m_StatusParser.Add(tmp_RecvClose);
                                        //加入行情更新索引
                                        mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[version_last]._CreatorParser);
                                        // Stops once the order is used up.
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmQty <= 0)
                                            break;//平完仓，退出循环
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //委托价格合理
                        if (m_RequestParser[tmp_RecvReportID].CmmPrice <= specificationParser[version_last].m_PublisherParser && specificationParser[version_last].m_PublisherParser > 0 && specificationParser[version_last].m_ConfigParser > 0)
                        {
                            // Sell close: order price at most the bid, with the bid and bid volume
                            // positive.
                            if (this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID != 0)//平仓委托已经不再使用ProductID的编号方式
                            {
                                // Index of the targeted long position.
                                int pos_Hld = 0;
                                // Fixed count for the search.
                                int m_ParamsParserTag = this.m_ParamsParser.Count;
                                for (pos_Hld = 0; pos_Hld < m_ParamsParserTag; pos_Hld++)
                                {
                                    // Subtask, ID and a positive quantity.
                                    if (this.m_ParamsParser[pos_Hld].SubTaskName == this.m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[pos_Hld].HldUniqueID == this.m_RequestParser[tmp_RecvReportID].ExitHldUniqueID && this.m_ParamsParser[pos_Hld].HldQty > 0)
                                        break;
                                }
                                // A hit closes.
                                if (pos_Hld < m_ParamsParserTag)//无需检查平仓方向
                                {
                                    // The record copies the position's identity.
                                    struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                    tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_Hld].SubTaskName;
                                    // Close ID advances.
                                    this._AdapterParser += 1;
                                    tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                    tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_Hld].HldUniqueID;
                                    tmp_RecvClose.ProductID = this.m_ParamsParser[pos_Hld].ProductID;
                                    tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_Hld].InstrumentID;
                                    tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_Hld].FormulaName;
                                    // Memo joining.
                                    tmp_RecvClose.Memo = this.m_ParamsParser[pos_Hld].Memo + ((this.m_ParamsParser[pos_Hld].Memo != "" && this.m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068097031) : "") + this.m_RequestParser[tmp_RecvReportID].Memo;
                                    tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_Hld].HldDirection;
                                    tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_Hld].EntryDateTime;
                                    // Exit time.
                                    tmp_RecvClose.ExitDateTime = specificationParser[version_last]._CreatorParser;
                                    tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_Hld].HldPrice;
                                    // Median of order price, bid and previous trade. For example,
                                    // order 99, bid 100, previous 101 gives 100.
                                    tmp_RecvClose.ExitPrice = SetIdentifier(this.m_RequestParser[tmp_RecvReportID].CmmPrice, specificationParser[version_last].m_PublisherParser, specificationParser[version_last].roleParser);
                                    int tmp_TradeQty = 0;
                                    // Capped by the position.
                                    tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[pos_Hld].HldQty);
                                    tmp_RecvClose.TradeQty = tmp_TradeQty;
                                    // Product row.
                                    int key_idx_i = this.m_ParamsParser[pos_Hld].ProductIndex;
                                    //计算平仓盈亏
                                    tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_Hld].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    //计算保证金
                                    tmp_RecvClose.MarginAmount = specificationParser[version_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                    //计算开仓手续费
                                    tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_Hld].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_Hld].HldQty;
                                    // Same-day flag.
                                    isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                    //计算平仓手续费
                                    float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                    // Total fee.
                                    tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                    //计算滑价
                                    tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                    // Realized equity update.
                                    this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                    // Worst excursion.
                                    tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MinPrice : this.m_ParamsParser[pos_Hld].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    // Best excursion.
                                    tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MaxPrice : this.m_ParamsParser[pos_Hld].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                    tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_Hld].OriginEntryPrice;
                                    tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                    // Origin slippage.
                                    tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                    //禁止对委托进行平仓
                                    if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                    {
                                        {
                                            // Type-2 orders keep their quantity.
                                            struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                            m_RequestParserTmp.CmmQty = 0;
                                            // Written back.
                                            this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                        }
                                    }
                                    {
                                        // The position shrinks.
                                        struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_Hld];
                                        m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_Hld].HldQty - tmp_TradeQty;
                                        this.m_ParamsParser[pos_Hld] = m_ParamsParserTmp;
                                    }
                                    // Record added.
                                    this.m_StatusParser.Add(tmp_RecvClose);
                                    //加入行情更新索引
                                    mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[version_last]._CreatorParser);
                                }
                            }
                            else
                            {
                                // Scan branch closing long positions.
                                for (int pos_Hld = 0; pos_Hld < m_ParamsParser.Count; pos_Hld++)
                                {
                                    // Positive quantities and opposite directions.
                                    if (m_ParamsParser[pos_Hld].SubTaskName == this.m_RequestParser[tmp_RecvReportID].SubTaskName && this.m_ParamsParser[pos_Hld].InstrumentID == this.m_RequestParser[tmp_RecvReportID].InstrumentID
                                        && this.m_ParamsParser[pos_Hld].HldQty > 0 && this.m_RequestParser[tmp_RecvReportID].CmmQty > 0
                                        && this.m_RequestParser[tmp_RecvReportID].CmmDirection != m_ParamsParser[pos_Hld].HldDirection
                                        && this.m_RequestParser[tmp_RecvReportID].FormulaName == this.m_ParamsParser[pos_Hld].FormulaName)
                                    {
                                        // One record per match.
                                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                                        tmp_RecvClose.SubTaskName = this.m_ParamsParser[pos_Hld].SubTaskName;
                                        // Close ID advances.
                                        this._AdapterParser += 1;
                                        tmp_RecvClose.FshUniqueID = this._AdapterParser;
                                        tmp_RecvClose.EntryUniqueID = this.m_ParamsParser[pos_Hld].HldUniqueID;
                                        tmp_RecvClose.ProductID = this.m_ParamsParser[pos_Hld].ProductID;
                                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[pos_Hld].InstrumentID;
                                        tmp_RecvClose.FormulaName = this.m_ParamsParser[pos_Hld].FormulaName;
                                        tmp_RecvClose.Memo = this.m_ParamsParser[pos_Hld].Memo + ((this.m_ParamsParser[pos_Hld].Memo != "" && this.m_RequestParser[tmp_RecvReportID].Memo != "") ? mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471374632) : "") + this.m_RequestParser[tmp_RecvReportID].Memo;
                                        tmp_RecvClose.FshDirection = this.m_ParamsParser[pos_Hld].HldDirection;
                                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[pos_Hld].EntryDateTime;
                                        // Tick time.
                                        tmp_RecvClose.ExitDateTime = specificationParser[version_last]._CreatorParser;
                                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[pos_Hld].HldPrice;
                                        // Median fill on the bid side.
                                        tmp_RecvClose.ExitPrice = SetIdentifier(this.m_RequestParser[tmp_RecvReportID].CmmPrice, specificationParser[version_last].m_PublisherParser, specificationParser[version_last].roleParser);
                                        int tmp_TradeQty = 0;
                                        // Capped by the remaining order quantity.
                                        tmp_TradeQty = Math.Min(this.m_RequestParser[tmp_RecvReportID].CmmQty, this.m_ParamsParser[pos_Hld].HldQty);
                                        tmp_RecvClose.TradeQty = tmp_TradeQty;
                                        // Product row.
                                        int key_idx_i = this.m_ParamsParser[pos_Hld].ProductIndex;
                                        //计算平仓盈亏
                                        tmp_RecvClose.ProfitAmount = Math.Round(tmp_RecvClose.ExitPrice - mdlRunFormula2.getBonusRightPrice(this.m_ParamsParser[pos_Hld].BonusRightIndex, tmp_RecvClose.EntryDateTime, tmp_RecvClose.EntryPrice, tmp_RecvClose.ExitDateTime), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        //计算保证金
                                        tmp_RecvClose.MarginAmount = specificationParser[version_last].eventParser * tmp_RecvClose.TradeQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                                        //计算开仓手续费
                                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[pos_Hld].EntryFeeAmount * tmp_RecvClose.TradeQty / this.m_ParamsParser[pos_Hld].HldQty;
                                        // Same-day flag.
                                        isLimit = (mdlRunFormula2.getTradeDate(tmp_RecvClose.ExitDateTime) == mdlRunFormula2.getTradeDate(tmp_RecvClose.EntryDateTime));
                                        //计算平仓手续费
                                        float tmp_FeePrice2 = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, false, isLimit) + mdlRunFormula2.getChargeRatio(key_idx_i, false, isLimit) * tmp_RecvClose.ExitPrice * mdlRunFormula2.Product[key_idx_i].VolumeMultiple) * tmp_RecvClose.TradeQty), 2);
                                        // Total fee.
                                        tmp_RecvClose.FeeAmount += tmp_FeePrice2;
                                        //计算滑价
                                        tmp_RecvClose.SlipAmount = mdlRunFormula2.Product[key_idx_i].PriceTick * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * 2 * tmp_RecvClose.TradeQty;
                                        // Realized equity per match.
                                        this._ProductParser += (tmp_RecvClose.ProfitAmount - tmp_FeePrice2 * this.m_ExporterParser - tmp_RecvClose.SlipAmount * _CollectionParser);
                                        // Worst excursion.
                                        tmp_RecvClose.MinAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MinPrice : this.m_ParamsParser[pos_Hld].MaxPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        // Best excursion.
                                        tmp_RecvClose.MaxAmount = Math.Round((tmp_RecvClose.FshDirection == true ? this.m_ParamsParser[pos_Hld].MaxPrice : this.m_ParamsParser[pos_Hld].MinPrice) - tmp_RecvClose.EntryPrice, mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_RecvClose.TradeQty * (tmp_RecvClose.FshDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                                        tmp_RecvClose.OriginEntryPrice = this.m_ParamsParser[pos_Hld].OriginEntryPrice;
                                        tmp_RecvClose.OriginExitPrice = this.m_RequestParser[tmp_RecvReportID].OriginPrice;
                                        // Origin slippage.
                                        tmp_RecvClose.OriginSlipAmount = tmp_RecvClose.FshDirection == true ? (tmp_RecvClose.OriginEntryPrice - tmp_RecvClose.EntryPrice + tmp_RecvClose.ExitPrice - tmp_RecvClose.OriginExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty : (tmp_RecvClose.EntryPrice - tmp_RecvClose.OriginEntryPrice + tmp_RecvClose.OriginExitPrice - tmp_RecvClose.ExitPrice) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * tmp_RecvClose.TradeQty;

                                        //禁止对委托进行平仓
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                                        {
                                            {
                                                // The order shrinks unless it is type 2.
                                                struOptimizeCmm m_RequestParserTmp = this.m_RequestParser[tmp_RecvReportID];
                                                //委托数量减少
                                                m_RequestParserTmp.CmmQty = m_RequestParserTmp.CmmQty - tmp_TradeQty;
                                                // Written back.
                                                this.m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                                            }
                                        }
                                        {
                                            // The position shrinks.
                                            struOptimizeHold m_ParamsParserTmp = this.m_ParamsParser[pos_Hld];
                                            m_ParamsParserTmp.HldQty = this.m_ParamsParser[pos_Hld].HldQty - tmp_TradeQty;
                                            this.m_ParamsParser[pos_Hld] = m_ParamsParserTmp;
                                        }
                                        // Record added.
                                        this.m_StatusParser.Add(tmp_RecvClose);
                                        //加入行情更新索引
                                        mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvClose.SubTaskName, tmp_RecvClose.InstrumentID, specificationParser[version_last]._CreatorParser);
                                        // Stops once the order is used up.
                                        if (this.m_RequestParser[tmp_RecvReportID].CmmQty <= 0)
                                            break;//平完仓，退出循环
                                    }
                                }
                            }
                        }
                    }
                    //修正平仓指令
                    if (m_RequestParser[tmp_RecvReportID].CmmIsExit != 2)
                    {
                        // Type-1 orders only: the order is dropped when no opposite position with
                        // quantity is left.
                        int tmpHldIdx;
                        int tmpHldCount = m_ParamsParser.Count;
                        // A miss leaves tmpHldIdx equal to tmpHldCount.
                        for (tmpHldIdx = 0; tmpHldIdx < tmpHldCount; tmpHldIdx++)
                        {
                            // Formula name is not part of this test.
                            if (m_ParamsParser[tmpHldIdx].SubTaskName == m_RequestParser[tmp_RecvReportID].SubTaskName && m_RequestParser[tmp_RecvReportID].InstrumentID == m_ParamsParser[tmpHldIdx].InstrumentID
                                && m_ParamsParser[tmpHldIdx].HldQty > 0 && m_RequestParser[tmp_RecvReportID].CmmDirection != m_ParamsParser[tmpHldIdx].HldDirection)
                                break;
                        }
                        // None found.
                        if (tmpHldIdx >= tmpHldCount)
                        {
                            {
                                // Zeroed so the cleanup removes it.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[tmp_RecvReportID];
                                //设置为0表示不能在此账户平仓
                                m_RequestParserTmp.CmmQty = 0;
                                // Written back.
                                m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                            }
                        }
                    }
                }
                //委托开仓
                if (m_RequestParser[tmp_RecvReportID].CmmIsExit == 0 || m_RequestParser[tmp_RecvReportID].CmmIsExit == 2)
                {
                    // Opening for types 0 and 2.
                    if (m_RequestParser[tmp_RecvReportID].CmmDirection == true)
                    {
                        //委托价格合理
                        if (m_RequestParser[tmp_RecvReportID].CmmPrice >= specificationParser[version_last].candidateParser && specificationParser[version_last].candidateParser > 0 && specificationParser[version_last].m_SetterParser > 0)
                        {
                            //开多
                            struOptimizeHold tmp_RecvHold = new struOptimizeHold();
                            // The new long position.
                            tmp_RecvHold.SubTaskName = m_RequestParser[tmp_RecvReportID].SubTaskName;
                            // The position ID counter advances.
                            this.writerParser += 1;
                            tmp_RecvHold.ExchangID = m_RequestParser[tmp_RecvReportID].ExchangID;
                            // TradeID as text.
                            tmp_RecvHold.TradeID = this.writerParser.ToString();
                            tmp_RecvHold.HldUniqueID = this.writerParser;
                            tmp_RecvHold.ProductID = m_RequestParser[tmp_RecvReportID].ProductID;
                            // Instrument from the adapter.
                            tmp_RecvHold.InstrumentID = specificationParser[version_last].m_RulesParser;
                            // Adjustment index.
                            tmp_RecvHold.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(tmp_RecvHold.InstrumentID);
                            tmp_RecvHold.FormulaName = m_RequestParser[tmp_RecvReportID].FormulaName;
                            tmp_RecvHold.Memo = m_RequestParser[tmp_RecvReportID].Memo;
                            // Direction from the order.
                            tmp_RecvHold.HldDirection = m_RequestParser[tmp_RecvReportID].CmmDirection;
                            // Entry time from the adapter.
                            tmp_RecvHold.EntryDateTime = specificationParser[version_last]._CreatorParser;
                            // Entry at the median of order price, ask and previous trade.
                            tmp_RecvHold.HldPrice = SetIdentifier(m_RequestParser[tmp_RecvReportID].CmmPrice, specificationParser[version_last].candidateParser, specificationParser[version_last].roleParser);
                            // The full order quantity opens.
                            tmp_RecvHold.HldQty = m_RequestParser[tmp_RecvReportID].CmmQty;
                            // The extremes start at the last trade price, not at the median entry.
                            tmp_RecvHold.MaxPrice = specificationParser[version_last].m_SystemParser;
                            tmp_RecvHold.MinPrice = specificationParser[version_last].m_SystemParser;
                            int key_idx_i = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Product index from the order.
                            tmp_RecvHold.ProductIndex = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Current adapter index.
                            tmp_RecvHold.ContractIndex = version_last;
                            //计算开仓手续费
                            tmp_RecvHold.EntryFeeAmount = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, true, true) + mdlRunFormula2.getChargeRatio(key_idx_i, true, true) * tmp_RecvHold.HldPrice * mdlRunFormula2.getContractSize(key_idx_i)) * tmp_RecvHold.HldQty), 2);
                            // Ordered price kept for origin slippage.
                            tmp_RecvHold.OriginEntryPrice = m_RequestParser[tmp_RecvReportID].OriginPrice;
                            // Initial margin from eventParser.
                            tmp_RecvHold.MarginAmount = specificationParser[version_last].eventParser * tmp_RecvHold.HldQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                            // The scaled entry fee is charged at once.
                            this._ProductParser -= tmp_RecvHold.EntryFeeAmount * this.m_ExporterParser;
                            {
                                // The order is zeroed after filling.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[tmp_RecvReportID];
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                            }
                            // The position is added and can be closed later in this pass.
                            this.m_ParamsParser.Add(tmp_RecvHold);
                            //加入行情更新索引
                            mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvHold.SubTaskName, tmp_RecvHold.InstrumentID, specificationParser[version_last]._CreatorParser);
                        }
                    }
                    else
                    {
                        //委托价格合理
                        if (m_RequestParser[tmp_RecvReportID].CmmPrice <= specificationParser[version_last].m_PublisherParser && specificationParser[version_last].m_PublisherParser > 0 && specificationParser[version_last].m_ConfigParser > 0)
                        {
                            //开空
                            struOptimizeHold tmp_RecvHold = new struOptimizeHold();
                            // The new short position.
                            tmp_RecvHold.SubTaskName = m_RequestParser[tmp_RecvReportID].SubTaskName;
                            // The position ID counter advances.
                            this.writerParser += 1;
                            tmp_RecvHold.ExchangID = m_RequestParser[tmp_RecvReportID].ExchangID;
                            // TradeID as text.
                            tmp_RecvHold.TradeID = this.writerParser.ToString();
                            tmp_RecvHold.HldUniqueID = this.writerParser;
                            tmp_RecvHold.ProductID = m_RequestParser[tmp_RecvReportID].ProductID;
                            // Instrument from the adapter.
                            tmp_RecvHold.InstrumentID = specificationParser[version_last].m_RulesParser;
                            // Adjustment index.
                            tmp_RecvHold.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(tmp_RecvHold.InstrumentID);
                            tmp_RecvHold.FormulaName = m_RequestParser[tmp_RecvReportID].FormulaName;
                            tmp_RecvHold.Memo = m_RequestParser[tmp_RecvReportID].Memo;
                            // Direction from the order.
                            tmp_RecvHold.HldDirection = m_RequestParser[tmp_RecvReportID].CmmDirection;
                            // Entry time.
                            tmp_RecvHold.EntryDateTime = specificationParser[version_last]._CreatorParser;
                            // Entry at the median of order price, bid and previous trade.
                            tmp_RecvHold.HldPrice = SetIdentifier(m_RequestParser[tmp_RecvReportID].CmmPrice, specificationParser[version_last].m_PublisherParser, specificationParser[version_last].roleParser);
                            // Full quantity.
                            tmp_RecvHold.HldQty = m_RequestParser[tmp_RecvReportID].CmmQty;
                            // Extremes start at the last trade price.
                            tmp_RecvHold.MaxPrice = specificationParser[version_last].m_SystemParser;
                            tmp_RecvHold.MinPrice = specificationParser[version_last].m_SystemParser;
                            int key_idx_i = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Product index from the order.
                            tmp_RecvHold.ProductIndex = m_RequestParser[tmp_RecvReportID].ProductIndex;
                            // Adapter index.
                            tmp_RecvHold.ContractIndex = version_last;
                            //计算开仓手续费
                            tmp_RecvHold.EntryFeeAmount = (float)Math.Round(((mdlRunFormula2.getChargeAmount(key_idx_i, true, true) + mdlRunFormula2.getChargeRatio(key_idx_i, true, true) * tmp_RecvHold.HldPrice * mdlRunFormula2.getContractSize(key_idx_i)) * tmp_RecvHold.HldQty), 2);
                            // Ordered price kept.
                            tmp_RecvHold.OriginEntryPrice = m_RequestParser[tmp_RecvReportID].OriginPrice;
                            // Initial margin.
                            tmp_RecvHold.MarginAmount = specificationParser[version_last].eventParser * tmp_RecvHold.HldQty * mdlRunFormula2.Product[key_idx_i].VolumeMultiple * mdlRunFormula2.Product[key_idx_i].MarginRatio;
                            // Entry fee charged now.
                            this._ProductParser -= tmp_RecvHold.EntryFeeAmount * this.m_ExporterParser;
                            {
                                // Order zeroed.
                                struOptimizeCmm m_RequestParserTmp = m_RequestParser[tmp_RecvReportID];
                                m_RequestParserTmp.CmmQty = 0;
                                m_RequestParser[tmp_RecvReportID] = m_RequestParserTmp;
                            }
                            // Short position added.
                            this.m_ParamsParser.Add(tmp_RecvHold);
                            //加入行情更新索引
                            mentor.Consumers.ListenerListenerConsumer.InterruptIdentifier(this, tmp_RecvHold.SubTaskName, tmp_RecvHold.InstrumentID, specificationParser[version_last]._CreatorParser);
                        }
                    }
                }
            }//结束委托
            //删除成交完的委托
            for (int i = m_RequestParser.Count - 1; i >= 0; i--)
            {
                // Orders with nothing left are removed backward.
                if (m_RequestParser[i].CmmQty <= 0)
                    this.m_RequestParser.RemoveAt(i);
            }
            //清理仓位
            for (int i = m_ParamsParser.Count - 1; i >= 0; i--)
            {
                // Empty positions are removed backward.
                if (m_ParamsParser[i].HldQty <= 0)
                    m_ParamsParser.RemoveAt(i);
            }
        }

        /// <summary>
        /// 大小排序
        /// </summary>
        /// <param name="var1"></param>
        /// <param name="ivk"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private float SetIdentifier(float var1, float ivk, float state)
        {
            // Three compare-and-swap steps order the values and return the middle one. For
            // example, (5, 3, 4): the first swap gives 3, 5; the second lowers ivk to 4; the third
            // leaves 3 below 4, so 4 is returned. With a previous trade of 0 after the day roll,
            // the result is the smaller of the order price and the quote.
            float tmp_MaxPrice;
            //大小排序
            if (var1 > ivk)
            {
                tmp_MaxPrice = ivk;
                ivk = var1;
                var1 = tmp_MaxPrice;
            }
            if (ivk > state)
            {
                tmp_MaxPrice = state;
                state = ivk;
                ivk = tmp_MaxPrice;
            }
            if (var1 > ivk)
            {
                tmp_MaxPrice = ivk;
                ivk = var1;
                var1 = tmp_MaxPrice;
            }
            //赋值
            return ivk;
        }

        /// <summary>
        /// 统计浮动盈亏
        /// </summary>
        private void CreateIdentifier(int value_length)
        {
            // Marks positions on one contract to market after a tick. The extremes track the last
            // trade price, and ProfitAmount becomes floating profit by the close formula, using
            // the adapter's taskParser product row and the tick time for the adjustment.
            for (int tmp_I = 0; tmp_I < m_ParamsParser.Count; tmp_I++)
            {
                //统计浮动盈亏(波动率模型判断是否需要平仓也用到了浮动盈亏)
                if (m_ParamsParser[tmp_I].InstrumentID == specificationParser[value_length].m_RulesParser)
                {
                    struOptimizeHold tmp_HoldPOJ = m_ParamsParser[tmp_I];
                    // The product row comes from the adapter, not from the position's
                    // ProductIndex.
                    int key_idx_i = specificationParser[value_length].taskParser;
                    // The extremes only widen, so PushIdentifier rescaling is the only thing that
                    // lowers MaxPrice or raises MinPrice.
                    tmp_HoldPOJ.MaxPrice = Math.Max(tmp_HoldPOJ.MaxPrice, specificationParser[value_length].m_SystemParser);
                    tmp_HoldPOJ.MinPrice = Math.Min(tmp_HoldPOJ.MinPrice, specificationParser[value_length].m_SystemParser);
                    // Floating profit is round(last - adjusted entry, decimals) x qty x sign x
                    // multiplier. For example, a short of 1 lot from 3520 with the last at 3500
                    // and multiplier 10 gives +200.
                    tmp_HoldPOJ.ProfitAmount = Math.Round(specificationParser[value_length].m_SystemParser - mdlRunFormula2.getBonusRightPrice(tmp_HoldPOJ.BonusRightIndex, tmp_HoldPOJ.EntryDateTime, tmp_HoldPOJ.HldPrice, specificationParser[value_length]._CreatorParser), mdlRunFormula2.Product[key_idx_i].PriceDecimalSize) * tmp_HoldPOJ.HldQty * (tmp_HoldPOJ.HldDirection == true ? 1 : -1) * mdlRunFormula2.Product[key_idx_i].VolumeMultiple;
                    // The marked copy is written back.
                    m_ParamsParser[tmp_I] = tmp_HoldPOJ;
                }
            }
        }

        /// <summary>
        /// 强平所有持仓
        /// </summary>
        private void exitAllHold()
        {
            // Closes leftovers at the end of a run, walking backward so RemoveAt is safe. Each
            // position with a surviving adapter becomes a close at that adapter's last trade price
            // and at the last batch time, carrying its last floating ProfitAmount and only the
            // entry fee. Positions whose adapter was removed stay in the list, and _ProductParser
            // is left unchanged here.
            for (int k = m_ParamsParser.Count - 1; k >= 0; k--)
            {
                // Finds the adapter for the position's instrument by code.
                for (int tmp_P_IIndex = 0; tmp_P_IIndex < specificationParser.Count; tmp_P_IIndex++)
                {
                    if (m_ParamsParser[k].InstrumentID == specificationParser[tmp_P_IIndex].m_RulesParser)
                    {
                        struOptimizeFinish tmp_RecvClose = new struOptimizeFinish();
                        tmp_RecvClose.ProductID = this.m_ParamsParser[k].ProductID;
                        tmp_RecvClose.InstrumentID = this.m_ParamsParser[k].InstrumentID;
                        tmp_RecvClose.FshDirection = this.m_ParamsParser[k].HldDirection;
                        tmp_RecvClose.EntryDateTime = this.m_ParamsParser[k].EntryDateTime;
                        // The exit time is the last batch time rather than the adapter's own tick
                        // time.
                        tmp_RecvClose.ExitDateTime = this.m_ReaderParser;
                        tmp_RecvClose.EntryPrice = this.m_ParamsParser[k].HldPrice;
                        tmp_RecvClose.ExitPrice = specificationParser[tmp_P_IIndex].m_SystemParser;
                        tmp_RecvClose.TradeQty = this.m_ParamsParser[k].HldQty;
                        // Profit is the last marked value; nothing is recalculated at the exit
                        // price.
                        tmp_RecvClose.ProfitAmount = this.m_ParamsParser[k].ProfitAmount;
                        // Only the entry fee is recorded; no exit fee is computed here.
                        tmp_RecvClose.FeeAmount = this.m_ParamsParser[k].EntryFeeAmount;
                        // The formula name is left empty on these records.
                        tmp_RecvClose.FormulaName = "";
                        //为了适应交割强平
                        tmp_RecvClose.Memo = mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723021701);
                        // The record is appended after every close produced during the run.
                        this.m_StatusParser.Add(tmp_RecvClose);
                        // Removing at k during a backward walk leaves the indices still to visit
                        // unchanged.
                        this.m_ParamsParser.RemoveAt(k);
                        // At most one close per position.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 获得目标值
        /// </summary>
        /// <returns></returns>
        internal double SortIdentifier()
        {
            // Objective value: realized equity plus the current floating profit of every open
            // position. For example, 100500 realized with 200 floating gives 100700. Positions
            // removed by exitAllHold no longer count in the sum.
            double tmp_RecvMoney = 0;
            for (int i = 0; i < m_ParamsParser.Count; i++)
            {
                // Uses ProfitAmount as last marked by CreateIdentifier.
                tmp_RecvMoney += m_ParamsParser[i].ProfitAmount;
            }
            //本次目标函数值
            return (this._ProductParser + tmp_RecvMoney);
        }

        /// <summary>
        /// 判断排队方式
        /// </summary>
        private struct ListConsumer
        {
            /// <summary>
            /// Index of the tick source in the date's mapper array.
            /// </summary>
            internal int _ConsumerConsumer;
            /// <summary>
            /// Position of the next unread tick within that source.
            /// </summary>
            internal int m_RulesConsumer;
            /// <summary>
            /// Time of that tick; the queue is kept ascending by this value.
            /// </summary>
            internal DateTime candidateConsumer;
        }

    }
}
