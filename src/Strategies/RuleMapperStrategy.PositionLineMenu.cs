/*
 * Handles mouse and event callbacks for this control. A left-button drag rescales a value range
 * held in consumerListener and m_RulesListener. Outside a drag, hovering over a top strip of
 * _Merchant switches to a hand cursor. The other handlers reset state, open dialogs, or send
 * requests through AdapterTask and mdlRunFormula2. A drag keeps taskListener._WrapperWrapper under
 * the pointer and recomputes one bound from the other, linearly or on a log scale when dicListener
 * is set, while the other bound goes back to a sentinel. Most state changes end by setting Enabled
 * on the _RegistryContext of the account at index m_ReponseListener.
 */
using mentor.Managers;
using mentor.Configurations;
using mentor.Visitors;
using mentor.Definitions;
using System;
using System.Windows.Forms;
using mentor.Wrappers;
using mentor.Consumers;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Has two modes. With the left button down and taskListener._DicWrapper set, vertical
        /// movement against the last stored Y (taskListener.valueWrapper) recomputes one end of the
        /// range. Otherwise, when the current account's m_ThreadManager entry for _DatabaseListener
        /// has m_MerchantAttribute set, it only tracks whether the pointer is over the top strip.
        /// </summary>
        private void EnableListener(object init, MouseEventArgs pol)
        {
            // Drag mode needs both the left button and taskListener._DicWrapper, which
            // CancelListener clears.
            if (pol.Button == MouseButtons.Left && taskListener._DicWrapper)
            {
                // Direction test: when _PrototypeListener is false, a larger Y than the stored one
                // enters this block; when it is true the sense is flipped. A Y equal to the stored
                // one enters neither block, so both bounds stay as they were.
                if ((!_PrototypeListener && pol.Y > taskListener.valueWrapper) || (_PrototypeListener && pol.Y < taskListener.valueWrapper))
                {
                    // codeListener compared with _CandidateListener picks which bound is rebuilt.
                    // The other bound is first reset to its sentinel, so only one side is computed
                    // per step.
                    if (codeListener < _CandidateListener)
                    {
                        m_RulesListener = double.MinValue;

                        // The formula below treats x1 as the value at the top margin and x2 as the
                        // anchored value that must end up under the pointer.
                        double x1 = containerListener;
                        double x2 = taskListener._WrapperWrapper;

                        // y is the pointer's distance in pixels below the top margin
                        // (_InstanceContainer plus factoryListener). It is zero or negative when
                        // the pointer is at or above that margin.
                        int y = pol.Y - AdapterContainer._InstanceContainer - factoryListener;

                        // On a log scale both inputs go through Math.Log, so the interpolation is
                        // linear in log space, and Math.Pow(Math.E, ...) turns the result back. A
                        // zero input gives negative infinity and a negative one gives NaN.
                        if (dicListener)
                        {
                            x1 = Math.Log(x1);
                            x2 = Math.Log(x2);
                        }

                        // Proceeds only when codeListener is not 99999999 and x1 exceeds x2 after
                        // rounding to six places, so the span x1 - x2 is positive. Otherwise
                        // consumerListener keeps its old value while m_RulesListener has already
                        // been reset.
                        if (codeListener != 99999999 && Math.Round(x1 - x2, 6) > 0)
                        {
                            double z = 0;
                            if (dicListener)
                            {
                                // Extrapolates linearly: with x1 at distance 0 and x2 at distance
                                // y, the value at distance (_Visitor.Height - 1 -
                                // _InstanceContainer - factoryListener) is x1 - (x1 - x2) * span /
                                // y. Example: x1 = 110, x2 = 100, span 200, y = 50 gives 110 - 10
                                // * 200 / 50 = 70. With _PrototypeListener set, the span is
                                // _IdentifierListener and the divisor is _IdentifierListener - y.
                                // The numerator is a double, so a zero divisor yields an infinity
                                // rather than an exception.
                                if (!_PrototypeListener) z = Math.Pow(Math.E, x1 - ((x1 - x2) * (_Visitor.Height - 1 - AdapterContainer._InstanceContainer - factoryListener) / y));
                                else z = Math.Pow(Math.E, x1 - ((x1 - x2) * _IdentifierListener / (_IdentifierListener - y)));
                            }
                            else
                            {
                                if (!_PrototypeListener) z = x1 - ((x1 - x2) * (_Visitor.Height - 1 - AdapterContainer._InstanceContainer - factoryListener) / y);
                                else z = x1 - ((x1 - x2) * _IdentifierListener / (_IdentifierListener - y));
                            }

                            // Rejects results far below the range: anything under -100 times
                            // setterListener, and on a log scale anything under 0.000001. The
                            // early return also skips the update of taskListener.valueWrapper at
                            // the end, so the next move is measured from the last accepted Y.
                            if (z < -setterListener * 100) return;
                            if (dicListener && z < 0.000001) return;

                            consumerListener = z;
                        }
                    }
                    else
                    {
                        // Mirror case: consumerListener returns to its sentinel and
                        // m_RulesListener is rebuilt. Here x1 is the anchored value and x2 is
                        // codeListener.
                        consumerListener = double.MaxValue;

                        double x1 = taskListener._WrapperWrapper;
                        double x2 = codeListener;

                        // y counts pixels from the pointer down to row _Visitor.Height - 1 -
                        // factoryListener.
                        int y = _Visitor.Height - 1 - pol.Y - factoryListener;

                        if (dicListener)
                        {
                            x1 = Math.Log(x1);
                            x2 = Math.Log(x2);
                        }

                        // Uses the same guard as the first case; a non-positive span leaves
                        // m_RulesListener unset here while consumerListener has already been
                        // reset.
                        if (codeListener != 99999999 && Math.Round(x1 - x2, 6) > 0)
                        {
                            double z = 0;
                            if (dicListener)
                            {
                                if (!_PrototypeListener) z = Math.Pow(Math.E, x1 - ((x1 - x2) * (AdapterContainer._InstanceContainer + factoryListener - pol.Y) / y));
                                else z = Math.Pow(Math.E, x2 + ((x1 - x2) * _IdentifierListener / (pol.Y - AdapterContainer._InstanceContainer - factoryListener)));
                            }
                            else
                            {
                                // Extrapolates upward: _InstanceContainer + factoryListener - Y is
                                // minus the pointer's distance from the top margin, so z = x1 +
                                // (x1 - x2) * topDistance / y. Example: x1 = 100, x2 = 90, top
                                // distance 50, y = 150 gives 100 + 10 * 50 / 150 ≈ 103.33. The
                                // _PrototypeListener form instead starts from x2 and scales the
                                // span by _IdentifierListener over the top distance.
                                if (!_PrototypeListener) z = x1 - ((x1 - x2) * (AdapterContainer._InstanceContainer + factoryListener - pol.Y) / y);
                                else z = x2 + ((x1 - x2) * _IdentifierListener / (pol.Y - AdapterContainer._InstanceContainer - factoryListener));
                            }

                            // Only an upper limit applies on this side: a z above 100 times
                            // setterListener returns early, which again leaves
                            // taskListener.valueWrapper unchanged.
                            if (z > setterListener * 100) return;

                            m_RulesListener = z;
                        }
                    }
                }

                // Opposite movement direction. It reuses the same two computations, but chooses
                // between them by containerListener against setterListener instead of codeListener
                // against _CandidateListener.
                if ((!_PrototypeListener && pol.Y < taskListener.valueWrapper) || (_PrototypeListener && pol.Y > taskListener.valueWrapper))
                {
                    // Same computation as the mirror case above: m_RulesListener is rebuilt from
                    // the anchored value and codeListener, with the same upper limit.
                    if (containerListener > setterListener)
                    {
                        consumerListener = double.MaxValue;

                        double x1 = taskListener._WrapperWrapper;
                        double x2 = codeListener;

                        int y = _Visitor.Height - 1 - pol.Y - factoryListener;

                        if (dicListener)
                        {
                            x1 = Math.Log(x1);
                            x2 = Math.Log(x2);
                        }

                        if (codeListener != 99999999 && Math.Round(x1 - x2, 6) > 0)
                        {
                            double z = 0;
                            if (dicListener)
                            {
                                if (!_PrototypeListener) z = Math.Pow(Math.E, x1 - ((x1 - x2) * (AdapterContainer._InstanceContainer + factoryListener - pol.Y) / y));
                                else z = Math.Pow(Math.E, x2 + ((x1 - x2) * _IdentifierListener / (pol.Y - AdapterContainer._InstanceContainer - factoryListener)));
                            }
                            else
                            {
                                if (!_PrototypeListener) z = x1 - ((x1 - x2) * (AdapterContainer._InstanceContainer + factoryListener - pol.Y) / y);
                                else z = x2 + ((x1 - x2) * _IdentifierListener / (pol.Y - AdapterContainer._InstanceContainer - factoryListener));
                            }

                            if (z > setterListener * 100) return;

                            m_RulesListener = z;
                        }
                    }
                    else
                    {
                        // Same computation as the first case: consumerListener is rebuilt from
                        // containerListener and the anchored value, with the same two lower
                        // limits.
                        m_RulesListener = double.MinValue;

                        double x1 = containerListener;
                        double x2 = taskListener._WrapperWrapper;

                        int y = pol.Y - AdapterContainer._InstanceContainer - factoryListener;

                        if (dicListener)
                        {
                            x1 = Math.Log(x1);
                            x2 = Math.Log(x2);
                        }

                        if (codeListener != 99999999 && Math.Round(x1 - x2, 6) > 0)
                        {
                            double z = 0;
                            if (dicListener)
                            {
                                if (!_PrototypeListener) z = Math.Pow(Math.E, x1 - ((x1 - x2) * (_Visitor.Height - 1 - AdapterContainer._InstanceContainer - factoryListener) / y));
                                else z = Math.Pow(Math.E, x1 - ((x1 - x2) * _IdentifierListener / (_IdentifierListener - y)));
                            }
                            else
                            {
                                if (!_PrototypeListener) z = x1 - ((x1 - x2) * (_Visitor.Height - 1 - AdapterContainer._InstanceContainer - factoryListener) / y);
                                else z = x1 - ((x1 - x2) * _IdentifierListener / (_IdentifierListener - y));
                            }

                            if (z < -setterListener * 100) return;
                            if (dicListener && z < 0.000001) return;

                            consumerListener = z;
                        }
                    }
                }

                // Reached whenever no range check returned early, including steps where the guards
                // left the computed bound unset.
                AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;

                // The stored Y is the reference for both direction tests on the next move event.
                taskListener.valueWrapper = pol.Y;
            }
            else if (AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_MerchantAttribute)
            {
                // dly keeps the previous hover state, so the cursor and Enabled are only touched
                // when the state changes, not on every move.
                bool dly = initializerListener;

                initializerListener = false;

                // The strip is the top _InstanceContainer pixels of _Merchant, minus a 2-pixel
                // margin on each side. All bounds are exclusive, so Y = 0 or X = 2 counts as
                // outside.
                if (pol.X > 2 && pol.X < (_Merchant.Width - 2) && pol.Y > 0 && pol.Y < AdapterContainer._InstanceContainer)
                {
                    initializerListener = true;
                }

                if (dly && !initializerListener)
                {
                    _Merchant.Cursor = Cursors.Default;
                }
                if (!dly && initializerListener)
                {
                    _Merchant.Cursor = Cursors.Hand;
                }

                // Enabled is set only when the hover state flipped in either direction.
                if (dly != initializerListener)
                {
                    AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Clears the hover state and restores the default cursor without checking which mode
        /// EnableListener was in, then sets Enabled on the current account's _RegistryContext.
        /// </summary>
        private void NewListener(object ident, EventArgs reg)
        {
            initializerListener = false;
            _Merchant.Cursor = Cursors.Default;

            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Empty handler: its event changes no state.
        /// </summary>
        private void CustomizeListener(object first, MouseEventArgs attr)
        {
        }
        /// <summary>
        /// After an OK/Cancel confirmation, this can empty the result arrays of
        /// ProcessParser.testsAlgo entries that AwakeIdentifier accepts. It then clears two
        /// ProcessParser flags and sets Enabled on every account's _RegistryContext.
        /// </summary>
        private void ViewListener(object def, EventArgs b)
        {
            // Cancel, and closing the box, which an OKCancel MessageBox reports as Cancel, return
            // before any state changes.
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(654081944 ^ 654074392), PublisherConsumer.CollectWrapper(-751595732 ^ -751594870), MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // Both values come from the current account and are passed unchanged to
            // AwakeIdentifier for every entry.
            string dicSource = AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager;
            float dicID = AdapterContainer._AccountContainer[m_ReponseListener].m_SetterManager;

            // The clearing pass runs only when containerListener exceeds codeListener after
            // rounding to six places; otherwise only the flags and Enabled are touched.
            if (Math.Round(containerListener - codeListener, 6) > 0)
            {
                for (int i = 0; i < ProcessParser.testsAlgo.Count; i++)
                {
                    ParamBridgeVisitor pmbet = ProcessParser.testsAlgo[i];
                    bool prcc = ProcessParser.AwakeIdentifier(pmbet.m_InterpreterIdentifier, pmbet._ManagerIdentifier, pmbet.contextIdentifier, pmbet.issuerIdentifier, AdapterContainer._AccountContainer[m_ReponseListener]._DicManager, _DatabaseListener, dicSource, dicID);

                    if (prcc == true)
                    {
                        // Each array field is replaced by a new zero-length array rather than
                        // null, so every field stays non-null with Length 0.
                        pmbet.m_BridgeIdentifier.mappingIdentifier = new FilterIdentifier[0];
                        pmbet.m_BridgeIdentifier.m_MerchantIdentifier = new IssuerListenerConsumer[0];
                        pmbet.m_BridgeIdentifier.m_ClientIdentifier = new IssuerListenerConsumer[0];
                        pmbet.m_BridgeIdentifier._ParamIdentifier = new UtilsDic[0];
                        pmbet.m_BridgeIdentifier._ReponseIdentifier = new mentor.Mappers.DispatcherDic[0];
                        pmbet.m_BridgeIdentifier._DatabaseIdentifier = new mentor.Configurations.CallbackDic[0];
                        pmbet.m_BridgeIdentifier._ObserverIdentifier = new mentor.Composer.MockIssuerComp[0];
                        pmbet.m_BridgeIdentifier.m_PropertyIdentifier = new mentor.Mappers.FilterMappingMapper[0];
                        pmbet.m_BridgeIdentifier._MapperIdentifier = new mentor.Mappers.FilterMappingMapper[0];
                        pmbet.m_BridgeIdentifier.m_ExpressionIdentifier = new mentor.Pools.ObjectIdentifier[0];
                        pmbet.m_BridgeIdentifier.m_DescriptorIdentifier = new mentor.Mappers.FilterMappingMapper[0];
                        pmbet.m_BridgeIdentifier.stubIdentifier = new mentor.Definitions.DefinitionVisitorDef[0];
                        pmbet.m_BridgeIdentifier.composerIdentifier = new mentor.Mappers.PoolIdentifier[0];
                        pmbet.m_BridgeIdentifier.repositoryIdentifier = new mentor.Mappers.StatusMappingMapper[0];
                        pmbet.m_BridgeIdentifier.serializerIdentifier = new ComposerMapperStrategy[0];
                        pmbet.m_BridgeIdentifier.ruleIdentifier = new mentor.Visitors.RuleBridgeVisitor[0];
                        pmbet.m_BridgeIdentifier.infoIdentifier = new mentor.Configurations.MethodListenerConfig[0];
                        pmbet.m_BridgeIdentifier.m_StateIdentifier = new mentor.Configurations.InstanceListenerConfig[0];
                        pmbet.m_BridgeIdentifier._TagIdentifier = new mentor.Consumers.InterpreterListenerConsumer[0];

                        // Assigning the element back keeps the change in the list even if
                        // ParamBridgeVisitor is a value type, in which case pmbet is a copy.
                        ProcessParser.testsAlgo[i] = pmbet;
                    }
                }
            }

            ProcessParser.m_ProxyParser = false;
            ProcessParser.procParser = false;

            // Null slots in _AccountContainer are skipped; every other slot is set, not only
            // m_ReponseListener.
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] != null)
                {
                    AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Passes the current account index through _ConfigurationRule before showing the dialog
        /// modally.
        /// </summary>
        private void VisitListener(object res, EventArgs cfg)
        {
            CustomerListenerConfig.CustomizeInfo()._ConfigurationRule = m_ReponseListener;
            CustomerListenerConfig.CustomizeInfo().ShowDialog();
        }
        /// <summary>
        /// Chooses one of two dialogs by comparing ProcessParser.propertyAlgo with a string from
        /// PublisherConsumer.CollectWrapper. Each branch copies ProcessParser values into static
        /// fields of the dialog's type and then shows it modally. The first dialog is owned by this
        /// control, the second by ManagerDatabase.GetClient().
        /// </summary>
        private void PopListener(object info, EventArgs map)
        {
            if (ProcessParser.propertyAlgo == PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -183041602))
            {
                mentor.Pools.IdentifierInterpreterPool.schemaMerchant = false;

                mentor.Pools.IdentifierInterpreterPool.indexerMerchant = ProcessParser.issuerAlgo;
                mentor.Pools.IdentifierInterpreterPool.m_TokenizerMerchant = ProcessParser._ListenerAlgo;
                mentor.Pools.IdentifierInterpreterPool._GlobalMerchant = ProcessParser.visitorAlgo;
                mentor.Pools.IdentifierInterpreterPool.objectMerchant = ProcessParser.m_InterpreterAlgo;
                mentor.Pools.IdentifierInterpreterPool.m_EventMerchant = ProcessParser.resolverAlgo;

                mentor.Pools.IdentifierInterpreterPool.CreateState().ShowDialog(this);
            }
            else
            {
                InfoMapperStrategy.m_BaseRule = true;
                InfoMapperStrategy.strategyRule = ProcessParser.AssetIdentifier(ProcessParser.managerAlgo);
                InfoMapperStrategy.m_ConnectionRule = ProcessParser._ContextAlgo;
                InfoMapperStrategy.authenticationRule = ProcessParser._ListenerAlgo;

                InfoMapperStrategy.InstantiateRule().ShowDialog(ManagerDatabase.GetClient());
            }
        }
        /// <summary>
        /// Ends a drag. Clearing taskListener._DicWrapper turns off EnableListener's drag mode.
        /// Both bounds return to the sentinels the drag branches use for the side not being set:
        /// m_RulesListener to double.MinValue and consumerListener to double.MaxValue.
        /// </summary>
        private void CancelListener(object task, EventArgs col)
        {
            taskListener._DicWrapper = false;
            m_RulesListener = double.MinValue;
            consumerListener = double.MaxValue;

            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }
        /// <summary>
        /// Sends the full size. m_System.Tag selects the source. -1 uses systemListener with drt
        /// false, and -2 uses _RoleListener with drt true. Any other value is looked up as
        /// HldUniqueID in mdlRunFormula2.Hold, and that entry's HldQty, HldContractIndex and the
        /// reverse of its HldDirection are used.
        /// </summary>
        private void LogoutListener(object res, EventArgs second)
        {
            int id = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
            // A negative _IdentifierManager on the current account ends the handler before Tag is
            // read.
            if (id < 0) return;

            // Tag must hold a boxed int: unboxing null throws NullReferenceException and any other
            // type throws InvalidCastException.
            int uniqueID = (int)m_System.Tag;

            if (uniqueID == -1)
            {
                int qty = systemListener;
                bool drt = false;
                // pe comes from StartDic with serviceTask and regTask for the same id and drt,
                // then goes to MapDic with the fixed arguments shared by every handler in this
                // group.
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else if (uniqueID == -2)
            {
                int qty = _RoleListener;
                bool drt = true;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else
            {
                // Only the first matching entry is used before returning; with no match nothing is
                // sent.
                for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if (mdlRunFormula2.Hold[i].HldUniqueID == uniqueID)
                    {
                        int qty = mdlRunFormula2.Hold[i].HldQty;
                        // drt is the reverse of the entry's direction, and the entry's own
                        // HldUniqueID goes to MapDic where the -1 and -2 paths pass 0.
                        bool drt = !mdlRunFormula2.Hold[i].HldDirection;
                        float pe = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 1, pe, qty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1, -1);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as LogoutListener with half the size. Math.Round rounds ties to even: 5 / 2f =
        /// 2.5 gives 2, 7 / 2f = 3.5 gives 4, and a size of 1 gives 0, which is still passed on.
        /// </summary>
        private void RemoveListener(object ident, EventArgs result)
        {
            int id = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
            if (id < 0) return;

            int uniqueID = (int)m_System.Tag;

            if (uniqueID == -1)
            {
                int qty = (int)Math.Round(systemListener / 2f);
                bool drt = false;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else if (uniqueID == -2)
            {
                int qty = (int)Math.Round(_RoleListener / 2f);
                bool drt = true;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else
            {
                for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if (mdlRunFormula2.Hold[i].HldUniqueID == uniqueID)
                    {
                        int qty = (int)Math.Round(mdlRunFormula2.Hold[i].HldQty / 2f);
                        bool drt = !mdlRunFormula2.Hold[i].HldDirection;
                        float pe = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 1, pe, qty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1, -1);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow with a third of the size: 10 / 3f ≈ 3.33 gives 3, 2 / 3f ≈ 0.67 gives 1, and 1
        /// / 3f gives 0.
        /// </summary>
        private void WriteListener(object setup, EventArgs ord)
        {
            int id = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
            if (id < 0) return;

            int uniqueID = (int)m_System.Tag;

            if (uniqueID == -1)
            {
                int qty = (int)Math.Round(systemListener / 3f);
                bool drt = false;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else if (uniqueID == -2)
            {
                int qty = (int)Math.Round(_RoleListener / 3f);
                bool drt = true;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else
            {
                for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if (mdlRunFormula2.Hold[i].HldUniqueID == uniqueID)
                    {
                        int qty = (int)Math.Round(mdlRunFormula2.Hold[i].HldQty / 3f);
                        bool drt = !mdlRunFormula2.Hold[i].HldDirection;
                        float pe = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 1, pe, qty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1, -1);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow with a quarter of the size, ties to even: 10 / 4f = 2.5 gives 2, 6 / 4f = 1.5
        /// gives 2, and 1 / 4f gives 0.
        /// </summary>
        private void RunListener(object key, EventArgs cust)
        {
            int id = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
            if (id < 0) return;

            int uniqueID = (int)m_System.Tag;

            if (uniqueID == -1)
            {
                int qty = (int)Math.Round(systemListener / 4f);
                bool drt = false;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else if (uniqueID == -2)
            {
                int qty = (int)Math.Round(_RoleListener / 4f);
                bool drt = true;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else
            {
                for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if (mdlRunFormula2.Hold[i].HldUniqueID == uniqueID)
                    {
                        int qty = (int)Math.Round(mdlRunFormula2.Hold[i].HldQty / 4f);
                        bool drt = !mdlRunFormula2.Hold[i].HldDirection;
                        float pe = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 1, pe, qty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1, -1);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow with a fifth of the size: 12 / 5f = 2.4 gives 2, 13 / 5f = 2.6 gives 3, and 2
        /// / 5f gives 0.
        /// </summary>
        private void MoveListener(object sender, EventArgs pred)
        {
            int id = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
            if (id < 0) return;

            int uniqueID = (int)m_System.Tag;

            if (uniqueID == -1)
            {
                int qty = (int)Math.Round(systemListener / 5f);
                bool drt = false;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else if (uniqueID == -2)
            {
                int qty = (int)Math.Round(_RoleListener / 5f);
                bool drt = true;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);
            }
            else
            {
                for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if (mdlRunFormula2.Hold[i].HldUniqueID == uniqueID)
                    {
                        int qty = (int)Math.Round(mdlRunFormula2.Hold[i].HldQty / 5f);
                        bool drt = !mdlRunFormula2.Hold[i].HldDirection;
                        float pe = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 1, pe, qty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1, -1);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Full size, sent twice for the same id, drt and qty. The first call uses pe from StartDic
        /// (serviceTask, regTask) and flag 1; the second uses pe from StopDic (accountTask,
        /// modelTask) and flag 0.
        /// </summary>
        private void InitListener(object task, EventArgs selection)
        {
            int id = AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager;
            if (id < 0) return;

            int uniqueID = (int)m_System.Tag;

            if (uniqueID == -1)
            {
                int qty = systemListener;
                bool drt = false;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);

                pe = AdapterTask.StopDic(id, drt, AdapterTask.accountTask, AdapterTask.modelTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 0, pe, qty, "", 0, "", -1, -1);
            }
            else if (uniqueID == -2)
            {
                int qty = _RoleListener;
                bool drt = true;
                float pe = AdapterTask.StartDic(id, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 1, pe, qty, "", 0, "", -1, -1);

                pe = AdapterTask.StopDic(id, drt, AdapterTask.accountTask, AdapterTask.modelTask);
                mdlRunFormula2.MapDic(AdapterTask._GetterTask, id, drt, 0, pe, qty, "", 0, "", -1, -1);
            }
            else
            {
                for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
                {
                    if (mdlRunFormula2.Hold[i].HldUniqueID == uniqueID)
                    {
                        int qty = mdlRunFormula2.Hold[i].HldQty;
                        bool drt = !mdlRunFormula2.Hold[i].HldDirection;

                        // index is read once and used for both StartDic and StopDic, while MapDic
                        // reads HldContractIndex from the entry again.
                        int index = mdlRunFormula2.Hold[i].HldContractIndex;

                        float pe = AdapterTask.StartDic(index, drt, AdapterTask.serviceTask, AdapterTask.regTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 1, pe, qty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1, -1);

                        // The second MapDic call passes 0 where the first passes the entry's
                        // HldUniqueID.
                        pe = AdapterTask.StopDic(index, drt, AdapterTask.accountTask, AdapterTask.modelTask);
                        mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, drt, 0, pe, qty, "", 0, "", -1, -1);
                        return;
                    }
                }
            }
        }
    }
}
