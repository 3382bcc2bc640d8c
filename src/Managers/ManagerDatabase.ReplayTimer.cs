/*
 * Steps through recorded trading ticks one contract at a time, moving a shared playback clock
 * (mdlRunFormula2.CurrentDateTime) toward the time of each next tick and applying that tick to
 * contract, strategy and account state. PrepareRepository runs one step: it chooses a contract
 * with NextContractCode, computes the next event time into m_AttrContainer, and either arms
 * _AlgoComposer to run again later or applies ticks directly in a loop. When no contract index is
 * available for the loaded date, AddRepository switches every shared collection to the next date
 * from UsingTradeDate. InstantiateRepository stops playback by resetting the display, setting
 * _GetterContainer and signalling _QueueContainer. SortRepository is a worker body that waits on
 * that signal, and SetRepository is a separate worker that repeats a call once a minute. All state
 * is shared through static fields of ServerMappingMapper, AdapterContainer and ManagerDatabase.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace mentor.Managers
{
	internal partial class ManagerDatabase : Form
	{
        /// <summary>
        /// Runs in three phases: resolve a contract index (loading the next date if needed), then a
        /// first loop that asks CreateDatabase how to reach the next event time, then a main loop
        /// that applies ticks whose time has come. CreateDatabase results are handled the same way
        /// in both loops: -1 stops, -2 means the tick is due now, -3 stops with a day-gap message,
        /// and any other value goes to SetDatabase, after which a positive m_ClientRepository hands
        /// the wait to _AlgoComposer.
        /// </summary>
        private void PrepareRepository(object res, EventArgs attr)
        {
            // Disabled so it cannot fire again while this step runs; the paths that want another
            // step re-enable it or m_WriterDatabase before leaving.
            _AlgoComposer.Enabled = false;


            // A negative result is treated as no contract index on the loaded date, and the block
            // below moves to the next trading date.
            mentor.Managers.ManagerDatabase._ProcessorRepository = NextContractCode();
            if (mentor.Managers.ManagerDatabase._ProcessorRepository < 0)
            {

                // On the last date in UsingTradeDate there is nothing more to load: signalling
                // _QueueContainer releases SortRepository's first wait, and the method returns
                // without arming any timer.
                if (mentor.Mappers.ServerMappingMapper._InvocationCode == mdlRunFormula2.UsingTradeDate[mdlRunFormula2.UsingTradeDate.Length - 1].Date)
                {
                    mentor.Visitors.AdapterContainer._QueueContainer.Set();
                    return;
                }
                // With _AttrCode or _ServiceCode set, playback stops at the day boundary instead
                // of loading the next date, unless _ExpressionRepository is true.
                if ((mentor.Mappers.ServerMappingMapper._AttrCode || mentor.Mappers.ServerMappingMapper._ServiceCode)
                    && !_ExpressionRepository)
                {
                    InstantiateRepository();
                    return;
                }
                // DeleteDic, given the date list and the loaded date, yields the date that
                // AddRepository loads next.
                DateTime yArrange = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
                // Stops on a long gap between dates when processCode and m_MockCode are on. A
                // Friday-to-Monday step is exempt. For example, with m_MessageCode 1, a
                // Tuesday-to-Thursday step that DateDiff counts as 2 days stops here.
                if (!_ExpressionRepository && mentor.Mappers.ServerMappingMapper.processCode &&
                    mentor.Mappers.ServerMappingMapper.m_MockCode && ((mentor.Mappers.ServerMappingMapper._InvocationCode.DayOfWeek != DayOfWeek.Friday) ||
                    (yArrange.DayOfWeek != DayOfWeek.Monday)) &&
                    mdlRunFormula2.DateDiff(enumDateInterval.Day, mentor.Mappers.ServerMappingMapper._InvocationCode, yArrange) >
                    mentor.Mappers.ServerMappingMapper.m_MessageCode)
                {
                    InstantiateRepository();
                    return;
                }
                // Loads the new date's contracts and asks again; the result may still be -1, which
                // the target-time step below handles through helperCode.
                AddRepository(yArrange);
                mentor.Managers.ManagerDatabase._ProcessorRepository = NextContractCode();
            }

            // When m_CallbackCode differs from _PageCode, the new value is copied and the timing
            // reference pair is restarted: modelContainer takes wall-clock milliseconds since
            // midnight and serviceContainer takes CalculateDatabase of the playback clock.
            if (!(mentor.Mappers.ServerMappingMapper._PageCode == mentor.Mappers.ServerMappingMapper.m_CallbackCode))
            {
                mentor.Mappers.ServerMappingMapper._PageCode = mentor.Mappers.ServerMappingMapper.m_CallbackCode;
                mentor.Visitors.AdapterContainer.modelContainer = (long)DateTime.Now.TimeOfDay.TotalMilliseconds;
                mentor.Visitors.AdapterContainer.serviceContainer = CalculateDatabase(mdlRunFormula2.CurrentDateTime);
            }
            // _GetterContainer is set by InstantiateRepository and SortRepository; once it is set,
            // this step stops instead of playing.
            if (mentor.Visitors.AdapterContainer._GetterContainer)
            {
                InstantiateRepository();
                return;
            }
            // m_AttrContainer becomes the next event time. With -1 it is the last helperCode
            // entry's m_ModelAttribute. Otherwise it is the ActionDateTime at TickPlayIndex + 1,
            // because TickPlayIndex points at the last tick already applied.
            if (mentor.Managers.ManagerDatabase._ProcessorRepository == -1)
            {
                mentor.Visitors.AdapterContainer.m_AttrContainer =
                    mentor.Mappers.ServerMappingMapper.helperCode[mentor.Mappers.ServerMappingMapper.helperCode.Length - 1].m_ModelAttribute;
            }
            else
            {
                mentor.Visitors.AdapterContainer.m_AttrContainer = mentor.Mappers.ServerMappingMapper._ExporterCode
                    [mentor.Managers.ManagerDatabase._ProcessorRepository].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode[mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex
                    + 1].ActionDateTime;
            }
            // If IsPeriodCrossed reports a crossing between the clock and the target time,
            // playback stops and a message is shown.
            if (IsPeriodCrossed(mdlRunFormula2.CurrentDateTime, mentor.Visitors.AdapterContainer.m_AttrContainer))
            {
                InstantiateRepository();
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986864751), mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058509349),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // y2 keeps the last CreateDatabase result; the main loop also sets it to -1 as a stop
            // flag in its _RefCode check.
            int y2;
            // Stays true unless the first CreateDatabase call returns -2; in that case
            // m_ErrorRepository keeps its count from earlier steps.
            bool yResetError = true;
            // First loop. -2 leaves for the main loop at once. A positive m_ClientRepository arms
            // _AlgoComposer and then tries to move the clock part of the way toward the target. A
            // non-positive m_ClientRepository leaves for the main loop.
            while (true)
            {
                y2 = CreateDatabase(mdlRunFormula2.CurrentDateTime, mentor.Visitors.AdapterContainer.m_AttrContainer);
                if (y2 == -1)
                {
                    InstantiateRepository();
                    return;
                }
                if (y2 == -2)
                {
                    yResetError = false;
                    break;
                }
                else
                {
                    if (y2 == -3)
                    {
                        InstantiateRepository();
                        DateTime yArrange = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487970569) + mdlRunFormula2.DateDiff(enumDateInterval.Day, mentor.Mappers.ServerMappingMapper._InvocationCode, yArrange).ToString() +
                            mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654142818));
                        return;
                    }
                    // SetDatabase is expected to leave m_ClientRepository as the wait before the
                    // next step; only values above zero arm the timer.
                    SetDatabase(y2);

                    if (m_ClientRepository > 0)
                    {
                        _AlgoComposer.Interval = m_ClientRepository;
                        _AlgoComposer.Enabled = true;
                    }
                    else
                    {
                        break;
                    }
                }
                // Builds a candidate clock time from the current clock and _PageCode × 0.1, passed
                // as float; for example, _PageCode 10 gives 1.0.
                DateTime yValidate = ListDatabase(mdlRunFormula2.CurrentDateTime,
                    (float)(mentor.Mappers.ServerMappingMapper._PageCode * 0.1));
                // While the candidate is still before the target, the clock moves to it and the
                // step ends, leaving the armed timer to continue. Otherwise the target is reached,
                // and the else branch picks the next contract and target.
                if (yValidate < mentor.Visitors.AdapterContainer.m_AttrContainer)
                {
                    mdlRunFormula2.CurrentDateTime = yValidate;
                    // m_ValCode chooses which other holder mirrors the new clock: 1 updates
                    // _WriterExpression.listenerTask and 2 updates _MethodInterpreter. Any other
                    // value updates neither.
                    if (mentor.Visitors.AdapterContainer.m_ValCode == 1)
                    {
                        mentor.Consumers.AnnotationConsumer._WriterExpression.listenerTask = mdlRunFormula2.CurrentDateTime;
                    }
                    if (mentor.Visitors.AdapterContainer.m_ValCode == 2)
                    {
                        mentor.Definitions.InitializerVisitorDef._MethodInterpreter = mdlRunFormula2.CurrentDateTime;
                    }
                    // m_WriterDatabase is enabled here and after every pass of the main loop,
                    // whenever the clock has moved.
                    m_WriterDatabase.Enabled = true;
                    return;
                }
                else
                {
                    // Repeats the contract selection, date change, reference reset, stop flag and
                    // target-time steps from the top of the method for the next iteration of this
                    // loop.
                    mentor.Managers.ManagerDatabase._ProcessorRepository = NextContractCode();
                    if (mentor.Managers.ManagerDatabase._ProcessorRepository < 0)
                    {

                        if (mentor.Mappers.ServerMappingMapper._InvocationCode == mdlRunFormula2.UsingTradeDate[mdlRunFormula2.UsingTradeDate.Length - 1].Date)
                        {
                            mentor.Visitors.AdapterContainer._QueueContainer.Set();
                            return;
                        }
                        else
                        {
                            if ((mentor.Mappers.ServerMappingMapper._AttrCode || mentor.Mappers.ServerMappingMapper._ServiceCode)
                                && !_ExpressionRepository)
                            {
                                InstantiateRepository();
                                return;
                            }
                            DateTime yArrange = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
                            if (!_ExpressionRepository && mentor.Mappers.ServerMappingMapper.processCode &&
                                mentor.Mappers.ServerMappingMapper.m_MockCode && ((mentor.Mappers.ServerMappingMapper._InvocationCode.DayOfWeek != DayOfWeek.Friday) ||
                                (yArrange.DayOfWeek != DayOfWeek.Monday)) &&
                                mdlRunFormula2.DateDiff(enumDateInterval.Day, mentor.Mappers.ServerMappingMapper._InvocationCode, yArrange) >
                                mentor.Mappers.ServerMappingMapper.m_MessageCode)
                            {
                                InstantiateRepository();
                                return;
                            }
                            AddRepository(yArrange);
                            mentor.Managers.ManagerDatabase._ProcessorRepository = NextContractCode();
                        }
                    }

                    if (!(mentor.Mappers.ServerMappingMapper._PageCode == mentor.Mappers.ServerMappingMapper.m_CallbackCode))
                    {
                        mentor.Mappers.ServerMappingMapper._PageCode = mentor.Mappers.ServerMappingMapper.m_CallbackCode;
                        mentor.Visitors.AdapterContainer.modelContainer = (long)DateTime.Now.TimeOfDay.TotalMilliseconds;
                        mentor.Visitors.AdapterContainer.serviceContainer = CalculateDatabase(mdlRunFormula2.CurrentDateTime);
                    }
                    if (mentor.Visitors.AdapterContainer._GetterContainer)
                    {
                        InstantiateRepository();
                        return;
                    }
                    if (mentor.Managers.ManagerDatabase._ProcessorRepository == -1)
                    {
                        mentor.Visitors.AdapterContainer.m_AttrContainer =
                            mentor.Mappers.ServerMappingMapper.helperCode[mentor.Mappers.ServerMappingMapper.helperCode.Length - 1].m_ModelAttribute;
                    }
                    else
                    {
                        mentor.Visitors.AdapterContainer.m_AttrContainer = mentor.Mappers.ServerMappingMapper._ExporterCode
                            [mentor.Managers.ManagerDatabase._ProcessorRepository].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode[mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex
                            + 1].ActionDateTime;
                    }
                    if (IsPeriodCrossed(mdlRunFormula2.CurrentDateTime, mentor.Visitors.AdapterContainer.m_AttrContainer))
                    {
                        InstantiateRepository();
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680533045), mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265184094),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            // m_ErrorRepository counts main-loop passes that end without a positive timer
            // interval; it is reset here at most once per call.
            if (yResetError)
            {
                m_ErrorRepository = 0;
            }
            // Main loop. Each pass applies at most one tick, then chooses the next contract and
            // target. It leaves by break or return.
            while (true)
            {
                // Snaps the clock to the target when it is earlier, or more than 5 seconds later.
                // For example, with a target of 09:30:00, a clock at 09:30:03 is kept and a clock
                // at 09:30:06 is reset to 09:30:00.
                if (mdlRunFormula2.CurrentDateTime < mentor.Visitors.AdapterContainer.m_AttrContainer ||
                    (mentor.Visitors.AdapterContainer.m_AttrContainer.AddSeconds(5)) < mdlRunFormula2.CurrentDateTime)
                {
                    mdlRunFormula2.CurrentDateTime = mentor.Visitors.AdapterContainer.m_AttrContainer;
                    if (mentor.Visitors.AdapterContainer.m_ValCode == 1)
                    {
                        mentor.Consumers.AnnotationConsumer._WriterExpression.listenerTask = mdlRunFormula2.CurrentDateTime;
                    }
                    if (mentor.Visitors.AdapterContainer.m_ValCode == 2)
                    {
                        mentor.Definitions.InitializerVisitorDef._MethodInterpreter = mdlRunFormula2.CurrentDateTime;
                    }
                }
                // Applies the tick at TickPlayIndex + 1 to the current contract: it updates the
                // tick, passes that tick's TradeVol to AdapterTask, refreshes the strategy by
                // ContractID and runs ComputeDic. The increment must come last, because each
                // earlier call reads TickPlayIndex + 1.
                if (!(mentor.Managers.ManagerDatabase._ProcessorRepository < 0))
                {
                    UpdateContractTick(mentor.Managers.ManagerDatabase._ProcessorRepository);


                    mentor.Consumers.AdapterTask.ReadDic(mentor.Managers.ManagerDatabase._ProcessorRepository);
                    mentor.Consumers.AdapterTask.InsertDic(mentor.Managers.ManagerDatabase._ProcessorRepository, mentor.Mappers.ServerMappingMapper._ExporterCode
                    [mentor.Managers.ManagerDatabase._ProcessorRepository].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode
                    [mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex + 1].TradeVol);
                    mentor.Consumers.AdapterTask.RegisterDic(mentor.Managers.ManagerDatabase._ProcessorRepository, mentor.Mappers.ServerMappingMapper._ExporterCode[
                        mentor.Managers.ManagerDatabase._ProcessorRepository].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode[
                        mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex + 1].TradeVol, false);
                    mentor.Consumers.AdapterTask.SetDic();
                    RefershSrategy(mentor.Managers.ManagerDatabase._ProcessorRepository, mentor.Mappers.ServerMappingMapper._ExporterCode[
                        mentor.Managers.ManagerDatabase._ProcessorRepository].ContractID);
                    mentor.Adapter.ThreadManagerAdapter.ComputeDic(mentor.Managers.ManagerDatabase._ProcessorRepository);
                    mentor.Mappers.ServerMappingMapper._ExporterCode[mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex++;
                }
                m_WriterDatabase.Enabled = true;
                // The contract just played is kept in yContract, because the account scan below
                // compares against it after _ProcessorRepository has moved on.
                int yContract = mentor.Managers.ManagerDatabase._ProcessorRepository;
                mentor.Managers.ManagerDatabase._ProcessorRepository = NextContractCode();
                // Only accounts that are non-null, have none of the three flags set, and have
                // _IdentifierManager equal to the played contract are scanned.
                for (int i = 0; i < mentor.Visitors.AdapterContainer._AccountContainer.Length; i++)
                {
                    if (mentor.Visitors.AdapterContainer._AccountContainer[i] != null && !mentor.Visitors.AdapterContainer._AccountContainer[i]._ConfigurationManager
                        && !mentor.Visitors.AdapterContainer._AccountContainer[i].m_RegistryManager && !mentor.Visitors.AdapterContainer._AccountContainer[i]._BroadcasterManager)
                    {
                        if ((yContract >= 0) &&
                            (mentor.Visitors.AdapterContainer._AccountContainer[i]._IdentifierManager == yContract))
                        {
                            System.Collections.Generic.List<mentor.Workers.ObserverTask> yConfigurationList = mentor.Visitors.AdapterContainer._AccountContainer[i]._HelperManager;


                            // The list is scanned backwards so that RemoveAt(j) never shifts an
                            // entry that has not yet been visited.
                            for (int j = yConfigurationList.Count - 1; j >= 0; j--)
                            {
                                if (!yConfigurationList[j].paramTask)
                                {
                                    // An entry fires when its _RuleTask price lies between
                                    // LastCurrentPrice and CurrentPrice, reached from either side.
                                    // For example, a move from 100 to 102 fires rules at 101 and
                                    // 102 but not at 100. Entries with paramTask set are skipped.
                                    if ((mentor.Mappers.ServerMappingMapper._ExporterCode[yContract].LastCurrentPrice < yConfigurationList[j]._RuleTask &&
                                        mentor.Mappers.ServerMappingMapper._ExporterCode[yContract].CurrentPrice >= yConfigurationList[j]._RuleTask)
                                        || (mentor.Mappers.ServerMappingMapper._ExporterCode[yContract].LastCurrentPrice > yConfigurationList[j]._RuleTask &&
                                        mentor.Mappers.ServerMappingMapper._ExporterCode[yContract].CurrentPrice <= yConfigurationList[j]._RuleTask))
                                    {
                                        mentor.Visitors.AdapterContainer._AccountContainer[i]._HelperManager.RemoveAt(j);
                                        // With m_RulesCode set, the first entry that fires stops
                                        // playback. Otherwise CustomizeClient runs with
                                        // _CandidateCode and the scan continues.
                                        if (mentor.Visitors.AdapterContainer.m_RulesCode)
                                        {
                                            InstantiateRepository();
                                            return;
                                        }
                                        CustomizeClient(mentor.Visitors.AdapterContainer._CandidateCode);
                                    }
                                }
                            }
                        }
                    }
                }

                // When _RefCode is set, playback stops if no contract index remains or if
                // PrintError accepts itemCode against the next tick. _RefCode is cleared and y2
                // becomes -1. Before this point y2 can never be -1, because every -1 result has
                // already left the method.
                if (mentor.Visitors.AdapterContainer._RefCode)
                {
                    if (mentor.Managers.ManagerDatabase._ProcessorRepository < 0)
                    {
                        mentor.Visitors.AdapterContainer._RefCode = false;
                        y2 = -1;
                    }
                    else
                    {
                        if (mentor.Mappers.ServerMappingMapper.PrintError(mentor.Visitors.AdapterContainer.itemCode, mentor.Mappers.ServerMappingMapper._ExporterCode
                            [mentor.Managers.ManagerDatabase._ProcessorRepository].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode
                            [mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex + 1],
                            mentor.Managers.ManagerDatabase._ProcessorRepository))
                        {
                            mentor.Visitors.AdapterContainer._RefCode = false;
                            y2 = -1;
                        }
                    }
                    if (y2 == -1)
                    {
                        InstantiateRepository();
                        break;
                    }
                }
                // Same date change as at the top, except that every outcome leaves with break; the
                // method ends right after the loop either way.
                if (mentor.Managers.ManagerDatabase._ProcessorRepository < 0)
                {
                    if (mentor.Mappers.ServerMappingMapper._InvocationCode == mdlRunFormula2.UsingTradeDate[mdlRunFormula2.UsingTradeDate.Length - 1].Date)
                    {
                        mentor.Visitors.AdapterContainer._QueueContainer.Set();
                        break;
                    }
                    if ((mentor.Mappers.ServerMappingMapper._AttrCode || mentor.Mappers.ServerMappingMapper._ServiceCode)
                        && !_ExpressionRepository)
                    {
                        InstantiateRepository();
                        break;
                    }
                    DateTime yArrange = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
                    if (!_ExpressionRepository && mentor.Mappers.ServerMappingMapper.processCode &&
                        mentor.Mappers.ServerMappingMapper.m_MockCode && ((mentor.Mappers.ServerMappingMapper._InvocationCode.DayOfWeek != DayOfWeek.Friday) ||
                        (yArrange.DayOfWeek != DayOfWeek.Monday)) &&
                        mdlRunFormula2.DateDiff(enumDateInterval.Day, mentor.Mappers.ServerMappingMapper._InvocationCode, yArrange) >
                        mentor.Mappers.ServerMappingMapper.m_MessageCode)
                    {
                        InstantiateRepository();
                        break;
                    }
                    AddRepository(yArrange);
                    mentor.Managers.ManagerDatabase._ProcessorRepository = NextContractCode();
                }
                // Recomputes the next event time for the newly chosen contract, in the same way as
                // at the top.
                if (mentor.Managers.ManagerDatabase._ProcessorRepository == -1)
                {
                    mentor.Visitors.AdapterContainer.m_AttrContainer =
                        mentor.Mappers.ServerMappingMapper.helperCode[mentor.Mappers.ServerMappingMapper.helperCode.Length - 1].m_ModelAttribute;
                }
                else
                {
                    mentor.Visitors.AdapterContainer.m_AttrContainer = mentor.Mappers.ServerMappingMapper._ExporterCode
                        [mentor.Managers.ManagerDatabase._ProcessorRepository].predicateTemplate[mentor.Mappers.ServerMappingMapper._ExporterCode[mentor.Managers.ManagerDatabase._ProcessorRepository].TickPlayIndex
                        + 1].ActionDateTime;
                }
                if (IsPeriodCrossed(mdlRunFormula2.CurrentDateTime, mentor.Visitors.AdapterContainer.m_AttrContainer))
                {
                    InstantiateRepository();
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685854348), mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538628797),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // _ExpressionRepository is cleared after the first CreateDatabase call in the
                    // main loop. The bypass it gives to the day-boundary stop checks therefore
                    // lasts only until then.
                    y2 = CreateDatabase(mdlRunFormula2.CurrentDateTime, mentor.Visitors.AdapterContainer.m_AttrContainer);
                    if (_ExpressionRepository)
                    {
                        _ExpressionRepository = false;
                    }
                    if (y2 == -1)
                    {
                        InstantiateRepository();
                        break;
                    }
                    if (y2 == -2)
                    {
                        // The next tick is due now, so the loop goes round and applies it in this
                        // same call.
                        continue;
                    }
                    if (y2 == -3)
                    {
                        InstantiateRepository();
                        DateTime yArrange = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986864721) + mdlRunFormula2.DateDiff(enumDateInterval.Day, mentor.Mappers.ServerMappingMapper._InvocationCode, yArrange).ToString() +
                            mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335143051));
                        break;
                    }
                    SetDatabase(y2);

                    // A positive interval hands the wait to _AlgoComposer and ends this call.
                    if (m_ClientRepository > 0)
                    {
                        _AlgoComposer.Interval = m_ClientRepository;
                        _AlgoComposer.Enabled = true;
                        break;
                    }
                    else
                    {
                        // Counts passes that neither wait nor apply immediately. The 65th such
                        // pass (counter 65 > 64) arms _AlgoComposer with Interval 1 and leaves,
                        // instead of continuing in this call.
                        m_ErrorRepository++;
                        if (m_ErrorRepository > 64)
                        {
                            _AlgoComposer.Interval = 1;
                            _AlgoComposer.Enabled = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends playback. It restores normal process priority, resets m_ProductDatabase's image and
        /// text, and refreshes icons on two other forms that are visible, choosing each image by
        /// whether initializerCode, m_FactoryCode or recordCode equals 1.
        /// </summary>
        internal void InstantiateRepository()
        {
            Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
            m_ProductDatabase.Image = (mentor.Visitors.AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[mentor.Definitions.PublisherConsumer.CollectWrapper(12509618 ^ 12577524)] :
                _MappingRepository.Images[mentor.Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1867094338)]);
            m_ProductDatabase.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1879004967);
            if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                mentor.Adapter.ConsumerManagerAdapter.CountContainer().predicateClass.Image = (mentor.Visitors.AdapterContainer.m_FactoryCode == 1 ?
                    _MappingRepository.Images[mentor.Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655438378)] : _MappingRepository.Images[mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360600641)]);
            }
            if (mentor.Configurations.ObserverTag.NewClass().Visible)
            {
                mentor.Configurations.ObserverTag.NewClass().m_ClientTag.Image = (mentor.Visitors.AdapterContainer.recordCode == 1 ?
                    _MappingRepository.Images[mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466161004)] : _MappingRepository.Images[mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875101097)]);
            }
            // The flag is set before the signal, so code released by _QueueContainer already sees
            // playback as stopped.
            mentor.Visitors.AdapterContainer._GetterContainer = true;
            mentor.Visitors.AdapterContainer._QueueContainer.Set();
        }

        /// <summary>
        /// 增加合约
        /// </summary>
        internal void AddRepository(DateTime def)
        {
            // The date being left is kept because InvokeDic, SelectDic and TruncateData each
            // receive both the old and the new date.
            DateTime yTradeTime = mentor.Mappers.ServerMappingMapper._InvocationCode;
            DateTime yCalculate;
            // Under instanceCodeLock the contract set is swapped. The cached m_InstanceCode is
            // reused when _MethodCode already equals the new date and _AdvisorCode matches
            // configurationCode; otherwise DeleteError builds the set. CancelError gets the array
            // by ref, so it can change it before _ExporterCode, _InvocationCode and _ReaderCode
            // are set together.
            lock (mentor.Mappers.ServerMappingMapper.instanceCodeLock)
            {
                DateTime yTrading = def;
                struContract[] yContracts;
                if (mentor.Mappers.ServerMappingMapper._MethodCode == yTrading &&
                    mentor.Mappers.ServerMappingMapper._AdvisorCode == mentor.Mappers.ServerMappingMapper.configurationCode)
                    yContracts = mentor.Mappers.ServerMappingMapper.m_InstanceCode;
                else
                    yContracts = mentor.Mappers.ServerMappingMapper.DeleteError(yTrading, mentor.Mappers.ServerMappingMapper.configurationCode);
                mentor.Mappers.ServerMappingMapper.CancelError(ref yContracts);
                mentor.Mappers.ServerMappingMapper._ExporterCode = yContracts;
                mentor.Mappers.ServerMappingMapper._InvocationCode = yTrading;
                mentor.Mappers.ServerMappingMapper._ReaderCode = mentor.Mappers.ServerMappingMapper.configurationCode;
            }
            // From here on, _InvocationCode already holds the new date.
            mentor.Consumers.AdapterTask.InvokeDic(yTradeTime, mentor.Mappers.ServerMappingMapper._InvocationCode);

            mentor.Consumers.AdapterTask.SelectDic(yTradeTime, mentor.Mappers.ServerMappingMapper._InvocationCode);

            mentor.Visitors.AdapterContainer.RegisterCode();
            mentor.Visitors.AdapterContainer.PushCode();
            // helperCode is rebuilt for the new date; PrepareRepository reads its last entry as
            // the target when no contract index is available.
            mentor.Mappers.ServerMappingMapper.helperCode = mentor.Mappers.ServerMappingMapper.PublishError(mentor.Mappers.ServerMappingMapper._InvocationCode);
            // RunWorkerAsync is started only when the worker is idle, since BackgroundWorker
            // throws InvalidOperationException if it is already busy.
            if (!GetClient().m_ParserComposer.IsBusy) GetClient().m_ParserComposer.RunWorkerAsync(mentor.Mappers.ServerMappingMapper._InvocationCode);

            mentor.Wrappers.ProcessParser.InvokeIdentifier(mentor.Mappers.ServerMappingMapper._InvocationCode);

            // Uses the same active-account filter as PrepareRepository: each such account trims
            // its data across the date change, remaps, and has _RegistryContext enabled.
            for (int i = 0; i < mentor.Visitors.AdapterContainer._AccountContainer.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[i] != null && !mentor.Visitors.AdapterContainer._AccountContainer[i]._ConfigurationManager
                    && !mentor.Visitors.AdapterContainer._AccountContainer[i].m_RegistryManager && !mentor.Visitors.AdapterContainer._AccountContainer[i]._BroadcasterManager)
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[i].TruncateData(yTradeTime, mentor.Mappers.ServerMappingMapper._InvocationCode);

                    mentor.Visitors.AdapterContainer._AccountContainer[i].MapMapping();

                    mentor.Visitors.AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
                }
            }
            mentor.Adapter.ConsumerManagerAdapter.CountContainer().CustomizeProcessor();


            // yCalculate is the date after the new one. When DeleteDic returns the loaded date
            // itself, CloneError is skipped and _MethodCode is reset to SYBeginDate; otherwise
            // CloneError is called with the following date.
            yCalculate = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
            if (yCalculate != mentor.Mappers.ServerMappingMapper._InvocationCode)
            {
                mentor.Mappers.ServerMappingMapper.CloneError(yCalculate);
            }


            if (yCalculate == mentor.Mappers.ServerMappingMapper._InvocationCode) mentor.Mappers.ServerMappingMapper._MethodCode = mdlRunFormula2.SYBeginDate;

            // Restarts the timing reference pair in the same way as when m_CallbackCode changes,
            // so timing continues from the new date's clock.
            mentor.Visitors.AdapterContainer.modelContainer = (long)DateTime.Now.TimeOfDay.TotalMilliseconds;
            mentor.Visitors.AdapterContainer.serviceContainer = CalculateDatabase(mdlRunFormula2.CurrentDateTime);
        }
        

        /// <summary>
        /// Worker body that sleeps 60 seconds and then sends the single byte 36 through
        /// InsertAttribute, repeating until a call throws. The catch is its only exit, and no
        /// cancellation request is checked.
        /// </summary>
        private void SetRepository(object info, DoWorkEventArgs attr)
        {

            byte[] yRegEx = new byte[] { 36 };
            while (true)
            {
                Thread.Sleep(60000);
                try
                {
                    mentor.Visitors.ObserverError.InsertAttribute(yRegEx, false, 0);
                }
                catch { return; }
            }
        }

        private void CreateRepository(object def, RunWorkerCompletedEventArgs b)
        {
        }
      
        /// <summary>
        /// Worker body. It sets _GetterContainer, so a PrepareRepository step that reaches its
        /// check stops. It then blocks until _QueueContainer and then m_TemplateCode are signalled,
        /// and returns its argument as the Result. The cast throws InvalidCastException if the
        /// argument is not an IssuerTask.
        /// </summary>
        private void SortRepository(object init, DoWorkEventArgs reg)
        {
          
            mentor.Visitors.AdapterContainer._GetterContainer = true;
            mentor.Visitors.AdapterContainer._QueueContainer.WaitOne();
            mentor.Visitors.AdapterContainer.m_TemplateCode.WaitOne();

            var yTask = (mentor.Composer.IssuerTask)reg.Argument;
           
            reg.Result = yTask;
        }
    }
}
