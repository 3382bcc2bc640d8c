/*
 * Toolbar and menu handlers for the ManagerDatabase form, each wired as an (object, EventArgs)
 * event handler. They share static state in Visitors.AdapterContainer: collectionContainer picks
 * the active entry of _AccountContainer, and _DescriptorCode holds one boolean per optional
 * toolbar control. One group works out a target DateTime and passes it to InterruptMerchant
 * (ListComposer via GetClient(), InterruptRepository on this form). Another writes a float to the
 * active entry, either through MoveMapping or through AddDatabase, m_SetterManager and
 * PublishMapping, and that stored value later picks the back-off step in InterruptRepository. The
 * rest flip a _DescriptorCode flag and mirror it onto a control's Visible, or open or toggle a
 * dialog or window.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Managers
{
    internal partial class ManagerDatabase : Form
    {
        /// <summary>
        /// Works out a target time and sends it to GetClient().InterruptMerchant. The branch
        /// depends on whether every entry of ServerMappingMapper._ExporterCode has reached the last
        /// item of its predicateTemplate. If not, the target comes from the loaded helperCode
        /// records or from the end of the current day. If so, the method moves to the date that
        /// mdlRunFormula2.DeleteDic returns and bases the target on that date's records.
        /// </summary>
        internal void ListComposer(object last, EventArgs pred)
        {
            // The reference time that both branches start from. Its calendar day is used for the
            // end-of-day fallback when not every _ExporterCode entry has reached its end.
            DateTime vcDateTime = Mappers.ServerMappingMapper._InvocationCode;
            
            // Starts as true and stays true only if every entry passes the check below. When
            // _ExporterCode is empty the loop does not run, so the flag stays true and the method
            // takes the DeleteDic branch.
            bool _ParserService = true;
            for (int i = 0; i < Mappers.ServerMappingMapper._ExporterCode.Length; i++)
            {
                // An entry counts as finished when TickPlayIndex equals predicateTemplate.Count -
                // 1, the last valid index. For example, with 10 items an index of 9 passes and 7
                // fails. The first failing entry clears the flag and the scan stops.
                if (Mappers.ServerMappingMapper._ExporterCode[i].TickPlayIndex != Mappers.ServerMappingMapper._ExporterCode[i].predicateTemplate.Count - 1)
                {
                    _ParserService = false;
                    break;
                }
            }



            // Every path below assigns this before the call at the end, except the early return
            // after the message box.
            DateTime _ValueService;
            if (!_ParserService)
            {

                // With helperCode records loaded, the target is normally the _InstanceAttribute of
                // the last record. Mode 4 of m_WriterContainer overrides this with the end of the
                // reference day.
                if (Mappers.ServerMappingMapper.helperCode.Length > 0)
                {
                    // Date.Add(0 d 23:59:59.999) gives the last millisecond of that calendar day,
                    // so a reference time of 14:30 becomes 23:59:59.999 on the same day.
                    if (Visitors.AdapterContainer.m_WriterContainer == 4)
                        _ValueService = vcDateTime.Date.Add(new TimeSpan(0, 23, 59, 59, 999));
                    else
                        _ValueService = Mappers.ServerMappingMapper.helperCode[Mappers.ServerMappingMapper.helperCode.Length - 1]._InstanceAttribute;
                }
                else
                    _ValueService = vcDateTime.Date.Add(new TimeSpan(0, 23, 59, 59, 999));
            }
            else
            {

                // Looks up a date from the UsingTradeDate array, starting from the reference time.
                // If the returned value equals the input, nothing usable was found.
                DateTime fm = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, vcDateTime);
                // An unchanged result stops the handler before any record lookup or
                // InterruptMerchant call; the user only sees the message.
                if (fm == vcDateTime)
                {
                    MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174227540));
                    return;
                }

                // Records for the chosen date, read through ServerMappingMapper.PublishError. Only
                // the last element and the count are used here.
                Adapter.DispatcherAttribute[] quotes = Mappers.ServerMappingMapper.PublishError(fm);
                
                if (quotes.Length > 0)
                {
                    // Outside mode 4, the target is five minutes after the last record's
                    // _InstanceAttribute, so a last record at 10:55 gives 11:00. Mode 4, or an
                    // empty result, falls back to the end of the chosen day.
                    if (Visitors.AdapterContainer.m_WriterContainer == 4)
                        _ValueService = fm.Date.Add(new TimeSpan(0, 23, 59, 59, 999));
                    else
                         _ValueService = quotes[quotes.Length - 1]._InstanceAttribute.AddMinutes(5);
                }
                else
                    _ValueService = fm.Date.Add(new TimeSpan(0, 23, 59, 59, 999));
           }
    
            // The target goes to InterruptMerchant on the object returned by GetClient(), not on
            // this form as in InterruptRepository.
            GetClient().InterruptMerchant(_ValueService);
        }

        /// <summary>
        /// Opens the form returned by ListenerIssuerDeSerializer.RevertManager() as a modal dialog.
        /// The handler does nothing after the dialog closes.
        /// </summary>
        internal void ChangeComposer(object ident, EventArgs cust)
        {
            Serialization.ListenerIssuerDeSerializer.RevertManager().ShowDialog();
        }

        /// <summary>
        /// Opens the form from ConnectionMerchant.AwakeState() modally and ignores its result.
        /// </summary>
        internal void StopComposer(object param, EventArgs b)
        {
            ConnectionMerchant.AwakeState().ShowDialog();
        }

        /// <summary>
        /// Asks the user for a value through a modal dialog and, if the value is positive, applies
        /// it to the active _AccountContainer entry. The fixed-value handlers below apply values in
        /// the same two ways.
        /// </summary>
        internal void OrderComposer(object config, EventArgs connection)
        {
            // Runs only when an entry is selected (index 0 or more) and that slot is not null.
            // Otherwise the click is ignored.
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                float _ParamVisitor = 0.0f;

                // ShowDialog blocks until the dialog closes, so the static field read next holds
                // whatever the dialog left there.
                Pools.ParserInterpreterPool.InstantiateContext().ShowDialog();
                _ParamVisitor = Pools.ParserInterpreterPool._ContainerIssuer;
                // Zero or a negative value, which covers cancelling if the dialog leaves the field
                // at or below zero, applies nothing.
                if (_ParamVisitor > 0)
                {

                    // The entry's m_AlgoManager is compared with a constant string from
                    // CollectWrapper. On a mismatch the value goes through MoveMapping with a
                    // different constant string; on a match it is applied locally in three steps.
                    if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487899391))
                    {
                        Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303141), _ParamVisitor);
                    }
                    else
                    {
                        
                        // The local path first passes the value and m_AlgoManager to this form's
                        // AddDatabase. It then stores the value in m_SetterManager, where
                        // InterruptRepository reads it. Last it calls PublishMapping(false) on the
                        // entry.
                        AddDatabase(_ParamVisitor, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager);
                        Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = _ParamVisitor;
                        Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the form visible again and restores the window state saved in the Tag of
        /// m_InterceptorDatabase, then hides that control.
        /// </summary>
        internal void StartComposer(object spec, EventArgs ord)
        {
            this.Visible = true;
            // The cast unboxes Tag, so Tag must already hold a FormWindowState. Any other value,
            // or null, throws here before the control is hidden.
            WindowState = (FormWindowState)m_InterceptorDatabase.Tag;
            m_InterceptorDatabase.Visible = false;
        }

        /// <summary>
        /// Toggles the window from ObserverTag.NewClass(): it closes the window if visible,
        /// otherwise shows it and calls RegisterTag(true). This happens only while a valid entry is
        /// selected.
        /// </summary>
        internal void AssetComposer(object config, EventArgs cust)
        {

            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Configurations.ObserverTag.NewClass().Visible)
                {
                    Configurations.ObserverTag.NewClass().Close();
                }
                else
                {
                    // Show(this) makes the form its owner, so the window stays above the form and
                    // is minimized with it. RegisterTag(true) runs after it is shown.
                    Configurations.ObserverTag.NewClass().Show(this);
                    Configurations.ObserverTag.NewClass().RegisterTag(true);
                }
            }
        }
        /// <summary>
        /// Opens the form from IssuerIssuerDeSerializer.ValidateClient() modally. The result is not
        /// used.
        /// </summary>
        internal void AwakeComposer(object v, EventArgs ord)
        {
            Serialization.IssuerIssuerDeSerializer.ValidateClient().ShowDialog();
        }

       

        /// <summary>
        /// Applies the fixed value 0.005 to the active entry, the same way OrderComposer applies
        /// the value the user enters. Because 0.005 is between 0 and 1440, InterruptRepository then
        /// steps back 5 ms instead of 5 minutes.
        /// </summary>
        internal void CallComposer(object i, EventArgs second)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                // Same split as in OrderComposer: a mismatch against the constant sends the value
                // through MoveMapping, and a match goes through AddDatabase, m_SetterManager and
                // PublishMapping(false).
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147836911))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282979343), 0.005f);

                }
                else
                {
                    AddDatabase(0.005f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager);
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = 0.005f;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
        }

        /// <summary>
        /// Applies the fixed value 0.01 through the same two paths as CallComposer.
        /// </summary>
        internal void ReflectComposer(object key, EventArgs pred)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -182188012))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65891611), 0.01f);
                }
                else
                {
                    AddDatabase(0.01f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager);  
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = 0.01f;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
        }



        /// <summary>
        /// Applies the fixed value 0.015 through the same two paths as CallComposer.
        /// </summary>
        internal void ResolveComposer(object last, EventArgs cfg)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308221060))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815997645), 0.015f);
                }
                else
                {
                    
                    AddDatabase(0.015f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager);
                  
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = 0.015f;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
        }


        /// <summary>
        /// Applies the fixed value 0.02 through the same two paths as CallComposer.
        /// </summary>
        internal void CollectComposer(object init, EventArgs reg)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508906167))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100060716), 0.02f);
                }
                else
                {
                    AddDatabase(0.02f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager); 
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = 0.02f;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
        }

        /// <summary>
        /// Applies the fixed value 0.03 through the same two paths, with a wait cursor shown while
        /// it runs.
        /// </summary>
        internal void InvokeComposer(object var1, EventArgs caller)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931688269))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894848), 0.03f);
                }
                else
                {
                    AddDatabase(0.03f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager);
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = 0.03f;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
            // Set back to the default cursor only when the body above finishes without an
            // exception.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for a whole number through a modal dialog and passes it to MoveMapping on the
        /// active entry. There is no m_AlgoManager check here, unlike the float handlers. It then
        /// calls PrepareDatabase with the entry's m_WrapperManager.
        /// </summary>
        internal void SelectComposer(object var1, EventArgs reg)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                int _ConstraintVisitor = 0;


              
                AttrBridgeManager.VerifyContext().ShowDialog();
                _ConstraintVisitor = AttrBridgeManager._ParamIssuer;
                // Zero or a negative value ends the handler before MoveMapping and
                // PrepareDatabase, so cancelling the dialog changes nothing.
                if (_ConstraintVisitor <= 0)
                    return;

                Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335213369), _ConstraintVisitor);


                // Runs after MoveMapping, so PrepareDatabase sees the entry as it is after the
                // value was applied.
                PrepareDatabase(Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696087236), Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_WrapperManager);
            }
        }

        /// <summary>
        /// Shows the window from PredicatePropertyWrapper.InstantiateProperty(), owned by this
        /// form, or closes it if already visible. No entry needs to be selected.
        /// </summary>
        internal void ComputeComposer(object task, EventArgs pred)
        {
            if (!Wrappers.PredicatePropertyWrapper.InstantiateProperty().Visible)
            {
                Wrappers.PredicatePropertyWrapper.InstantiateProperty().Show(this);
            }
            else
            {
                Wrappers.PredicatePropertyWrapper.InstantiateProperty().Close();
            }
        }

        /// <summary>
        /// Applies -1 through the usual two paths. A negative m_SetterManager makes
        /// InterruptRepository step back 5 minutes.
        /// </summary>
        internal void FillComposer(object first, EventArgs connection)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178922804))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -192987), -1f);
                }
                else
                {
                    AddDatabase(-1f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager); 
                    // The float field gets the int literal -1 through an implicit conversion, the
                    // same value passed to AddDatabase above.
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = -1;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
        }

        /// <summary>
        /// Applies -2 through the same two paths as FillComposer. It is also negative, so
        /// InterruptRepository takes the 5-minute step.
        /// </summary>
        internal void RateComposer(object param, EventArgs visitor)
        {
            if (Visitors.AdapterContainer.collectionContainer >= 0
                && Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager != Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875165063))
                {
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].MoveMapping(Definitions.PublisherConsumer.CollectWrapper(2089830559 ^ 2089831811), -2f);
                }
                else
                {
                    AddDatabase(-2f, Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_AlgoManager); 
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].m_SetterManager = -2;
                    Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer].PublishMapping(false);
                }
            }
        }

        /// <summary>
        /// Each toggle handler from here on follows one pattern. It inverts one boolean in
        /// AdapterContainer._DescriptorCode, copies the new value to the Visible property of one
        /// control, and calls writerComposer.Show(). The flag and the control stay in step only if
        /// nothing else changes either one.
        /// </summary>
        internal void CountComposer(object def, EventArgs cust)
        {
            // Inverting the stored flag, rather than reading the control, keeps _DescriptorCode as
            // the source of truth. A control that was out of step is corrected on the next click.
            Visitors.AdapterContainer._DescriptorCode.schemaTemplate = !Visitors.AdapterContainer._DescriptorCode.schemaTemplate;
            _RepositoryDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.schemaTemplate;
            // Called after every toggle so writerComposer is shown whether the flag turned on or
            // off.
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _PolicyTemplate and mirrors it onto m_DicComposer.
        /// </summary>
        internal void ForgotComposer(object task, EventArgs vis)
        {
            Visitors.AdapterContainer._DescriptorCode._PolicyTemplate = !Visitors.AdapterContainer._DescriptorCode._PolicyTemplate;
            m_DicComposer.Visible = Visitors.AdapterContainer._DescriptorCode._PolicyTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles testsTemplate and mirrors it onto merchantDatabase.
        /// </summary>
        internal void DisableComposer(object i, EventArgs reg)
        {
            Visitors.AdapterContainer._DescriptorCode.testsTemplate = !Visitors.AdapterContainer._DescriptorCode.testsTemplate;
            merchantDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.testsTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _BaseTemplate and mirrors it onto _StateDatabase.
        /// </summary>
        internal void CheckComposer(object ident, EventArgs cont)
        {
            Visitors.AdapterContainer._DescriptorCode._BaseTemplate = !Visitors.AdapterContainer._DescriptorCode._BaseTemplate;
            _StateDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._BaseTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _StrategyTemplate and mirrors it onto m_ProductDatabase.
        /// </summary>
        internal void FlushComposer(object asset, EventArgs reg)
        {
            Visitors.AdapterContainer._DescriptorCode._StrategyTemplate = !Visitors.AdapterContainer._DescriptorCode._StrategyTemplate;
            m_ProductDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._StrategyTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _ConnectionTemplate and mirrors it onto m_SetterDatabase.
        /// </summary>
        internal void FindComposer(object info, EventArgs result)
        {
            Visitors.AdapterContainer._DescriptorCode._ConnectionTemplate = !Visitors.AdapterContainer._DescriptorCode._ConnectionTemplate;
            m_SetterDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._ConnectionTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles facadeTemplate and mirrors it onto watcherDatabase.
        /// </summary>
        internal void RevertComposer(object spec, EventArgs pol)
        {
            Visitors.AdapterContainer._DescriptorCode.facadeTemplate = !Visitors.AdapterContainer._DescriptorCode.facadeTemplate;
            watcherDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.facadeTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles serverTemplate and mirrors it onto roleDatabase.
        /// </summary>
        internal void SetupRepository(object reference, EventArgs b)
        {
            Visitors.AdapterContainer._DescriptorCode.serverTemplate = !Visitors.AdapterContainer._DescriptorCode.serverTemplate;
            roleDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.serverTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _SpecificationTemplate and mirrors it onto itemDatabase.
        /// </summary>
        internal void ManageRepository(object key, EventArgs b)
        {
            Visitors.AdapterContainer._DescriptorCode._SpecificationTemplate = !Visitors.AdapterContainer._DescriptorCode._SpecificationTemplate;
            itemDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._SpecificationTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _RequestTemplate and mirrors it onto _UtilsDatabase.
        /// </summary>
        internal void EnableRepository(object item, EventArgs ord)
        {
            Visitors.AdapterContainer._DescriptorCode._RequestTemplate = !Visitors.AdapterContainer._DescriptorCode._RequestTemplate;
            _UtilsDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._RequestTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles paramsTemplate and mirrors it onto m_FilterDatabase.
        /// </summary>
        internal void NewRepository(object spec, EventArgs vis)
        {
            Visitors.AdapterContainer._DescriptorCode.paramsTemplate = !Visitors.AdapterContainer._DescriptorCode.paramsTemplate;
            m_FilterDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.paramsTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _StatusTemplate and mirrors it onto _AdvisorDatabase.
        /// </summary>
        internal void CustomizeRepository(object config, EventArgs col)
        {
            Visitors.AdapterContainer._DescriptorCode._StatusTemplate = !Visitors.AdapterContainer._DescriptorCode._StatusTemplate;
            _AdvisorDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._StatusTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Same toggle pattern, plus the dropdown of _ComparatorDatabase is opened again after
        /// writerComposer is shown. The next four handlers do the same.
        /// </summary>
        internal void ViewRepository(object task, EventArgs vis)
        {
            Visitors.AdapterContainer._DescriptorCode.filterTemplate = !Visitors.AdapterContainer._DescriptorCode.filterTemplate;
            _CollectionDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.filterTemplate;
            writerComposer.Show();
            // A ToolStrip dropdown normally closes when one of its items is clicked. Showing
            // _ComparatorDatabase.DropDown again puts it back on screen after the flag change.
            _ComparatorDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _AdapterTemplate for invocationDatabase and reopens the _ComparatorDatabase
        /// dropdown.
        /// </summary>
        internal void VisitRepository(object key, EventArgs col)
        {
            Visitors.AdapterContainer._DescriptorCode._AdapterTemplate = !Visitors.AdapterContainer._DescriptorCode._AdapterTemplate;
            invocationDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._AdapterTemplate;
            writerComposer.Show();
            _ComparatorDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _WriterTemplate for _DispatcherDatabase and reopens the _ComparatorDatabase
        /// dropdown.
        /// </summary>
        internal void PopRepository(object value, EventArgs b)
        {
            Visitors.AdapterContainer._DescriptorCode._WriterTemplate = !Visitors.AdapterContainer._DescriptorCode._WriterTemplate;
            _DispatcherDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._WriterTemplate;
            writerComposer.Show();
            _ComparatorDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _InterceptorTemplate for readerDatabase and reopens the _ComparatorDatabase
        /// dropdown.
        /// </summary>
        internal void CancelRepository(object instance, EventArgs visitor)
        {
            Visitors.AdapterContainer._DescriptorCode._InterceptorTemplate = !Visitors.AdapterContainer._DescriptorCode._InterceptorTemplate;
            readerDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._InterceptorTemplate;
            writerComposer.Show();
            _ComparatorDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles m_ProductTemplate for _InstanceDatabase and reopens the _ComparatorDatabase
        /// dropdown.
        /// </summary>
        internal void LogoutRepository(object spec, EventArgs vis)
        {
            Visitors.AdapterContainer._DescriptorCode.m_ProductTemplate = !Visitors.AdapterContainer._DescriptorCode.m_ProductTemplate;
            _InstanceDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.m_ProductTemplate;
            writerComposer.Show();
            _ComparatorDatabase.DropDown.Show();
        }

        /// <summary>
        /// Same toggle pattern, but it reopens the annotationDatabase dropdown instead. The next
        /// six handlers do the same.
        /// </summary>
        internal void RemoveRepository(object v, EventArgs map)
        {
            Visitors.AdapterContainer._DescriptorCode._ProducerTemplate = !Visitors.AdapterContainer._DescriptorCode._ProducerTemplate;
            _DicDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._ProducerTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles m_CustomerTemplate for paramsDatabase and reopens the annotationDatabase
        /// dropdown.
        /// </summary>
        internal void WriteRepository(object i, EventArgs second)
        {
            Visitors.AdapterContainer._DescriptorCode.m_CustomerTemplate = !Visitors.AdapterContainer._DescriptorCode.m_CustomerTemplate;
            paramsDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.m_CustomerTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _ExporterTemplate for m_ValueDatabase and reopens the annotationDatabase
        /// dropdown.
        /// </summary>
        internal void RunRepository(object i, EventArgs cust)
        {
            Visitors.AdapterContainer._DescriptorCode._ExporterTemplate = !Visitors.AdapterContainer._DescriptorCode._ExporterTemplate;
            m_ValueDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._ExporterTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _CollectionTemplate for _WrapperDatabase and reopens the annotationDatabase
        /// dropdown.
        /// </summary>
        internal void MoveRepository(object param, EventArgs second)
        {
            Visitors.AdapterContainer._DescriptorCode._CollectionTemplate = !Visitors.AdapterContainer._DescriptorCode._CollectionTemplate;
            _WrapperDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._CollectionTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _InvocationTemplate for m_TaskDatabase and reopens the annotationDatabase
        /// dropdown.
        /// </summary>
        internal void InitRepository(object res, EventArgs vis)
        {
            Visitors.AdapterContainer._DescriptorCode._InvocationTemplate = !Visitors.AdapterContainer._DescriptorCode._InvocationTemplate;
            m_TaskDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._InvocationTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles m_DispatcherTemplate for m_ConsumerDatabase and reopens the annotationDatabase
        /// dropdown.
        /// </summary>
        internal void DefineRepository(object ident, EventArgs cont)
        {
            Visitors.AdapterContainer._DescriptorCode.m_DispatcherTemplate = !Visitors.AdapterContainer._DescriptorCode.m_DispatcherTemplate;
            m_ConsumerDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.m_DispatcherTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles readerTemplate for m_RulesDatabase and reopens the annotationDatabase dropdown.
        /// </summary>
        internal void UpdateRepository(object asset, EventArgs attr)
        {
            Visitors.AdapterContainer._DescriptorCode.readerTemplate = !Visitors.AdapterContainer._DescriptorCode.readerTemplate;
            m_RulesDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.readerTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Toggles _InstanceTemplate for m_AdapterDatabase and reopens the annotationDatabase
        /// dropdown.
        /// </summary>
        internal void PublishRepository(object asset, EventArgs caller)
        {
            Visitors.AdapterContainer._DescriptorCode._InstanceTemplate = !Visitors.AdapterContainer._DescriptorCode._InstanceTemplate;
            m_AdapterDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._InstanceTemplate;
            writerComposer.Show();
            annotationDatabase.DropDown.Show();
        }

        /// <summary>
        /// Same toggle pattern, reopening the _BridgeComposer dropdown. The next two handlers do
        /// the same.
        /// </summary>
        internal void GetRepository(object instance, EventArgs cont)
        {
            Visitors.AdapterContainer._DescriptorCode.methodTemplate = !Visitors.AdapterContainer._DescriptorCode.methodTemplate;
            m_CandidateDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.methodTemplate;
            writerComposer.Show();
            _BridgeComposer.DropDown.Show();
        }

        /// <summary>
        /// Toggles _AdvisorTemplate for _ServiceDatabase and reopens the _BridgeComposer dropdown.
        /// </summary>
        internal void DeleteRepository(object item, EventArgs visitor)
        {
            Visitors.AdapterContainer._DescriptorCode._AdvisorTemplate = !Visitors.AdapterContainer._DescriptorCode._AdvisorTemplate;
            _ServiceDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._AdvisorTemplate;
            writerComposer.Show();
            _BridgeComposer.DropDown.Show();
        }

        /// <summary>
        /// Toggles m_AccountTemplate for m_RegDatabase and reopens the _BridgeComposer dropdown.
        /// </summary>
        internal void CalcRepository(object asset, EventArgs reg)
        {
            Visitors.AdapterContainer._DescriptorCode.m_AccountTemplate = !Visitors.AdapterContainer._DescriptorCode.m_AccountTemplate;
            m_RegDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.m_AccountTemplate;
            writerComposer.Show();
            _BridgeComposer.DropDown.Show();
        }

        /// <summary>
        /// Toggles _ServiceTemplate for _ComposerComposer. No dropdown is reopened.
        /// </summary>
        internal void MapRepository(object last, EventArgs ord)
        {
            Visitors.AdapterContainer._DescriptorCode._ServiceTemplate = !Visitors.AdapterContainer._DescriptorCode._ServiceTemplate;
            _ComposerComposer.Visible = Visitors.AdapterContainer._DescriptorCode._ServiceTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles _AnnotationTemplate for producerDatabase. No dropdown is reopened.
        /// </summary>
        internal void SearchRepository(object reference, EventArgs cont)
        {
            Visitors.AdapterContainer._DescriptorCode._AnnotationTemplate = !Visitors.AdapterContainer._DescriptorCode._AnnotationTemplate;
            producerDatabase.Visible = Visitors.AdapterContainer._DescriptorCode._AnnotationTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Toggles m_ProcTemplate for _ModelDatabase. No dropdown is reopened.
        /// </summary>
        internal void TestRepository(object def, EventArgs connection)
        {
            Visitors.AdapterContainer._DescriptorCode.m_ProcTemplate = !Visitors.AdapterContainer._DescriptorCode.m_ProcTemplate;
            _ModelDatabase.Visible = Visitors.AdapterContainer._DescriptorCode.m_ProcTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Opens the form from TokenizerContextWorker.CloneIssuer() modally. The result is not
        /// used.
        /// </summary>
        internal void LoginRepository(object ident, EventArgs b)
        {
            Workers.TokenizerContextWorker.CloneIssuer().ShowDialog();
        }

        /// <summary>
        /// Private handler that closes the window from AttributeInterpreter.InterruptIssuer() if
        /// visible, and otherwise shows it owned by this form.
        /// </summary>
        void PatchRepository(object def, EventArgs col)
        {
            
            if (Resolver.AttributeInterpreter.InterruptIssuer().Visible)
            {
                Resolver.AttributeInterpreter.InterruptIssuer().Close();
            }
            else
            {
                Resolver.AttributeInterpreter.InterruptIssuer().Show(this);
            }
        }
        /// <summary>
        /// Private toggle for m_AuthenticationTemplate and _InfoComposer, following the same
        /// pattern as the public toggles.
        /// </summary>
        void IncludeRepository(object spec, EventArgs vis)
        {
            Visitors.AdapterContainer._DescriptorCode.m_AuthenticationTemplate = !Visitors.AdapterContainer._DescriptorCode.m_AuthenticationTemplate;
            _InfoComposer.Visible = Visitors.AdapterContainer._DescriptorCode.m_AuthenticationTemplate;
            writerComposer.Show();
        }

        /// <summary>
        /// Private toggle for _ExceptionTemplate and _ReponseComposer.
        /// </summary>
        void ConnectRepository(object i, EventArgs token)
        {
            Visitors.AdapterContainer._DescriptorCode._ExceptionTemplate = !Visitors.AdapterContainer._DescriptorCode._ExceptionTemplate;
            _ReponseComposer.Visible = Visitors.AdapterContainer._DescriptorCode._ExceptionTemplate;
            writerComposer.Show();
        }



        /// <summary>
        /// Event-handler wrapper so the parameterless InterruptRepository can also be called
        /// directly from code.
        /// </summary>
        internal void ResetRepository(object res, EventArgs reg)
        {
            InterruptRepository();
        }
        
 
        /// <summary>
        /// Works out a time just before the data start of the active entry's current bar and passes
        /// it to this form's InterruptMerchant. It can instead stop with a message when that time
        /// falls before the allowed window of trade dates.
        /// </summary>
        internal void InterruptRepository()
        {
            // Unlike the handlers above, this checks both ends of the index range. It also
            // requires the slot to be non-null and its _IdentifierManager to be zero or more, and
            // returns silently otherwise.
            int _VisitVisitor = Visitors.AdapterContainer.collectionContainer;
            if (_VisitVisitor < 0 || _VisitVisitor >= Visitors.AdapterContainer._AccountContainer.Length
                || Visitors.AdapterContainer._AccountContainer[_VisitVisitor] == null ||
                Visitors.AdapterContainer._AccountContainer[_VisitVisitor]._IdentifierManager < 0)
                return;





            DateTime _ValueService;
            struDateTimeForShow struTm;

            DateTime currentTime = mdlRunFormula2.CurrentDateTime;
            
            // Finds the bar containing the current time for the entry's _DispatcherManager and
            // _WatcherManager settings. A negative index means no bar matches, and the method
            // returns without a message.
            int barIndex = mdlRunFormula2.getBarIndex(currentTime, Visitors.AdapterContainer._AccountContainer[_VisitVisitor]._DispatcherManager, Visitors.AdapterContainer._AccountContainer[_VisitVisitor]._WatcherManager);
            if (barIndex < 0)
            {
               
                return;
            }

            // The bar index is shifted back by _WatcherManager before the display times are looked
            // up. For example, bar 120 with _WatcherManager 20 asks for bar 100. The result's
            // DataBeginDateTime is the base of the target.
            struTm = mdlRunFormula2.getDateTimeForShow(barIndex - Visitors.AdapterContainer._AccountContainer[_VisitVisitor]._WatcherManager, 
                Visitors.AdapterContainer._AccountContainer[_VisitVisitor]._DispatcherManager,
                Visitors.AdapterContainer._AccountContainer[_VisitVisitor].m_AlgoManager,
                Visitors.AdapterContainer._AccountContainer[_VisitVisitor].m_WrapperManager,
                Mappers.ServerMappingMapper._InvocationCode);


            // The value stored by the handlers above selects the back-off step. Values below 0 or
            // at or above 1440 (24 * 60) step back 5 minutes. Anything in between, such as the
            // fixed 0.005 to 0.03, steps back 5 milliseconds.
            float fTmp = Visitors.AdapterContainer._AccountContainer[_VisitVisitor].m_SetterManager;
            if (fTmp < 0 || fTmp >= 24 * 60)
            {
                _ValueService = struTm.DataBeginDateTime.AddMinutes(-5);
            }
            else
            {
                // With a begin time of 09:30:00.000, this branch gives 09:29:59.995, while the
                // other branch gives 09:25:00.
                _ValueService = struTm.DataBeginDateTime.AddMilliseconds(-5);
            }
            
            // The trade-date window is enforced only when ObserverError.classError is below 100
            // and _ProducerContainer is false. Otherwise any target is passed on.
            if (Visitors.ObserverError.classError < 100 && !Visitors.AdapterContainer._ProducerContainer)
            {
                int _AssetVisitor = mdlRunFormula2.UsingTradeDate.Length;
                // The earliest allowed date is the entry _MapperCode places from the end of
                // UsingTradeDate, clamped at index 0. With 250 dates and _MapperCode 60 it is
                // index 190; with _MapperCode 300 it is index 0.
                if (mdlRunFormula2.getTradeDate(_ValueService) < mdlRunFormula2.UsingTradeDate[Math.Max(0, _AssetVisitor - Visitors.AdapterContainer._MapperCode)])
                {
                    MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950048687));
                    return;
                }
            }
            // Reached only when the window check passed or was skipped. Unlike ListComposer, this
            // calls InterruptMerchant on this form directly.
            InterruptMerchant(_ValueService);
        }

        /// <summary>
        /// Handler that only calls InitInstrumentList. The sender and event arguments are ignored.
        /// </summary>
        internal void ValidateRepository(object item, EventArgs reg)
        {
            
            InitInstrumentList();
        }
    }
}
