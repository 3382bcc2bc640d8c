/*
 * Serves the chart context menu for one account entry, chosen by m_ReponseListener in
 * AdapterContainer._AccountContainer. Before the menu shows, ViewResolver sets each item's
 * visibility, enabled state and check mark from that entry's flags and its time-span pair.
 * CustomizeResolver and CancelResolver split or merge the entries of the entry's m_ThreadManager
 * list at the index carried by interpreter.Tag, write the changed entries back and call
 * PublishMapping(false). The other handlers pass drag events and mapping commands on to the entry,
 * open a settings dialog or select a customer and contract index. VisitResolver runs every enabled
 * formula consumer for one bar, and PopResolver unpacks a packed colour integer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace
mentor.Strategies
{
    partial class
    RuleMapperStrategy
    : UserControl
    {
        /// <summary>
        /// Starts at double.MinValue, the opposite extreme of consumerListener below.
        /// </summary>
        internal double
             m_RulesListener = double.MinValue;
        /// <summary>
        /// Starts at double.MaxValue, the opposite extreme of m_RulesListener.
        /// </summary>
        internal double
            consumerListener = double.MaxValue;
        /// <summary>
        /// Starts as an empty array, so VisitResolver's loop runs zero times until a filled array
        /// is assigned here.
        /// </summary>
        internal ContextListenerConsumer[]
            _InfoListener = new ContextListenerConsumer[0];
        IteratorPropertyWrapper
            m_ParserListener;
        internal PageBridgeManager
            taskListener;
        int
            clientListener;
        double
            m_PredicateListener;
        int
            _StateListener;
        int
            systemListener;
        double
            _WatcherListener;
        int
            _ExpressionListener;
        int
            _RoleListener;
        /// <summary>
        /// Starts at float.MaxValue, the opposite extreme of publisherListener.
        /// </summary>
        float
            threadListener = float.MaxValue;
        /// <summary>
        /// Starts at float.MinValue, the opposite extreme of threadListener.
        /// </summary>
        float
            publisherListener = float.MinValue;
        float
            m_ConfigListener;
        float
            valListener;
        int
            tagListener;
        float
             m_StructListener;
        float
             _RefListener;
        /// <summary>
        /// Created empty with the control, so it is never null.
        /// </summary>
        List<int>
             m_CreatorListener = new List<int>();
        int
             classListener;
        int
             _ProcessorListener;
        /// <summary>
        /// Starts at -1 rather than at the default of 0.
        /// </summary>
        int
        errorListener = -1;
        bool
           initializerListener;
        bool
        printerListener;

        /// <summary>
        /// NewResolver runs first because the next two statements set widths on database and
        /// _Merchant.
        /// </summary>
        internal
        RuleMapperStrategy
        ()
        {
            NewResolver
                    ();

            /// Assert database column width.
            database.Width = AdapterContainer._ReaderContainer;
            // Takes its width from a different AdapterContainer value than the database column.
            _Merchant.Width = AdapterContainer.dispatcherContainer;
        }

        /// <summary>
        /// Splits the selected entry into two adjacent entries when it is tall enough. The
        /// threshold is 2 * (_InstanceContainer + 2 * factoryListener + 20). For example, with
        /// _InstanceContainer 100 and factoryListener 5 the threshold is 2 * (100 + 10 + 20) = 260,
        /// so an entry with ruleAttribute 301 is split, while one with 259 is left unchanged.
        /// </summary>
        internal void
        CustomizeResolver
        (Object config,
         EventArgs selection)
        {
            // The direct cast throws InvalidCastException if Tag holds another type. A null Tag
            // instead fails on the next line when m_PropertyValue is read.
            var tmpEventsRules = (BridgeIssuerDeSerializer)
                                interpreter.Tag;

            // Keeps the selected index in _DatabaseListener, which ViewResolver also uses to index
            // the same list.
            _DatabaseListener = tmpEventsRules.m_PropertyValue;

            /// Unless the current scenario is too short, ...
            if (AdapterContainer._AccountContainer [m_ReponseListener].
                m_ThreadManager[_DatabaseListener].ruleAttribute
                >=
                (2 *
                 (AdapterContainer._InstanceContainer +
                  (2 * factoryListener) + 20)))
            {
                // The entry is changed through this local and then assigned back into the list.
                // That keeps the list correct whether the element type is a class or a struct.
                var tmpCompressorStripScenario =
                        AdapterContainer._AccountContainer [m_ReponseListener].
                        m_ThreadManager[_DatabaseListener];

                /// Declare split remainder, reset formula
                /// list and split the heights then ...
                var tmpSplitRemainder =
                    new StrategyContextWorker();
                // The new part starts with no formula consumers.
                tmpSplitRemainder.reponseAttribute =
                    new ContextListenerConsumer[0];
                // Half the height, truncated by the int cast. With 301 the new part gets
                // (int)150.5 = 150 and the original keeps 151, so the two parts still add up to
                // the old height.
                tmpSplitRemainder.ruleAttribute =
                    (int) (tmpCompressorStripScenario.ruleAttribute /
                           2.0);
                // Subtracting the half rather than halving again keeps odd heights whole.
                tmpCompressorStripScenario.ruleAttribute -=
                    tmpSplitRemainder.ruleAttribute;

                // Writes the reduced entry back before the insert. Inserting first would move the
                // other entries but not this one.
                AdapterContainer._AccountContainer [m_ReponseListener].
                m_ThreadManager[_DatabaseListener] =
                    tmpCompressorStripScenario;
                ///... insert split remainder after it.
                AdapterContainer._AccountContainer [m_ReponseListener].
                m_ThreadManager.
                Insert(_DatabaseListener + 1,
                       tmpSplitRemainder);

                // Called once, after both list changes.
                AdapterContainer._AccountContainer [m_ReponseListener].
                PublishMapping(false);
            }
        }

        /// <summary>
        /// Runs as the menu opens. It never sets Cancel on the event arguments, so the menu still
        /// opens; it only updates the items from the current entry and _DatabaseListener.
        /// </summary>
        internal void
        ViewResolver
        (Object first,
         System.ComponentModel.
         CancelEventArgs pol)
        {
            // The same three flags choose the mapping call in WriteResolver. If any one is set,
            // five setting items are hidden.
            if (AdapterContainer._AccountContainer [m_ReponseListener].m_RegistryManager ||
                AdapterContainer._AccountContainer [m_ReponseListener].
                _ConfigurationManager ||
                AdapterContainer._AccountContainer [m_ReponseListener].
                _BroadcasterManager)
            {
                /// ... hide setting lists.
                bridge.Visible = false;
                rule.Visible = false;
                client.Visible = false;
                request.Visible = false;
                m_Composer.Visible = false;
            }
            /// Otherwise, reveal all (possible) setting commands, ...
            else
            {
                // This branch sets client's enabled state but not its visibility.
                bridge.Visible = true;
                rule.Visible = true;
                request.Visible = true;
                m_Composer.Visible = true;

                // client is enabled only while _EventManager is set.
                if (AdapterContainer._AccountContainer [m_ReponseListener]._EventManager)
                {
                    client.Enabled = true;
                }

                else
                {
                    client.Enabled = false;
                }
            }

            // Uses the same height threshold as CustomizeResolver, so m_Issuer is enabled exactly
            // when that split would happen.
            if (AdapterContainer._AccountContainer [m_ReponseListener].m_ThreadManager[_DatabaseListener].ruleAttribute <
                (2 *
                 (AdapterContainer._InstanceContainer +
                  (2 * factoryListener) + 20)))
            {
                m_Issuer.Enabled = false;
            }
            else
            {
                m_Issuer.Enabled = true;
            }

            // At index 0 there is no earlier entry to merge into, which matches CancelResolver's
            // index > 0 check.
            if (_DatabaseListener == 0)
            {
                _Context.Enabled = false;
            }
            else
            {
                _Context.Enabled = true;
            }

            // request is enabled only when _EventManager is set, m_SetterManager equals 1440
            // exactly, and m_AlgoManager equals the value CollectWrapper returns for this
            // constant.
            if (AdapterContainer._AccountContainer [m_ReponseListener].
                _EventManager &&
                (AdapterContainer._AccountContainer [m_ReponseListener].
                 m_SetterManager ==
                 1440.0f)
                &&
                (AdapterContainer._AccountContainer [m_ReponseListener].
                 m_AlgoManager ==
                 PublisherConsumer.CollectWrapper(486795944 ^
                                                  182541961 ^
                                                  400732477)))
            {
                request.Enabled = true;
            }
            else
            {
                request.Enabled = false;
            }

            // These three check marks copy entry flags directly.
            bridge.Checked = AdapterContainer._AccountContainer [m_ReponseListener].
                             statusManager;
            rule.Checked = AdapterContainer._AccountContainer [m_ReponseListener].
                           authenticationManager;
            m_ParamListener.Checked = AdapterContainer._AccountContainer [m_ReponseListener].
                                      _ExceptionManager;

            // _Product and interceptor act as a pair, so exactly one of them is checked.
            if (_ValueListener)
            {
                _Product.Checked = true;
                interceptor.Checked = false;
            }
            else
            {
                _Product.Checked = false;
                interceptor.Checked = true;
            }

            // collection and _Exporter are a second exclusive pair, driven by wrapperListener.
            if (wrapperListener)
            {
                collection.Checked = true;
                _Exporter.Checked = false;
            }
            else
            {
                collection.Checked = false;
                _Exporter.Checked = true;
            }

            // The pair is inverted: a true m_CallbackManager checks m_Reader, not dispatcher.
            if (AdapterContainer._AccountContainer [m_ReponseListener].m_CallbackManager)
            {
                dispatcher.Checked = false;
                m_Reader.Checked = true;
            }
            else
            {
                dispatcher.Checked = true;
                m_Reader.Checked = false;
            }

            // advisor mirrors _PrototypeListener.
            advisor.Checked = _PrototypeListener;

            /// Declare the time-span and the associated type of time-span.
            var tmpTimeSpan =
                AdapterContainer._AccountContainer [m_ReponseListener].m_SetterManager;
            // Every time-span item below is chosen from this type value together with the span.
            var tmpTsType =
                AdapterContainer._AccountContainer [m_ReponseListener].m_AlgoManager;

            /// Interpret time-span as an integer.
            var tmpIntTS =
                (int)
                Math.Round(tmpTimeSpan * 1000);

            // The first group checks an item when the type differs from a CollectWrapper value and
            // the span, scaled by 1000 and rounded, equals 0, 5, 10, 15, 20 or 30. For example, a
            // span of 0.015 gives Math.Round(15.0) = 15, which checks _Page. _Attr is assigned
            // again near the end of this method, and that later assignment decides its final
            // state.
            if (tmpTsType !=
                PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^
                                                 -820014193) &&
                tmpIntTS == 0)
            {
                _Attr.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                _Attr.Checked = false;
            }

            // Checked only for a scaled span of 5, when the type differs from this CollectWrapper
            // value.
            if (tmpTsType !=
                PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112761) &&
                tmpIntTS ==
                5)
            {
                m_Message.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                m_Message.Checked = false;
            }

            // Checked only for a scaled span of 10, when the type differs from this CollectWrapper
            // value.
            if (tmpTsType !=
                PublisherConsumer.CollectWrapper(1538621723 ^ 1538622547) &&
                tmpIntTS ==
                10)
            {
                importer.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                importer.Checked = false;
            }

            // Checked only for a scaled span of 15, when the type differs from this CollectWrapper
            // value.
            if (tmpTsType !=
                PublisherConsumer.CollectWrapper(-1094925427 ^ -1094924603) &&
                tmpIntTS ==
                15)
            {
                _Page.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                _Page.Checked = false;
            }

            // Checked only for a scaled span of 20, when the type differs from this CollectWrapper
            // value.
            if (tmpTsType !=
                PublisherConsumer.CollectWrapper(355292865 ^ 355292041) &&
                tmpIntTS ==
                20)
            {
                m_Callback.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                m_Callback.Checked = false;
            }

            // Checked only for a scaled span of 30, when the type differs from this CollectWrapper
            // value.
            if (tmpTsType !=
                PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^
                                                 1169760342) &&
                tmpIntTS ==
                30)
            {
                m_Helper.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                m_Helper.Checked = false;
            }

            // From here the raw span, not the scaled one, is compared exactly with 1, 3, 5, 10,
            // 15, 30, 60, 240, 1440, -1 and -2, each time with the type required to equal a
            // CollectWrapper value.
            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186276) &&
                tmpTimeSpan ==
                1f)
            {
                broadcaster.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                broadcaster.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(1670719953 ^ 1670720717) &&
                tmpTimeSpan ==
                3f)
            {
                worker.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                worker.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479559032) &&
                tmpTimeSpan ==
                5f)
            {
                _Proxy.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                _Proxy.Checked = false;
            }

            // comparator and pool pass the same expression to CollectWrapper and differ only by
            // span, 10 against 240.
            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(833909565 ^ 833910305) &&
                tmpTimeSpan ==
                10f)
            {
                comparator.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                comparator.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777886620) &&
                tmpTimeSpan ==
                15f)
            {
                _Field.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                _Field.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(1402013900 ^ 1402015184) &&
                tmpTimeSpan ==
                30f)
            {
                m_Getter.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                m_Getter.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(-696088460 ^ -696087192) &&
                tmpTimeSpan ==
                60f)
            {
                queue.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                queue.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(833909565 ^ 833910305) &&
                tmpTimeSpan ==
                240f)
            {
                pool.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                pool.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256855252) &&
                tmpTimeSpan ==
                1440f)
            {
                _Annotation.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                _Annotation.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(206256826 ^ 206258086) &&
                tmpTimeSpan ==
                -1f)
            {
                _Proc.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                _Proc.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(2009429965 ^ 2009428689) &&
                tmpTimeSpan ==
                -2f)
            {
                m_ResolverListener.Checked = true;
            }
            /// Otherwise; indicate it as off.
            else
            {
                m_ResolverListener.Checked = false;
            }

            // Catch-all item: checked when the type equals this CollectWrapper value and the span
            // matches none of the preset values tested above. A scaled span of 0 is not among the
            // excluded values.
            if (tmpIntTS != 5 &&
                tmpIntTS != 10 &&
                tmpIntTS != 15 &&
                tmpIntTS != 20 &&
                tmpIntTS != 30 &&
                tmpTsType ==
                PublisherConsumer.CollectWrapper(-218733230 ^ -218734514) &&
                tmpTimeSpan != 1f &&
                tmpTimeSpan != 3f &&
                tmpTimeSpan != 5f &&
                tmpTimeSpan != 10f &&
                tmpTimeSpan != 15f &&
                tmpTimeSpan != 30f &&
                tmpTimeSpan != 60f &&
                tmpTimeSpan != 240f &&
                tmpTimeSpan != 1440f &&
                tmpTimeSpan != -1f &&
                tmpTimeSpan != -2f)
            {
                m_VisitorListener.Checked = true;
            }
            else
            {
                m_VisitorListener.Checked = false;
            }

            // The last four items depend only on the type, so they can be checked together with a
            // span item.
            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63189196))
            {
                m_Reg.Checked = true;
            }
            else
            {
                m_Reg.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898459731))
            {
                _Map.Checked = true;
            }
            else
            {
                _Map.Checked = false;
            }

            // This assignment replaces the _Attr state set by the scaled-span group earlier in the
            // method.
            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^
                                                 1178614785))
            {
                _Attr.Checked = true;
            }
            else
            {
                _Attr.Checked = false;
            }

            if (tmpTsType ==
                PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174166952))
            {
                m_Process.Checked = true;
            }
            else
            {
                m_Process.Checked = false;
            }
        }

        /// <summary>
        /// Runs every enabled formula consumer for one bar. A negative bar index does nothing.
        /// Otherwise each consumer gets the same argument values: the tick data, bar index, bar
        /// width and order flag, with no parameter and the rerun flag cleared.
        /// </summary>
        internal void
        VisitResolver
        (struTickData ident,
         int
         insert_IVKAt,
         float
         dic,
         bool
         ispred2)
        {
            if (insert_IVKAt < 0)
            {
            }
            /// Otherwise, ...
            else
            {
                // Built once, before the loop, and shared by every consumer call.
                var tmpEventData = new struExecuteFormulaArgs();
                tmpEventData.tmpTickData = ident;
                tmpEventData.ExecutingBarIndex = insert_IVKAt;
                tmpEventData.Param = null;
                tmpEventData.IsCanOrder = ispred2;
                tmpEventData.tmpBarWidth = dic;
                tmpEventData.IsReRun = false;

                // Because _InfoListener starts empty, nothing runs until consumers are assigned.
                for (int
                         i = 0;
                     i <
                     _InfoListener.Length;
                     i++)
                {
                    // Consumers whose m_ListValue is false are skipped.
                    if (_InfoListener[i].m_ListValue)
                    {
                        // The value is passed by ref, so executeFormula can replace the value
                        // stored on the consumer in the array.
                        mdlRunFormula2.
                        executeFormula(ref _InfoListener[i].attributeValue,
                                       tmpEventData);
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks an integer laid out as red * 65536 + green * 256 + blue. For example, 1193046
        /// gives red 18, then (1193046 - 1179648) / 256 = 52 for green by integer division, and
        /// 13398 - 13312 = 86 for blue. Color.FromArgb throws ArgumentException when a part falls
        /// outside 0 to 255, as happens for negative input or input of 16777216 and above.
        /// </summary>
        Color
        PopResolver(int previous_var1)
        {
            /// Declare and initialize red, green, and blue components.
            int tmpRed =
                (int) (previous_var1 / 65536.0);
            // Both operands are int, so the division truncates before Convert.ToInt32 receives the
            // result.
            int tmpGreen =
                Convert.ToInt32((previous_var1 - (tmpRed * 65536)) /
                                256);
            // Blue is what remains after the red and green parts are removed.
            int tmpBlue =
                        previous_var1 - (tmpRed * 65536) - (tmpGreen * 256);

            return
                Color.FromArgb(tmpRed, tmpGreen, tmpBlue);
        }

        /// <summary>
        /// Merges the entry at the Tag index into the entry before it. This needs at least two
        /// entries and an index above 0, so the first entry can never be merged away.
        /// </summary>
        internal void
        CancelResolver(Object param,
                       EventArgs
                       col)
        {
            // With fewer than two entries the handler does nothing.
            if (AdapterContainer._AccountContainer [m_ReponseListener].m_ThreadManager.Count >=
                2)
            {
                var tmpListBridgeScripting =
                    (BridgeIssuerDeSerializer)
                    interpreter.Tag;
                // Reads the index from Tag itself rather than from _DatabaseListener.
                int tmpScenarioConfigIndex =
                    tmpListBridgeScripting.m_PropertyValue;

                if (tmpScenarioConfigIndex >
                    0)
                {
                    var tmpCompressorStackScenario =
                            AdapterContainer._AccountContainer [m_ReponseListener].
                            m_ThreadManager[tmpScenarioConfigIndex];

                    // Clears the removed entry's m_ComposerAttribute parent before the entry is
                    // dropped from the list.
                    tmpCompressorStackScenario.m_ComposerAttribute.
                    Parent = null;

                    var tmpRemaningScenario =
                        AdapterContainer._AccountContainer [m_ReponseListener].
                        m_ThreadManager[tmpScenarioConfigIndex - 1];

                    // The heights add up. For example, 200 + 150 gives the earlier entry 350, so
                    // the total height stays the same.
                    tmpRemaningScenario.ruleAttribute +=
                        tmpCompressorStackScenario.ruleAttribute;

                    // The write-back comes before RemoveAt, while index - 1 still points at the
                    // same entry.
                    AdapterContainer._AccountContainer [m_ReponseListener].
                    m_ThreadManager[tmpScenarioConfigIndex - 1] =
                        tmpRemaningScenario;
                    // Removing the entry shifts every later entry down by one index.
                    AdapterContainer._AccountContainer [m_ReponseListener].
                    m_ThreadManager.RemoveAt(tmpScenarioConfigIndex);

                    AdapterContainer._AccountContainer [m_ReponseListener].
                    PublishMapping(false);
                }
            }
        }

        /// <summary>
        /// Arrow keys return false without calling the base handler, so the base dialog-key
        /// navigation does not act on them. All other keys get the normal handling.
        /// </summary>
        protected override Boolean
                           ProcessDialogKey(Keys i)
        {
            if (i == Keys.Left ||
                i == Keys.Right ||
                i == Keys.Up ||
                i == Keys.Down)
            {
                return false;
            }

            return
                base.ProcessDialogKey(i);
        }

        internal void
        LogoutResolver(Object spec,
                       EventArgs
                       token)
        {
            // Only passes the click on to the entry's ListMapping.
            AdapterContainer._AccountContainer [m_ReponseListener].ListMapping();
        }

        internal void
        RemoveResolver(Object reference,
                       EventArgs
                       pol)
        {
            // CalcProperty supplies the dialog object. Both indices are set before ShowDialog so
            // the dialog has them when it opens, and the handler waits until it closes.
            var tmpPageCountConfigManager =
                ProductListenerConfig.CalcProperty();
            tmpPageCountConfigManager._TaskBridge =
                m_ReponseListener;
            tmpPageCountConfigManager.candidateBridge =
                _DatabaseListener;
            /// Show the form as a modal dialog.
            tmpPageCountConfigManager.
            ShowDialog();
        }

        internal void
        WriteResolver(Object def,
                      EventArgs
                      pol)
        {
            // RunMapping always runs first. Then exactly one follow-up call is made, chosen in the
            // order _BroadcasterManager, _ConfigurationManager, m_RegistryManager, and
            // OrderMapping when none of them is set.
            AdapterContainer._AccountContainer [m_ReponseListener].RunMapping();
            if (AdapterContainer._AccountContainer [m_ReponseListener].
                _BroadcasterManager)
            {
                AdapterContainer._AccountContainer [m_ReponseListener].
                AwakeMapping();
            }
            else if (AdapterContainer._AccountContainer [m_ReponseListener].
                     _ConfigurationManager)
            {
                AdapterContainer._AccountContainer [m_ReponseListener].
                AssetMapping();
            }
            else if (AdapterContainer._AccountContainer [m_ReponseListener].m_RegistryManager)
            {
                AdapterContainer._AccountContainer [m_ReponseListener].
                StartMapping();
            }
            else
            {
                AdapterContainer._AccountContainer [m_ReponseListener].
                OrderMapping();
            }
        }

        internal void
        RunResolver(Object last,
                    DragEventArgs attr)
        {
            // Passes the sender and drag data unchanged to CheckBridge.
            AdapterContainer._AccountContainer [m_ReponseListener].
            CheckBridge(last, attr);
        }

        internal void
        MoveResolver(Object def,
                     DragEventArgs
                     vis)
        {
            // Passes the sender and drag data unchanged to FindBridge.
            AdapterContainer._AccountContainer [m_ReponseListener].
            FindBridge(def, vis);
        }

        /// <summary>
        /// Makes the entry's _IdentifierManager the current customer index, unless it is negative,
        /// in which case nothing happens. The index then selects ContractID from
        /// ServerMappingMapper._ExporterCode, so it must be within that collection's range. Two
        /// views are refreshed only while they are visible, and focus then returns to this control.
        /// </summary>
        internal void
        InitResolver(Object i,
                     EventArgs
                     pred)
        {
            if (AdapterContainer._AccountContainer [m_ReponseListener].
                _IdentifierManager <
                0)
            {
            }
            /// Otherwise, ...
            else
            {
                // Set before the contract lookup, because that lookup reads this value.
                AdapterContainer._CustomerContainer =
                        AdapterContainer._AccountContainer [m_ReponseListener].
                        _IdentifierManager;

                /// Select the contract identifier.
                AdapterContainer.exporterContainer =
                    ServerMappingMapper._ExporterCode [AdapterContainer._CustomerContainer].
                    ContractID;

                // VisitProcessor(false) is called only while the CountContainer view is shown.
                if (ConsumerManagerAdapter.CountContainer().Visible)
                {
                    ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
                }

                // RegisterDatabase is called with 1 and the new customer index only while
                // _AdapterComposer is visible.
                if (ManagerDatabase.GetClient().
                    _AdapterComposer.Visible)
                {
                    ManagerDatabase.GetClient().
                    RegisterDatabase(1, AdapterContainer._CustomerContainer);
                }

                // Returns keyboard focus to this control once the other views have been updated.
                this.
                Focus();
            }
        }

        /// <summary>
        /// Same selection steps as InitResolver, but without taking focus back afterwards.
        /// </summary>
        void
        DefineResolver(Object last,
                       EventArgs
                       pred)
        {
            if (AdapterContainer._AccountContainer [m_ReponseListener].
                _IdentifierManager <
                0)
            {
            }
            /// Otherwise, ...
            else
            {
                // Assigned before _ExporterCode is indexed with it, as in InitResolver.
                AdapterContainer._CustomerContainer =
                        AdapterContainer._AccountContainer [m_ReponseListener].
                        _IdentifierManager;

                /// Select the contract identifier.
                AdapterContainer.exporterContainer =
                    ServerMappingMapper._ExporterCode [AdapterContainer._CustomerContainer].
                    ContractID;

                // Refreshes the CountContainer view only when it is visible.
                if (ConsumerManagerAdapter.CountContainer().Visible)
                {
                    ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
                }

                // Registers the new customer index only while _AdapterComposer is visible.
                if (ManagerDatabase.GetClient().
                    _AdapterComposer.Visible)
                {
                    ManagerDatabase.GetClient().
                    RegisterDatabase(1, AdapterContainer._CustomerContainer);
                }
            }
        }
    }
}
