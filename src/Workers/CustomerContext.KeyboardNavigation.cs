/*
 * Handles keyboard navigation for a chart form. A bar cursor (_ParameterManager) steps through the
 * _DispatcherManager list, and the visible bar window bounded by predicateManager and
 * systemManager can be shifted, jumped or zoomed. ManageMapping, NewMapping and EnableMapping move
 * the cursor and return a SystemManagerAdapter. It carries the contract code and date for the new
 * bar, or an empty code with SYBeginDate or SYEndDate when the cursor cannot move. A child window
 * opened by WriteMapping keeps its opener's index in m_PageManager, and its Page Up and Page Down
 * keys call those methods on the opener. Bar numbers index _DispatcherManager only after
 * subtracting _WatcherManager. Most state changes end by enabling _RegistryContext.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Visitors;
using mentor.Wrappers;
using mentor.Managers;

namespace mentor.Workers
{
    partial class CustomerContext : System.Windows.Forms.Form
    {
        /// <summary>
        /// Steps the cursor one bar back and returns that bar's date with the contract open on it.
        /// If the cursor already sits on or left of the first visible bar (predicateManager), it
        /// returns an empty code with SYBeginDate and changes nothing.
        /// </summary>
        internal SystemManagerAdapter ManageMapping()
        {
            SystemManagerAdapter result = new SystemManagerAdapter();
            if (_ParameterManager <= predicateManager)
            {
                result._MappingTask = "";
                result.propertyTask = mdlRunFormula2.SYBeginDate;
                return result;
            }
            // The decrement happens before the lookup, so the returned date is the new bar's. The
            // list position is the bar minus _WatcherManager: bar 105 with _WatcherManager 5 reads
            // element 100.
            _ParameterManager--;
            DateTime dtn1 = _DispatcherManager[_ParameterManager - _WatcherManager].EndTradeDate;
            string _ContractCode = _DicManager;
            // Scans mockManager from its last entry and takes the first contract whose
            // OpenDateTime date is on or before the bar date. If none qualifies, the code stays
            // _DicManager.
            for (int i = mockManager.Count - 1; i >= 0; i--)
            {
                struContractList c = mockManager[i];
                if (c.OpenDateTime.Date <= dtn1)
                {
                    _ContractCode = mockManager[i].ContractNO;
                    break;
                }
            }
            result._MappingTask = _ContractCode;
            result.propertyTask = dtn1;

            // Gives the pixel centre of the cursor bar as its slot in the window times the bar
            // width, plus half a width, plus m_ServerManager. Example: bar 12, first bar 10, width
            // 8, m_ServerManager 3 gives 2*8+4+3 = 23. configManager is a float, so the half width
            // is not truncated.
            float m_Interval = (_ParameterManager - predicateManager) * configManager + configManager / 2 + m_ServerManager;
            m_RecordManager = (int)m_Interval;
            m_IndexerManager = 0;
            // The price scale comes from the first entry of m_ThreadManager: the log flag, the
            // height factor, two multipliers and the max/min bounds.
            bool _AlgoContainer = m_ThreadManager[0].m_DatabaseAttribute.dicListener;
            int _InstanceContainer = m_ThreadManager[0].m_DatabaseAttribute._IdentifierListener;
            int algoCode = m_ThreadManager[0].m_DatabaseAttribute.algoListener;
            int templateCode = m_ThreadManager[0].m_DatabaseAttribute.templateListener;
            double m_MaxValue = m_ThreadManager[0].m_DatabaseAttribute.containerListener;
            double m_MinValue = m_ThreadManager[0].m_DatabaseAttribute.codeListener;
            // With the log flag set, both bounds move to log space so the close price below can be
            // logged and compared on the same scale.
            if (_AlgoContainer)
            {
                m_MaxValue = Math.Log(m_MaxValue);
                m_MinValue = Math.Log(m_MinValue);
            }
            if (_AlgoContainer)
            {
                // The close price becomes a fraction of the max-min range, scaled by
                // _InstanceContainer, rounded, multiplied by templateCode and subtracted from
                // AdapterContainer._InstanceContainer + _InstanceContainer*algoCode. Example: min
                // 100, max 200, close 150, _InstanceContainer 400 gives 50*400/100 = 200 before
                // the multiplier. So with positive templateCode a higher price yields a smaller
                // definitionManager.
                definitionManager = AdapterContainer._InstanceContainer + _InstanceContainer * algoCode - templateCode * (int)Math.Round((Math.Log((double)_DispatcherManager[_ParameterManager - _WatcherManager].ClosePrice) - m_MinValue) * _InstanceContainer / (m_MaxValue - m_MinValue));
            }
            else
            {
                definitionManager = AdapterContainer._InstanceContainer + _InstanceContainer * algoCode - templateCode * (int)Math.Round((_DispatcherManager[_ParameterManager - _WatcherManager].ClosePrice - m_MinValue) * _InstanceContainer / (m_MaxValue - m_MinValue));
            }
            _RegistryContext.Enabled = true;
            return result;
        }

        /// <summary>
        /// Moves one bar to the right of the bar under the stored pixel m_RecordManager, not of
        /// _ParameterManager, which it leaves unchanged. It returns an empty code with SYEndDate
        /// when that bar is past the end of _DispatcherManager.
        /// </summary>
        internal SystemManagerAdapter EnableMapping()
        {
            SystemManagerAdapter result = new SystemManagerAdapter();
            // Turns the pixel back into a slot by truncating, then adds one. Example:
            // m_RecordManager 23, m_ServerManager 3, width 8 gives 20/8 = 2.5, truncated to 2, so
            // k = 3, which is bar predicateManager+3.
            int k = (int)((m_RecordManager - m_ServerManager) / configManager);
            k++;
            if (k + predicateManager - _WatcherManager >= _DispatcherManager.Count)
            {
                result._MappingTask = "";
                result.propertyTask = mdlRunFormula2.SYEndDate;
                return result;
            }
            DateTime dtn2 = _DispatcherManager[k + predicateManager - _WatcherManager].EndTradeDate;
            string _ContractCode = _DicManager;
            for (int i = mockManager.Count - 1; i >= 0; i--)
            {
                struContractList c = mockManager[i];
                if (c.OpenDateTime.Date <= dtn2)
                {
                    _ContractCode = mockManager[i].ContractNO;
                    break;
                }
            }
            result._MappingTask = _ContractCode;
            result.propertyTask = dtn2;

            // Recentres m_RecordManager on slot k: with the numbers above, 3*8+4+3 = 31. The price
            // mapping that follows is the same as in ManageMapping.
            int m_Interval = (int)(k * configManager + configManager / 2 + m_ServerManager);
            m_RecordManager = m_Interval;
            m_IndexerManager = 0;

            bool _AlgoContainer = m_ThreadManager[0].m_DatabaseAttribute.dicListener;
            int _InstanceContainer = m_ThreadManager[0].m_DatabaseAttribute._IdentifierListener;
            int algoCode = m_ThreadManager[0].m_DatabaseAttribute.algoListener;
            int templateCode = m_ThreadManager[0].m_DatabaseAttribute.templateListener;
            double m_MaxValue = m_ThreadManager[0].m_DatabaseAttribute.containerListener;
            double m_MinValue = m_ThreadManager[0].m_DatabaseAttribute.codeListener;
            if (_AlgoContainer)
            {
                m_MaxValue = Math.Log(m_MaxValue);
                m_MinValue = Math.Log(m_MinValue);
            }
            if (_AlgoContainer)
            {
                definitionManager = AdapterContainer._InstanceContainer + _InstanceContainer * algoCode - templateCode * (int)Math.Round((Math.Log((double)_DispatcherManager[k + predicateManager - _WatcherManager].ClosePrice) - m_MinValue) * _InstanceContainer / (m_MaxValue - m_MinValue));
            }
            else
            {
                definitionManager = AdapterContainer._InstanceContainer + _InstanceContainer * algoCode - templateCode * (int)Math.Round((_DispatcherManager[k + predicateManager - _WatcherManager].ClosePrice - m_MinValue) * _InstanceContainer / (m_MaxValue - m_MinValue));
            }
            _RegistryContext.Enabled = true;
            return result;
        }
        /// <summary>
        /// Steps the cursor one bar forward; this is the counterpart of ManageMapping, used for
        /// Page Down in a child window.
        /// </summary>
        internal SystemManagerAdapter NewMapping()
        {
            SystemManagerAdapter result = new SystemManagerAdapter();
            // With none of the three flags set, it stops while the next position would reach
            // Count-1, so the cursor's last reachable list index is Count-2. With
            // _ConfigurationManager set, the test at the next branch lets it reach Count-1.
            if (_ParameterManager - _WatcherManager + 1 >= _DispatcherManager.Count - 1 && !_ConfigurationManager && !m_RegistryManager && !_BroadcasterManager)
            {
                result._MappingTask = "";
                result.propertyTask = mdlRunFormula2.SYEndDate;
                return result;
            }
            else if (_ParameterManager - _WatcherManager >= _DispatcherManager.Count - 1 && _ConfigurationManager)
            {
                result._MappingTask = "";
                result.propertyTask = mdlRunFormula2.SYEndDate;
                return result;
            }
            // The increment happens before the read, so the date, contract, pixel and price below
            // all describe the new bar.
            _ParameterManager++;
            DateTime dtn0 = _DispatcherManager[_ParameterManager - _WatcherManager].EndTradeDate;
            string _ContractCode = _DicManager;
            for (int i = mockManager.Count - 1; i >= 0; i--)
            {
                struContractList c = mockManager[i];
                if (c.OpenDateTime.Date <= dtn0)
                {
                    _ContractCode = mockManager[i].ContractNO;
                    break;
                }
            }
            result._MappingTask = _ContractCode;
            result.propertyTask = dtn0;

            float m_Interval = (_ParameterManager - predicateManager) * configManager + configManager / 2 + m_ServerManager;
            m_RecordManager = (int)m_Interval;
            m_IndexerManager = 0;
            bool _AlgoContainer = m_ThreadManager[0].m_DatabaseAttribute.dicListener;
            int _InstanceContainer = m_ThreadManager[0].m_DatabaseAttribute._IdentifierListener;
            int algoCode = m_ThreadManager[0].m_DatabaseAttribute.algoListener;
            int templateCode = m_ThreadManager[0].m_DatabaseAttribute.templateListener;
            double m_MaxValue = m_ThreadManager[0].m_DatabaseAttribute.containerListener;
            double m_MinValue = m_ThreadManager[0].m_DatabaseAttribute.codeListener;
            if (_AlgoContainer)
            {
                m_MaxValue = Math.Log(m_MaxValue);
                m_MinValue = Math.Log(m_MinValue);
            }
            if (_AlgoContainer)
            {
                definitionManager = AdapterContainer._InstanceContainer + _InstanceContainer * algoCode - templateCode * (int)Math.Round((Math.Log((double)_DispatcherManager[_ParameterManager - _WatcherManager].ClosePrice) - m_MinValue) * _InstanceContainer / (m_MaxValue - m_MinValue));
            }
            else
            {
                definitionManager = AdapterContainer._InstanceContainer + _InstanceContainer * algoCode - templateCode * (int)Math.Round((_DispatcherManager[_ParameterManager - _WatcherManager].ClosePrice - m_MinValue) * _InstanceContainer / (m_MaxValue - m_MinValue));
            }
            _RegistryContext.Enabled = true;
            return result;
        }

        /// <summary>
        /// Returns a reference price from the bar before the cursor. Example: _ParameterManager 5
        /// with _WatcherManager 5 gives curIndex -1, so the first bar's open price is used.
        /// </summary>
        internal double CustomizeMapping()
        {
            int curIndex = _ParameterManager - _WatcherManager;
            curIndex--;
            if (curIndex < 0)
            {
                // No earlier bar exists, so the first bar's opening price is used instead.
                return _DispatcherManager[0].OpenPrice;
            }
            else if (candidateManager == PublisherConsumer.CollectWrapper(~1688721436 ^ -1688714837))
            {
                // Which price is used depends on candidateManager matching the value from
                // PublisherConsumer.CollectWrapper: the close when it matches, the average
                // otherwise.
                return _DispatcherManager[curIndex].ClosePrice;
            }
            else
            {
                return _DispatcherManager[curIndex].AveragePrice;
            }
        }
        /// <summary>
        /// Keydown事件处理
        /// </summary>
        /// <param name="init">控件本身</param>
        /// <param name="vis">按键信息</param>
        internal void ViewMapping(Object init, System.Windows.Forms.KeyEventArgs vis)
        {
            // Ctrl and Shift drive the active drawing tool, but only when
            // ProcessParser._StrategyAlgo.processWrapper names this window. _UtilsManager is this
            // form's slot in AdapterContainer._AccountContainer, as WriteMapping assigns it.
            if (vis.KeyCode == Keys.ControlKey && ProcessParser._StrategyAlgo.processWrapper == _UtilsManager)
            {
                if (ProcessParser.m_ProxyParser)
                {
                    // X holds the mouse's vertical client coordinate in the tool's panel control.
                    int X = m_ThreadManager[ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute._Visitor.PointToClient(Control.MousePosition).Y;
                    // Converts the pixel _MessageWrapper back to a bar number, the inverse of the
                    // pixel formula in ManageMapping. Example: 23 with m_ServerManager 3, width 8
                    // and first bar 10 gives round(2.5 + 10 - 0.5) = 12.
                    int Y = (int)Math.Round((ProcessParser._StrategyAlgo._MessageWrapper - m_ServerManager) / configManager + predicateManager - 0.5);
                    ProcessParser._StrategyAlgo.importerWrapper = m_ThreadManager[ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute.ResetResolver(X, Y);
                    _RegistryContext.Enabled = true;
                    return;

                }
                // Runs only when m_ProxyParser is false; an _AnnotationParser of -1 means no entry
                // of _RuleAlgo is selected.
                if (ProcessParser._AnnotationParser != -1)
                {
                    int X = m_ThreadManager[ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute._Visitor.PointToClient(Control.MousePosition).Y;
                    ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = m_ThreadManager[ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute.InterruptResolver(X, ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].m_MethodIdentifier);

                    _RegistryContext.Enabled = true;
                    return;

                }

            }
            if (vis.KeyCode == Keys.ShiftKey && ProcessParser._StrategyAlgo.processWrapper == _UtilsManager)
            {
                if (ProcessParser.m_ProxyParser)
                {
                    // With no getterParser entries, control falls through to the annotation branch
                    // below.
                    if (ProcessParser.getterParser.Length != 0)
                    {
                        ProcessParser._StrategyAlgo.importerWrapper = ProcessParser.getterParser[ProcessParser.getterParser.Length - 1].m_ModelParser;
                        _RegistryContext.Enabled = true;
                        return;
                    }
                }
                // Needs at least two entries because the selected one copies its neighbour's
                // modelIdentifier: entry 0 takes entry 1's, any other entry takes the previous
                // one's.
                if (ProcessParser._AnnotationParser != -1 && ProcessParser._RuleAlgo.Length >= 2)
                {
                    if (ProcessParser._AnnotationParser == 0)
                    {
                        ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = ProcessParser._RuleAlgo[ProcessParser._AnnotationParser + 1].modelIdentifier;
                    }
                    else
                    {
                        ProcessParser._RuleAlgo[ProcessParser._AnnotationParser].modelIdentifier = ProcessParser._RuleAlgo[ProcessParser._AnnotationParser - 1].modelIdentifier;
                    }
                    _RegistryContext.Enabled = true;
                    return;
                }
            }

            if (vis.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Escape closes the form unless this form's container entry has _EventManager set,
                // in which case ReflectMapping runs instead.
                if (AdapterContainer._AccountContainer[_UtilsManager]._EventManager)
                {
                    ReflectMapping();
                }
                else
                {
                    Close();
                }
            }
            else
            {
                if (vis.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    // Marking Space handled stops the control's default handling of that key.
                    vis.Handled = true;
                }
                //home:移到最左边
                if (vis.KeyCode == System.Windows.Forms.Keys.Home && m_AlgoManager != PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178614805))
                {
                    // Home applies only when predicateManager is above 0. The window then starts
                    // at _WatcherManager, the lowest bar, and ends at the last bar that fits.
                    // Example: width 400 and bar width 8 fit 50 bars, so first bar 5 gives a last
                    // bar of 54, and systemManager is lowered to it if larger.
                    if (predicateManager > 0)
                    {
                        predicateManager = _WatcherManager;
                        int maxBar = predicateManager - 1 + (int)Math.Floor((double)(m_AttributeManager / configManager));
                        if (systemManager > maxBar)
                        {
                            systemManager = maxBar;
                        }
                        m_FacadeManager = predicateManager - 1 + (int)Math.Floor((double)(m_AttributeManager / configManager));
                        _RegistryContext.Enabled = true;
                    }
                }
                //end
                else if (vis.KeyCode == System.Windows.Forms.Keys.End && m_AlgoManager != PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112049))
                {
                    // br and bb each take the larger of a bar count and a pixel margin converted
                    // to bars.
                    int br = (int)Math.Max(policyManager, _TestsManager / configManager);
                    int bb = (int)Math.Max(m_BaseManager, m_StrategyManager / configManager);
                    // Sets the window so its last slot lies br+bb bars past m_RoleManager.
                    // Example: m_RoleManager 300, br 2, bb 3, 50 bars fit gives first 256 and
                    // m_FacadeManager 256-1+50 = 305.
                    predicateManager = m_RoleManager + 1 + br + bb - (int)Math.Floor((double)(m_AttributeManager / configManager));
                    systemManager = (int)m_RoleManager;
                    m_FacadeManager = predicateManager - 1 + (int)Math.Floor((double)(m_AttributeManager / configManager));
                    _RegistryContext.Enabled = true;
                }
                else
                {
                    //向前翻页(工具)
                    if (m_RegistryManager == true && m_PageManager >= 0)
                    {
                        // This branch runs in a child window opened by WriteMapping, where
                        // m_RegistryManager is true and m_PageManager holds the opener's index.
                        // Page Up moves the opener's cursor back, and this window then loads the
                        // contract for the returned date.
                        if (vis.KeyCode == System.Windows.Forms.Keys.Prior)
                        {
                            SystemManagerAdapter result = AdapterContainer._AccountContainer[m_PageManager].ManageMapping();
                            // SYBeginDate means the opener could not move, so nothing is reloaded.
                            if (result.propertyTask == mdlRunFormula2.SYBeginDate)
                            {
                                return;
                            }
                            m_ReaderManager = "";
                            m_RefManager = "";
                            m_ImporterManager = (DateTime)result.propertyTask;
                            // The two strings are cleared and the date stored before FlushBridge
                            // receives the contract code.
                            FlushBridge(result._MappingTask);
                        }
                        //向后翻页
                        if (vis.KeyCode == System.Windows.Forms.Keys.Next)
                        {
                            // Page Down does the same through the opener's NewMapping, and stops
                            // on SYEndDate.
                            SystemManagerAdapter result = AdapterContainer._AccountContainer[m_PageManager].NewMapping();
                            if (result.propertyTask == mdlRunFormula2.SYEndDate)
                            {
                                return;
                            }
                            m_ReaderManager = "";
                            m_RefManager = "";
                            m_ImporterManager = (DateTime)result.propertyTask;
                            FlushBridge(result._MappingTask);
                            return;
                        }
                    }
                    else
                    {
                        //向前翻页
                        if (vis.KeyCode == System.Windows.Forms.Keys.Prior && m_AlgoManager != PublisherConsumer.CollectWrapper(-67209517 ^ -67209517))
                        {
                            // Scrolls by about 100 pixels' worth of bars, rounded up. Example:
                            // width 8 gives 100/8 = 12.5, so 13 bars.
                            int m_Move = (int)Math.Ceiling((double)(100 / configManager));
                            VisitMapping(-m_Move);
                            return;
                        }
                        //向后翻页
                        if (vis.KeyCode == System.Windows.Forms.Keys.Next && m_AlgoManager != PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956244796))
                        {
                            int m_Move = (int)Math.Ceiling((double)(100 / configManager));
                            VisitMapping(m_Move);
                            return;
                        }
                    }
                    // ←、→
                    if (vis.KeyCode == System.Windows.Forms.Keys.Left && vis.Control == false && m_AlgoManager != PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773373635))
                    {
                        // Left and Right without Ctrl shift the window by one bar; with Ctrl they
                        // fall through to the period keys below.
                        VisitMapping(-1);
                    }
                    else if (vis.KeyCode == System.Windows.Forms.Keys.Right && vis.Control == false && m_AlgoManager != PublisherConsumer.CollectWrapper(1670719953 ^ 1670719953))
                    {
                        VisitMapping(1);
                    }
                    // ↑、↓
                    else
                    {
                        if (vis.KeyCode == System.Windows.Forms.Keys.Up)
                        {
                            // Outside the mode matched by the CollectWrapper value, Up zooms in by
                            // widening bars 1.2 times. In that mode it decreases m_SetterManager
                            // by one, down to 1, and rebuilds each panel.
                            if (m_AlgoManager != PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932599474))
                            {
                                float tmpConfig = configManager * 1.2F;
                                ValidateMapping(tmpConfig);
                                return;
                            }
                            else if (m_SetterManager > 1)
                            {
                                m_SetterManager--;
                                if (m_SetterManager < 1)
                                {
                                    m_SetterManager = 1;
                                }
                                GetMapping(m_SetterManager);
                                // Each panel in m_ThreadManager gets VisitResolver with an empty
                                // tick, the last bar and the current bar width so it can
                                // recompute.
                                for (int i = 0; i < m_ThreadManager.Count; i++)
                                {
                                    m_ThreadManager[i].m_DatabaseAttribute.VisitResolver(new struTickData(), m_RoleManager, configManager, false);
                                }
                                _RegistryContext.Enabled = true;
                                return;
                            }
                        }
                        if (vis.KeyCode == System.Windows.Forms.Keys.Down)
                        {
                            // Down mirrors Up: it narrows bars by 1.2, or raises m_SetterManager
                            // by one up to m_ProcessManager.Count.
                            if (m_AlgoManager != PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932599474))
                            {
                                float tmpConfig = configManager / 1.2F;
                                ValidateMapping(tmpConfig);
                                return;
                            }
                            else if (m_SetterManager < m_ProcessManager.Count)
                            {
                                m_SetterManager++;
                                if (m_SetterManager > m_ProcessManager.Count)
                                {
                                    m_SetterManager = m_ProcessManager.Count;
                                }
                                GetMapping(m_SetterManager);
                                for (int i = 0; i < m_ThreadManager.Count; i++)
                                {
                                    m_ThreadManager[i].m_DatabaseAttribute.VisitResolver(new struTickData(), m_RoleManager, configManager, false);
                                }
                                _RegistryContext.Enabled = true;
                                return;
                            }
                        }
                        //调整漂移线循环周期:←
                        if (vis.KeyCode == System.Windows.Forms.Keys.Left & vis.Control == true && m_AlgoManager == PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082322028))
                        {
                            // Ctrl+Left steps m_SetterManager down a fixed ladder: -2 to -1, -1 to
                            // 1440, then 60, 30, 15, 10, 5, 3 and 1. A value between rungs drops
                            // to the next lower rung, so 20 becomes 15; at 1 or below it returns
                            // without saving.
                            if (m_SetterManager == -2)
                            {
                                m_SetterManager = -1;
                            }
                            else if (m_SetterManager == -1)
                            {
                                m_SetterManager = 1440;
                            }
                            else if (m_SetterManager > 1440)
                            {
                                m_SetterManager = 1440;
                            }
                            else if (m_SetterManager > 60)
                            {
                                m_SetterManager = 60;
                            }
                            else if (m_SetterManager > 30)
                            {
                                m_SetterManager = 30;
                            }
                            else if (m_SetterManager > 15)
                            {
                                m_SetterManager = 15;
                            }
                            else if (m_SetterManager > 10)
                            {
                                m_SetterManager = 10;
                            }
                            else if (m_SetterManager > 5)
                            {
                                m_SetterManager = 5;
                            }
                            else if (m_SetterManager > 3)
                            {
                                m_SetterManager = 3;
                            }
                            else if (m_SetterManager > 1)
                            {
                                m_SetterManager = 1;
                            }
                            else
                            {
                                return;
                            }
                            // The new value is stored with AddDatabase keyed by m_AlgoManager
                            // before PublishMapping(false) runs.
                            ManagerDatabase.GetClient().AddDatabase(m_SetterManager, m_AlgoManager);
                            PublishMapping(false);
                        }

                        //调整漂移线循环周期:→
                        else if (vis.KeyCode == System.Windows.Forms.Keys.Right && vis.Control == true && m_AlgoManager == PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290567080))
                        {
                            // Ctrl+Right climbs the ladder: values below 1 go to 1, then 3, 5, 10,
                            // 15, 30, 60 and 1440, and 1440 goes to -1. Example: 20 becomes 30. A
                            // value above 1440 returns without saving.
                            if (m_SetterManager < 1)
                            {
                                m_SetterManager = 1;
                            }
                            else if (m_SetterManager < 3)
                            {
                                m_SetterManager = 3;
                            }
                            else if (m_SetterManager < 5)
                            {
                                m_SetterManager = 5;
                            }
                            else if (m_SetterManager < 10)
                            {
                                m_SetterManager = 10;
                            }
                            else if (m_SetterManager < 15)
                            {
                                m_SetterManager = 15;
                            }
                            else if (m_SetterManager < 30)
                            {
                                m_SetterManager = 30;
                            }
                            else if (m_SetterManager < 60)
                            {
                                m_SetterManager = 60;
                            }
                            else if (m_SetterManager < 1440)
                            {
                                m_SetterManager = 1440;
                            }
                            else if (m_SetterManager == 1440)
                            {
                                m_SetterManager = -1;
                            }
                            else if (m_SetterManager == -1)
                            {
                                m_SetterManager = -2;
                            }
                            else
                            {
                                return;
                            }
                            ManagerDatabase.GetClient().AddDatabase(m_SetterManager, m_AlgoManager);
                            PublishMapping(false);
                        }
                        //删除画线(绘图工具)
                        else if (vis.KeyCode == System.Windows.Forms.Keys.Delete)
                        {
                            // Delete acts only when the drawing flag is set and _DescriptorAlgo
                            // names this window. It clears the flag and calls PrepareResolver on
                            // the panel at stubAlgo.
                            if (ProcessParser.procParser && ProcessParser._DescriptorAlgo == _UtilsManager)
                            {
                                ProcessParser.procParser = false;
                                AdapterContainer._AccountContainer[_UtilsManager]._RegistryContext.Enabled = true;
                                m_ThreadManager[ProcessParser.stubAlgo].m_DatabaseAttribute.PrepareResolver();

                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// 移动指定距离
        /// </summary>
        /// <param name="sizespec">
        /// 移动距离，可以为负值
        /// </param>

        internal void VisitMapping(int sizespec)
        {
            // Clamps the shift so the first bar stays between 0 and m_RoleManager. Example: first
            // bar 3 and a shift of -10 becomes -3.
            if (predicateManager + sizespec < 0)
            {
                sizespec = -predicateManager;
            }
            if (predicateManager + sizespec >= m_RoleManager)
            {
                sizespec = m_RoleManager - predicateManager;
            }
            if (sizespec != 0)
            {
                predicateManager += sizespec;//predicateManager是第一根xBar
                // Applied after the clamp, so the first bar may end up above 0 at _WatcherManager
                // even though sizespec still holds the clamped value.
                if (predicateManager < _WatcherManager)
                {
                    predicateManager = _WatcherManager;
                }
                int maxBar1 = predicateManager - 1 + (int)Math.Floor((double)(m_AttributeManager / configManager));
                // The last visible bar is pulled in to the last bar that fits only when shifting
                // it would reach that limit, and never past m_RoleManager. Otherwise systemManager
                // is left as is.
                if (systemManager + sizespec >= maxBar1)
                {
                    systemManager = maxBar1;
                    if (systemManager > m_RoleManager)
                    {
                        systemManager = (int)m_RoleManager;
                    }
                }
                m_FacadeManager = predicateManager - 1 + (int)Math.Floor((double)(m_AttributeManager / configManager));
                _RegistryContext.Enabled = true;
            }
            // Runs even when the window did not move. When this window owns the shared cursor, it
            // recomputes _ParameterManager from pixel m_RecordManager and publishes that bar's
            // begin time to m_TaskCode.m_AccountWrapper. It then enables _RegistryContext on every
            // other window whose _EventManager is set.
            if (_EventManager && AdapterContainer.m_TaskCode.regWrapper == _UtilsManager)
            {
                _ParameterManager = AdapterContainer.CalculateCode(_UtilsManager, m_RecordManager);
                AdapterContainer.m_TaskCode.m_AccountWrapper = mdlRunFormula2.getDateTimeForShow(_ParameterManager - _WatcherManager, _DispatcherManager, m_AlgoManager, m_WrapperManager, ServerMappingMapper._InvocationCode).BeginDateTime;
                for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
                {
                    if (i != _UtilsManager && AdapterContainer._AccountContainer[i] != null && AdapterContainer._AccountContainer[i]._EventManager)
                    {
                        AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 移动到指定位置
        /// </summary>
        /// <param name="flagsspec">要移动到的位置，注意从0计算</param>
        internal void PopMapping(int flagsspec)
        {
            // The target is clamped to between _WatcherManager and m_RoleManager; nothing changes
            // when it equals the current first bar.
            if (flagsspec < _WatcherManager)
            {
                flagsspec = _WatcherManager;
            }
            if (flagsspec >= m_RoleManager)
            {
                flagsspec = (int)m_RoleManager;
            }
            if (flagsspec != predicateManager)
            {
                predicateManager = flagsspec;
                // m_FacadeManager becomes the last bar that fits from the new start, and
                // systemManager is the same but capped at m_RoleManager.
                m_FacadeManager = predicateManager - 1 + (int)(Math.Floor(m_AttributeManager / configManager));
                systemManager = (int)Math.Min(m_RoleManager, m_FacadeManager);
                _RegistryContext.Enabled = true;
            }
        }
        /// <summary>
        /// 移动到指定日期所在位置
        /// </summary>
        /// <param name="def">要显示的日期</param>
        internal void CancelMapping(DateTime def)
        {
            // BarWidth is the number of whole bars that fit, not a pixel width.
            int BarWidth = (int)Math.Floor((double)(m_AttributeManager / configManager));
            // Puts the date's bar about two thirds of the way across. Example: 50 bars fit and the
            // date is bar 200, so the last bar is 200+16 = 216 and the first is 167. Clamping the
            // last bar to m_RoleManager shifts the date rightward.
            systemManager = mdlRunFormula2.getBarIndex(def, _DispatcherManager, _WatcherManager) + BarWidth / 3;
            if (systemManager > m_RoleManager)
            {
                systemManager = (int)m_RoleManager;
            }
            predicateManager = systemManager - BarWidth + 1;
            if (predicateManager < _WatcherManager)
            {
                predicateManager = _WatcherManager;
            }
            m_FacadeManager = systemManager;
            _RegistryContext.Enabled = true;
        }
        /// <summary>
        /// 放大到从setup至visitor之间可见
        /// </summary>
        /// <param name="setup">起始Bar下标</param>
        /// <param name="visitor">终止Bar下标</param>
        internal void LogoutMapping(double setup, double visitor)
        {
            // Orders the two bounds, caps both at m_RoleManager and raises the start to
            // _WatcherManager. If the start then reaches the end, it returns with these two fields
            // already changed.
            predicateManager = (int)Math.Min(Math.Min(setup, visitor), m_RoleManager);
            systemManager = (int)Math.Min(Math.Max(setup, visitor), m_RoleManager);
            if (predicateManager < _WatcherManager)
            {
                predicateManager = _WatcherManager;
            }
            if (predicateManager >= systemManager)
            {
                return;
            }
            // Example: width 600 and bars 100 to 149 give 600/50 = 12 pixels per bar.
            float m_NewConfig = (float)m_AttributeManager / (systemManager - predicateManager + 1);
            if (m_NewConfig > 120)
            {//设置最大放大倍数
                // Bars are capped at 120 pixels, and the window is recentred. Example: bars 100 to
                // 102 at width 600 ask for 200, so the cap applies: the start becomes
                // 100+1-(int)2.5 = 99 and the end 99+ceil(5) = 104.
                m_NewConfig = 120;
                predicateManager = predicateManager + (int)Math.Floor((systemManager - predicateManager) / 2.0) - (int)(m_AttributeManager / 2.0 / m_NewConfig);//放大保持中间不变
                if (predicateManager < _WatcherManager)
                {
                    predicateManager = _WatcherManager;
                }
                systemManager = predicateManager + (int)Math.Ceiling((double)m_AttributeManager / m_NewConfig);
                if (systemManager > m_RoleManager)
                {
                    systemManager = (int)m_RoleManager;
                }
            }
            if (m_NewConfig != configManager)
            {
                configManager = m_NewConfig;
                // Panels are rebuilt only when the bar width actually changed.
                for (int i = 0; i < m_ThreadManager.Count; i++)
                {
                    m_ThreadManager[i].m_DatabaseAttribute.VisitResolver(new struTickData(), m_RoleManager, configManager, false);
                }
            }
            double tmpNumber = m_AttributeManager / configManager;
            // m_ServerManager becomes the leftover pixels after whole bars, rounded up. It is the
            // offset used in the pixel formulas above. Example: width 604 at 8 per bar gives 75.5
            // bars, so 0.5*8 = 4.
            m_ServerManager = (int)Math.Ceiling((tmpNumber - (int)tmpNumber) * configManager);
            m_FacadeManager = predicateManager - 1 + (int)(Math.Floor(m_AttributeManager / configManager));
            _RegistryContext.Enabled = true;
        }
        /// <summary>
        /// 键盘字符响应函数
        /// </summary>
        /// <param name="init">控件本身</param>
        /// <param name="pred">按键信息</param>
        internal void RemoveMapping(Object init, System.Windows.Forms.KeyPressEventArgs pred)
        {
            // Enter opens the chart for the current date in a new window, but only with
            // _EventManager set, m_SetterManager at 1440 and m_AlgoManager matching the
            // CollectWrapper value.
            if (pred.KeyChar == '\r' && _EventManager && m_SetterManager == 1440 && m_AlgoManager == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65655628))
            {
                WriteMapping();
                return;
            }

            // Any other character goes to three handlers in turn as a one-character string:
            // DisableIdentifier with _IdentifierManager, then FindIdentifier, then CallIdentifier.
            ExceptionAlgo.DisableIdentifier(_IdentifierManager, pred.KeyChar.ToString());
            ExceptionAlgo.FindIdentifier(pred.KeyChar.ToString());
            ProcessParser.CallIdentifier(pred.KeyChar.ToString());
            _RegistryContext.Enabled = true;
        }
        /// <summary>
        /// 在新窗口中打开当前日期对应合约的图表
        /// </summary>
        internal void WriteMapping()
        {
            // Maps the shared date m_TaskCode.m_AccountWrapper to a bar and takes that bar's end
            // trade date. Both sentinel dates returned by getDateTimeForShow stop the method
            // before any window is created.
            int m_BarIndex = mdlRunFormula2.getBarIndex(AdapterContainer.m_TaskCode.m_AccountWrapper, _DispatcherManager, _WatcherManager);
            DateTime dt = mdlRunFormula2.getDateTimeForShow(m_BarIndex - _WatcherManager, _DispatcherManager, m_AlgoManager, m_WrapperManager, ServerMappingMapper._InvocationCode).EndTradeDate;
            if (dt == ServerMappingMapper._InvocationCode)
            {
                return;
            }
            if (dt == mdlRunFormula2.SYBeginDate)
            {
                return;
            }
            string _ContractCode = _DicManager;
            for (int i = mockManager.Count - 1; i >= 0; i--)
            {
                struContractList c = mockManager[i];
                if (c.OpenDateTime.Date <= dt)
                {
                    _ContractCode = mockManager[i].ContractNO;
                    break;
                }
            }
            Cursor = Cursors.WaitCursor;
            int k = AdapterContainer._AccountContainer.Length;
            // Array.Resize replaces the container with a copy one slot longer, and the new form
            // goes at index k, the old length. Its _UtilsManager then matches its slot.
            Array.Resize<CustomerContext>(ref AdapterContainer._AccountContainer, k + 1);
            AdapterContainer._AccountContainer[k] = new CustomerContext();
            AdapterContainer._AccountContainer[k].StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            AdapterContainer._AccountContainer[k]._UtilsManager = k;
            AdapterContainer._AccountContainer[k].m_AlgoManager = "";
            AdapterContainer._AccountContainer[k]._DicManager = _ContractCode;
            // _RequestManager takes the end time of the last trading period in the first date
            // period containing dt. If no period contains it, the field is left unset.
            if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length > 0)
            {
                for (int i = 0; i < mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length; i++)
                {
                    if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod[i].BeginDate <= dt && dt <= mdlRunFormula2.Product[m_WrapperManager].DatePeriod[i].EndDate)
                    {
                        struTimePeriod[] tp = mdlRunFormula2.Product[m_WrapperManager].DatePeriod[i].TimePeriod;
                        AdapterContainer._AccountContainer[k]._RequestManager = tp[tp.Length - 1].EndTime;
                        break;
                    }
                }
            }
            // This second StartPosition assignment overrides the WindowsDefaultLocation set above.
            AdapterContainer._AccountContainer[k].StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            AdapterContainer._AccountContainer[k]._ConfigurationManager = false;
            // m_RegistryManager true and m_PageManager set to this window's index send the child's
            // Page Up and Page Down keys back to this form's ManageMapping and NewMapping.
            AdapterContainer._AccountContainer[k].m_RegistryManager = true;
            AdapterContainer._AccountContainer[k]._BroadcasterManager = false;
            AdapterContainer._AccountContainer[k].m_ImporterManager = dt;
            AdapterContainer._AccountContainer[k].m_PageManager = _UtilsManager;
            AdapterContainer._AccountContainer[k]._WorkerManager = mdlRunFormula2.SYBeginDate;
            AdapterContainer._AccountContainer[k].ClientSize = new Size(AdapterContainer.m_DatabaseCode._ThreadAttribute, AdapterContainer.m_DatabaseCode.m_PublisherAttribute);
            // ShowDialog blocks until the child closes. Only after that do CountBridge run and the
            // default cursor return.
            AdapterContainer._AccountContainer[k].ShowDialog(this);
            CountBridge(null, null);
            Cursor = Cursors.Default;
        }
    }
}
