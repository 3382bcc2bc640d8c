/*
 * Runs a small tool palette window: a strip of toggle buttons, two owner-drawn dropdowns and a
 * colour swatch, with its settings kept in static fields on Wrappers.ProcessParser and
 * Visitors.AdapterContainer rather than on the form. InitState hands out one shared instance, and
 * ListClient clears it when that instance closes. On Load, OrderClient restores the dropdown
 * selections, swatch colour and window position from those statics, then applies the dark or light
 * palette chosen by the shared mode code. A button click either starts a mode through StartClient,
 * which records the mode string, raises m_ProxyParser and checks the matching button, or, if the
 * button is already checked, drops m_ProxyParser and unchecks it. Dropdown and colour changes
 * write back into ProcessParser and, when procParser is set, re-run the resolver calls on the item
 * addressed by _DescriptorAlgo and stubAlgo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Workers
{
    internal partial class ObjectContextWorker : Form
    {
        /// <summary>
        /// CalculateClient must run first, because it creates every control and wires every event
        /// handler that the rest of the class touches. The form then claims the shared slot only if
        /// it is empty, so the first form built becomes the one InitState returns. A form built
        /// here directly does not get the ListClient close handler that InitState attaches.
        /// </summary>
        internal ObjectContextWorker()
        {
            CalculateClient();
            if (m_VisitorMerchant == null) m_VisitorMerchant = this;
        }

        /// <summary>
        /// Shared instance handed out by InitState. It stays null until a form is constructed or
        /// DefineState sets it, and ListClient resets it to null when a form created through
        /// InitState closes.
        /// </summary>
        private static ObjectContextWorker m_VisitorMerchant;

        /// <summary>
        /// Creates the shared form on first use and hooks its FormClosed event, so that after the
        /// user closes it the next call builds a fresh form instead of returning the closed one. If
        /// the slot is already filled, the existing form is returned unchanged and no second
        /// handler is added.
        /// </summary>
        internal static ObjectContextWorker InitState()
        {
            if (m_VisitorMerchant == null)
            {
                m_VisitorMerchant = new ObjectContextWorker();
                m_VisitorMerchant.FormClosed +=
                    new FormClosedEventHandler(ListClient);
            }
            return m_VisitorMerchant;
        }

        /// <summary>
        /// Replaces the shared instance without attaching the close handler, so a form set here
        /// stays in the slot after it closes until something else replaces it. Passing null empties
        /// the slot, and the next InitState then builds a new form.
        /// </summary>
        internal static void DefineState(ObjectContextWorker init)
        {
            m_VisitorMerchant = init;
        }

        /// <summary>
        /// This close handler is attached only by InitState. Clearing the slot here is what lets
        /// InitState recreate the window after the user closes it.
        /// </summary>
        private static void ListClient(object ident, FormClosedEventArgs vis)
        {
            m_VisitorMerchant = null;
        }

        /// <summary>
        /// Stays false while OrderClient restores saved values and becomes true at its end.
        /// DisableClient checks it, so position changes made during loading are not written back to
        /// the saved position.
        /// </summary>
        bool m_InterpreterMerchant = false;
        /// <summary>
        /// Turns the whole button strip on or off. The designer creates the strip disabled, so its
        /// buttons do nothing until a caller passes true.
        /// </summary>
        internal void ChangeClient(bool checkdef)
        {
            m_InvocationRepository.Enabled = checkdef;
        }

        /// <summary>
        /// KeyDown handler. Because KeyPreview is set on the form, it sees keys before the focused
        /// child control does. Escape closes the window, and for a form made by InitState this also
        /// empties the shared slot through ListClient.
        /// </summary>
        internal void StopClient(object setup, KeyEventArgs vis)
        {
            if (vis.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (vis.KeyCode == Keys.Space)
            {
                // Space is swallowed at key-down so the focused control does not act on it. Keys
                // other than Escape and Space pass through untouched.
                vis.Handled = true;
            }
        }

        /// <summary>
        /// Load handler that restores the window in a fixed order: title-bar mode flag, strip
        /// renderer, topmost state, swatch colour, both dropdown selections, unchecked buttons, a
        /// position clamped to a screen, and finally the dark or light palette.
        /// </summary>
        internal void OrderClient(
            object setup, EventArgs counter)
        {
            // The flag is 1 when the shared mode code is 1, the same value that later selects
            // RemoveState, and 0 otherwise. It is passed by reference together with the window
            // handle and the fixed values 20 and 4.
            int useDarkMode =
                Visitors.AdapterContainer.m_DefinitionCode == 1 ? 1 : 0;
            Visitors.AdapterContainer.LogoutCode(
                Handle, 20, ref useDarkMode, 4);
            // Draws the strip with a professional renderer that takes its colours from
            // PolicyContextWorker.
            m_InvocationRepository.Renderer =
                new ToolStripProfessionalRenderer(new PolicyContextWorker());
            // The window is kept on top of other windows only while _AttributeCode is false.
            if (!(Visitors.AdapterContainer._AttributeCode))
            {
                this.TopMost = true;
            }
            // Cleared before any Top, Left or selection changes below, so that LocationChanged
            // events raised during loading are ignored by DisableClient.
            m_InterpreterMerchant = false;
            proxyRepository.BackColor = Wrappers.ProcessParser.m_CallbackParser;
            // m_ConfigurationParser is stored one-based, because FindClient writes SelectedIndex +
            // 1, so 1 is subtracted to get the list index. Example: a stored 3 selects index 2,
            // while a stored 0 (giving -1) or a value past the item count both fall back to index
            // 0. Setting SelectedIndex raises FindClient, which writes the one-based value back,
            // so after a fallback the stored value becomes 1.
            if (Wrappers.ProcessParser.m_ConfigurationParser -
                1 >= 0 &&
                Wrappers.ProcessParser.m_ConfigurationParser -
                1 < _ImporterRepository.Items.Count)
            {
                _ImporterRepository.SelectedIndex =
                    Wrappers.ProcessParser.m_ConfigurationParser - 1;
            } else {
                _ImporterRepository.SelectedIndex = 0;
            }
            // m_RegistryParser is stored zero-based, since RevertClient writes SelectedIndex
            // directly, and out-of-range values fall back to 0. The assignment raises
            // RevertClient, which stores the chosen index and recomputes broadcasterParser from
            // it.
            if (Wrappers.ProcessParser.m_RegistryParser >= 0 &&
                Wrappers.ProcessParser.m_RegistryParser <
                m_PageRepository.Items.Count)
            {
                m_PageRepository.SelectedIndex =
                    Wrappers.ProcessParser.m_RegistryParser;
            }
            else 
            {
                m_PageRepository.SelectedIndex = 0;
            }
            // The window opens with no tool button checked, whatever state an earlier use left
            // behind.
            AssetClient();
            // Top is set before Left. Without the flag cleared above, the LocationChanged event
            // raised by setting Top would store the current Left into m_BridgeAttribute before
            // that value is read on the next line.
            this.Top = Wrappers.ProcessParser.m_QueueParser.m_ManagerAttribute;
            this.Left = Wrappers.ProcessParser.m_QueueParser.m_BridgeAttribute;
            // Negative saved coordinates are clamped to 0 before a screen is picked.
            if (this.Top < 0)
            {
                this.Top = 0;
            }
            if (this.Left < 0)
            {
                this.Left = 0;
            }
            // Uses the working area of the screen that contains the clamped corner. Top is reset
            // when it reaches or passes the bottom edge, but Left only when it is strictly past
            // the right edge. Example: with a working area at 0,0 sized 1920x1040, Top 1040 is
            // reset to 0, while Left 1920 is kept and Left 1921 is reset to 0.
            Rectangle workingArea = Screen.FromPoint(new Point(this.Left, this.Top)).WorkingArea;
            if (!(this.Top < workingArea.Top + workingArea.Height))
            {
                this.Top = workingArea.Top;
            }
            if (this.Left > workingArea.Left + workingArea.Width)
            {
                this.Left = workingArea.Left;
            }
            // Mode code 1 applies the dark palette; any other value applies the light one.
            if (Visitors.AdapterContainer.m_DefinitionCode == 1)
            {
                RemoveState();
            } else {
                WriteState();
            }
            // From this point on, position changes are saved by DisableClient.
            m_InterpreterMerchant = true;
        }

        /// <summary>
        /// Starts the tool mode named by info. It empties getterParser, records info in
        /// m_WorkerParser, raises m_ProxyParser, and moves focus to the main client window, then to
        /// the current _AccountContainer entry when collectionContainer is not negative. Afterwards
        /// it unchecks every button and checks the one whose comparison string equals info. The
        /// tests are independent ifs, so a string that matches none leaves every button unchecked
        /// while m_ProxyParser stays true.
        /// </summary>
        private void StartClient(string info)
        {
            Wrappers.ProcessParser.getterParser = new Wrappers.ConfigPropertyWrapper[0];
            Wrappers.ProcessParser.m_WorkerParser = info;
            Wrappers.ProcessParser.m_ProxyParser =
                true;
            Managers.ManagerDatabase.GetClient().Focus();
            if (Visitors.AdapterContainer.collectionContainer >= 0)
            {
                Visitors.AdapterContainer._AccountContainer[Visitors.AdapterContainer.collectionContainer]
                    .Focus();
            }
            // Clearing all buttons first means at most the matched button ends up checked. The
            // toggle handlers read their own button's Checked state to decide whether to stop or
            // start.
            AssetClient();
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                -1867027060 ^ -1867027296))
            {
                _BroadcasterRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                651230404 ^ 651230268))
            {
                mockRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                94195047 << 5 ^ -1280725526))
            {
                dispatcherRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                -1719687035 >> 6 ^ -26869766))
            {
                processRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                1537227377 << 4 ^ -1174165916))
            {
                _ReaderRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                -193735 ^ -193619))
            {
                _ServiceRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                2093312584 ^ 2093312972))
            {
                instanceRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                ~578237711 ^ -578237594))
            {
                methodRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                unchecked(-1576505225 + -1548700505) ^ 1169761458))
            {
                advisorRepository.Checked = true;
            }
            // NewState passes this same expression, so clicking an unchecked workerRepository ends
            // with that button checked.
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                -784077456 >> 4 ^ -49004607))
            {
                workerRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                293226007 ^ 293226411))
            {
                accountRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                2112102648 ^ -1923836216 ^ -256854048))
            {
                m_ComparatorRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                1153799506 << 3 ^ 640461690))
            {
                fieldRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                1115358190 << 1 ^ -2064251428))
            {
                m_ModelRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                ~1068303928 ^ -1068304253))
            {
                m_MessageRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                -815998929 ^ -815998721))
            {
                m_RegRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                94195047 << 5 ^ -1280726010))
            {
                attrRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                1421440634 << 6 ^ 777887276))
            {
                m_RegistryRepository.Checked = true;
            }
            if (info == Definitions.PublisherConsumer.CollectWrapper(
                -790105775 ^ -790105271))
            {
                _ListenerMerchant.Checked = true;
            }
        }

        /// <summary>
        /// Unchecks all nineteen buttons in the strip. OrderClient calls it while loading, and
        /// StartClient calls it before checking the matched button.
        /// </summary>
        internal void AssetClient()
        {
            _BroadcasterRepository.Checked = false;
            mockRepository.Checked = false;
            dispatcherRepository.Checked = false;
            processRepository.Checked = false;
            _ReaderRepository.Checked = false;
            _ServiceRepository.Checked = false;
            instanceRepository.Checked = false;
            methodRepository.Checked = false;
            advisorRepository.Checked = false;
            workerRepository.Checked = false;
            accountRepository.Checked = false;
            m_ComparatorRepository.Checked = false;
            fieldRepository.Checked = false;
            m_ModelRepository.Checked = false;
            m_MessageRepository.Checked = false;
            m_RegRepository.Checked = false;
            attrRepository.Checked = false;
            m_RegistryRepository.Checked = false;
            _ListenerMerchant.Checked = false;
        }

        /// <summary>
        /// Toggle for mockRepository, following the pattern every strip button handler below
        /// repeats. If the button is already checked, the handler drops m_ProxyParser and unchecks
        /// it; no other button can be checked, since StartClient clears them all. Otherwise it
        /// starts its mode through StartClient with a string built by CollectWrapper from its own
        /// constant.
        /// </summary>
        internal void AwakeClient(
            object sender, EventArgs ord)
        {
            if (mockRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                mockRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -1360532851 ^ -1360532875));
            }
        }

        /// <summary>
        /// Same toggle for dispatcherRepository; it stops the active mode or starts the one named
        /// by its own string.
        /// </summary>
        internal void CallClient(
            object instance, EventArgs ord)
        {
            if (dispatcherRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                dispatcherRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    712880184 ^ 712880434));
            }
        }

        /// <summary>
        /// Same toggle for _ReaderRepository.
        /// </summary>
        internal void ReflectClient(
            object key, EventArgs args)
        {
            if (_ReaderRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                _ReaderRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -1335212145 ^ -1335212293));

            }
        }

        /// <summary>
        /// Same toggle for instanceRepository.
        /// </summary>
        internal void ResolveClient(
            object config, EventArgs cont)
        {
            if (instanceRepository.Checked) 
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                instanceRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    355292865 ^ 355292997));

            }
        }

        /// <summary>
        /// Same toggle for methodRepository.
        /// </summary>
        internal void CollectClient(
            object reference, EventArgs pol)
        {
            if (methodRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                methodRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -2132774570 ^ -1409987381 ^ 722811915));
            }
        }

        /// <summary>
        /// Same toggle for advisorRepository.
        /// </summary>
        internal void InvokeClient(
            object res, EventArgs counter)
        {
            if (advisorRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                advisorRepository.Checked = false;
            }
            else 
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -163098292 ^ -163098400));
            }
        }

        /// <summary>
        /// Same toggle for accountRepository.
        /// </summary>
        internal void SelectClient(
            object config, EventArgs cust)
        {
            if (accountRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                accountRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -1308288761 ^ -1308288837));
            }
        }

        /// <summary>
        /// Same toggle for m_ModelRepository, the button that also carries a tooltip.
        /// </summary>
        internal void ComputeClient(
            object info, EventArgs cust)
        {
            if (m_ModelRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                m_ModelRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -631920422 ^ -631919910));
            }
        }

        /// <summary>
        /// Same toggle for _ServiceRepository.
        /// </summary>
        internal void FillClient(
            object task, EventArgs caller)
        {
            if (_ServiceRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                _ServiceRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -362224918 ^ -362225026));
            }
        }

        /// <summary>
        /// Same toggle for m_RegRepository.
        /// </summary>
        internal void RateClient(
            object def, EventArgs args)
        {
            if (m_RegRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                m_RegRepository.Checked = false;
            }
            else
            {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    1285679734 ^ 1654752862 ^ 771779832));
            }
        }

        /// <summary>
        /// Same toggle for attrRepository.
        /// </summary>
        internal void CountClient(
            object config, EventArgs selection)
        {
            if (attrRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                attrRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    ~-888753555 ^ 888753524));

            }
        }

        /// <summary>
        /// Same toggle for processRepository.
        /// </summary>
        internal void ForgotClient(object info, EventArgs attr)
        {
            if (processRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                processRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    1845708199 ^ 1845708031));
            }
        }

        /// <summary>
        /// LocationChanged handler. Once loading has finished, it writes the current Top and Left
        /// into the shared position record that OrderClient reads on the next load, so the window
        /// reopens where it was last moved.
        /// </summary>
        private void DisableClient(
            object asset, EventArgs cfg)
        {
            if (m_InterpreterMerchant)
            {
                Wrappers.ProcessParser.m_QueueParser.m_ManagerAttribute =
                    this.Top;
                Wrappers.ProcessParser.m_QueueParser.m_BridgeAttribute =
                    this.Left;
            }
        }

        /// <summary>
        /// Same toggle for m_MessageRepository.
        /// </summary>
        private void CheckClient(object item, EventArgs reg)
        {
            if (m_MessageRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                m_MessageRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -1327211176 ^ -1327211492));

            }
        }

        /// <summary>
        /// Swatch click handler. A cancelled colour dialog changes nothing. Otherwise the chosen
        /// colour becomes both the shared default and the swatch colour. When procParser is set, it
        /// is also copied into _ListenerAlgo, and the item addressed by _DescriptorAlgo and
        /// stubAlgo gets SetupResolver and then PrepareResolver, the same order FindClient and
        /// RevertClient use.
        /// </summary>
        private void FlushClient(object sender, EventArgs args)
        {
            if (_CollectionRepository.ShowDialog() ==
                DialogResult.Cancel)
                return;
            Wrappers.ProcessParser.m_CallbackParser =
                _CollectionRepository.Color;
            proxyRepository.BackColor =
                Wrappers.ProcessParser.m_CallbackParser;
            if (Wrappers.ProcessParser.procParser)
            {
                Wrappers.ProcessParser._ListenerAlgo =
                    proxyRepository.BackColor;
                Visitors.AdapterContainer._AccountContainer[
                    Wrappers.ProcessParser._DescriptorAlgo
                    ].m_ThreadManager[
                    Wrappers.ProcessParser.stubAlgo].m_DatabaseAttribute.SetupResolver();
                Visitors.AdapterContainer._AccountContainer[
                    Wrappers.ProcessParser._DescriptorAlgo
                    ].m_ThreadManager[
                    Wrappers.ProcessParser.stubAlgo].m_DatabaseAttribute.PrepareResolver();
            }
        }

        /// <summary>
        /// Stores the selection one-based, so index 0 is stored as 1, matching the minus-one lookup
        /// in OrderClient. With procParser set, the same value also goes into _ContextAlgo, and the
        /// addressed item runs both resolver calls again.
        /// </summary>
        private void FindClient(object res, EventArgs attr)
        {
            Wrappers.ProcessParser.m_ConfigurationParser =
                _ImporterRepository.SelectedIndex + 1;
            if (Wrappers.ProcessParser.procParser)
            {
                Wrappers.ProcessParser._ContextAlgo =
                    _ImporterRepository.SelectedIndex + 1;
                Visitors.AdapterContainer._AccountContainer[
                    Wrappers.ProcessParser._DescriptorAlgo].m_ThreadManager[
                    Wrappers.ProcessParser.stubAlgo].m_DatabaseAttribute.SetupResolver();
                Visitors.AdapterContainer._AccountContainer[
                    Wrappers.ProcessParser._DescriptorAlgo].m_ThreadManager[
                    Wrappers.ProcessParser.stubAlgo].m_DatabaseAttribute.PrepareResolver();
            }
        }

        /// <summary>
        /// Stores the zero-based selection and derives broadcasterParser from it through
        /// StartIdentifier. With procParser set, managerAlgo gets the same derivation and the
        /// addressed item is resolved again.
        /// </summary>
        private void RevertClient(object sender, EventArgs reg)
        {
            Wrappers.ProcessParser.m_RegistryParser =
                m_PageRepository.SelectedIndex;
            Wrappers.ProcessParser.broadcasterParser =
                Wrappers.ProcessParser.StartIdentifier(
                    Wrappers.ProcessParser.m_RegistryParser);
            if (Wrappers.ProcessParser.procParser)
            {
                Wrappers.ProcessParser.managerAlgo =
                    Wrappers.ProcessParser.StartIdentifier(
                        m_PageRepository.SelectedIndex);
                Visitors.AdapterContainer._AccountContainer[
                    Wrappers.ProcessParser._DescriptorAlgo
                    ].m_ThreadManager[
                    Wrappers.ProcessParser.stubAlgo].m_DatabaseAttribute.SetupResolver();
                Visitors.AdapterContainer._AccountContainer[
                    Wrappers.ProcessParser._DescriptorAlgo
                    ].m_ThreadManager[
                    Wrappers.ProcessParser.stubAlgo].m_DatabaseAttribute.PrepareResolver();
            }
        }

        /// <summary>
        /// Same toggle for m_RegistryRepository.
        /// </summary>
        private void SetupState(
            object sender, EventArgs selection)
        {
            if (m_RegistryRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                m_RegistryRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -1719687035 >> 6 ^ -26870258));

            }
        }

        /// <summary>
        /// KeyPress handler that does nothing while _CustomerContainer is negative. Otherwise the
        /// typed character, as a one-character string, goes to DisableIdentifier (along with that
        /// index), FindIdentifier and CallIdentifier, in that order. Then every non-null
        /// _AccountContainer entry has its _RegistryContext enabled, and null slots are skipped.
        /// </summary>
        private void ManageState(
            object first, KeyPressEventArgs cont)
        {
            if (Visitors.AdapterContainer._CustomerContainer < 0)
                return;
            Pools.ExceptionAlgo.DisableIdentifier(
                Visitors.AdapterContainer._CustomerContainer,
                cont.KeyChar.ToString());
            Pools.ExceptionAlgo.FindIdentifier(
                cont.KeyChar.ToString());
            Wrappers.ProcessParser.CallIdentifier(
                cont.KeyChar.ToString());
            for (int index = 0; index <
                Visitors.AdapterContainer._AccountContainer.Length; index++)
            {
                if (Visitors.AdapterContainer._AccountContainer[index] !=
                    null)
                {
                    Visitors.AdapterContainer._AccountContainer[index]._RegistryContext.Enabled =
                        true;
                }
            }
        }

        /// <summary>
        /// Same toggle for _BroadcasterRepository, the first button in the strip.
        /// </summary>
        private void EnableState(
            object config, EventArgs cfg)
        {
            if (_BroadcasterRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                _BroadcasterRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    (848751081 - -329863724) ^ 1178615097));

            }
        }

        /// <summary>
        /// Same toggle for workerRepository. Its string comes from exactly the expression
        /// StartClient tests for this button.
        /// </summary>
        private void NewState(
            object value, EventArgs caller)
        {
            if (workerRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                workerRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -784077456 >> 4 ^ -49004607));


            }
        }
        
        /// <summary>
        /// Activated handler with an empty body. The designer subscribes to it, so removing the
        /// method means removing that subscription as well.
        /// </summary>
        private void CustomizeState(
            object last, EventArgs caller)
        {
        }
        
        /// <summary>
        /// Same toggle for m_ComparatorRepository.
        /// </summary>
        private void ViewState(
            object setup, EventArgs pol)
        {
            if (m_ComparatorRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                m_ComparatorRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -739510315 ^ -506300627 ^ 842629416));


            }
        }

        /// <summary>
        /// Same toggle for fieldRepository.
        /// </summary>
        private void VisitState(
            object sender, EventArgs cont)
        {
            if (fieldRepository.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                fieldRepository.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    -953852391 << 2 ^ 479558030));

            }
        }

        /// <summary>
        /// Shows the window returned by DestroyState modally, so this palette waits until that
        /// window closes.
        /// </summary>
        private void PopState(
            object instance, EventArgs map)
        {
            Visitors.PropertyBridgeVisitor.DestroyState().ShowDialog();
        }

        /// <summary>
        /// Brings the window from PatchContext to the front if it is already visible. Otherwise it
        /// shows the window non-modally, owned by the main client window. PatchContext is called
        /// again for each step rather than its result being kept.
        /// </summary>
        private void CancelState(
            object init, EventArgs result)
        {
            if (Definitions.GetterInterpreter.PatchContext().Visible)
            {
                Definitions.GetterInterpreter.PatchContext().BringToFront();
            } else {
                Definitions.GetterInterpreter.PatchContext().Show(Managers.ManagerDatabase.GetClient());
            }
        }

        /// <summary>
        /// Menu choice that switches the mode code to 1 and applies the dark palette. The code must
        /// be set first, because RemoveState passes the current code on to InitCode.
        /// </summary>
        private void LogoutState(
            object value, EventArgs counter)
        {
            Visitors.AdapterContainer.m_DefinitionCode = 1;
            RemoveState();
        }

        /// <summary>
        /// Dark palette. It sets a dark grey form, strip and panel, black dropdowns with light-blue
        /// text and RestartValue(1) on both, then calls InitCode with the shared form and the
        /// current mode code. Each button image is then replaced by an entry looked up by name in
        /// the main client's image list. The form passed to InitCode comes from InitState, so it is
        /// the shared form, which can differ from this one if DefineState installed another.
        /// </summary>
        internal void RemoveState()
        {
            this.BackColor = Color.FromArgb(64, 64, 64);
            m_InvocationRepository.BackColor = Color.FromArgb(64, 64, 64);
            getterRepository.BackColor = Color.FromArgb(64, 64, 64);
            getterRepository.ForeColor = Color.LightGray;
            m_PageRepository.BackColor = Color.Black;
            m_PageRepository.ForeColor = Color.LightSkyBlue;
            m_PageRepository.RestartValue(1);
            _ImporterRepository.BackColor = Color.Black;
            _ImporterRepository.ForeColor = Color.LightSkyBlue;
            _ImporterRepository.RestartValue(1);
            Visitors.AdapterContainer.InitCode(
                InitState(),
                Visitors.AdapterContainer.m_DefinitionCode);
            _BroadcasterRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        1514014283 ^ 1514078305)];
            mockRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        508907435 ^ 508840547)];
            dispatcherRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -31534796 >> 1 ^ -15834630)];
            processRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        255643143 ^ 255706271)];
            _ReaderRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        1825464351 ^ 1825532779)];
            _ServiceRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -193735 ^ -261291)];
            instanceRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -591342539 >> 2 ^ -147770741)];
            methodRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        unchecked(-1656173073 - 1812255537) ^ 826470744)];
            advisorRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -875163803 ^ -875101413)];
            accountRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        2089830559 ^ 2089897831)];
            m_ModelRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        1424833727 ^ 1424766249)];
            m_MessageRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        742385778 << 5 ^ -2013525660)];
            m_RegRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        (478703976 + 158313102) ^ 637083372)];
            attrRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -218733230 ^ -218668864)];
            m_RegistryRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        1424833727 ^ 1424765957)];
            _ListenerMerchant.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        1495819650 ^ 1495886684)];
            workerRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        unchecked(1755779084 - -1242133180) ^ -1296988272)];
            m_ComparatorRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        255643143 ^ 255706377)];
            fieldRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -31534796 >> 1 ^ -15833736)];
        }

        /// <summary>
        /// Light palette that mirrors RemoveState step for step. It uses WhiteSmoke, white and
        /// black colours, RestartValue(0) on both dropdowns, and a separate set of image keys for
        /// the same nineteen buttons.
        /// </summary>
        internal void WriteState()
        {
            this.BackColor = Color.WhiteSmoke;
            m_InvocationRepository.BackColor = Color.WhiteSmoke;
            getterRepository.BackColor = Color.WhiteSmoke;
            getterRepository.ForeColor = Color.Black;
            m_PageRepository.BackColor = Color.White;
            m_PageRepository.ForeColor = Color.Black;
            m_PageRepository.RestartValue(0);
            _ImporterRepository.BackColor = Color.White;
            _ImporterRepository.ForeColor = Color.Black;
            _ImporterRepository.RestartValue(0);
            Visitors.AdapterContainer.InitCode(InitState(),
                               Visitors.AdapterContainer.m_DefinitionCode);
            _BroadcasterRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        508907435 ^ 508840377)];
            mockRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -384376539 ^ -384310133)];
            dispatcherRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        ~1068303928 ^ -1068240757)];
            processRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        748987967 ^ 1130029198 ^ 1879002309)];
            _ReaderRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -910676134 << 4 ^ -1685848324)];
            _ServiceRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -745788104 >> 1 ^ -372826416)];
            instanceRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        1514014283 ^ 1514078503)];
            methodRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -871962594 << 6 ^ 29035592)];
            advisorRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -751595732 ^ -751664314)];
            accountRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -931686993 ^ -931753357)];
            m_ModelRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        293226007 ^ 293293921)];
            m_MessageRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        2089830559 ^ 2089897879)];
            m_RegRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        742385778 << 5 ^ -2013525316)];
            attrRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -1360532851 ^ -1360597003)];
            m_RegistryRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -745788104 >> 1 ^ -372826606)];
            _ListenerMerchant.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        486795944 ^ 182541961 ^ 400800401)];
            workerRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -1360532851 ^ -1360597065)];
            m_ComparatorRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        680025811 ^ 680088639)];
            fieldRepository.Image =
                Managers.ManagerDatabase.GetClient()._MappingRepository.Images[
                    Definitions.PublisherConsumer.CollectWrapper(
                        -1849492733 << 1 ^ 595917762)];
        }

        /// <summary>
        /// Menu choice that sets the mode code to 2 and applies the light palette. Because
        /// OrderClient picks the light palette for any code other than 1, the light look is
        /// restored on the next load as well.
        /// </summary>
        private void RunState(
            object info, EventArgs second)
        {
            Visitors.AdapterContainer.m_DefinitionCode = 2;
            WriteState();
        }

        /// <summary>
        /// Same toggle for _ListenerMerchant, the last button in the strip.
        /// </summary>
        private void MoveState(
            object sender, EventArgs counter)
        {
            if (_ListenerMerchant.Checked)
            {
                Wrappers.ProcessParser.m_ProxyParser =
                    false;
                _ListenerMerchant.Checked = false;
            } else {
                StartClient(Definitions.PublisherConsumer.CollectWrapper(
                    1537227377 << 4 ^ -1174166264));



            }
        }
    }
}
