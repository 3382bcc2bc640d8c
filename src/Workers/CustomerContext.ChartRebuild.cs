/*
 * Rebuilds a chart form: PublishMapping reloads bar data through mdlRunFormula2.GetBarData only
 * when a selection key differs from the copy saved at the last load. It then sizes a chain of
 * nested SplitContainers, one per m_ThreadManager entry, and queues one thread-pool item per
 * visible series, waiting on every item's event before it sets the visible bar range and the
 * form's minimum size. DefineMapping fills the two side grids from tick records. UpdateMapping
 * flips series visibility and triggers a rebuild. GetMapping converts a day count into a
 * trading-minute range and a per-bar width for the day-based mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace mentor.Workers
{
    internal partial class CustomerContext : Form
    {
        /// <summary>
        /// Fills visitorManager from the tick list of _ExporterCode[_IdentifierManager] and resets
        /// _PoolContext. When either guard case holds, it clears both grids and puts fixed text
        /// into the labels instead.
        /// </summary>
        internal void DefineMapping()
        {
            m_AdvisorContext.Text = mentor.Visitors.AdapterContainer.ListCode(_IdentifierManager, _ConfigurationManager, _BroadcasterManager) + mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477040990) + mentor.Visitors.AdapterContainer.ChangeCode(_IdentifierManager, _ConfigurationManager, _BroadcasterManager);
            // A negative index or either flag set means there is no tick list to show. Both grids
            // are emptied and every label gets a fixed string.
            if (_IdentifierManager < 0 || _ConfigurationManager || _ConfigurationManager || _BroadcasterManager)
            {
                _PoolContext.Rows.Clear();
                visitorManager.Rows.Clear();
                importerContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057436902);
                messageContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362224108);
                _RegContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212122);
                m_ServiceContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773372477);
                comparatorContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799432);
                proxyContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26871204);
                workerContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33684786);
                _BroadcasterContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15766428);
                _MethodContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439759737);
                m_CollectionContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751596590);
                m_InstanceContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19682462);
                _ReaderContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468788982);
                m_RuleManager.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443811851);
                dispatcherContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712881350);
                configurationContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293225193);
                m_InvocationContext.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95867038);
                m_DatabaseManager.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671061143);
                _ComposerManager.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844479562);
            }
            else
            {
                // With statusManager false the side panel is hidden (see PublishMapping), so the
                // grids keep whatever they held before.
                if (!statusManager)
                {
                    return;
                }
                // Row capacity of each grid is the body height over the row height, rounded up so
                // a partly visible row still counts. Example: height 300, header 20, row 22 gives
                // 280 / 22 = 12.7, so 13.
                m_ObjectManager = (int)Math.Ceiling((double)(visitorManager.Height - visitorManager.ColumnHeadersHeight) / (double)visitorManager.RowTemplate.Height);
                _SchemaManager = (int)Math.Ceiling((double)(_PoolContext.Height - _PoolContext.ColumnHeadersHeight) / (double)_PoolContext.RowTemplate.Height);
                // The grid always gets _ParserManager rows, and _FilterManager is a parallel
                // buffer of the same length holding each row's values.
                visitorManager.Rows.Clear();
                visitorManager.Rows.Add(_ParserManager);
                _FilterManager = new mentor.Configurations.DispatcherListenerConfig[_ParserManager];
                // Rows fill from the bottom up, so the newest qualifying tick lands in the last
                // row. If there are fewer qualifying ticks than rows, the top rows stay empty.
                adapterManager = _ParserManager - 1;
                int index = adapterManager;
                float TD1;
                // Starts at TickPlayIndex and walks back toward the first record.
                int b = mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].TickPlayIndex;
                for (; b >= 0; b--)
                {
                    // Records with zero volume take no row and do not move index.
                    if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol > 0)
                    {
                        _FilterManager[index]._MapperAttribute = mentor.Visitors.AdapterContainer.IncludeCode(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].ActionDateTime);
                        _FilterManager[index].m_DescriptorAttribute = mdlRunFormula2.NumericFormat(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradePrice, _TokenizerManager);
                        // TD1 is the change in open interest from the previous record. For the
                        // first record it is the whole open interest. Example: OpenInt 1200 after
                        // 1150 gives TD1 = 50.
                        if (b > 0)
                        {
                            TD1 = mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].OpenInt - mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b - 1].OpenInt;
                        }
                        else
                        {
                            TD1 = mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].OpenInt;
                        }
                        // observerAttribute is true for any nonzero BS.
                        _FilterManager[index].observerAttribute = mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS == 0 ? false : true;
                        // The branches below pick the row's text from the sign of TD1, whether
                        // |TD1| is below or equal to the volume, and whether BS is zero. The
                        // branches for equality ignore BS. Example: TD1 = 50, TradeVol 80 and BS
                        // nonzero take this branch; TD1 = 80 with TradeVol 80 takes the next one.
                        // When |TD1| exceeds the volume, no branch matches and _ParamAttribute is
                        // not set here.
                        if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS != 0 && TD1 > 0 && TD1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945810276);
                        }
                        if (TD1 > 0 && TD1 == mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147836547);
                        }
                        if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS == 0 && TD1 > 0 && TD1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093313584);
                        }
                        if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS != 0 && TD1 < 0 && -TD1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826539582);
                        }
                        if (TD1 < 0 && -TD1 == mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692694461);
                        }
                        if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS == 0 && TD1 < 0 && -TD1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239783253);
                        }
                        if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS != 0 && TD1 == 0)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372895228);
                        }
                        if (mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].BS == 0 && TD1 == 0)
                        {
                            _FilterManager[index]._ParamAttribute = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183040846);
                        }
                        // Volume and the open-interest change are formatted with zero decimals,
                        // while the price above uses _TokenizerManager decimals.
                        _FilterManager[index].stubAttribute = mdlRunFormula2.NumericFormat(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].predicateTemplate[b].TradeVol, 0);
                        _FilterManager[index].m_SerializerAttribute = mdlRunFormula2.NumericFormat(TD1, 0);
                        index--;
                        // Stops once every row has a record, even when older qualifying ticks
                        // remain.
                        if (index < 0)
                        {
                            break;
                        }
                    }
                }
                // The second grid gets the same row count and a new empty buffer, with
                // productManager at -1, before DestroyMapping runs.
                _PoolContext.Rows.Clear();
                _PoolContext.Rows.Add(_ParserManager);
                interceptorManager = new mentor.Configurations.DispatcherListenerConfig[_ParserManager];
                productManager = -1;
                // The header of one column shows _ParamsTask when _FilterTask is set, otherwise a
                // fixed string.
                if (m_WriterManager._FilterTask)
                {
                    _PoolContext.Columns[mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28348640)].HeaderText = m_WriterManager._ParamsTask.ToString();
                }
                else
                {
                    _PoolContext.Columns[mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33660224)].HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402039332);
                }
                DestroyMapping();
            }
        }
        /// <summary>
        /// Toggles the series visibility of the first pane only. If any series is hidden, all
        /// become visible. If all are visible, every series except the one matching a fixed name is
        /// hidden. The pane layout is then rebuilt.
        /// </summary>
        internal void UpdateMapping()
        {
            int r;
            bool DT1 = false;
            // DT1 becomes true at the first hidden series. The loop stops there, since one hidden
            // series is enough to choose "show all".
            for (r = 0; r < m_ThreadManager[0].reponseAttribute.Length; r++)
            {
                if (!m_ThreadManager[0].reponseAttribute[r].m_ListValue)
                {
                    DT1 = true;
                    break;
                }
            }
            if (DT1)
            {
                for (r = 0; r < m_ThreadManager[0].reponseAttribute.Length; r++)
                {
                    m_ThreadManager[0].reponseAttribute[r].m_ListValue = true;
                }
            }
            else
            {
                for (r = 0; r < m_ThreadManager[0].reponseAttribute.Length; r++)
                {
                    // This name is skipped when hiding, so one series always stays visible after
                    // the toggle.
                    if (m_ThreadManager[0].reponseAttribute[r]._ValueValue != mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950108207))
                    {
                        m_ThreadManager[0].reponseAttribute[r].m_ListValue = false;
                    }
                }
            }
            // The rebuild goes through the form stored at index _UtilsManager in
            // _AccountContainer.
            mentor.Visitors.AdapterContainer._AccountContainer[_UtilsManager].PublishMapping(false);
        }
        /// <summary>
        /// Main rebuild. It reloads data if needed, lays out the panes, draws every visible series
        /// through parallel work items, then fixes the visible range and the minimum window size.
        /// creatorManager is true while it runs. The wait cursor is cleared on both exit paths.
        /// </summary>
        internal void PublishMapping(bool deleteinstance = false)
        {
            int r, H1, R1, maxlen, w, total0;
            float RM1;
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            mentor.Wrappers.ProcessParser.ListIdentifier();
            // An empty m_ReaderManager means nothing has been loaded yet. Otherwise, a reload
            // happens only when one of the current selections differs from the copy saved at the
            // last load.
            if (m_ReaderManager == "" || m_ReaderManager != _DicManager || _InstanceManager != m_SetterManager || advisorManager != m_AlgoManager || _AccountManager != m_CallbackManager || modelManager != _ConfigurationManager || serviceManager != m_RegistryManager || m_RegManager != _BroadcasterManager)
            {
                // The bar list, contract list, day list and average range all come from one
                // GetBarData call. m_ProcessManager (the day list) is the input GetMapping counts
                // minutes over.
                struGetBarData gd = mdlRunFormula2.GetBarData(_DicManager, m_WrapperManager, _ConfigurationManager || m_RegistryManager || _BroadcasterManager, m_ImporterManager, m_AlgoManager, m_SetterManager, m_CallbackManager, _ConfigurationManager || _BroadcasterManager, _WorkerManager, false);
                _DispatcherManager = gd.BarData;
                mockManager = gd.ContractList;
                m_ProcessManager = gd.DataDays_RT;
                m_MessageManager = gd.AvgPriceRange;
                // Saving the keys here lets the next call skip the reload when nothing changed.
                m_ReaderManager = _DicManager;
                _InstanceManager = m_SetterManager;
                m_MethodManager = mdlRunFormula2.CurrentDateTime;
                advisorManager = m_AlgoManager;
                _AccountManager = m_CallbackManager;
                modelManager = _ConfigurationManager;
                serviceManager = m_RegistryManager;
                m_RegManager = _BroadcasterManager;
            }
            // When minimized, data may have been reloaded, but layout and drawing are skipped.
            if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            creatorManager = true;
            if (queueManager > 0)
            {
                CollectMapping();
            }
            if (!customerManager)
            {
                m_ListenerManager.Panel1Collapsed = true;
            }
            if (!m_ProducerManager)
            {
                m_ListenerManager.Panel2Collapsed = true;
            }
            // m_InitializerManager is the width reserved for the side panel. It is subtracted from
            // each split container's width below.
            if (statusManager)
            {
                _InterpreterManager.Visible = true;
                m_InitializerManager = printerManager;
                DefineMapping();
            }
            else
            {
                _InterpreterManager.Visible = false;
                m_InitializerManager = 0;
            }
            // RM1 holds the number of bars that fit the previous chart width. m_ServerManager is
            // the leftover pixels after whole bars, rounded up. Example: width 1000, configManager
            // 6 gives 166.67 bars, so 0.67 × 6 = 4.
            RM1 = m_AttributeManager / configManager;
            m_ServerManager = (int)Math.Ceiling((double)((RM1 - (int)RM1) * configManager));
            H1 = 0;
            R1 = 0;
            // H1 is the client height below the strip of height advisorContainer. R1 also removes
            // 2 pixels per pane for the splitters.
            H1 = ClientSize.Height - mentor.Visitors.AdapterContainer.advisorContainer;
            R1 = H1 - 2 * m_ThreadManager.Count;
            maxlen = 0;
            w = 0;
            // Sum of the current pane heights. It is used to rescale each pane in proportion to
            // the space now available.
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                w = w + m_ThreadManager[r].ruleAttribute;
            }
            // Example: panes of 300 and 100 with R1 = 600 become 450 and 150. Each entry is copied
            // to a local, changed and written back, so the list keeps the new value.
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                StrategyContextWorker sco = m_ThreadManager[r];
                sco.ruleAttribute = (int)((double)(sco.ruleAttribute * R1) / (double)w);
                m_ThreadManager[r] = sco;
            }
            total0 = 0;
            // The bottom-up pass raises any pane below its minimum height CTLen. The shortfall is
            // carried in total0 and taken from the next pane above.
            for (r = m_ThreadManager.Count - 1; r >= 0; r--)
            {
                StrategyContextWorker sco = m_ThreadManager[r];
                // Finds the saved settings record for this data key, strategy key and pane index.
                // -1 means none exists, so an empty record with every array of length zero is
                // appended and its index used.
                sco.m_RepositoryAttribute = mentor.Wrappers.ProcessParser.CollectIdentifier(_DicManager, m_SetterManager, m_AlgoManager, r);
                if (sco.m_RepositoryAttribute == -1)
                {
                    mentor.Visitors.ParamBridgeVisitor itp0 = new mentor.Visitors.ParamBridgeVisitor();
                    itp0.m_InterpreterIdentifier = _DicManager;
                    itp0.issuerIdentifier = m_SetterManager;
                    itp0.contextIdentifier = m_AlgoManager;
                    itp0._ManagerIdentifier = r;
                    itp0.m_BridgeIdentifier = new mentor.Wrappers.RefPropertyWrapper();
                    itp0.m_BridgeIdentifier.mappingIdentifier = new mentor.Wrappers.FilterIdentifier[0];
                    itp0.m_BridgeIdentifier.m_MerchantIdentifier = new mentor.Consumers.IssuerListenerConsumer[0];
                    itp0.m_BridgeIdentifier.m_ClientIdentifier = new mentor.Consumers.IssuerListenerConsumer[0];
                    itp0.m_BridgeIdentifier._ParamIdentifier = new mentor.Wrappers.UtilsDic[0];
                    itp0.m_BridgeIdentifier._ReponseIdentifier = new mentor.Mappers.DispatcherDic[0];
                    itp0.m_BridgeIdentifier._DatabaseIdentifier = new mentor.Configurations.CallbackDic[0];
                    itp0.m_BridgeIdentifier._ObserverIdentifier = new mentor.Composer.MockIssuerComp[0];
                    itp0.m_BridgeIdentifier.m_PropertyIdentifier = new mentor.Mappers.FilterMappingMapper[0];
                    itp0.m_BridgeIdentifier._MapperIdentifier = new mentor.Mappers.FilterMappingMapper[0];
                    itp0.m_BridgeIdentifier.m_ExpressionIdentifier = new mentor.Pools.ObjectIdentifier[0];
                    itp0.m_BridgeIdentifier.m_DescriptorIdentifier = new mentor.Mappers.FilterMappingMapper[0];
                    itp0.m_BridgeIdentifier.stubIdentifier = new mentor.Definitions.DefinitionVisitorDef[0];
                    itp0.m_BridgeIdentifier.composerIdentifier = new mentor.Mappers.PoolIdentifier[0];
                    itp0.m_BridgeIdentifier.repositoryIdentifier = new mentor.Mappers.StatusMappingMapper[0];
                    itp0.m_BridgeIdentifier.serializerIdentifier = new mentor.Strategies.ComposerMapperStrategy[0];
                    itp0.m_BridgeIdentifier.ruleIdentifier = new mentor.Visitors.RuleBridgeVisitor[0];
                    itp0.m_BridgeIdentifier.infoIdentifier = new mentor.Configurations.MethodListenerConfig[0];
                    itp0.m_BridgeIdentifier.m_StateIdentifier = new mentor.Configurations.InstanceListenerConfig[0];
                    itp0.m_BridgeIdentifier._TagIdentifier = new mentor.Consumers.InterpreterListenerConsumer[0];
                    mentor.Wrappers.ProcessParser.testsAlgo.Add(itp0);
                    sco.m_RepositoryAttribute = mentor.Wrappers.ProcessParser.testsAlgo.Count - 1;
                }
                // Only the top pane is flagged. It needs extra minimum height of 2 ×
                // methodContainer.
                if (r == 0)
                {
                    sco.m_MerchantAttribute = true;
                }
                else
                {
                    sco.m_MerchantAttribute = false;
                }
                int CTLen;
                if (sco.m_MerchantAttribute)
                {
                    CTLen = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer;
                }
                else
                {
                    CTLen = mentor.Visitors.AdapterContainer._InstanceContainer + 20;
                }
                // Example: CTLen 60. A bottom pane of 40 rises to 60, leaving total0 = 20. A pane
                // above of 200 drops to 180 and total0 returns to 0. Had it been 70, it would drop
                // to 50, be raised to 60, and pass total0 = 10 upward.
                if (sco.ruleAttribute < CTLen)
                {
                    total0 = total0 + CTLen - sco.ruleAttribute;
                    sco.ruleAttribute = CTLen;
                }
                else
                {
                    sco.ruleAttribute = sco.ruleAttribute - total0;
                    if (sco.ruleAttribute < CTLen)
                    {
                        total0 = CTLen - sco.ruleAttribute;
                        sco.ruleAttribute = CTLen;
                    }
                    else
                    {
                        total0 = 0;
                    }
                }
                m_ThreadManager[r] = sco;
            }
            // A second, top-down pass with the same rule. total0 is not reset, so any shortfall
            // left at the top pane is taken from the panes below.
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                StrategyContextWorker sco = m_ThreadManager[r];
                int CTLen;
                if (sco.m_MerchantAttribute)
                {
                    CTLen = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer;
                }
                else
                {
                    CTLen = mentor.Visitors.AdapterContainer._InstanceContainer + 20;
                }
                if (sco.ruleAttribute < CTLen)
                {
                    total0 = total0 + CTLen - sco.ruleAttribute;
                    sco.ruleAttribute = CTLen;
                }
                else
                {
                    sco.ruleAttribute = sco.ruleAttribute - total0;
                    if (sco.ruleAttribute < CTLen)
                    {
                        total0 = CTLen - sco.ruleAttribute;
                        sco.ruleAttribute = CTLen;
                    }
                    else
                    {
                        total0 = 0;
                    }
                }
                m_ThreadManager[r] = sco;
            }
            // RM1 now holds the total height the panes need, with 2 pixels per splitter, and is
            // never less than the available height H1.
            RM1 = 0;
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                RM1 = RM1 + m_ThreadManager[r].ruleAttribute + 2;
            }
            RM1 = Math.Max(RM1, H1);
            _WatcherManager = 0;
            // m_RoleManager is the index of the last loaded bar. With _WatcherManager 0, the
            // drawable range is 0 to Count - 1.
            m_RoleManager = _DispatcherManager.Count - 1 + _WatcherManager;
            // A fresh work-item list is built on every call, so items from an earlier rebuild are
            // never waited on again.
            m_GetterManager = new System.Collections.Generic.List<mentor.Mappers.TestMappingMapper>();
            // The containers nest: container r sits in Panel2 of container r - 1. Each one's
            // height is what remains after the panes above it, so Panel1 holds pane r and Panel2
            // holds the rest.
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                StrategyContextWorker sco = m_ThreadManager[r];
                if (sco.m_ComposerAttribute == null)
                {
                    // Created once and reused on later calls. The SplitterMoved handler is
                    // attached only here, so it is never attached twice.
                    sco.m_ComposerAttribute = new SplitContainer();
                    sco.m_ComposerAttribute.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(PushMapping);
                    sco.m_ComposerAttribute.SplitterWidth = 2;
                    sco.m_ComposerAttribute.Orientation = System.Windows.Forms.Orientation.Horizontal;
                    sco.m_ComposerAttribute.Location = new System.Drawing.Point(0, 0);
                }
                // Minimum sizes are zeroed before the new sizes are applied, because
                // SplitterDistance throws when it falls outside the current panel minimums. The
                // real minimums are restored after drawing.
                sco.m_ComposerAttribute.Panel1MinSize = 0;
                sco.m_ComposerAttribute.Panel2MinSize = 0;
                sco.m_ComposerAttribute.Width = ClientSize.Width - m_InitializerManager;
                sco.m_ComposerAttribute.Height = (int)RM1;
                sco.m_ComposerAttribute.Tag = r;
                // Each inner container's splitter sits at its pane height, and the remaining
                // height shrinks by the pane plus its 2-pixel splitter. The last container gives
                // all remaining height to Panel1.
                if (r < m_ThreadManager.Count - 1)
                {
                    RM1 = RM1 - sco.ruleAttribute - 2;
                    sco.m_ComposerAttribute.SplitterDistance = sco.ruleAttribute;
                }
                else
                {
                    sco.m_ComposerAttribute.SplitterDistance = (int)RM1;
                }
                if (r == 0)
                {
                    sco.m_ComposerAttribute.Parent = this;
                }
                else
                {
                    sco.m_ComposerAttribute.Parent = m_ThreadManager[r - 1].m_ComposerAttribute.Panel2;
                }
                // The chart control is created once per pane, starting from a clone of the pane's
                // series array. It fills Panel1.
                if (sco.m_DatabaseAttribute == null)
                {
                    sco.m_DatabaseAttribute = new mentor.Strategies.RuleMapperStrategy();
                    sco.m_DatabaseAttribute.m_ReponseListener = _UtilsManager;
                    sco.m_DatabaseAttribute._InfoListener = (mentor.Consumers.ContextListenerConsumer[])sco.reponseAttribute.Clone();
                    sco.m_DatabaseAttribute._ValueListener = sco.m_ClientAttribute;
                    sco.m_DatabaseAttribute.wrapperListener = sco._StateAttribute;
                    if (sco.m_MerchantAttribute)
                    {
                        sco.m_DatabaseAttribute.factoryListener = mentor.Visitors.AdapterContainer.methodContainer;
                    }
                    else
                    {
                        sco.m_DatabaseAttribute.factoryListener = 0;
                    }
                    sco.m_DatabaseAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
                    sco.m_ComposerAttribute.Panel1.Controls.Add(sco.m_DatabaseAttribute);
                }
                // The database area gets width _ReaderContainer only for one fixed strategy value.
                // Otherwise its width is 0.
                if (m_AlgoManager == mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65656408))
                {
                    paramsManager = mentor.Visitors.AdapterContainer._ReaderContainer;
                    sco.m_DatabaseAttribute.database.Width = paramsManager;
                }
                else
                {
                    paramsManager = 0;
                    sco.m_DatabaseAttribute.database.Width = paramsManager;
                }
                // The control is sized to the series count, then each slot is overwritten with the
                // pane's current series entry.
                sco.m_DatabaseAttribute.InsertListener(sco.reponseAttribute.Length);
                for (int i = 0; i < sco.reponseAttribute.Length; i++)
                {
                    sco.m_DatabaseAttribute._InfoListener[i] = sco.reponseAttribute[i];
                    // Only visible series get a work item. Each item carries its own unsignalled
                    // ManualResetEvent, pane index r, series index i and the bar range from 0 to
                    // m_RoleManager.
                    if (sco.reponseAttribute[i].m_ListValue)
                    {
                        System.Threading.ManualResetEvent mre = new System.Threading.ManualResetEvent(false);
                        mentor.Mappers.TestMappingMapper it = new mentor.Mappers.TestMappingMapper();
                        it.consumerValue = mre;
                        it.rulesValue = _UtilsManager;
                        it.m_CandidateValue = r;
                        it._SetterValue = i;
                        it.predicateValue = sco.reponseAttribute[i]._ValueValue;
                        it._SystemValue = m_SetterManager;
                        it._WatcherValue = mentor.Mappers.RequestMappingMapper.ManageDic(sco.reponseAttribute[i].wrapperValue);
                        it.m_RoleValue = 2;
                        it.threadValue = m_RoleManager;
                        it.m_PublisherValue = _WatcherManager;
                        it.m_ConfigValue = _DicManager;
                        it.valValue = m_ValueManager;
                        it.m_StructValue = configManager;
                        it.refValue = _UtilsManager;
                        it.itemValue = m_RoleManager;
                        it.utilsValue = sco.reponseAttribute[i]._ValueValue;
                        it.creatorValue = mentor.Mappers.ServerMappingMapper.configurationCode;
                        m_GetterManager.Add(it);
                    }
                }
                sco.m_DatabaseAttribute._DatabaseListener = r;
                if (r < m_ThreadManager.Count - 1)
                {
                    sco.m_ComposerAttribute.IsSplitterFixed = false;
                }
                else
                {
                    sco.m_ComposerAttribute.IsSplitterFixed = true;
                }
                m_ThreadManager[r] = sco;
            }
            // All items are queued first, so they can run concurrently on the thread pool. The UI
            // thread then waits on every item's event, so the code below runs only after each one
            // has signalled.
            for (r = 0; r < m_GetterManager.Count; r++)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(mentor.Mappers.RequestMappingMapper.EnableDic, (object)m_GetterManager[r]);
            }
            for (r = 0; r < m_GetterManager.Count; r++)
            {
                m_GetterManager[r].consumerValue.WaitOne();
            }
            // Real minimums are restored for every container except the last. Panel2's minimum is
            // the next pane's minimum plus its splitter plus the next container's Panel2 height,
            // so each splitter keeps room for everything below it.
            for (r = 0; r < m_ThreadManager.Count - 1; r++)
            {
                if (m_ThreadManager[r].m_MerchantAttribute)
                {
                    m_ThreadManager[r].m_ComposerAttribute.Panel1MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer;
                }
                else
                {
                    m_ThreadManager[r].m_ComposerAttribute.Panel1MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20;
                }
                m_ThreadManager[r].m_ComposerAttribute.Panel2MinSize = mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 + m_ThreadManager[r + 1].m_ComposerAttribute.Panel2.Height;
                m_ThreadManager[r].m_ComposerAttribute.SplitterDistance = m_ThreadManager[r].ruleAttribute;
            }
            // The first pane's drawing width is used by the range formulas below and by the bar
            // count at the top of the next call.
            m_AttributeManager = m_ThreadManager[0].m_DatabaseAttribute._Visitor.Width;
            // For every strategy value but one, the visible range comes from bar counts. For that
            // one value, GetMapping sets it from the number of days.
            if (m_AlgoManager != mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468789772))
            {
                // With either flag set, the view starts at the first bar and shows as many bars as
                // fit, capped at the last bar. Example: width 600 and configManager 6 give 100
                // bars; with 50 bars loaded, systemManager is 49.
                if (_ConfigurationManager || _BroadcasterManager)
                {
                    predicateManager = 0;
                    systemManager = predicateManager + (int)Math.Ceiling((double)(m_AttributeManager / configManager));
                    if (systemManager > m_RoleManager)
                    {
                        systemManager = m_RoleManager;
                    }
                }
                else
                {
                    // Otherwise the view ends at the last bar and leaves a right margin of
                    // max(policyManager, ceil(_TestsManager / configManager)) bars. Example: last
                    // index 499, policyManager 10, _TestsManager 30, configManager 6, width 600
                    // gives 499 + 1 + 10 - 100 = 410.
                    systemManager = m_RoleManager;
                    predicateManager = systemManager + 1 + Math.Max(policyManager, (int)Math.Ceiling((double)(_TestsManager / configManager))) - (int)Math.Ceiling((double)(m_AttributeManager / configManager));
                }
                // The start never goes below _WatcherManager, even when all bars fit.
                if (predicateManager < _WatcherManager)
                {
                    predicateManager = _WatcherManager;
                }
                // End index from the start plus whole bars that fit. Continuing the example: 410 -
                // 1 + 100 = 509.
                m_FacadeManager = predicateManager - 1 + (int)Math.Floor((double)(m_AttributeManager / configManager));
            }
            else
            {
                systemManager = m_RoleManager;
                GetMapping(m_SetterManager);
            }
            // These ProcessParser flags are cleared before MapMapping runs.
            mentor.Wrappers.ProcessParser.m_ProxyParser = false;
            mentor.Wrappers.ProcessParser._AnnotationParser = -1;
            mentor.Wrappers.ProcessParser.infoAlgo = false;
            mentor.Wrappers.ProcessParser.procParser = false;
            MapMapping();
            // A pane gets _PrototypeListener false when any of its series matches one of four
            // fixed names. The break leaves i below Length in that case. Otherwise it takes
            // fieldManager.
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                int i;
                for (i = 0; i < m_ThreadManager[r].reponseAttribute.Length; i++)
                {
                    if (m_ThreadManager[r].reponseAttribute[i]._ValueValue == mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487905441) || m_ThreadManager[r].reponseAttribute[i]._ValueValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751594912) || m_ThreadManager[r].reponseAttribute[i]._ValueValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057434952) || m_ThreadManager[r].reponseAttribute[i]._ValueValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094918429))
                    {
                        break;
                    }
                }
                if (i < m_ThreadManager[r].reponseAttribute.Length)
                {
                    m_ThreadManager[r].m_DatabaseAttribute._PrototypeListener = false;
                }
                else
                {
                    m_ThreadManager[r].m_DatabaseAttribute._PrototypeListener = fieldManager;
                }
            }
            _RegistryContext.Enabled = true;
            DeleteMapping();
            // The minimum form height is the sum of every pane's minimum plus 2 pixels each, plus
            // the top strip and the window frame. Example: _InstanceContainer 40 and
            // methodContainer 15 with two panes give 90 + 60 + 4 = 154 before the strip and frame.
            maxlen = 0;
            for (r = 0; r < m_ThreadManager.Count; r++)
            {
                if (m_ThreadManager[r].m_MerchantAttribute)
                {
                    maxlen = maxlen + mentor.Visitors.AdapterContainer._InstanceContainer + 20 + 2 * mentor.Visitors.AdapterContainer.methodContainer;
                }
                else
                {
                    maxlen = maxlen + mentor.Visitors.AdapterContainer._InstanceContainer + 20;
                }
                maxlen = maxlen + 2;
            }
            MinimumSize = new System.Drawing.Size(printerManager + 150, Height - ClientSize.Height + maxlen + mentor.Visitors.AdapterContainer.advisorContainer);
            creatorManager = false;
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Treats key as the number of trailing days to show. predicateManager is set to the
        /// trading minutes in all earlier days, and m_FacadeManager to one past the total minutes.
        /// configManager becomes the chart width divided by that span.
        /// </summary>
        private void GetMapping(float key)
        {
            // The day count is truncated and clamped to the loaded days. With no loaded days it
            // ends at 0, both loops are skipped, predicateManager is 0, m_FacadeManager is 1 and
            // configManager equals the full width.
            int ActionKey = (int)key;
            if (ActionKey < 1)
            {
                ActionKey = 1;
            }
            if (ActionKey > m_ProcessManager.Count)
            {
                ActionKey = m_ProcessManager.Count;
            }
            int j;
            int BeforeCountForTrade = _WatcherManager;
            // Each day before the shown window adds the minutes of every session in each date
            // period whose inclusive date range contains it. Days that match no period add
            // nothing. Session minutes are truncated to whole minutes.
            for (int i = 0; i < m_ProcessManager.Count - ActionKey; i++)
            {
                for (j = 0; j < mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length; j++)
                {
                    if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].BeginDate <= m_ProcessManager[i] && m_ProcessManager[i] <= mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].EndDate)
                    {
                        for (int k = 0; k < mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod.Length; k++)
                        {
                            BeforeCountForTrade = BeforeCountForTrade + (int)mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].EndTime.TotalMinutes - (int)mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].BeginTime.TotalMinutes;
                        }
                    }
                }
            }
            // The start is taken before the shown days are added, so the window begins right after
            // the earlier days' minutes.
            predicateManager = BeforeCountForTrade;
            for (int i = m_ProcessManager.Count - ActionKey; i < m_ProcessManager.Count; i++)
            {
                for (j = 0; j < mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length; j++)
                {
                    if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].BeginDate <= m_ProcessManager[i] && m_ProcessManager[i] <= mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].EndDate)
                    {
                        for (int k = 0; k < mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod.Length; k++)
                        {
                            BeforeCountForTrade = BeforeCountForTrade + (int)mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].EndTime.TotalMinutes - (int)mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod[k].BeginTime.TotalMinutes;
                        }
                    }
                }
            }
            // Example: three days of 150 + 90 session minutes and key 1 give start 480 and end
            // 721. A width of 960 then gives configManager 960 / 241 ≈ 3.98.
            m_FacadeManager = BeforeCountForTrade + 1;
            configManager = (float)m_AttributeManager / (float)(m_FacadeManager - predicateManager);
        }
    }
}
