/*
 * Event handlers for the partial RuleMapperStrategy user control. DefineListener sets the checked
 * state of a group of items from the period and name stored on the account selected by
 * m_ReponseListener. Most other handlers pass straight on to a method on the ManagerDatabase
 * client, or to a resolver of this class, with null or unchanged arguments. The rest change shared
 * static state: they clear a stop price on matching Hold entries, rebuild ProcessParser.testsAlgo
 * with one empty entry per account thread, switch the mdlRunFormula2 colour palette and
 * re-initialise each account, or clear one flag inside a testsAlgo entry and then replay a click.
 * All of them share the AdapterContainer._AccountContainer array, and every loop over it skips
 * null slots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Sets each item's Checked from the current account's period and name. Every item is set
        /// on each call, true or false, so the result never depends on the previous state. The
        /// handler never sets pol.Cancel, so the event always goes ahead.
        /// </summary>
        private void DefineListener(object task, CancelEventArgs pol)
        {
            // Both values come from the same account entry, indexed by m_ReponseListener; that
            // index must be valid in _AccountContainer.
            var period = AdapterContainer._AccountContainer[m_ReponseListener].m_SetterManager;
            var name = AdapterContainer._AccountContainer[m_ReponseListener].m_AlgoManager;
            // Scales the period by 1000 and rounds to a whole number, so small fractional periods
            // can be compared as integers. For example, 0.015 becomes 15 and 2 becomes 2000.
            var scaledPeriod = (int)Math.Round(period * 1000f, 0);
            // The first six items are used only when the name differs from the 0x548 string, and
            // each matches one scaled value (0, 5, 10, 15, 20, 30). The non-short-circuit &
            // evaluates both operands every time.
            if (name != PublisherConsumer.CollectWrapper(0x548) & scaledPeriod == 0)
            {
                // m_Creator is assigned again at 208 from a different test, and that later
                // assignment is the one that remains when the handler returns.
                m_Creator.Checked = true;
            }
            else
            {
                m_Creator.Checked = false;
            }

            if (name != PublisherConsumer.CollectWrapper(0x548) & scaledPeriod == 5)
            {
                _Token.Checked = true;
            }
            else
            {
                _Token.Checked = false;
            }

            if (name != PublisherConsumer.CollectWrapper(0x548) & scaledPeriod == 10)
            {
                m_Decorator.Checked = true;
            }
            else
            {
                m_Decorator.Checked = false;
            }

            if (name != PublisherConsumer.CollectWrapper(0x548) & scaledPeriod == 15)
            {
                _Initializer.Checked = true;
            }
            else
            {
                _Initializer.Checked = false;
            }

            if (name != PublisherConsumer.CollectWrapper(0x548) & scaledPeriod == 20)
            {
                printer.Checked = true;
            }
            else
            {
                printer.Checked = false;
            }

            if (name != PublisherConsumer.CollectWrapper(0x548) & scaledPeriod == 30)
            {
                _Factory.Checked = true;
            }
            else
            {
                _Factory.Checked = false;
            }

            // The next items need the name to equal the 0x51C string and the unscaled period to
            // exactly equal a listed float, including the values -1 and -2.
            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 1f)
            {
                specification.Checked = true;
            }
            else
            {
                specification.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 3f)
            {
                record.Checked = true;
            }
            else
            {
                record.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 5f)
            {
                _Definition.Checked = true;
            }
            else
            {
                _Definition.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 10f)
            {
                m_Parameter.Checked = true;
            }
            else
            {
                m_Parameter.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 15f)
            {
                @event.Checked = true;
            }
            else
            {
                @event.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 30f)
            {
                m_Indexer.Checked = true;
            }
            else
            {
                m_Indexer.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 60f)
            {
                _Tokenizer.Checked = true;
            }
            else
            {
                _Tokenizer.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 240f)
            {
                global.Checked = true;
            }
            else
            {
                global.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == 1440f)
            {
                m_Object.Checked = true;
            }
            else
            {
                m_Object.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == -1f)
            {
                _Schema.Checked = true;
            }
            else
            {
                _Schema.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x51C) & period == -2f)
            {
                m_Policy.Checked = true;
            }
            else
            {
                m_Policy.Checked = false;
            }

            // This is the fallback item. It is checked only for the 0x51C name when the period
            // matches none of the listed values and the scaled period is none of 5 to 30. For
            // example, period 2 gives scaled 2000 and checks tests. Period 0.005 gives scaled 5,
            // so tests stays unchecked and no 0x51C period item is checked either.
            if (((scaledPeriod) != 5 && (scaledPeriod) != 10 && (scaledPeriod) != 15 && (scaledPeriod) != 20 && (scaledPeriod) != 30) && name == Definitions.PublisherConsumer.CollectWrapper(0x51C) && period != 1 && period != 3 && period != 5 && period != 10 && period != 15 && period != 30 && period != 60 && period != 240 && period != 1440 && period != -1 && period != -2)
            {
                tests.Checked = true;
            }
            else
            {
                tests.Checked = false;
            }

            // _Connection follows the name alone, so it is checked together with whichever 0x51C
            // period item (or the fallback) applies.
            if (name == PublisherConsumer.CollectWrapper(0x51C))
            {
                _Connection.Checked = true;
            }
            else
            {
                _Connection.Checked = false;
            }

            // The last three name tests are independent of the period and can each be true only
            // for their own string.
            if (name == PublisherConsumer.CollectWrapper(0))
            {
                m_Item.Checked = true;
            }
            else
            {
                m_Item.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x14))
            {
                m_Creator.Checked = true;
            }
            else
            {
                m_Creator.Checked = false;
            }

            if (name == PublisherConsumer.CollectWrapper(0x548))
            {
                _Iterator.Checked = true;
            }
            else
            {
                _Iterator.Checked = false;
            }
        }

        /// <summary>
        /// From here to QueryListener, each handler ignores its arguments and calls one
        /// ManagerDatabase client method with two nulls. The called methods must therefore accept a
        /// null sender and null event arguments.
        /// </summary>
        private void UpdateListener(object task, EventArgs vis)
        {
            ManagerDatabase.GetClient().DefineComposer(null, null);
        }

        private void PublishListener(object config, EventArgs connection)
        {
            ManagerDatabase.GetClient().UpdateComposer(null, null);
        }

        private void GetListener(object sender, EventArgs cust)
        {
            ManagerDatabase.GetClient().PublishComposer(null, null);
        }

        private void DeleteListener(object key, EventArgs token)
        {
            ManagerDatabase.GetClient().SelectComposer(null, null);
        }

        private void CalcListener(object first, EventArgs cont)
        {
            ManagerDatabase.GetClient().CallComposer(null, null);
        }

        private void MapListener(object sender, EventArgs attr)
        {
            ManagerDatabase.GetClient().ReflectComposer(null, null);
        }

        private void SearchListener(object def, EventArgs args)
        {
            ManagerDatabase.GetClient().ResolveComposer(null, null);
        }

        private void TestListener(object param, EventArgs map)
        {
            ManagerDatabase.GetClient().CollectComposer(null, null);
        }

        private void LoginListener(object param, EventArgs second)
        {
            ManagerDatabase.GetClient().InvokeComposer(null, null);
        }

        private void PatchListener(object init, EventArgs args)
        {
            ManagerDatabase.GetClient().FillDatabase(null, null);
        }

        private void IncludeListener(object item, EventArgs col)
        {
            ManagerDatabase.GetClient().RateDatabase(null, null);
        }

        private void ConnectListener(object value, EventArgs attr)
        {
            ManagerDatabase.GetClient().CountDatabase(null, null);
        }

        private void ResetListener(object sender, EventArgs ord)
        {
            ManagerDatabase.GetClient().ForgotDatabase(null, null);
        }

        private void InterruptListener(object task, EventArgs ord)
        {
            ManagerDatabase.GetClient().DisableDatabase(null, null);
        }

        private void ValidateListener(object spec, EventArgs cust)
        {
            ManagerDatabase.GetClient().CheckDatabase(null, null);
        }

        private void ExcludeListener(object first, EventArgs vis)
        {
            ManagerDatabase.GetClient().FlushDatabase(null, null);
        }

        private void CompareListener(object info, EventArgs ivk)
        {
            ManagerDatabase.GetClient().FindDatabase(null, null);
        }

        private void PushListener(object item, EventArgs counter)
        {
            ManagerDatabase.GetClient().RevertDatabase(null, null);
        }

        private void VerifyListener(object asset, EventArgs vis)
        {
            ManagerDatabase.GetClient().FillComposer(null, null);
        }

        private void DestroyListener(object key, EventArgs caller)
        {
            ManagerDatabase.GetClient().RateComposer(null, null);
        }

        private void QueryListener(object info, EventArgs col)
        {
            ManagerDatabase.GetClient().OrderComposer(null, null);
        }

        /// <summary>
        /// Asks the current account entry to write its mapping; nothing else happens here.
        /// </summary>
        private void ConcatListener(object setup, EventArgs selection)
        {
            AdapterContainer._AccountContainer[m_ReponseListener].WriteMapping();
        }

        private void PrintListener(object param, EventArgs ord)
        {
            // The control's Tag must hold a boxed int. It is unboxed as the position to remove
            // from the current account's _HelperManager.
            var index = (int)_Params.Tag;
            AdapterContainer._AccountContainer[m_ReponseListener]._HelperManager.RemoveAt(index);
            // Re-enables the account's _RegistryContext control after the removal.
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
        }

        /// <summary>
        /// Shows and positions the ObjectContextWorker state window. Nothing happens when no
        /// collection index is selected (negative) or when its account slot is null.
        /// </summary>
        private void CloneListener(object sender, EventArgs args)
        {
            if (AdapterContainer.collectionContainer >= 0)
            {
                if (AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] == null)
                    return;
                // Only a hidden window is shown. It is owned by whichever of the client form or
                // the descriptor form is visible, and if both are visible, Show is called once for
                // each.
                if (ObjectContextWorker.InitState().Visible == false)
                {
                    if (ManagerDatabase.GetClient().Visible)
                    {
                        ObjectContextWorker.InitState().Show(ManagerDatabase.GetClient());
                    }

                    if (TemplateInterpreterPool.DefineDescriptor().Visible)
                    {
                        ObjectContextWorker.InitState().Show(TemplateInterpreterPool.DefineDescriptor());
                    }

                    ObjectContextWorker.InitState().ChangeClient(true);
                }

                // Runs whether or not the window was just shown, so each call moves it to the
                // interpreter control's Left and Top.
                ObjectContextWorker.InitState().Left = interpreter.Left;
                ObjectContextWorker.InitState().Top = interpreter.Top;
            }
        }

        /// <summary>
        /// Clears one stop price on every Hold entry whose HldUniqueID equals the id carried by
        /// m_Test.Tag. The Tag must be a StateMapperStrategy.
        /// </summary>
        private void RestartListener(object init, EventArgs reg)
        {
            var state = (StateMapperStrategy)m_Test.Tag;
            var customerList = state.customerList;
            var exporterList = state.m_ExporterList;
            // The loop does not stop at the first match, so duplicate ids are all cleared.
            for (var holdIndex = 0; holdIndex < mdlRunFormula2.Hold.Count; holdIndex++)
            {
                if (mdlRunFormula2.Hold[holdIndex].HldUniqueID != exporterList)
                {
                    continue;
                }

                var hold = mdlRunFormula2.Hold[holdIndex];
                // customerList picks the price to clear: true resets StopWinPrice, false resets
                // StopLostPrice. The same flag and a zero price are passed to CallProcessor along
                // with the hold's index.
                if (customerList)
                {
                    hold.StopWinPrice = 0f;
                    ConsumerManagerAdapter.CountContainer().CallProcessor(holdIndex, true, 0f);
                }
                else
                {
                    hold.StopLostPrice = 0f;
                    ConsumerManagerAdapter.CountContainer().CallProcessor(holdIndex, false, 0f);
                }

                // Writing the modified copy back keeps the change when Hold elements are value
                // types. For reference types it reassigns the same object.
                mdlRunFormula2.Hold[holdIndex] = hold;
            }

            // Runs once after all matching holds are cleared, so the mapping is refreshed with the
            // new prices.
            AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
        }

        /// <summary>
        /// Sets _InfoListener to exactly previous_spec elements. Shrinking drops trailing entries,
        /// growing appends default entries, and a null array is created at that length. A negative
        /// length throws ArgumentOutOfRangeException.
        /// </summary>
        internal void InsertListener(int previous_spec)
        {
            Array.Resize(ref _InfoListener, previous_spec);
        }

        /// <summary>
        /// The handlers from here to SortListener forward their own sender and arguments unchanged
        /// to another handler of this class.
        /// </summary>
        private void RegisterListener(object init, EventArgs selection)
        {
            CountResolver(init, selection);
        }

        private void ReadListener(object config, EventArgs vis)
        {
            ForgotResolver(config, vis);
        }

        private void PostListener(object sender, EventArgs attr)
        {
            CheckResolver(sender, attr);
        }

        private void PrepareListener(object sender, EventArgs caller)
        {
            FlushResolver(sender, caller);
        }

        private void InstantiateListener(object key, EventArgs args)
        {
            RevertResolver(key, args);
        }

        private void AddListener(object spec, EventArgs ivk)
        {
            FindResolver(spec, ivk);
        }

        private void SetListener(object reference, EventArgs cfg)
        {
            DisableResolver(reference, cfg);
        }


        private void CreateListener(object instance, EventArgs cust)
        {
            VisitListener(instance, cust);
        }


        private void SortListener(object def, EventArgs vis)
        {
            CancelListener(def, vis);
        }


        /// <summary>
        /// From here to CheckListener, each handler calls the same client method, in the same
        /// order, as UpdateListener through QueryListener. Each pair in the two groups therefore
        /// behaves identically.
        /// </summary>
        private void CalculateListener(object ident, EventArgs col)
        {
            ManagerDatabase.GetClient().DefineComposer(null, null);
        }

        private void ListListener(object res, EventArgs vis)
        {
            ManagerDatabase.GetClient().UpdateComposer(null, null);
        }

        private void ChangeListener(object value, EventArgs result)
        {
            ManagerDatabase.GetClient().PublishComposer(null, null);
        }

        private void StopListener(object def, EventArgs pred)
        {
            ManagerDatabase.GetClient().SelectComposer(null, null);
        }

        private void OrderListener(object info, EventArgs token)
        {
            ManagerDatabase.GetClient().CallComposer(null, null);
        }

        private void StartListener(object sender, EventArgs visitor)
        {
            ManagerDatabase.GetClient().ReflectComposer(null, null);
        }

        private void AssetListener(object asset, EventArgs col)
        {
            ManagerDatabase.GetClient().ResolveComposer(null, null);
        }

        private void AwakeListener(object asset, EventArgs caller)
        {
            ManagerDatabase.GetClient().CollectComposer(null, null);
        }

        private void CallListener(object first, EventArgs col)
        {
            ManagerDatabase.GetClient().InvokeComposer(null, null);
        }

        private void ReflectListener(object param, EventArgs attr)
        {
            ManagerDatabase.GetClient().FillDatabase(null, null);
        }

        private void ResolveListener(object param, EventArgs connection)
        {
            ManagerDatabase.GetClient().RateDatabase(null, null);
        }

        private void CollectListener(object spec, EventArgs pred)
        {
            ManagerDatabase.GetClient().CountDatabase(null, null);
        }

        private void InvokeListener(object instance, EventArgs cont)
        {
            ManagerDatabase.GetClient().ForgotDatabase(null, null);
        }

        private void SelectListener(object reference, EventArgs attr)
        {
            ManagerDatabase.GetClient().DisableDatabase(null, null);
        }

        private void ComputeListener(object param, EventArgs cont)
        {
            ManagerDatabase.GetClient().CheckDatabase(null, null);
        }

        private void FillListener(object setup, EventArgs args)
        {
            ManagerDatabase.GetClient().FlushDatabase(null, null);
        }

        private void RateListener(object info, EventArgs vis)
        {
            ManagerDatabase.GetClient().FindDatabase(null, null);
        }

        private void CountListener(object config, EventArgs selection)
        {
            ManagerDatabase.GetClient().RevertDatabase(null, null);
        }

        private void ForgotListener(object value, EventArgs reg)
        {
            ManagerDatabase.GetClient().FillComposer(null, null);
        }

        private void DisableListener(object value, EventArgs ord)
        {
            ManagerDatabase.GetClient().RateComposer(null, null);
        }

        private void CheckListener(object ident, EventArgs visitor)
        {
            ManagerDatabase.GetClient().OrderComposer(null, null);
        }

        /// <summary>
        /// ListIdentifier runs before the three flags change, so it still sees their previous
        /// values. m_MapperAlgo is then reset to an empty string.
        /// </summary>
        private void FlushListener(object task, EventArgs col)
        {
            ProcessParser.ListIdentifier();
            ProcessParser.procParser = true;
            ProcessParser.infoAlgo = true;
            ProcessParser.m_MapperAlgo = string.Empty;
        }

        /// <summary>
        /// Rebuilds ProcessParser.testsAlgo only after the user answers OK. Cancel or closing the
        /// box leaves everything unchanged.
        /// </summary>
        private void FindListener(object param, EventArgs ivk)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(0x1DAE), PublisherConsumer.CollectWrapper(0x1DA6), MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // The list is replaced rather than cleared. Indices stored earlier in thread records
            // refer to the old list until the loop below rewrites them.
            ProcessParser.testsAlgo = new List<ParamBridgeVisitor>();
            var lastAccount = AdapterContainer._AccountContainer.Length - 1;
            var accountIndex = 0;
            // An empty _AccountContainer gives lastAccount -1, so the loop body never runs and
            // testsAlgo stays empty.
            while (accountIndex <= lastAccount)
            {
                if (AdapterContainer._AccountContainer[accountIndex] != null)
                {
                    var lastThread = AdapterContainer._AccountContainer[accountIndex].m_ThreadManager.Count - 1;
                    var threadIndex = 0;
                    while (threadIndex <= lastThread)
                    {
                        // One entry is added per thread of each non-null account. It copies the
                        // account's _DicManager, period and name, and records the thread's
                        // position.
                        var algorithmActorType = new ParamBridgeVisitor
                        {
                            m_InterpreterIdentifier = AdapterContainer._AccountContainer[accountIndex]._DicManager,
                            issuerIdentifier = AdapterContainer._AccountContainer[accountIndex].m_SetterManager,
                            contextIdentifier = AdapterContainer._AccountContainer[accountIndex].m_AlgoManager,
                            _ManagerIdentifier = threadIndex,
                            m_BridgeIdentifier = new RefPropertyWrapper()
                        };
                        // Every collection starts as a zero-length array instead of null, so code
                        // reading these entries can take Length or loop without a null check.
                        algorithmActorType.m_BridgeIdentifier.mappingIdentifier = new FilterIdentifier[0];
                        algorithmActorType.m_BridgeIdentifier.m_MerchantIdentifier = new IssuerListenerConsumer[0];
                        algorithmActorType.m_BridgeIdentifier.m_ClientIdentifier = new IssuerListenerConsumer[0];
                        algorithmActorType.m_BridgeIdentifier._ParamIdentifier = new UtilsDic[0];
                        algorithmActorType.m_BridgeIdentifier._ReponseIdentifier = new DispatcherDic[0];
                        algorithmActorType.m_BridgeIdentifier._DatabaseIdentifier = new CallbackDic[0];
                        algorithmActorType.m_BridgeIdentifier._ObserverIdentifier = new MockIssuerComp[0];
                        algorithmActorType.m_BridgeIdentifier.m_PropertyIdentifier = new FilterMappingMapper[0];
                        algorithmActorType.m_BridgeIdentifier._MapperIdentifier = new FilterMappingMapper[0];
                        algorithmActorType.m_BridgeIdentifier.m_ExpressionIdentifier = new ObjectIdentifier[0];
                        algorithmActorType.m_BridgeIdentifier.m_DescriptorIdentifier = new FilterMappingMapper[0];
                        algorithmActorType.m_BridgeIdentifier.stubIdentifier = new DefinitionVisitorDef[0];
                        algorithmActorType.m_BridgeIdentifier.composerIdentifier = new PoolIdentifier[0];
                        algorithmActorType.m_BridgeIdentifier.repositoryIdentifier = new StatusMappingMapper[0];
                        algorithmActorType.m_BridgeIdentifier.serializerIdentifier = new ComposerMapperStrategy[0];
                        algorithmActorType.m_BridgeIdentifier.ruleIdentifier = new RuleBridgeVisitor[0];
                        algorithmActorType.m_BridgeIdentifier.infoIdentifier = new MethodListenerConfig[0];
                        algorithmActorType.m_BridgeIdentifier.m_StateIdentifier = new InstanceListenerConfig[0];
                        algorithmActorType.m_BridgeIdentifier._TagIdentifier = new InterpreterListenerConsumer[0];
                        var arrParameters = algorithmActorType;
                        ProcessParser.testsAlgo.Add(arrParameters);
                        var workerProperty = AdapterContainer._AccountContainer[accountIndex].m_ThreadManager[threadIndex];
                        // Stores the position of the entry just added in the thread record. For
                        // example, account 0 with two threads, a null account 1 and account 2 with
                        // one thread give 0, 1 and 2. checked makes an overflow throw instead of
                        // wrapping.
                        workerProperty.m_RepositoryAttribute = checked(ProcessParser.testsAlgo.Count - 1);
                        // The record is copied, changed and written back, so the new index
                        // persists even when m_ThreadManager holds value types.
                        AdapterContainer._AccountContainer[accountIndex].m_ThreadManager[threadIndex] = workerProperty;
                        checked { ++threadIndex; }
                    }
                }

                accountIndex = checked(accountIndex + 1);
            }

            // These flags are reset only after the whole list is built, and then every non-null
            // account's _RegistryContext is re-enabled.
            ProcessParser.m_ProxyParser = false;
            ProcessParser.procParser = false;
            var lastColumn = AdapterContainer._AccountContainer.Length - 1;
            var columnIndex = 0;
            while (columnIndex <= lastColumn)
            {
                if (AdapterContainer._AccountContainer[columnIndex] != null)
                {
                    AdapterContainer._AccountContainer[columnIndex]._RegistryContext.Enabled = true;
                }

                checked { ++columnIndex; }
            }
        }

        /// <summary>
        /// Shows the GetterInterpreter context window owned by the client form, or just brings it
        /// to the front if it is already visible, so only one instance is ever displayed.
        /// </summary>
        private void RevertListener(object sender, EventArgs selection)
        {
            if (GetterInterpreter.PatchContext().Visible)
            {
                GetterInterpreter.PatchContext().BringToFront();
            }
            else
            {
                GetterInterpreter.PatchContext().Show(ManagerDatabase.GetClient());
            }
        }

        /// <summary>
        /// Selects palette code 1: a black background with light grey text and frames.
        /// </summary>
        private void SetupVisitor(object config, EventArgs second)
        {
            // The code is set before the loop because InitCode reads
            // AdapterContainer.m_ParameterCode for every account.
            AdapterContainer.m_ParameterCode = 1;
            mdlRunFormula2.PriceColorUp = Color.Red;
            mdlRunFormula2.PriceColorDown = Color.LimeGreen;
            mdlRunFormula2.PriceColorEqual = Color.Gray;
            mdlRunFormula2.TxtColor = Color.FromArgb(200, 200, 200);
            mdlRunFormula2.NumberColor = Color.FromArgb(200, 200, 0);
            mdlRunFormula2.BackColor = Color.Black;
            mdlRunFormula2.FrameColor1 = Color.FromArgb(128, 128, 128);
            mdlRunFormula2.FrameColor2 = Color.FromArgb(96, 96, 96);
            mdlRunFormula2.GridColor = Color.FromArgb(48, 48, 48);
            mdlRunFormula2.CoorValueColor = Color.FromArgb(150, 150, 150);
            var lastAccount = AdapterContainer._AccountContainer.Length - 1;
            var accountIndex = 0;
            while (accountIndex <= lastAccount)
            {
                if (AdapterContainer._AccountContainer[accountIndex] != null)
                {
                    // For each non-null account, FillBridge runs, then PublishMapping(false), then
                    // InitCode with the new code.
                    AdapterContainer._AccountContainer[accountIndex].FillBridge();
                    AdapterContainer._AccountContainer[accountIndex].PublishMapping(false);
                    AdapterContainer.InitCode(AdapterContainer._AccountContainer[accountIndex], AdapterContainer.m_ParameterCode);
                }

                checked { ++accountIndex; }
            }
        }

        /// <summary>
        /// Selects palette code 2: a white background with black text and lighter grid lines. It
        /// then re-initialises every non-null account in the same order as SetupVisitor.
        /// </summary>
        private void ManageVisitor(object param, EventArgs connection)
        {
            AdapterContainer.m_ParameterCode = 2;
            mdlRunFormula2.PriceColorUp = Color.Red;
            mdlRunFormula2.PriceColorDown = Color.LimeGreen;
            mdlRunFormula2.PriceColorEqual = Color.DimGray; // DimGray
            mdlRunFormula2.TxtColor = Color.Black;
            mdlRunFormula2.NumberColor = Color.FromArgb(64, 64, 128);
            mdlRunFormula2.BackColor = Color.White;
            mdlRunFormula2.FrameColor1 = Color.FromArgb(64, 64, 64);
            mdlRunFormula2.FrameColor2 = Color.FromArgb(96, 96, 96);
            mdlRunFormula2.GridColor = Color.FromArgb(192, 192, 192);

            mdlRunFormula2.CoorValueColor = Color.Black;
            var lastAccount = AdapterContainer._AccountContainer.Length - 1;
            var accountIndex = 0;
            while (accountIndex <= lastAccount)
            {
                if (AdapterContainer._AccountContainer[accountIndex] != null)
                {
                    AdapterContainer._AccountContainer[accountIndex].FillBridge();
                    AdapterContainer._AccountContainer[accountIndex].PublishMapping(false);
                    AdapterContainer.InitCode(AdapterContainer._AccountContainer[accountIndex], AdapterContainer.m_ParameterCode);
                }

                checked { ++accountIndex; }
            }
        }

        /// <summary>
        /// _PropertyListener.Tag must be a ParamsMappingMapper. _ClassIdentifier picks the
        /// testsAlgo entry, _ContainerIdentifier picks the element, and _ProcessorIdentifier picks
        /// which array of that entry is touched.
        /// </summary>
        private void EnableVisitor(object info, EventArgs cust)
        {
            var siteProperty = (ParamsMappingMapper)_PropertyListener.Tag;
            // The chain stops at the first string that matches and sets that element's flag to
            // false. If no string matches, nothing is cleared, but the click below is still
            // replayed.
            if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x12C))
            {
                // This index and each one below must be within testsAlgo and the chosen array. The
                // arrays start empty after FindListener, so they must have been filled before this
                // handler runs.
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.mappingIdentifier[siteProperty._ContainerIdentifier].m_ExporterIdentifier = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xD0))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.m_MerchantIdentifier[siteProperty._ContainerIdentifier]._PredicateDic =
                    false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xF8))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.m_PropertyIdentifier[siteProperty._ContainerIdentifier].iteratorIdentifier =
                    false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x10A))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier._MapperIdentifier[siteProperty._ContainerIdentifier].iteratorIdentifier =
                    false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x116))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.m_ExpressionIdentifier[siteProperty._ContainerIdentifier].statusIdentifier =
                    false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x144))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.m_DescriptorIdentifier[siteProperty._ContainerIdentifier].iteratorIdentifier =
                    false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x158))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.stubIdentifier[siteProperty._ContainerIdentifier].queueIdentifier = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x174))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.serializerIdentifier[siteProperty._ContainerIdentifier]._ProcessorDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x94))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier._ObserverIdentifier[siteProperty._ContainerIdentifier]._DicDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xAC))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.m_StateIdentifier[siteProperty._ContainerIdentifier]._ItemDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xE6))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.m_ClientIdentifier[siteProperty._ContainerIdentifier]._PredicateDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x184))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier._ParamIdentifier[siteProperty._ContainerIdentifier].globalDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x196))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.ruleIdentifier[siteProperty._ContainerIdentifier]._ParamsDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1AC))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.infoIdentifier[siteProperty._ContainerIdentifier]._InvocationDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1BC))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier._ReponseIdentifier[siteProperty._ContainerIdentifier]._PageDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1D0))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier._DatabaseIdentifier[siteProperty._ContainerIdentifier]._ResolverValue = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1EA))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.composerIdentifier[siteProperty._ContainerIdentifier]._ObserverDic = false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x200))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier.repositoryIdentifier[siteProperty._ContainerIdentifier].m_SetterIdentifier =
                    false;
            }
            else if (siteProperty._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x218))
            {
                ProcessParser.testsAlgo[siteProperty._ClassIdentifier].m_BridgeIdentifier._TagIdentifier[siteProperty._ContainerIdentifier].globalIdentifier = false;
            }

            // Builds a single left-button click with zero wheel delta at the coordinates stored in
            // _CodeIdentifier and m_ErrorIdentifier.
            var e = new MouseEventArgs(MouseButtons.Left, 1, siteProperty._CodeIdentifier, siteProperty.m_ErrorIdentifier, 0);
            // Both resolvers receive a null sender. They run after the flag is cleared, so they
            // see the updated entry.
            LoginResolver(null, e);
            ConnectResolver(null, e);
        }
    }
}
