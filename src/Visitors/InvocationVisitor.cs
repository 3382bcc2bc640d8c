/*
 * Creates or edits one record in one of two static arrays, AdapterTask.m_WriterTask or
 * AdapterTask.testTask, through a fixed-size form. dispatcherVisitor picks the array.
 * _ReaderVisitor picks between editing the record whose id is m_InstanceVisitor and appending a
 * new one. The Load handler fills the controls, either from that record or from the current
 * product's price and stop settings, and takes the price step and decimal places from
 * mdlRunFormula2.Product. The OK handler validates the inputs in a fixed order, writes them into
 * the array element, notifies the ConsumerManagerAdapter window while it is visible, and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using mentor.Mappers;
using System.ComponentModel;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Pools;
using mentor.Definitions;
using mentor.Adapter;

namespace mentor.Visitors {
    /// <summary>
    /// All controls are fields. The internal ones (the two mode flags, the id and several price,
    /// amount and stop inputs) can be reached from elsewhere in the assembly. A caller must set the
    /// mode fields before the form is shown, because they are read only in the Load and OK
    /// handlers.
    /// </summary>
    class InvocationVisitor : Form {

        /// <summary>
        /// True selects m_WriterTask records. Load then disables both condition groups, their check
        /// box and the extra check box at the bottom. False selects testTask records, whose extra
        /// fields are loaded, validated and saved.
        /// </summary>
        internal bool dispatcherVisitor;
        /// <summary>
        /// True edits the record whose id equals m_InstanceVisitor. False appends a new record with
        /// a freshly counted id once OK passes validation.
        /// </summary>
        internal bool _ReaderVisitor;
        /// <summary>
        /// Compared with m_ClientWrapper for writer records or _QueueValue for test records. It is
        /// read only in edit mode, both to load and to save.
        /// </summary>
        internal int m_InstanceVisitor;
        /// <summary>
        /// Contract id captured by Load in new-record mode from ServerMappingMapper._ExporterCode.
        /// The save path stores it in the new record and passes it to
        /// ServerMappingMapper.ManageError. Edit mode neither sets nor reads it.
        /// </summary>
        string _MethodVisitor;

        /// <summary>
        /// Instance handed out by ForgotInterpreter. The FormClosed handler resets it so that the
        /// next request builds a fresh form.
        /// </summary>
        static InvocationVisitor advisorVisitor;

        /// <summary>
        /// First condition group box. It holds the radio buttons m_MessageVisitor and mockVisitor,
        /// each with a combo box and either a numeric input or a time picker. Load disables it for
        /// writer records.
        /// </summary>
        BaseList modelVisitor;
        DateTimePicker serviceVisitor;
        ComboBox m_RegVisitor;
        NumericUpDown m_AttrVisitor;
        ComboBox processVisitor;
        RadioButton mockVisitor;
        RadioButton m_MessageVisitor;
        Label _ImporterVisitor;
        CheckBox m_PageVisitor;
        Label callbackVisitor;
        /// <summary>
        /// Main price input. It sits at the same place as the read-only text box
        /// observerInterpreter, and after Load exactly one of the two is visible. The visible one
        /// decides whether a number or a fixed text is saved as the price mode.
        /// </summary>
        internal NumericUpDown helperVisitor;
        /// <summary>
        /// Amount input. OK requires it to be non-empty and above zero in every mode, and it is
        /// saved as an int.
        /// </summary>
        internal NumericUpDown m_ConfigurationVisitor;
        internal Label m_RegistryVisitor;
        /// <summary>
        /// Check box that enables workerVisitor through FillInterpreter. workerVisitor's value is
        /// validated only while the box is ticked, but it is saved either way.
        /// </summary>
        internal CheckBox m_BroadcasterVisitor;
        internal NumericUpDown workerVisitor;
        internal NumericUpDown _ProxyVisitor;
        internal Label comparatorVisitor;
        ComboBox m_FieldVisitor;
        ComboBox m_GetterVisitor;
        Label queueVisitor;
        Label _PoolVisitor;
        /// <summary>
        /// Second condition group box, with radio buttons interpreterInterpreter and
        /// m_VisitorInterpreter and their own inputs. It starts disabled, and ReflectInterpreter
        /// then keeps its Enabled equal to m_PageVisitor.Checked.
        /// </summary>
        BaseList _SingletonVisitor;
        DateTimePicker m_AnnotationVisitor;
        ComboBox procVisitor;
        NumericUpDown _ResolverInterpreter;
        ComboBox _ListenerInterpreter;
        RadioButton m_VisitorInterpreter;
        RadioButton interpreterInterpreter;
        internal Button m_IssuerInterpreter;
        internal Button _ContextInterpreter;
        CheckBox _ManagerInterpreter;
        /// <summary>
        /// Strip that holds only the drop-down button _MappingInterpreter. Each of the button's
        /// five menu items replaces the numeric price with a fixed text.
        /// </summary>
        TaskInterpreterPool _BridgeInterpreter;
        ToolStripDropDownButton _MappingInterpreter;
        ToolStripMenuItem propertyInterpreter;
        ToolStripMenuItem _MapperInterpreter;
        ToolStripMenuItem descriptorInterpreter;
        ToolStripMenuItem stubInterpreter;
        ToolStripMenuItem _SerializerInterpreter;
        /// <summary>
        /// Read-only text box laid over helperVisitor. It shows either a menu text or
        /// AdapterTask.accountTask, and clicking it swaps back to the numeric input.
        /// </summary>
        TextBox observerInterpreter;
        /// <summary>
        /// Check box that enables _ProxyVisitor through RateInterpreter, mirroring the
        /// m_BroadcasterVisitor and workerVisitor pair.
        /// </summary>
        internal CheckBox m_ParamInterpreter;

        /// <summary>
        /// Returns the shared form. A new one is built on the first call and after the previous
        /// form has closed. The FormClosed handler is attached only when a form is built here, so
        /// each such form gets exactly one handler that resets the static field.
        /// </summary>
        internal static InvocationVisitor ForgotInterpreter() {
            if ( advisorVisitor == null ) {
                advisorVisitor = new InvocationVisitor();
                advisorVisitor.FormClosed += new FormClosedEventHandler( SortInterpreter );
            }
            return advisorVisitor;
        }

        /// <summary>
        /// Replaces the shared instance with the given form, or with null. No FormClosed handler is
        /// attached here, so a form stored this way stays in the field after it closes, unless
        /// ForgotInterpreter built it.
        /// </summary>
        internal static void DisableInterpreter( InvocationVisitor def ) {
            advisorVisitor = def;
        }

        /// <summary>
        /// Runs when a form built by ForgotInterpreter closes. The sender is not checked, so it
        /// clears whatever form the field holds at that moment.
        /// </summary>
        static void SortInterpreter( object first, FormClosedEventArgs token ) {
            advisorVisitor = null;
        }

        private System.ComponentModel.IContainer accountVisitor = null;

        /// <summary>
        /// The constructor only builds and lays out the controls. All data loading waits for the
        /// Load event, so mode fields assigned between construction and Show still take effect.
        /// </summary>
        internal InvocationVisitor() {
            CountInterpreter();
        }

        /// <summary>
        /// Load handler. It lays out the price overlay, enables the groups for the record kind,
        /// then either copies an existing record into the controls or seeds defaults for a new one.
        /// Every branch ends with one of helperVisitor and observerInterpreter visible and the
        /// other hidden.
        /// </summary>
        void CalculateInterpreter( object key, EventArgs cont ) {
            // The form is kept above other windows only when AdapterTask._AdvisorTask is set and
            // AdapterContainer._AttributeCode is not.
            if ( !AdapterContainer._AttributeCode
                && AdapterTask._AdvisorTask )
            {
                TopMost = true;
            }
            // The text box takes the numeric input's exact position and size, and the drop-down
            // button takes its width. Switching Visible between the two controls then looks like a
            // single field changing mode.
            observerInterpreter.Location = helperVisitor.Location;
            observerInterpreter.Size = helperVisitor.Size;
            _MappingInterpreter.Width = helperVisitor.Width;
            helperVisitor.Text = "";

            // Writer records store only the price, amount and stop fields, so the groups and the
            // extra check box are disabled. The other branch leaves _SingletonVisitor unchanged
            // because its Enabled follows m_PageVisitor.
            if ( dispatcherVisitor ) {
                this.Text = PublisherConsumer.CollectWrapper( 0x35a6 );
                modelVisitor.Enabled = false;
                m_PageVisitor.Enabled = false;
                _SingletonVisitor.Enabled = false;
                _ManagerInterpreter.Enabled = false;
            } else {
                this.Text = PublisherConsumer.CollectWrapper( 0x35b0 );
                modelVisitor.Enabled = true;
                m_PageVisitor.Enabled = true;
                _ManagerInterpreter.Enabled = true;
            }

            // Edit mode copies the stored record into the controls. Setting Checked on boxes and
            // radios raises CheckedChanged, which enables the inputs belonging to each choice.
            if ( _ReaderVisitor ) {
                if ( dispatcherVisitor ) {
                    // Linear search by id. If no record matches, the index keeps its starting
                    // value 0 and the first record's values are shown.
                    int _PaletteCustomer = 0;
                    for ( int i = 0; i < AdapterTask.m_WriterTask.Length; i++ ) {
                        if ( AdapterTask.m_WriterTask[i].m_ClientWrapper == m_InstanceVisitor ) {
                            _PaletteCustomer = i;
                            break;
                        }
                    }

                    string _ATRTest = AdapterTask.m_WriterTask[_PaletteCustomer].m_ExpressionWrapper;
                    callbackVisitor.Text = _ATRTest;

                    // The price step and decimal places come from the product of this record's
                    // contract, found through ServerMappingMapper.ViewError. For example, a
                    // PriceTick of 0.2 with PriceDecimalSize 1 makes each arrow click move the
                    // value by 0.2 and shows one decimal.
                    int _TotalTest = ServerMappingMapper.ViewError( _ATRTest );
                    decimal _CCITest = (decimal)mdlRunFormula2.Product[_TotalTest].PriceTick;
                    int _CountTest = mdlRunFormula2.Product[_TotalTest].PriceDecimalSize;

                    // True selects the first of m_FieldVisitor's two items and false selects the
                    // second. These are the same strings the save code compares against.
                    m_FieldVisitor.Text = AdapterTask.m_WriterTask[_PaletteCustomer].m_TagWrapper ? PublisherConsumer.CollectWrapper( 0x3e2 ) : PublisherConsumer.CollectWrapper( 0x3b4 );

                    // Stored 0 and 1 pick the first two items of m_GetterVisitor, and any other
                    // value picks the third. The save code encodes the choice back the same way.
                    m_GetterVisitor.Text = AdapterTask.m_WriterTask[_PaletteCustomer].classWrapper == 0 ? PublisherConsumer.CollectWrapper( 0x35ca ) : AdapterTask.m_WriterTask[_PaletteCustomer].classWrapper == 1 ? PublisherConsumer.CollectWrapper( 0x35c2 ) : PublisherConsumer.CollectWrapper( 0x35ba );

                    // The stored string equals a fixed marker when a number was saved, and then
                    // the numeric input is shown. Any other string is a text chosen from the
                    // drop-down menu and is shown read-only instead.
                    if ( AdapterTask.m_WriterTask[_PaletteCustomer]._ProcessorWrapper == PublisherConsumer.CollectWrapper( 0x35d2 ) ) {
                        observerInterpreter.Visible = false;
                        helperVisitor.Visible = true;
                    } else {
                        observerInterpreter.Visible = true;
                        helperVisitor.Visible = false;
                        observerInterpreter.Text = AdapterTask.m_WriterTask[_PaletteCustomer]._ProcessorWrapper;
                    }

                    // NumericUpDown throws when Value falls outside Minimum..Maximum, which is 0
                    // to 100000000 for these inputs. A stored value outside that range stops the
                    // load at this line. The number is set even when the text box is shown, so
                    // clicking the box brings it back.
                    helperVisitor.Value = (decimal)AdapterTask.m_WriterTask[_PaletteCustomer]._ContainerWrapper;
                    helperVisitor.Increment = _CCITest;
                    helperVisitor.DecimalPlaces = _CountTest;

                    m_ConfigurationVisitor.Value = (decimal)AdapterTask.m_WriterTask[_PaletteCustomer].m_CodeWrapper;
                    // Setting Checked raises CheckedChanged, so FillInterpreter enables
                    // workerVisitor and sets its background before its value is assigned.
                    m_BroadcasterVisitor.Checked = AdapterTask.m_WriterTask[_PaletteCustomer].m_ErrorWrapper;
                    workerVisitor.Value = (decimal)AdapterTask.m_WriterTask[_PaletteCustomer].m_PrototypeWrapper;
                    workerVisitor.Increment = _CCITest;
                    workerVisitor.DecimalPlaces = _CountTest;

                    // This Checked assignment likewise runs RateInterpreter, which enables or
                    // disables _ProxyVisitor and sets its background.
                    m_ParamInterpreter.Checked = AdapterTask.m_WriterTask[_PaletteCustomer].parserWrapper;
                    _ProxyVisitor.Value = (decimal)AdapterTask.m_WriterTask[_PaletteCustomer]._AlgoWrapper;
                    _ProxyVisitor.Increment = _CCITest;
                    _ProxyVisitor.DecimalPlaces = _CountTest;
                } else {
                    // Same search over testTask by _QueueValue. With no match, index 0 is used.
                    int _PaletteValue = 0;
                    for ( int i = 0; i < AdapterTask.testTask.Length; i++ ) {
                        if ( AdapterTask.testTask[i]._QueueValue == m_InstanceVisitor ) {
                            _PaletteValue = i;
                            break;
                        }
                    }

                    string _ATRTest = AdapterTask.testTask[_PaletteValue].singletonValue;
                    callbackVisitor.Text = _ATRTest;

                    int _TotalTest = ServerMappingMapper.ViewError( _ATRTest );
                    decimal _CCITest = (decimal)mdlRunFormula2.Product[_TotalTest].PriceTick;
                    int _CountTest = mdlRunFormula2.Product[_TotalTest].PriceDecimalSize;

                    m_FieldVisitor.Text = AdapterTask.testTask[_PaletteValue]._ContextWrapper ? PublisherConsumer.CollectWrapper( 0x3e2 ) : PublisherConsumer.CollectWrapper( 0x3b4 );

                    m_GetterVisitor.Text = AdapterTask.testTask[_PaletteValue].m_ManagerWrapper == 0 ? PublisherConsumer.CollectWrapper( 0x35ca ) : AdapterTask.testTask[_PaletteValue].m_ManagerWrapper == 1 ? PublisherConsumer.CollectWrapper( 0x35c2 ) : PublisherConsumer.CollectWrapper( 0x35ba );

                    if ( AdapterTask.testTask[_PaletteValue].bridgeWrapper == PublisherConsumer.CollectWrapper( 0x35d2 ) ) {
                        observerInterpreter.Visible = false;
                        helperVisitor.Visible = true;
                    }
                    else {
                        observerInterpreter.Visible = true;
                        helperVisitor.Visible = false;
                        observerInterpreter.Text = AdapterTask.testTask[_PaletteValue].bridgeWrapper;
                    }

                    helperVisitor.Value = (decimal)AdapterTask.testTask[_PaletteValue].mappingWrapper;
                    helperVisitor.Increment = _CCITest;
                    helperVisitor.DecimalPlaces = _CountTest;

                    m_ConfigurationVisitor.Value = (decimal)AdapterTask.testTask[_PaletteValue].propertyWrapper;
                    m_BroadcasterVisitor.Checked = AdapterTask.testTask[_PaletteValue].m_MapperWrapper;
                    workerVisitor.Value = (decimal)AdapterTask.testTask[_PaletteValue]._DescriptorWrapper;
                    workerVisitor.Increment = _CCITest;
                    workerVisitor.DecimalPlaces = _CountTest;

                    m_ParamInterpreter.Checked = AdapterTask.testTask[_PaletteValue].m_StubWrapper;
                    _ProxyVisitor.Value = (decimal)AdapterTask.testTask[_PaletteValue].serializerWrapper;
                    _ProxyVisitor.Increment = _CCITest;
                    _ProxyVisitor.DecimalPlaces = _CountTest;

                    // Only test records carry this extra flag. Writer records have it disabled and
                    // never save it.
                    _ManagerInterpreter.Checked = AdapterTask.testTask[_PaletteValue].observerWrapper;

                    // Both condition inputs get the product's step and decimals, even when their
                    // radio is not the stored one, so they behave correctly if the user switches
                    // choice.
                    m_AttrVisitor.Increment = _CCITest;
                    m_AttrVisitor.DecimalPlaces = _CountTest;
                    _ResolverInterpreter.Increment = _CCITest;
                    _ResolverInterpreter.DecimalPlaces = _CountTest;

                    // m_AnnotationValue holds one of two marker strings that records which radio
                    // in the first group was chosen. Checking the radio runs ResolveInterpreter or
                    // CollectInterpreter, which enables that choice's combo box and input.
                    if ( AdapterTask.testTask[_PaletteValue].m_AnnotationValue
                        == PublisherConsumer.CollectWrapper( 0x35dc ) ) {
                        m_MessageVisitor.Checked = true;
                        processVisitor.Text = AdapterTask.testTask[_PaletteValue]._ProcValue._InfoWrapper;
                        m_AttrVisitor.Value = (decimal)AdapterTask.testTask[_PaletteValue]._ProcValue.reponseWrapper;
                    }

                    if ( AdapterTask.testTask[_PaletteValue].m_AnnotationValue
                        == PublisherConsumer.CollectWrapper( 0x35ea ) )
                    {
                        mockVisitor.Checked = true;
                        m_RegVisitor.Text = AdapterTask.testTask[_PaletteValue].m_ResolverWrapper._ComposerWrapper;
                        // Only a time of day is stored. It is shown as that span added to
                        // mdlRunFormula2.SYBeginDate: a stored 09:30 gives SYBeginDate plus 9 h 30
                        // min, and the Time format shows only the clock part.
                        serviceVisitor.Value = mdlRunFormula2.SYBeginDate.Add( AdapterTask.testTask[_PaletteValue].m_ResolverWrapper.repositoryWrapper );
                    }

                    // The second group is restored only when m_ListenerWrapper is true. Ticking
                    // m_PageVisitor enables the group through ReflectInterpreter, and the radio
                    // enables its own inputs through InvokeInterpreter or SelectInterpreter.
                    if ( AdapterTask.testTask[_PaletteValue].m_ListenerWrapper
                        && AdapterTask.testTask[_PaletteValue]._VisitorWrapper
                        == PublisherConsumer.CollectWrapper( 0x35dc ) ) {
                        m_PageVisitor.Checked = true;
                        interpreterInterpreter.Checked = true;
                        _ListenerInterpreter.Text = AdapterTask.testTask[_PaletteValue].m_InterpreterWrapper._InfoWrapper;
                        _ResolverInterpreter.Value = (decimal)AdapterTask.testTask[_PaletteValue].m_InterpreterWrapper.reponseWrapper;
                    }
                    if ( AdapterTask.testTask[_PaletteValue].m_ListenerWrapper
                        && AdapterTask.testTask[_PaletteValue]._VisitorWrapper
                        == PublisherConsumer.CollectWrapper( 0x35ea ) ) {
                        m_PageVisitor.Checked = true;
                        m_VisitorInterpreter.Checked = true;
                        procVisitor.Text = AdapterTask.testTask[_PaletteValue].m_IssuerWrapper._ComposerWrapper;
                        m_AnnotationVisitor.Value = mdlRunFormula2.SYBeginDate.Add( AdapterTask.testTask[_PaletteValue].m_IssuerWrapper.repositoryWrapper );
                    }
                }
            } else {
                // New mode takes its defaults from the product selected in
                // AdapterContainer._CustomerContainer. getProductIndex gives that product's entry
                // in mdlRunFormula2.Product, which supplies the step, decimals and stop settings.
                int _MinuteCustomer = mdlRunFormula2.getProductIndex( AdapterContainer._CustomerContainer );
                decimal _TestContext = (decimal)mdlRunFormula2.Product[_MinuteCustomer].PriceTick;
                int _TestTest = mdlRunFormula2.Product[_MinuteCustomer].PriceDecimalSize;

                // The contract id is kept in _MethodVisitor because the append path in
                // ComputeInterpreter needs it, and a new record has nowhere else to read it from.
                _MethodVisitor = ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].ContractID;
                callbackVisitor.Text = _MethodVisitor;

                // The price input and both condition value inputs all start at the contract's
                // current price, each with the product's step and decimals.
                m_AttrVisitor.Value = (decimal)ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].CurrentPrice;
                m_AttrVisitor.Increment = _TestContext;
                m_AttrVisitor.DecimalPlaces = _TestTest;

                _ResolverInterpreter.Value = (decimal)ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].CurrentPrice;
                _ResolverInterpreter.Increment = _TestContext;
                _ResolverInterpreter.DecimalPlaces = _TestTest;

                // Both time pickers start at mdlRunFormula2.CurrentDateTime. Only their time of
                // day matters when saving.
                serviceVisitor.Value = mdlRunFormula2.CurrentDateTime;
                m_AnnotationVisitor.Value = mdlRunFormula2.CurrentDateTime;

                // Clearing both combo boxes makes the user choose, because ComputeInterpreter
                // refuses to save while either Text is empty.
                m_FieldVisitor.Text = "";
                m_GetterVisitor.Text = "";

                helperVisitor.Value = (decimal)ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].CurrentPrice;
                helperVisitor.Increment = _TestContext;
                helperVisitor.DecimalPlaces = _TestTest;

                // The default amount comes from AdapterTask.CalculateDic for this product. The
                // stop flags and differences come from the product's own settings.
                m_ConfigurationVisitor.Value = (decimal)AdapterTask.CalculateDic( AdapterContainer._CustomerContainer );
                m_BroadcasterVisitor.Checked = mdlRunFormula2.Product[_MinuteCustomer].IsUseStopWin;
                workerVisitor.Value = (decimal)mdlRunFormula2.Product[_MinuteCustomer].StopWinDiff;
                workerVisitor.Increment = _TestContext;
                workerVisitor.DecimalPlaces = _TestTest;

                m_ParamInterpreter.Checked = mdlRunFormula2.Product[_MinuteCustomer].IsUseStopLost;
                _ProxyVisitor.Value = (decimal)mdlRunFormula2.Product[_MinuteCustomer].StopLostDiff;
                _ProxyVisitor.Increment = _TestContext;
                _ProxyVisitor.DecimalPlaces = _TestTest;

                // New records start in text mode showing AdapterTask.accountTask. helperVisitor
                // already holds the current price if the user clicks back to a number.
                helperVisitor.Visible = false;
                observerInterpreter.Visible = true;

                observerInterpreter.Text = AdapterTask.accountTask;
            }

        }

        /// <summary>
        /// Cancel button handler. The button is also the form's CancelButton, so Esc triggers a
        /// click and arrives here as well. Nothing is written before closing.
        /// </summary>
        void ListInterpreter( object value, EventArgs connection ) {
            this.Close();
        }

        void ChangeInterpreter( object instance, EventArgs cont ) {

        }

        /// <summary>
        /// Each of the five menu handlers hides the numeric input and shows the text box with the
        /// same fixed string its own menu item displays. On save that string replaces the numeric
        /// marker, while helperVisitor's value is still written to the price field.
        /// </summary>
        void StopInterpreter( object v, EventArgs selection ) {
            observerInterpreter.Visible = true;
            helperVisitor.Visible = false;
            observerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x35f6 );
        }

        void OrderInterpreter( object ident, EventArgs pol ) {
            observerInterpreter.Visible = true;
            helperVisitor.Visible = false;
            observerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3600 );
        }

        void StartInterpreter( object config, EventArgs counter ) {
            observerInterpreter.Visible = true;
            helperVisitor.Visible = false;
            observerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x360a );
        }

        void AssetInterpreter( object res, EventArgs cont ) {
            observerInterpreter.Visible = true;
            helperVisitor.Visible = false;
            observerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3612 );
        }

        void AwakeInterpreter( object last, EventArgs cont ) {
            observerInterpreter.Visible = true;
            helperVisitor.Visible = false;
            observerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x361c );
        }

        /// <summary>
        /// Clicking the read-only box restores the numeric input and focuses it. The next save then
        /// stores the numeric marker instead of a menu text.
        /// </summary>
        private void CallInterpreter( object v, EventArgs cont ) {
            observerInterpreter.Visible = false;
            helperVisitor.Visible = true;
            helperVisitor.Focus();
        }

        /// <summary>
        /// Ticking m_PageVisitor enables the whole second group, and unticking disables it with all
        /// its inputs. Inside the group, the radio handlers still decide which inputs are active.
        /// </summary>
        void ReflectInterpreter( object reference, EventArgs col ) {
            _SingletonVisitor.Enabled = m_PageVisitor.Checked;
        }

        /// <summary>
        /// Each radio handler enables its combo box and its value or time input only while that
        /// radio is checked. Radios in one group box uncheck each other, so choosing one also
        /// disables the other's inputs.
        /// </summary>
        void ResolveInterpreter( object reference, EventArgs result ) {
            processVisitor.Enabled = m_MessageVisitor.Checked;
            m_AttrVisitor.Enabled = m_MessageVisitor.Checked;
        }

        /// <summary>
        /// Runs for mockVisitor, the second radio of the first group, and enables its combo box and
        /// time picker.
        /// </summary>
        void CollectInterpreter( object def, EventArgs map ) {
            m_RegVisitor.Enabled = mockVisitor.Checked;
            serviceVisitor.Enabled = mockVisitor.Checked;
        }

        /// <summary>
        /// Runs for interpreterInterpreter, the first radio of the second group.
        /// </summary>
        void InvokeInterpreter( object value, EventArgs cust ) {
            _ListenerInterpreter.Enabled = interpreterInterpreter.Checked;
            _ResolverInterpreter.Enabled = interpreterInterpreter.Checked;
        }

        /// <summary>
        /// Runs for m_VisitorInterpreter, the second radio of the second group.
        /// </summary>
        void SelectInterpreter( object init, EventArgs visitor ) {
            procVisitor.Enabled = m_VisitorInterpreter.Checked;
            m_AnnotationVisitor.Enabled = m_VisitorInterpreter.Checked;
        }

        /// <summary>
        /// OK handler, also the AcceptButton, so Enter lands here. Checks run top to bottom and
        /// stop at the first failure with a message box, leaving the form open and the entries
        /// unchanged. Only input that passes every check reaches the save blocks and Close.
        /// </summary>
        void ComputeInterpreter( object task, EventArgs cust ) {
            if ( m_FieldVisitor.Text == "" ) {
                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x3624 ) );
            } else if ( m_GetterVisitor.Text == "" ) {
                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x3632 ) );
            } else if ( helperVisitor.Visible && ( helperVisitor.Text == "" || helperVisitor.Value <= 0 ) ) {
                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x3640 ) );
            } else if ( m_ConfigurationVisitor.Text == "" || m_ConfigurationVisitor.Value <= 0 ) {
                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x364e ) );
            } else if ( m_BroadcasterVisitor.Checked && ( workerVisitor.Text == "" || workerVisitor.Value <= 0 ) ) {
                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x365c ) );
            } else if ( m_ParamInterpreter.Checked && ( _ProxyVisitor.Text == "" || _ProxyVisitor.Value <= 0 ) ) {
                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x366e ) );
            } else {
                // The condition groups are validated only for test records. For writer records
                // they are disabled and never saved.
                if ( !dispatcherVisitor ) {
                    // The first radio needs both a combo box choice and a positive value. The
                    // empty-combo message is shared with the two time-based choices.
                    if ( m_MessageVisitor.Checked ) {
                        if ( processVisitor.Text == "" ) {
                            MessageBox.Show( PublisherConsumer.CollectWrapper( 0x3680 ) );
                            return;
                        }
                        if ( m_AttrVisitor.Text == "" || m_AttrVisitor.Value <= 0 ) {
                            MessageBox.Show( PublisherConsumer.CollectWrapper( 0x369a ) );
                            return;
                        }
                    }

                    if ( mockVisitor.Checked ) {
                        if ( m_RegVisitor.Text == "" ) {
                            MessageBox.Show( PublisherConsumer.CollectWrapper( 0x3680 ) );
                            return;
                        }
                        TimeSpan _CodeValue;
                        // The pickers use the Time format, whose Text follows the system format,
                        // so the check reads the picker's time of day as text instead.
                        // TryParse only confirms it reads as a TimeSpan, and the parsed value is
                        // thrown away. Saving uses Value.TimeOfDay instead.
                        if ( serviceVisitor.Text == "" || !TimeSpan.TryParse( serviceVisitor.Value.TimeOfDay.ToString(), out _CodeValue ) ) {
                            MessageBox.Show( PublisherConsumer.CollectWrapper( 0x36b0 ) );
                            return;
                        }
                    }

                    // These checks apply only when the second group's check box is ticked. If
                    // neither radio inside it is checked, nothing more is required.
                    if ( m_PageVisitor.Checked ) {
                        if ( interpreterInterpreter.Checked ) {
                            if ( _ListenerInterpreter.Text == "" ) {
                                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x36c6 ) );
                                return;
                            }
                            if ( _ResolverInterpreter.Text == "" || _ResolverInterpreter.Value <= 0 ) {
                                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x36e0 ) );
                                return;
                            }
                        }
                        if ( m_VisitorInterpreter.Checked ) {
                            if ( procVisitor.Text == "" ) {
                                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x3680 ) );
                                return;
                            }
                            TimeSpan _Image;
                            // Same check as for the first group's time picker, applied to the
                            // second group's picker.
                            if ( m_AnnotationVisitor.Text == "" || !TimeSpan.TryParse( m_AnnotationVisitor.Value.TimeOfDay.ToString(), out _Image ) ) {
                                MessageBox.Show( PublisherConsumer.CollectWrapper( 0x36f8 ) );
                                return;
                            }
                        }
                    }

                }

                // The two flags select exactly one of the four save blocks below: append or edit,
                // for writer or test records.
                if ( !_ReaderVisitor && dispatcherVisitor ) {
                    // Append grows the array by one and gives the new slot the next counter value
                    // as its id. For example, with 3 records and _ProducerCode at 7, the array
                    // becomes 4 long, index 3 is filled and its id is 8.
                    int _AuthCustomer = AdapterTask.m_WriterTask.Length;
                    Array.Resize( ref AdapterTask.m_WriterTask, _AuthCustomer + 1 );
                    ServerMappingMapper._ProducerCode++;
                    AdapterTask.m_WriterTask[_AuthCustomer].m_ClientWrapper = ServerMappingMapper._ProducerCode;
                    AdapterTask.m_WriterTask[_AuthCustomer].m_ExpressionWrapper = _MethodVisitor;
                    // ManageError is given the same contract id, and its result is stored with the
                    // record.
                    AdapterTask.m_WriterTask[_AuthCustomer].m_StateWrapper = ServerMappingMapper.ManageError( _MethodVisitor );
                    // Converting to int and comparing with 0 yields true exactly when the first
                    // item of m_FieldVisitor is selected.
                    AdapterTask.m_WriterTask[_AuthCustomer].m_TagWrapper = ( m_FieldVisitor.Text == PublisherConsumer.CollectWrapper( 0x3e2 ) ? 1 : 0 ) != 0;
                    // Reverse of the Load mapping: the first item becomes 0, the second 1, and
                    // anything else 2.
                    AdapterTask.m_WriterTask[_AuthCustomer].classWrapper = (byte)( m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35ca ) ? 0 : m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35c2 ) ? 1 : 2 );
                    // A visible text box means a menu text was picked, so that text is stored.
                    // Otherwise the fixed marker tells the Load code to show the numeric input
                    // next time.
                    AdapterTask.m_WriterTask[_AuthCustomer]._ProcessorWrapper = observerInterpreter.Visible ? observerInterpreter.Text : PublisherConsumer.CollectWrapper( 0x35d2 );
                    // Prices are stored as float, so a decimal value is kept only to float
                    // precision.
                    AdapterTask.m_WriterTask[_AuthCustomer]._ContainerWrapper = (float)helperVisitor.Value;

                    // The cast drops any fraction, so 12.7 would become 12. The input has no
                    // decimal places set, so it normally holds whole numbers.
                    AdapterTask.m_WriterTask[_AuthCustomer].m_CodeWrapper = (int)m_ConfigurationVisitor.Value;
                    AdapterTask.m_WriterTask[_AuthCustomer].m_ErrorWrapper = m_BroadcasterVisitor.Checked;
                    AdapterTask.m_WriterTask[_AuthCustomer].m_PrototypeWrapper = (float)workerVisitor.Value;

                    AdapterTask.m_WriterTask[_AuthCustomer].parserWrapper = m_ParamInterpreter.Checked;
                    AdapterTask.m_WriterTask[_AuthCustomer]._AlgoWrapper = (float)_ProxyVisitor.Value;

                    // The window returned by ConsumerManagerAdapter.CountContainer() is told about
                    // the id only while it is visible. Each of the four save paths calls a
                    // different method on it.
                    if ( ConsumerManagerAdapter.CountContainer().Visible )
                        ConsumerManagerAdapter.CountContainer().EnableContainer(
                            AdapterTask.m_WriterTask[_AuthCustomer].m_ClientWrapper
                        );
                }

                // Test records use their own counter, ServerMappingMapper.m_CustomerCode, so the
                // two kinds of records are numbered independently.
                if ( !_ReaderVisitor && !dispatcherVisitor ) {
                    int _CodeCustomer = AdapterTask.testTask.Length;
                    Array.Resize( ref AdapterTask.testTask, _CodeCustomer + 1 );
                    ServerMappingMapper.m_CustomerCode++;
                    AdapterTask.testTask[_CodeCustomer]._QueueValue = ServerMappingMapper.m_CustomerCode;
                    AdapterTask.testTask[_CodeCustomer].singletonValue = _MethodVisitor;
                    AdapterTask.testTask[_CodeCustomer].m_PoolValue = ServerMappingMapper.ManageError( _MethodVisitor );
                    AdapterTask.testTask[_CodeCustomer]._ContextWrapper = ( m_FieldVisitor.Text == PublisherConsumer.CollectWrapper( 0x3e2 ) ? 1 : 0 ) != 0;
                    AdapterTask.testTask[_CodeCustomer].m_ManagerWrapper = (byte)( m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35ca ) ? 0 : m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35c2 ) ? 1 : 2 );
                    AdapterTask.testTask[_CodeCustomer].bridgeWrapper = observerInterpreter.Visible ? observerInterpreter.Text : PublisherConsumer.CollectWrapper( 0x35d2 );
                    AdapterTask.testTask[_CodeCustomer].mappingWrapper = (float)helperVisitor.Value;

                    AdapterTask.testTask[_CodeCustomer].propertyWrapper = (int)m_ConfigurationVisitor.Value;
                    AdapterTask.testTask[_CodeCustomer].m_MapperWrapper = m_BroadcasterVisitor.Checked;
                    AdapterTask.testTask[_CodeCustomer]._DescriptorWrapper = (float)workerVisitor.Value;

                    AdapterTask.testTask[_CodeCustomer].m_StubWrapper = m_ParamInterpreter.Checked;
                    AdapterTask.testTask[_CodeCustomer].serializerWrapper = (float)_ProxyVisitor.Value;
                    AdapterTask.testTask[_CodeCustomer].observerWrapper = _ManagerInterpreter.Checked;
                    // Only new test records get mdlRunFormula2.CurrentDateTime stored here.
                    // Editing leaves this field unchanged.
                    AdapterTask.testTask[_CodeCustomer].m_ParamWrapper = mdlRunFormula2.CurrentDateTime;

                    // If neither radio in the first group is checked, m_AnnotationValue and its
                    // related fields are not written.
                    if ( m_MessageVisitor.Checked ) {
                        AdapterTask.testTask[_CodeCustomer].m_AnnotationValue = PublisherConsumer.CollectWrapper( 0x35dc );
                        AdapterTask.testTask[_CodeCustomer]._ProcValue._InfoWrapper = processVisitor.Text;
                        AdapterTask.testTask[_CodeCustomer]._ProcValue.reponseWrapper = (float)m_AttrVisitor.Value;
                    }

                    if ( mockVisitor.Checked ) {
                        AdapterTask.testTask[_CodeCustomer].m_AnnotationValue = PublisherConsumer.CollectWrapper( 0x35ea );
                        AdapterTask.testTask[_CodeCustomer].m_ResolverWrapper._ComposerWrapper = m_RegVisitor.Text;
                        // Only the time of day is kept, and the picker's date part is dropped.
                        // Load rebuilds the date from SYBeginDate.
                        AdapterTask.testTask[_CodeCustomer].m_ResolverWrapper.repositoryWrapper = serviceVisitor.Value.TimeOfDay;
                    }

                    // The check box state is stored even when unticked. The marker and values are
                    // written only for whichever radio inside is checked.
                    AdapterTask.testTask[_CodeCustomer].m_ListenerWrapper = m_PageVisitor.Checked;
                    if ( m_PageVisitor.Checked ) {
                        if ( interpreterInterpreter.Checked ) {
                            AdapterTask.testTask[_CodeCustomer]._VisitorWrapper = PublisherConsumer.CollectWrapper( 0x35dc );
                            AdapterTask.testTask[_CodeCustomer].m_InterpreterWrapper._InfoWrapper = _ListenerInterpreter.Text;
                            AdapterTask.testTask[_CodeCustomer].m_InterpreterWrapper.reponseWrapper = (float)_ResolverInterpreter.Value;
                        }

                        if ( m_VisitorInterpreter.Checked ) {
                            AdapterTask.testTask[_CodeCustomer]._VisitorWrapper = PublisherConsumer.CollectWrapper( 0x35ea );
                            AdapterTask.testTask[_CodeCustomer].m_IssuerWrapper._ComposerWrapper = procVisitor.Text;
                            AdapterTask.testTask[_CodeCustomer].m_IssuerWrapper.repositoryWrapper = m_AnnotationVisitor.Value.TimeOfDay;
                        }
                    }
                    if ( ConsumerManagerAdapter.CountContainer().Visible )
                        ConsumerManagerAdapter.CountContainer().VisitContainer(
                            AdapterTask.testTask[_CodeCustomer]._QueueValue
                        );

                }

                // Edit updates the matching writer record in place. Its id, contract and
                // ManageError value stay as they were. If no record matches, nothing is written
                // but the form still closes.
                if ( _ReaderVisitor && dispatcherVisitor ) {
                    for ( int i = 0; i < AdapterTask.m_WriterTask.Length; i++ ) {
                        if ( AdapterTask.m_WriterTask[i].m_ClientWrapper == m_InstanceVisitor ) {
                            AdapterTask.m_WriterTask[i].m_TagWrapper = ( m_FieldVisitor.Text == PublisherConsumer.CollectWrapper( 0x3e2 ) ? 1 : 0 ) != 0;
                            AdapterTask.m_WriterTask[i].classWrapper = (byte)( m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35ca ) ? 0 : m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35c2 ) ? 1 : 2 );
                            AdapterTask.m_WriterTask[i]._ProcessorWrapper = observerInterpreter.Visible ? observerInterpreter.Text : PublisherConsumer.CollectWrapper( 0x35d2 );

                            AdapterTask.m_WriterTask[i]._ContainerWrapper = (float)helperVisitor.Value;
                            AdapterTask.m_WriterTask[i].m_CodeWrapper = (int)m_ConfigurationVisitor.Value;
                            AdapterTask.m_WriterTask[i].m_ErrorWrapper = m_BroadcasterVisitor.Checked;
                            AdapterTask.m_WriterTask[i].m_PrototypeWrapper = (float)workerVisitor.Value;

                            AdapterTask.m_WriterTask[i].parserWrapper = m_ParamInterpreter.Checked;
                            AdapterTask.m_WriterTask[i]._AlgoWrapper = (float)_ProxyVisitor.Value;

                            if ( ConsumerManagerAdapter.CountContainer().Visible )
                                ConsumerManagerAdapter.CountContainer().NewContainer(
                                    AdapterTask.m_WriterTask[i].m_ClientWrapper
                                );
                            break;
                        }

                    }
                }

                // Edit updates the matching test record in place. Its id, contract and stored
                // creation time are left as they are.
                if ( _ReaderVisitor && !dispatcherVisitor ) {
                    for ( int i = 0; i < AdapterTask.testTask.Length; i++ ) {
                        if ( AdapterTask.testTask[i]._QueueValue == m_InstanceVisitor ) {
                            AdapterTask.testTask[i]._ContextWrapper = ( m_FieldVisitor.Text == PublisherConsumer.CollectWrapper( 0x3e2 ) ? 1 : 0 ) != 0;
                            AdapterTask.testTask[i].m_ManagerWrapper = (byte)( m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35ca ) ? 0 : m_GetterVisitor.Text == PublisherConsumer.CollectWrapper( 0x35c2 ) ? 1 : 2 );
                            AdapterTask.testTask[i].bridgeWrapper = observerInterpreter.Visible ? observerInterpreter.Text : PublisherConsumer.CollectWrapper( 0x35d2 );
                            AdapterTask.testTask[i].mappingWrapper = (float)helperVisitor.Value;

                            AdapterTask.testTask[i].propertyWrapper = (int)m_ConfigurationVisitor.Value;
                            AdapterTask.testTask[i].m_MapperWrapper = m_BroadcasterVisitor.Checked;
                            AdapterTask.testTask[i]._DescriptorWrapper = (float)workerVisitor.Value;

                            AdapterTask.testTask[i].m_StubWrapper = m_ParamInterpreter.Checked;
                            AdapterTask.testTask[i].serializerWrapper = (float)_ProxyVisitor.Value;
                            AdapterTask.testTask[i].observerWrapper = _ManagerInterpreter.Checked;

                            // In edit mode, a group with no checked radio keeps its earlier marker
                            // and values instead of being cleared.
                            if ( m_MessageVisitor.Checked ) {
                                AdapterTask.testTask[i].m_AnnotationValue = PublisherConsumer.CollectWrapper( 0x35dc );
                                AdapterTask.testTask[i]._ProcValue._InfoWrapper = processVisitor.Text;
                                AdapterTask.testTask[i]._ProcValue.reponseWrapper = (float)m_AttrVisitor.Value;
                            }

                            if ( mockVisitor.Checked ) {
                                AdapterTask.testTask[i].m_AnnotationValue = PublisherConsumer.CollectWrapper( 0x35ea );
                                AdapterTask.testTask[i].m_ResolverWrapper._ComposerWrapper = m_RegVisitor.Text;
                                AdapterTask.testTask[i].m_ResolverWrapper.repositoryWrapper = serviceVisitor.Value.TimeOfDay;
                            }

                            AdapterTask.testTask[i].m_ListenerWrapper = m_PageVisitor.Checked;
                            if ( m_PageVisitor.Checked ) {
                                if ( interpreterInterpreter.Checked ) {
                                    AdapterTask.testTask[i]._VisitorWrapper = PublisherConsumer.CollectWrapper( 0x35dc );
                                    AdapterTask.testTask[i].m_InterpreterWrapper._InfoWrapper = _ListenerInterpreter.Text;
                                    AdapterTask.testTask[i].m_InterpreterWrapper.reponseWrapper = (float)_ResolverInterpreter.Value;
                                }

                                if ( m_VisitorInterpreter.Checked ) {
                                    AdapterTask.testTask[i]._VisitorWrapper = PublisherConsumer.CollectWrapper( 0x35ea );
                                    AdapterTask.testTask[i].m_IssuerWrapper._ComposerWrapper = procVisitor.Text;
                                    AdapterTask.testTask[i].m_IssuerWrapper.repositoryWrapper = m_AnnotationVisitor.Value.TimeOfDay;
                                }
                            }

                            if ( ConsumerManagerAdapter.CountContainer().Visible )
                                ConsumerManagerAdapter.CountContainer().PopContainer(
                                    AdapterTask.testTask[i]._QueueValue
                                );
                            break;
                        }
                    }
                }
                // Runs after whichever save block applied, even when an edit found no match.
                // Closing fires FormClosed, which lets ForgotInterpreter build a new form next
                // time.
                Close();
            }
        }

        /// <summary>
        /// Enables workerVisitor while its box is ticked. The Control background gives the greyed
        /// look the designer code also sets at start.
        /// </summary>
        void FillInterpreter( object param, EventArgs cust ) {
            workerVisitor.Enabled = m_BroadcasterVisitor.Checked;
            if ( workerVisitor.Enabled )
                workerVisitor.BackColor = SystemColors.Window;
            else
                workerVisitor.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Same pairing for m_ParamInterpreter and _ProxyVisitor.
        /// </summary>
        void RateInterpreter( object res, EventArgs cfg ) {
            _ProxyVisitor.Enabled = m_ParamInterpreter.Checked;
            if ( _ProxyVisitor.Enabled )
                _ProxyVisitor.BackColor = SystemColors.Window;
            else
                _ProxyVisitor.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Releases the component container only when disposing managed resources, then lets the
        /// base Form dispose its controls.
        /// </summary>
        protected override void Dispose( bool isv ) {
            if ( isv && ( accountVisitor != null ) ) {
                accountVisitor.Dispose();
            }
            base.Dispose( isv );
        }

        /// <summary>
        /// Builds the form in three passes. It first creates every control, then suspends layout
        /// and starts init on the numeric inputs. It then sets each control's properties, adds them
        /// to the group boxes, strip and form, and resumes layout.
        /// </summary>
        void CountInterpreter() {
            // Reads the button and menu images from this form type's embedded resources by name.
            System.ComponentModel.ComponentResourceManager @sortVisitor = new System.ComponentModel.ComponentResourceManager( typeof( InvocationVisitor ) );
            this.modelVisitor = new BaseList();
            this.serviceVisitor = new System.Windows.Forms.DateTimePicker();
            this.m_RegVisitor = new System.Windows.Forms.ComboBox();
            this.m_AttrVisitor = new System.Windows.Forms.NumericUpDown();
            this.processVisitor = new System.Windows.Forms.ComboBox();
            this.mockVisitor = new System.Windows.Forms.RadioButton();
            this.m_MessageVisitor = new System.Windows.Forms.RadioButton();
            this._ImporterVisitor = new System.Windows.Forms.Label();
            this.m_PageVisitor = new System.Windows.Forms.CheckBox();
            this.callbackVisitor = new System.Windows.Forms.Label();
            this.helperVisitor = new System.Windows.Forms.NumericUpDown();
            this.m_ConfigurationVisitor = new System.Windows.Forms.NumericUpDown();
            this.m_RegistryVisitor = new System.Windows.Forms.Label();
            this.m_BroadcasterVisitor = new System.Windows.Forms.CheckBox();
            this.workerVisitor = new System.Windows.Forms.NumericUpDown();
            this._ProxyVisitor = new System.Windows.Forms.NumericUpDown();
            this.comparatorVisitor = new System.Windows.Forms.Label();
            this.m_FieldVisitor = new System.Windows.Forms.ComboBox();
            this.m_GetterVisitor = new System.Windows.Forms.ComboBox();
            this.queueVisitor = new System.Windows.Forms.Label();
            this._PoolVisitor = new System.Windows.Forms.Label();
            this._SingletonVisitor = new BaseList();
            this.m_AnnotationVisitor = new System.Windows.Forms.DateTimePicker();
            this.procVisitor = new System.Windows.Forms.ComboBox();
            this._ResolverInterpreter = new System.Windows.Forms.NumericUpDown();
            this._ListenerInterpreter = new System.Windows.Forms.ComboBox();
            this.m_VisitorInterpreter = new System.Windows.Forms.RadioButton();
            this.interpreterInterpreter = new System.Windows.Forms.RadioButton();
            this.m_IssuerInterpreter = new System.Windows.Forms.Button();
            this._ContextInterpreter = new System.Windows.Forms.Button();
            this._ManagerInterpreter = new System.Windows.Forms.CheckBox();
            this.observerInterpreter = new System.Windows.Forms.TextBox();
            this.m_ParamInterpreter = new System.Windows.Forms.CheckBox();
            this._BridgeInterpreter = new TaskInterpreterPool();
            this._MappingInterpreter = new System.Windows.Forms.ToolStripDropDownButton();
            this.propertyInterpreter = new System.Windows.Forms.ToolStripMenuItem();
            this._MapperInterpreter = new System.Windows.Forms.ToolStripMenuItem();
            this.descriptorInterpreter = new System.Windows.Forms.ToolStripMenuItem();
            this.stubInterpreter = new System.Windows.Forms.ToolStripMenuItem();
            this._SerializerInterpreter = new System.Windows.Forms.ToolStripMenuItem();
            // Suspending layout and putting the numeric inputs in init mode lets settings such as
            // Maximum be applied together at EndInit, instead of one at a time.
            this.modelVisitor.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.m_AttrVisitor ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.helperVisitor ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.m_ConfigurationVisitor ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.workerVisitor ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this._ProxyVisitor ) ).BeginInit();
            this._SingletonVisitor.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._ResolverInterpreter ) ).BeginInit();
            this._BridgeInterpreter.SuspendLayout();
            this.SuspendLayout();
            // modelVisitor
            this.modelVisitor.Controls.Add( this.serviceVisitor );
            this.modelVisitor.Controls.Add( this.m_RegVisitor );
            this.modelVisitor.Controls.Add( this.m_AttrVisitor );
            this.modelVisitor.Controls.Add( this.processVisitor );
            this.modelVisitor.Controls.Add( this.mockVisitor );
            this.modelVisitor.Controls.Add( this.m_MessageVisitor );
            this.modelVisitor.Location = new System.Drawing.Point( 9, 67 );
            this.modelVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.modelVisitor.Name = PublisherConsumer.CollectWrapper( 0x370e );
            this.modelVisitor.Padding = new System.Windows.Forms.Padding( 2 );
            this.modelVisitor.Size = new System.Drawing.Size( 272, 174 );
            this.modelVisitor.TabIndex = 0;
            this.modelVisitor.TabStop = false;
            // serviceVisitor
            this.serviceVisitor.Enabled = false;
            this.serviceVisitor.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.serviceVisitor.Location = new System.Drawing.Point( 148, 129 );
            this.serviceVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.serviceVisitor.Name = PublisherConsumer.CollectWrapper( 0x3722 );
            this.serviceVisitor.ShowUpDown = true;
            this.serviceVisitor.Size = new System.Drawing.Size( 103, 28 );
            this.serviceVisitor.TabIndex = 5;
            // m_RegVisitor
            this.m_RegVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_RegVisitor.Enabled = false;
            this.m_RegVisitor.FormattingEnabled = true;
            this.m_RegVisitor.Items.AddRange( new object[] {
            PublisherConsumer.CollectWrapper( 0x31c8 ),
            PublisherConsumer.CollectWrapper( 0x3736 ),
            PublisherConsumer.CollectWrapper( 0x373c ),
            PublisherConsumer.CollectWrapper( 0x3744 )} );
            this.m_RegVisitor.Location = new System.Drawing.Point( 59, 130 );
            this.m_RegVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_RegVisitor.Name = PublisherConsumer.CollectWrapper( 0x374c );
            this.m_RegVisitor.Size = new System.Drawing.Size( 80, 26 );
            this.m_RegVisitor.TabIndex = 4;
            // m_AttrVisitor
            this.m_AttrVisitor.Enabled = false;
            this.m_AttrVisitor.Location = new System.Drawing.Point( 148, 59 );
            this.m_AttrVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            // decimal(int[]) takes the low, middle and high 32-bit words plus a flags word.
            // {100000000,0,0,0} is 100,000,000 with no decimal places. Minimum stays at its
            // default of 0.
            this.m_AttrVisitor.Maximum = new decimal( new int[] {
            100000000,
            0,
            0,
            0} );
            this.m_AttrVisitor.Name = PublisherConsumer.CollectWrapper( 0x3768 );
            this.m_AttrVisitor.Size = new System.Drawing.Size( 102, 28 );
            this.m_AttrVisitor.TabIndex = 3;
            this.m_AttrVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // processVisitor
            this.processVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.processVisitor.Enabled = false;
            this.processVisitor.FormattingEnabled = true;
            this.processVisitor.Items.AddRange( new object[] {
            PublisherConsumer.CollectWrapper( 0x31c8 ),
            PublisherConsumer.CollectWrapper( 0x3736 ),
            PublisherConsumer.CollectWrapper( 0x373c ),
            PublisherConsumer.CollectWrapper( 0x3744 )} );
            this.processVisitor.Location = new System.Drawing.Point( 59, 60 );
            this.processVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.processVisitor.Name = PublisherConsumer.CollectWrapper( 0x377e );
            this.processVisitor.Size = new System.Drawing.Size( 80, 26 );
            this.processVisitor.TabIndex = 2;
            // mockVisitor
            this.mockVisitor.AutoSize = true;
            this.mockVisitor.Location = new System.Drawing.Point( 20, 102 );
            this.mockVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.mockVisitor.Name = PublisherConsumer.CollectWrapper( 0x379c );
            this.mockVisitor.Size = new System.Drawing.Size( 106, 23 );
            this.mockVisitor.TabIndex = 1;
            this.mockVisitor.TabStop = true;
            this.mockVisitor.Text = PublisherConsumer.CollectWrapper( 0x37b2 );
            this.mockVisitor.UseVisualStyleBackColor = true;
            // Checking or unchecking this radio runs CollectInterpreter, which toggles its combo
            // box and time picker.
            this.mockVisitor.CheckedChanged += new System.EventHandler( this.CollectInterpreter );
            // m_MessageVisitor
            this.m_MessageVisitor.AutoSize = true;
            this.m_MessageVisitor.Location = new System.Drawing.Point( 20, 31 );
            this.m_MessageVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_MessageVisitor.Name = PublisherConsumer.CollectWrapper( 0x37be );
            this.m_MessageVisitor.Size = new System.Drawing.Size( 106, 23 );
            this.m_MessageVisitor.TabIndex = 0;
            this.m_MessageVisitor.TabStop = true;
            this.m_MessageVisitor.Text = PublisherConsumer.CollectWrapper( 0x37d6 );
            this.m_MessageVisitor.UseVisualStyleBackColor = true;
            // ResolveInterpreter toggles this radio's combo box and value input.
            this.m_MessageVisitor.CheckedChanged += new System.EventHandler( this.ResolveInterpreter );
            // _ImporterVisitor
            this._ImporterVisitor.AutoSize = true;
            this._ImporterVisitor.Location = new System.Drawing.Point( 12, 46 );
            this._ImporterVisitor.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._ImporterVisitor.Name = PublisherConsumer.CollectWrapper( 0x2474 );
            this._ImporterVisitor.Size = new System.Drawing.Size( 66, 19 );
            this._ImporterVisitor.TabIndex = 6;
            this._ImporterVisitor.Text = PublisherConsumer.CollectWrapper( 0x33d2 );
            // m_PageVisitor
            this.m_PageVisitor.AutoSize = true;
            this.m_PageVisitor.Location = new System.Drawing.Point( 302, 42 );
            this.m_PageVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_PageVisitor.Name = PublisherConsumer.CollectWrapper( 0x37ec );
            this.m_PageVisitor.Size = new System.Drawing.Size( 88, 23 );
            this.m_PageVisitor.TabIndex = 7;
            this.m_PageVisitor.Text = PublisherConsumer.CollectWrapper( 0x3800 );
            this.m_PageVisitor.UseVisualStyleBackColor = true;
            // ReflectInterpreter makes the second group follow this check box.
            this.m_PageVisitor.CheckedChanged += new System.EventHandler( this.ReflectInterpreter );
            // callbackVisitor
            this.callbackVisitor.AutoSize = true;
            this.callbackVisitor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.callbackVisitor.Location = new System.Drawing.Point( 8, 12 );
            this.callbackVisitor.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.callbackVisitor.Name = PublisherConsumer.CollectWrapper( 0x380a );
            this.callbackVisitor.Size = new System.Drawing.Size( 171, 19 );
            this.callbackVisitor.TabIndex = 9;
            this.callbackVisitor.Text = PublisherConsumer.CollectWrapper( 0x3824 );
            // helperVisitor
            this.helperVisitor.BackColor = System.Drawing.SystemColors.Window;
            this.helperVisitor.Font = new System.Drawing.Font( PublisherConsumer.CollectWrapper( 0x5c6 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.helperVisitor.Location = new System.Drawing.Point( 192, 290 );
            this.helperVisitor.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.helperVisitor.Maximum = new decimal( new int[] {
            100000000,
            0,
            0,
            0} );
            this.helperVisitor.Name = PublisherConsumer.CollectWrapper( 0x383a );
            this.helperVisitor.Size = new System.Drawing.Size( 100, 25 );
            this.helperVisitor.TabIndex = 6;
            this.helperVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // ValueChanged on the price input is wired to ChangeInterpreter.
            this.helperVisitor.ValueChanged += new System.EventHandler( this.ChangeInterpreter );
            // m_ConfigurationVisitor
            this.m_ConfigurationVisitor.Location = new System.Drawing.Point( 301, 290 );
            this.m_ConfigurationVisitor.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.m_ConfigurationVisitor.Maximum = new decimal( new int[] {
            100000000,
            0,
            0,
            0} );
            this.m_ConfigurationVisitor.Name = PublisherConsumer.CollectWrapper( 0x384e );
            this.m_ConfigurationVisitor.Size = new System.Drawing.Size( 82, 28 );
            this.m_ConfigurationVisitor.TabIndex = 7;
            this.m_ConfigurationVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // m_RegistryVisitor
            this.m_RegistryVisitor.AutoSize = true;
            this.m_RegistryVisitor.Location = new System.Drawing.Point( 298, 269 );
            this.m_RegistryVisitor.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.m_RegistryVisitor.Name = PublisherConsumer.CollectWrapper( 0x1fd6 );
            this.m_RegistryVisitor.Size = new System.Drawing.Size( 47, 19 );
            this.m_RegistryVisitor.TabIndex = 158;
            this.m_RegistryVisitor.Text = PublisherConsumer.CollectWrapper( 0x3528 );
            // m_BroadcasterVisitor
            this.m_BroadcasterVisitor.AutoSize = true;
            this.m_BroadcasterVisitor.Location = new System.Drawing.Point( 392, 268 );
            this.m_BroadcasterVisitor.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.m_BroadcasterVisitor.Name = PublisherConsumer.CollectWrapper( 0x385e );
            this.m_BroadcasterVisitor.Size = new System.Drawing.Size( 69, 23 );
            this.m_BroadcasterVisitor.TabIndex = 142;
            // TabStop false lets Tab skip the two stop check boxes, but they can still be clicked.
            this.m_BroadcasterVisitor.TabStop = false;
            this.m_BroadcasterVisitor.Text = PublisherConsumer.CollectWrapper( 0x3876 );
            this.m_BroadcasterVisitor.UseVisualStyleBackColor = true;
            this.m_BroadcasterVisitor.CheckedChanged += new System.EventHandler( this.FillInterpreter );
            // workerVisitor
            this.workerVisitor.BackColor = System.Drawing.SystemColors.Control;
            this.workerVisitor.Enabled = false;
            this.workerVisitor.Font = new System.Drawing.Font( PublisherConsumer.CollectWrapper( 0x5c6 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.workerVisitor.Location = new System.Drawing.Point( 391, 290 );
            this.workerVisitor.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.workerVisitor.Maximum = new decimal( new int[] {
            100000000,
            0,
            0,
            0} );
            this.workerVisitor.Name = PublisherConsumer.CollectWrapper( 0x387e );
            this.workerVisitor.Size = new System.Drawing.Size( 82, 25 );
            this.workerVisitor.TabIndex = 8;
            this.workerVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // _ProxyVisitor
            this._ProxyVisitor.BackColor = System.Drawing.SystemColors.Control;
            this._ProxyVisitor.Enabled = false;
            this._ProxyVisitor.Font = new System.Drawing.Font( PublisherConsumer.CollectWrapper( 0x5c6 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this._ProxyVisitor.Location = new System.Drawing.Point( 481, 290 );
            this._ProxyVisitor.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this._ProxyVisitor.Maximum = new decimal( new int[] {
            100000000,
            0,
            0,
            0} );
            this._ProxyVisitor.Name = PublisherConsumer.CollectWrapper( 0x389e );
            this._ProxyVisitor.Size = new System.Drawing.Size( 84, 25 );
            this._ProxyVisitor.TabIndex = 9;
            this._ProxyVisitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // comparatorVisitor
            this.comparatorVisitor.AutoSize = true;
            this.comparatorVisitor.Location = new System.Drawing.Point( 461, 350 );
            this.comparatorVisitor.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.comparatorVisitor.Name = PublisherConsumer.CollectWrapper( 0x38c0 );
            this.comparatorVisitor.Size = new System.Drawing.Size( 0, 19 );
            this.comparatorVisitor.TabIndex = 141;
            // m_FieldVisitor
            this.m_FieldVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_FieldVisitor.FormattingEnabled = true;
            // The order of the two items matters: Load and save map the first item to true and the
            // second to false.
            this.m_FieldVisitor.Items.AddRange( new object[] {
            PublisherConsumer.CollectWrapper( 0x3e2 ),
            PublisherConsumer.CollectWrapper( 0x3b4 )} );
            this.m_FieldVisitor.Location = new System.Drawing.Point( 11, 289 );
            this.m_FieldVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_FieldVisitor.Name = PublisherConsumer.CollectWrapper( 0x38d0 );
            this.m_FieldVisitor.Size = new System.Drawing.Size( 88, 26 );
            this.m_FieldVisitor.TabIndex = 162;
            // m_GetterVisitor
            this.m_GetterVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_GetterVisitor.FormattingEnabled = true;
            // The order of the three items matters: they map to stored values 0, 1 and 2.
            this.m_GetterVisitor.Items.AddRange( new object[] {
            PublisherConsumer.CollectWrapper( 0x35ca ),
            PublisherConsumer.CollectWrapper( 0x35c2 ),
            PublisherConsumer.CollectWrapper( 0x35ba )} );
            this.m_GetterVisitor.Location = new System.Drawing.Point( 105, 289 );
            this.m_GetterVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_GetterVisitor.Name = PublisherConsumer.CollectWrapper( 0x38ec );
            this.m_GetterVisitor.Size = new System.Drawing.Size( 82, 26 );
            this.m_GetterVisitor.TabIndex = 163;
            // queueVisitor
            this.queueVisitor.AutoSize = true;
            this.queueVisitor.Location = new System.Drawing.Point( 8, 268 );
            this.queueVisitor.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.queueVisitor.Name = PublisherConsumer.CollectWrapper( 0x2e7c );
            this.queueVisitor.Size = new System.Drawing.Size( 57, 19 );
            this.queueVisitor.TabIndex = 167;
            this.queueVisitor.Text = PublisherConsumer.CollectWrapper( 0x3514 );
            // _PoolVisitor
            this._PoolVisitor.AutoSize = true;
            this._PoolVisitor.Location = new System.Drawing.Point( 101, 268 );
            this._PoolVisitor.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this._PoolVisitor.Name = PublisherConsumer.CollectWrapper( 0x2e62 );
            this._PoolVisitor.Size = new System.Drawing.Size( 57, 19 );
            this._PoolVisitor.TabIndex = 168;
            this._PoolVisitor.Text = PublisherConsumer.CollectWrapper( 0x3530 );
            // _SingletonVisitor
            this._SingletonVisitor.Controls.Add( this.m_AnnotationVisitor );
            this._SingletonVisitor.Controls.Add( this.procVisitor );
            this._SingletonVisitor.Controls.Add( this._ResolverInterpreter );
            this._SingletonVisitor.Controls.Add( this._ListenerInterpreter );
            this._SingletonVisitor.Controls.Add( this.m_VisitorInterpreter );
            this._SingletonVisitor.Controls.Add( this.interpreterInterpreter );
            // Starts disabled, so the second group stays inactive until m_PageVisitor is ticked or
            // Load restores it.
            this._SingletonVisitor.Enabled = false;
            this._SingletonVisitor.Location = new System.Drawing.Point( 296, 67 );
            this._SingletonVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this._SingletonVisitor.Name = PublisherConsumer.CollectWrapper( 0x3902 );
            this._SingletonVisitor.Padding = new System.Windows.Forms.Padding( 2 );
            this._SingletonVisitor.Size = new System.Drawing.Size( 269, 174 );
            this._SingletonVisitor.TabIndex = 170;
            this._SingletonVisitor.TabStop = false;
            // m_AnnotationVisitor
            this.m_AnnotationVisitor.Enabled = false;
            this.m_AnnotationVisitor.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.m_AnnotationVisitor.Location = new System.Drawing.Point( 145, 126 );
            this.m_AnnotationVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_AnnotationVisitor.Name = PublisherConsumer.CollectWrapper( 0x3916 );
            this.m_AnnotationVisitor.ShowUpDown = true;
            this.m_AnnotationVisitor.Size = new System.Drawing.Size( 102, 28 );
            this.m_AnnotationVisitor.TabIndex = 5;
            // procVisitor
            this.procVisitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.procVisitor.Enabled = false;
            this.procVisitor.FormattingEnabled = true;
            this.procVisitor.Items.AddRange( new object[] {
            PublisherConsumer.CollectWrapper( 0x31c8 ),
            PublisherConsumer.CollectWrapper( 0x3736 ),
            PublisherConsumer.CollectWrapper( 0x373c ),
            PublisherConsumer.CollectWrapper( 0x3744 )} );
            this.procVisitor.Location = new System.Drawing.Point( 59, 128 );
            this.procVisitor.Margin = new System.Windows.Forms.Padding( 2 );
            this.procVisitor.Name = PublisherConsumer.CollectWrapper( 0x392a );
            this.procVisitor.Size = new System.Drawing.Size( 78, 26 );
            this.procVisitor.TabIndex = 4;
            // _ResolverInterpreter
            this._ResolverInterpreter.Enabled = false;
            this._ResolverInterpreter.Location = new System.Drawing.Point( 145, 58 );
            this._ResolverInterpreter.Margin = new System.Windows.Forms.Padding( 2 );
            this._ResolverInterpreter.Maximum = new decimal( new int[] {
            100000000,
            0,
            0,
            0} );
            this._ResolverInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3946 );
            this._ResolverInterpreter.Size = new System.Drawing.Size( 101, 28 );
            this._ResolverInterpreter.TabIndex = 3;
            this._ResolverInterpreter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // _ListenerInterpreter
            this._ListenerInterpreter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ListenerInterpreter.Enabled = false;
            this._ListenerInterpreter.FormattingEnabled = true;
            this._ListenerInterpreter.Items.AddRange( new object[] {
            PublisherConsumer.CollectWrapper( 0x31c8 ),
            PublisherConsumer.CollectWrapper( 0x3736 ),
            PublisherConsumer.CollectWrapper( 0x373c ),
            PublisherConsumer.CollectWrapper( 0x3744 )} );
            this._ListenerInterpreter.Location = new System.Drawing.Point( 59, 58 );
            this._ListenerInterpreter.Margin = new System.Windows.Forms.Padding( 2 );
            this._ListenerInterpreter.Name = PublisherConsumer.CollectWrapper( 0x395c );
            this._ListenerInterpreter.Size = new System.Drawing.Size( 78, 26 );
            this._ListenerInterpreter.TabIndex = 2;
            // m_VisitorInterpreter
            this.m_VisitorInterpreter.AutoSize = true;
            this.m_VisitorInterpreter.Location = new System.Drawing.Point( 22, 99 );
            this.m_VisitorInterpreter.Margin = new System.Windows.Forms.Padding( 2 );
            this.m_VisitorInterpreter.Name = PublisherConsumer.CollectWrapper( 0x397a );
            this.m_VisitorInterpreter.Size = new System.Drawing.Size( 106, 23 );
            this.m_VisitorInterpreter.TabIndex = 1;
            this.m_VisitorInterpreter.TabStop = true;
            this.m_VisitorInterpreter.Text = PublisherConsumer.CollectWrapper( 0x37b2 );
            this.m_VisitorInterpreter.UseVisualStyleBackColor = true;
            this.m_VisitorInterpreter.CheckedChanged += new System.EventHandler( this.SelectInterpreter );
            // interpreterInterpreter
            this.interpreterInterpreter.AutoSize = true;
            this.interpreterInterpreter.Location = new System.Drawing.Point( 22, 28 );
            this.interpreterInterpreter.Margin = new System.Windows.Forms.Padding( 2 );
            this.interpreterInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3990 );
            this.interpreterInterpreter.Size = new System.Drawing.Size( 106, 23 );
            this.interpreterInterpreter.TabIndex = 0;
            this.interpreterInterpreter.TabStop = true;
            this.interpreterInterpreter.Text = PublisherConsumer.CollectWrapper( 0x37d6 );
            this.interpreterInterpreter.UseVisualStyleBackColor = true;
            this.interpreterInterpreter.CheckedChanged += new System.EventHandler( this.InvokeInterpreter );
            // m_IssuerInterpreter
            this.m_IssuerInterpreter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_IssuerInterpreter.Image = ( (System.Drawing.Image)( sortVisitor.GetObject( PublisherConsumer.CollectWrapper( 0x24a8 ) ) ) );
            this.m_IssuerInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_IssuerInterpreter.Location = new System.Drawing.Point( 440, 338 );
            this.m_IssuerInterpreter.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.m_IssuerInterpreter.Name = PublisherConsumer.CollectWrapper( 0x24ca );
            this.m_IssuerInterpreter.Size = new System.Drawing.Size( 125, 31 );
            this.m_IssuerInterpreter.TabIndex = 172;
            this.m_IssuerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x24e0 );
            this.m_IssuerInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_IssuerInterpreter.UseVisualStyleBackColor = true;
            this.m_IssuerInterpreter.Click += new System.EventHandler( this.ListInterpreter );
            // _ContextInterpreter
            this._ContextInterpreter.Image = ( (System.Drawing.Image)( sortVisitor.GetObject( PublisherConsumer.CollectWrapper( 0x24e8 ) ) ) );
            this._ContextInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._ContextInterpreter.Location = new System.Drawing.Point( 308, 338 );
            this._ContextInterpreter.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this._ContextInterpreter.Name = PublisherConsumer.CollectWrapper( 0x250c );
            this._ContextInterpreter.Size = new System.Drawing.Size( 125, 31 );
            this._ContextInterpreter.TabIndex = 171;
            this._ContextInterpreter.Text = PublisherConsumer.CollectWrapper( 0x2524 );
            this._ContextInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._ContextInterpreter.UseVisualStyleBackColor = true;
            // The OK button runs all validation and saving.
            this._ContextInterpreter.Click += new System.EventHandler( this.ComputeInterpreter );
            // _ManagerInterpreter
            this._ManagerInterpreter.AutoSize = true;
            this._ManagerInterpreter.Location = new System.Drawing.Point( 9, 342 );
            this._ManagerInterpreter.Margin = new System.Windows.Forms.Padding( 2 );
            this._ManagerInterpreter.Name = PublisherConsumer.CollectWrapper( 0x39a8 );
            this._ManagerInterpreter.Size = new System.Drawing.Size( 107, 23 );
            this._ManagerInterpreter.TabIndex = 173;
            this._ManagerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x39c6 );
            this._ManagerInterpreter.UseVisualStyleBackColor = true;
            // observerInterpreter
            this.observerInterpreter.BackColor = System.Drawing.SystemColors.Control;
            this.observerInterpreter.Location = new System.Drawing.Point( 192, 289 );
            this.observerInterpreter.Margin = new System.Windows.Forms.Padding( 2 );
            this.observerInterpreter.Name = PublisherConsumer.CollectWrapper( 0x39d2 );
            // Read-only, so its text comes only from Load or from the drop-down menu handlers.
            this.observerInterpreter.ReadOnly = true;
            this.observerInterpreter.Size = new System.Drawing.Size( 64, 28 );
            this.observerInterpreter.TabIndex = 176;
            // Clicking the box runs CallInterpreter, which swaps back to the numeric input.
            this.observerInterpreter.Click += new System.EventHandler( this.CallInterpreter );
            // m_ParamInterpreter
            this.m_ParamInterpreter.AutoSize = true;
            this.m_ParamInterpreter.Location = new System.Drawing.Point( 481, 265 );
            this.m_ParamInterpreter.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.m_ParamInterpreter.Name = PublisherConsumer.CollectWrapper( 0x39ee );
            this.m_ParamInterpreter.Size = new System.Drawing.Size( 69, 23 );
            this.m_ParamInterpreter.TabIndex = 143;
            this.m_ParamInterpreter.TabStop = false;
            this.m_ParamInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3a08 );
            this.m_ParamInterpreter.UseVisualStyleBackColor = true;
            this.m_ParamInterpreter.CheckedChanged += new System.EventHandler( this.RateInterpreter );
            // _BridgeInterpreter
            this._BridgeInterpreter.Dock = System.Windows.Forms.DockStyle.None;
            this._BridgeInterpreter.Font = new System.Drawing.Font( PublisherConsumer.CollectWrapper( 0x5c6 ), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this._BridgeInterpreter.GripMargin = new System.Windows.Forms.Padding( 0 );
            this._BridgeInterpreter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._BridgeInterpreter.ImageScalingSize = new System.Drawing.Size( 20, 20 );
            this._BridgeInterpreter.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this._MappingInterpreter} );
            this._BridgeInterpreter.Location = new System.Drawing.Point( 194, 262 );
            this._BridgeInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3a10 );
            this._BridgeInterpreter.Padding = new System.Windows.Forms.Padding( 0 );
            this._BridgeInterpreter.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._BridgeInterpreter.Size = new System.Drawing.Size( 82, 25 );
            this._BridgeInterpreter.TabIndex = 175;
            this._BridgeInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3a2a );
            // _MappingInterpreter
            this._MappingInterpreter.AutoSize = false;
            this._MappingInterpreter.AutoToolTip = false;
            this._MappingInterpreter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._MappingInterpreter.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.propertyInterpreter,
            this._MapperInterpreter,
            this.descriptorInterpreter,
            this.stubInterpreter,
            this._SerializerInterpreter} );
            this._MappingInterpreter.Image = ( (System.Drawing.Image)( sortVisitor.GetObject( PublisherConsumer.CollectWrapper( 0x3a42 ) ) ) );
            this._MappingInterpreter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._MappingInterpreter.Margin = new System.Windows.Forms.Padding( 0 );
            this._MappingInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3a6a );
            // No arrow is drawn, so the button looks like a caption above the price field that
            // opens the menu when clicked.
            this._MappingInterpreter.ShowDropDownArrow = false;
            this._MappingInterpreter.Size = new System.Drawing.Size( 80, 25 );
            this._MappingInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3a86 );
            this._MappingInterpreter.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // propertyInterpreter
            this.propertyInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3a8e );
            this.propertyInterpreter.Size = new System.Drawing.Size( 141, 26 );
            this.propertyInterpreter.Text = PublisherConsumer.CollectWrapper( 0x35f6 );
            // Each menu item shows the same string that its handler writes into the text box.
            this.propertyInterpreter.Click += new System.EventHandler( this.StopInterpreter );
            // _MapperInterpreter
            this._MapperInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3aae );
            this._MapperInterpreter.Size = new System.Drawing.Size( 141, 26 );
            this._MapperInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3600 );
            this._MapperInterpreter.Click += new System.EventHandler( this.OrderInterpreter );
            // descriptorInterpreter
            this.descriptorInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3aca );
            this.descriptorInterpreter.Size = new System.Drawing.Size( 141, 26 );
            this.descriptorInterpreter.Text = PublisherConsumer.CollectWrapper( 0x360a );
            this.descriptorInterpreter.Click += new System.EventHandler( this.StartInterpreter );
            // stubInterpreter
            this.stubInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3ae2 );
            this.stubInterpreter.Size = new System.Drawing.Size( 141, 26 );
            this.stubInterpreter.Text = PublisherConsumer.CollectWrapper( 0x3612 );
            this.stubInterpreter.Click += new System.EventHandler( this.AssetInterpreter );
            // _SerializerInterpreter
            this._SerializerInterpreter.Name = PublisherConsumer.CollectWrapper( 0x3b02 );
            this._SerializerInterpreter.Size = new System.Drawing.Size( 141, 26 );
            this._SerializerInterpreter.Text = PublisherConsumer.CollectWrapper( 0x361c );
            this._SerializerInterpreter.Click += new System.EventHandler( this.AwakeInterpreter );
            // InvocationVisitor
            this.AcceptButton = this._ContextInterpreter;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 120F, 120F );
            // Sizes are scaled by screen DPI relative to the 120 DPI used for the numbers above.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.m_IssuerInterpreter;
            this.ClientSize = new System.Drawing.Size( 578, 395 );
            this.Controls.Add( this.m_PageVisitor );
            this.Controls.Add( this.m_ParamInterpreter );
            this.Controls.Add( this._SingletonVisitor );
            this.Controls.Add( this.observerInterpreter );
            this.Controls.Add( this._BridgeInterpreter );
            this.Controls.Add( this._ManagerInterpreter );
            this.Controls.Add( this.m_IssuerInterpreter );
            this.Controls.Add( this._ContextInterpreter );
            this.Controls.Add( this._PoolVisitor );
            this.Controls.Add( this.queueVisitor );
            this.Controls.Add( this._ProxyVisitor );
            this.Controls.Add( this.workerVisitor );
            this.Controls.Add( this.m_BroadcasterVisitor );
            this.Controls.Add( this.helperVisitor );
            this.Controls.Add( this.comparatorVisitor );
            this.Controls.Add( this.m_ConfigurationVisitor );
            this.Controls.Add( this.m_GetterVisitor );
            this.Controls.Add( this.m_FieldVisitor );
            this.Controls.Add( this.m_RegistryVisitor );
            this.Controls.Add( this.callbackVisitor );
            this.Controls.Add( this._ImporterVisitor );
            this.Controls.Add( this.modelVisitor );
            this.Font = new System.Drawing.Font( PublisherConsumer.CollectWrapper( 0x5c6 ), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding( 2 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper( 0x3b1c );
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            // CenterParent centres the form over its parent window when it is shown modally.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = PublisherConsumer.CollectWrapper( 0x3b38 );
            // Load runs CalculateInterpreter, which fills all controls from the mode fields. Those
            // fields must therefore be set before the form is first shown.
            this.Load += new System.EventHandler( this.CalculateInterpreter );
            // Resuming layout and ending init applies the deferred settings before the form is
            // first shown.
            this.modelVisitor.ResumeLayout( false );
            this.modelVisitor.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.m_AttrVisitor ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.helperVisitor ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.m_ConfigurationVisitor ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.workerVisitor ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this._ProxyVisitor ) ).EndInit();
            this._SingletonVisitor.ResumeLayout( false );
            this._SingletonVisitor.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this._ResolverInterpreter ) ).EndInit();
            this._BridgeInterpreter.ResumeLayout( false );
            this._BridgeInterpreter.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }

}
