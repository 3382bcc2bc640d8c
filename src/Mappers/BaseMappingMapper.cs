/*
 * A Windows Forms window shows one configuration record, _StatusStub, on two tab pages. The first
 * page is a read-only grid of result rows with four action buttons beside it. The second lists the
 * record's entries with their settings, plus an editable notes box. When the form loads,
 * SelectObserver copies the record's values into the controls and FillObserver rebuilds the rows
 * from InterceptorPrototype.SetupIdentifier, so _StatusStub must be assigned before the form is
 * shown. Each grid row carries its position in _FilterStub, which the button handlers read back to
 * open ThreadRule, TagRule or MappingBridgeVisitor windows; saving the notes updates
 * PageMapperResolver, the shared record list and _StatusStub.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Pools;
using mentor.Resolver;
using mentor.Shared;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Mappers
{
    /// <summary>
    /// Every child window is opened with Show(this): it is modeless and owned by this form, so it
    /// closes and minimizes with it. No handler here reads data back from the windows it opens;
    /// each gets its inputs through fields set just before Show.
    /// </summary>
    internal class BaseMappingMapper : Form
    {
        /// <summary>
        /// The record on display. Every handler reads it without a null check. Because the
        /// constructor takes no arguments, the caller must assign it after construction and before
        /// the Load event. ComputeObserver is the only method in this class that writes one of its
        /// fields.
        /// </summary>
        internal ConfigurationMapperResolver _StatusStub;
        /// <summary>
        /// Rows produced by the last FillObserver call. The list is replaced wholesale on each
        /// call, never merged. Grid rows point into it by position, so the list and the grid must
        /// be rebuilt together. Replacing the list without refilling the grid would make those
        /// stored positions point at the wrong rows, or past the end.
        /// </summary>
        internal List<InvocationListenerConfig> _FilterStub;
        /// <summary>
        /// Tab control that fills the whole form and holds both pages. Its colour setup goes
        /// through the StatusList members CalcWrapper, PatchWrapper and ResetWrapper, called in
        /// FindObserver.
        /// </summary>
        private StatusList _WriterStub;
        private TabPage interceptorStub;
        private Panel productStub;
        private Button m_ProducerStub;
        private Button customerStub;
        private Button _ExporterStub;
        /// <summary>
        /// Main result grid on the first page. It has thirty-one text columns. Rows are added only
        /// by FillObserver, and its row selection drives all four button handlers and the
        /// double-click handler.
        /// </summary>
        internal PrototypeInterpreterPool _CollectionStub;
        private TabPage invocationStub;
        private Panel _DispatcherStub;
        private SplitContainer _ReaderStub;
        /// <summary>
        /// Two-column grid on the detail page. FlushObserver gives it exactly sixteen rows on every
        /// refresh, filling only as many as the selected entry has values.
        /// </summary>
        internal DataGridView instanceStub;
        private Panel _MethodStub;
        private Label advisorStub;
        /// <summary>
        /// Detail grid with one row per specification of the selected entry. FlushObserver clears
        /// and rebuilds it each time the selection in visitorSerializer changes.
        /// </summary>
        private DataGridView accountStub;
        private Panel _ModelStub;
        private Label m_ServiceStub;
        private Panel m_RegStub;
        private BaseList _AttrStub;
        private Label m_ProcessStub;
        /// <summary>
        /// FlushObserver copies the selected entry's _AuthenticationPrototype here. The range set
        /// in FindObserver is 1 to 10,000,000, and any value outside it makes the Value setter
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        internal NumericUpDown _MockStub;
        private RadioButton messageStub;
        private Label m_ImporterStub;
        private Label _PageStub;
        private Label m_CallbackStub;
        /// <summary>
        /// FlushObserver copies the selected entry's _ServerPrototype here. No Minimum or Maximum
        /// is set, so the NumericUpDown defaults of 0 to 100 apply, with two decimal places.
        /// </summary>
        internal NumericUpDown helperStub;
        private RadioButton m_ConfigurationStub;
        private RadioButton m_RegistryStub;
        /// <summary>
        /// FlushObserver copies the selected entry's m_ExceptionPrototype here. It has the same
        /// default 0 to 100 range as helperStub; values outside that range throw.
        /// </summary>
        internal NumericUpDown broadcasterStub;
        private BaseList m_WorkerStub;
        private Label proxyStub;
        private Label _ComparatorStub;
        /// <summary>
        /// Holds the selected entry's strategyPrototype divided by 1440, but only when that value
        /// is at least 1440. Its range is 1 to 1000, so strategyPrototype up to 1,440,000 fits.
        /// </summary>
        internal NumericUpDown fieldStub;
        private RadioButton _GetterStub;
        private RadioButton _QueueStub;
        /// <summary>
        /// Holds the selected entry's strategyPrototype unchanged when it is below 1440. Its range
        /// is 1 to 1440, so a strategyPrototype below 1 would throw on assignment.
        /// </summary>
        internal NumericUpDown m_PoolStub;
        private Panel m_SingletonStub;
        /// <summary>
        /// Read-only text area that FlushObserver fills from the selected entry's _BasePrototype.
        /// MaxLength is 100,000, but MaxLength limits only what a user types, not text set from
        /// code.
        /// </summary>
        private RichTextBox _AnnotationStub;
        private Panel m_ProcStub;
        private Label resolverSerializer;
        private Panel _ListenerSerializer;
        /// <summary>
        /// List of the record's entries. Items are added in the same order as
        /// _StatusStub._EventPrototype, so SelectedIndex doubles as an index into that list, and
        /// FlushObserver relies on this.
        /// </summary>
        private ListBox visitorSerializer;
        private Panel m_InterpreterSerializer;
        private Label issuerSerializer;
        private Button m_ContextSerializer;
        private Button m_ManagerSerializer;
        private Label _BridgeSerializer;
        private Label _MappingSerializer;
        private Label _PropertySerializer;
        private Panel _MapperSerializer;
        private DataGridViewTextBoxColumn descriptorSerializer;
        private DataGridViewTextBoxColumn stubSerializer;
        private DataGridViewTextBoxColumn _SerializerSerializer;
        private DataGridViewTextBoxColumn observerSerializer;
        private DataGridViewTextBoxColumn _ParamSerializer;
        private DataGridViewTextBoxColumn _RuleSerializer;
        private DataGridViewTextBoxColumn m_InfoSerializer;
        private DataGridViewTextBoxColumn _ReponseSerializer;
        private DataGridViewTextBoxColumn _DatabaseSerializer;
        private DataGridViewTextBoxColumn m_ComposerSerializer;
        private DataGridViewTextBoxColumn m_RepositorySerializer;
        private DataGridViewTextBoxColumn merchantSerializer;
        private DataGridViewTextBoxColumn m_ClientSerializer;
        private DataGridViewTextBoxColumn stateSerializer;
        private DataGridViewTextBoxColumn m_ExpressionSerializer;
        private DataGridViewTextBoxColumn tagSerializer;
        private DataGridViewTextBoxColumn m_ClassSerializer;
        private DataGridViewTextBoxColumn m_ProcessorSerializer;
        private DataGridViewTextBoxColumn containerSerializer;
        private DataGridViewTextBoxColumn codeSerializer;
        private DataGridViewTextBoxColumn errorSerializer;
        private DataGridViewTextBoxColumn prototypeSerializer;
        private DataGridViewTextBoxColumn parserSerializer;
        private DataGridViewTextBoxColumn m_AlgoSerializer;
        private DataGridViewTextBoxColumn m_TemplateSerializer;
        private DataGridViewTextBoxColumn attributeSerializer;
        private DataGridViewTextBoxColumn _IdentifierSerializer;
        private DataGridViewTextBoxColumn _DicSerializer;
        private DataGridViewTextBoxColumn m_ValueSerializer;
        private DataGridViewTextBoxColumn _WrapperSerializer;
        private DataGridViewTextBoxColumn taskSerializer;
        private DataGridViewTextBoxColumn _ConsumerSerializer;
        private DataGridViewTextBoxColumn m_RulesSerializer;
        private DataGridViewTextBoxColumn candidateSerializer;
        private DataGridViewTextBoxColumn setterSerializer;
        private DataGridViewTextBoxColumn _PredicateSerializer;
        private DataGridViewTextBoxColumn _SystemSerializer;
        private DataGridViewTextBoxColumn _WatcherSerializer;
        private DataGridViewTextBoxColumn _RoleSerializer;
        private BaseList threadSerializer;
        private Label m_PublisherSerializer;
        private NumericUpDown _ConfigSerializer;
        private Label _ValSerializer;
        private Label _StructSerializer;
        private Label refSerializer;
        private NumericUpDown m_ItemSerializer;
        private Panel _UtilsSerializer;
        private Label m_CreatorSerializer;
        private BaseList _IteratorSerializer;
        private BaseList _TokenSerializer;
        private RadioButton _DecoratorSerializer;
        private RadioButton initializerSerializer;
        private NumericUpDown _PrinterSerializer;
        private Label factorySerializer;
        private Label _RecordSerializer;
        private RadioButton m_DefinitionSerializer;
        private RadioButton parameterSerializer;
        private Label eventSerializer;
        private Label m_IndexerSerializer;
        private Panel tokenizerSerializer;
        /// <summary>
        /// The only editable text on the form. SelectObserver fills it from recordPrototype, and
        /// ComputeObserver saves its contents back when the save button is clicked.
        /// </summary>
        private RichTextBox _GlobalSerializer;
        private Label _ObjectSerializer;
        private Label schemaSerializer;
        /// <summary>
        /// Component container handed to all five BaseList group boxes when they are constructed.
        /// Dispose releases it, so anything registered with it is released together with the form.
        /// </summary>
        private System.ComponentModel.IContainer adapterStub = null;

        /// <summary>
        /// Builds the controls only. No data is read here: _StatusStub cannot have been assigned
        /// yet, so filling waits for the Load event.
        /// </summary>
        internal BaseMappingMapper()
        {
            FindObserver();
        }

        /// <summary>
        /// Load handler wired at the end of FindObserver. It sets the caption, fills the settings
        /// controls and the grid, and shows a wait cursor while it does so.
        /// </summary>
        private void InvokeObserver(object value, EventArgs connection)
        {
            // The caption is the record's name, the same string ComputeObserver later uses to find
            // matching records in the shared list.
            Text = _StatusStub.iteratorPrototype;
            Cursor = Cursors.WaitCursor;

            // SelectObserver and FillObserver each read _StatusStub independently; neither uses
            // the other's output, so their order only decides which part of the window is
            // populated first.
            SelectObserver();
            FillObserver();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies record-level settings into the second page and fills the entry list. The controls
        /// it writes are all disabled in FindObserver, so the page only displays these values.
        /// </summary>
        private void SelectObserver()
        {
            // Checking one radio button automatically unchecks the other button in the same group
            // box. Zero selects parameterSerializer; any other value, including negatives, selects
            // m_DefinitionSerializer.
            if (_StatusStub._TokenizerPrototype == 0) { parameterSerializer.Checked = true; }
            else { m_DefinitionSerializer.Checked = true; }
            // Only the exact value 1 selects initializerSerializer; 0, 2 or any other value falls
            // to _DecoratorSerializer. The test here is equality with 1, unlike the zero test just
            // above.
            if (_StatusStub.printerPrototype == 1) { initializerSerializer.Checked = true; }
            else { _DecoratorSerializer.Checked = true; }
            // The stored value is divided by 10,000 before display. For example, 1,250,000 shows
            // as 125. The control's Maximum of 1,000,000 means stored values above 10,000,000,000,
            // or any negative value, make the assignment throw.
            _ConfigSerializer.Value = (decimal)(_StatusStub._IndexerPrototype / 10000d);
            // Both this control and _PrinterSerializer keep the default 0 to 100 range, so
            // globalPrototype and _ObjectPrototype must fall inside it when the form loads.
            m_ItemSerializer.Value = (decimal)_StatusStub.globalPrototype;
            _PrinterSerializer.Value = (decimal)_StatusStub._ObjectPrototype;
            _GlobalSerializer.Text = _StatusStub.recordPrototype;
            // Clearing first keeps a second call from duplicating items, since the loop below
            // appends one item per entry.
            visitorSerializer.Items.Clear();
            // Item i shows the testsPrototype of entry i, which keeps list positions aligned with
            // _EventPrototype indexes.
            for (int i = 0; i < _StatusStub._EventPrototype.Count; i++) visitorSerializer.Items.Add(_StatusStub._EventPrototype[i].testsPrototype);
            // Setting SelectedIndex raises SelectedIndexChanged, which runs FlushObserver and
            // fills the detail grids for the first entry. With no entries, nothing is selected and
            // the detail controls keep their initial values.
            if (_StatusStub._EventPrototype.Count > 0) visitorSerializer.SelectedIndex = 0;
        }

        /// <summary>
        /// Save-button handler. It pushes the current notes text out through PageMapperResolver,
        /// into every matching record in the shared list, and into _StatusStub, then hands the
        /// updated record to InterceptorPrototype.DisableAttribute.
        /// </summary>
        private void ComputeObserver(object sender, EventArgs second)
        {
            // Called before the local lists are touched, with the record name and the new notes
            // text as arguments.
            PageMapperResolver.StartSerializer().ExcludeSerializer(_StatusStub.iteratorPrototype, _GlobalSerializer.Text);
            // Walks the whole shared list instead of stopping at the first match. If several
            // records share the same name, all of them receive the new notes.
            for (int j = 0; j < InterceptorPrototype._CollectionPrototype.Count; j++)
            {
                if (InterceptorPrototype._CollectionPrototype[j].iteratorPrototype == _StatusStub.iteratorPrototype)
                {
                    // The element is read into a local, changed, and stored back into the same
                    // slot. Writing it back keeps the list correct whether
                    // ConfigurationMapperResolver is a value type or a reference type.
                    ConfigurationMapperResolver toggle = InterceptorPrototype._CollectionPrototype[j];
                    toggle.recordPrototype = _GlobalSerializer.Text;
                    InterceptorPrototype._CollectionPrototype[j] = toggle;
                }
            }
            // _StatusStub is updated separately, because it may not be the same object as the list
            // element that was just written.
            _StatusStub.recordPrototype = _GlobalSerializer.Text;
            // The record passed here already carries the new notes text, because the assignment
            // above runs first.
            InterceptorPrototype.DisableAttribute(_StatusStub);
        }

        /// <summary>
        /// Rebuilds _FilterStub and the result grid from the current record. It is internal, so
        /// other code can call it to refresh the grid after the underlying rows change.
        /// </summary>
        internal void FillObserver()
        {
            // The returned list replaces the old one. Any row index held by an open child window
            // is no longer tied to this list after this point.
            _FilterStub = InterceptorPrototype.SetupIdentifier(_StatusStub);
            // Clearing before the loop means row o in the grid is always the row created in
            // iteration o. AllowUserToAddRows is false, so no placeholder row shifts the
            // positions.
            _CollectionStub.Rows.Clear();
            for (int o = 0; o < _FilterStub.Count; o++)
            {
                _CollectionStub.Rows.Add();
                // Each Cells key is a column Name built at run time by
                // PublisherConsumer.CollectWrapper and must equal a Name set in FindObserver, or
                // the indexer throws. This cell receives the list position o, which the button
                // handlers later read back as an int.
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63219164)].Value = o;
                // The row's name string. RateObserver keeps the part before a separator,
                // ForgotObserver compares it whole against one constant, and CheckObserver tests
                // its prefix.
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950082199)].Value = _FilterStub[o].m_MockError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169799844)].Value = _FilterStub[o]._ImporterError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685951878)].Value = _FilterStub[o].pageError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48979679)].Value = _FilterStub[o]._CallbackError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(293226007 ^ 293266947)].Value = _FilterStub[o].m_HelperError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(466093610 ^ 466134558)].Value = _FilterStub[o].m_ConfigurationError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(~-308220313 ^ 308261320)].Value = _FilterStub[o].m_RegistryError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-875163803 ^ -875122931)].Value = _FilterStub[o].broadcasterError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(255643143 ^ 255618699)].Value = _FilterStub[o].workerError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819922799)].Value = _FilterStub[o].proxyError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(~1068303928 ^ -1068345075)].Value = _FilterStub[o].getterError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956269512)].Value = _FilterStub[o].queueError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631961150)].Value = _FilterStub[o].annotationError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(910192922 ^ 910217252)].Value = _FilterStub[o].poolError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-931686993 ^ -931711795)].Value = _FilterStub[o].singletonError;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147811187)].Value = _FilterStub[o].m_ProcError;
                // From here on, prototype-named values follow the error-named ones. The loop
                // writes thirty cells against thirty-one columns, so at least one column is never
                // filled by it.
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-1622950589 ^ -1622991649)].Value = _FilterStub[o]._ResolverPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159127070)].Value = _FilterStub[o]._ListenerPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100034866)].Value = _FilterStub[o]._VisitorPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479582802)].Value = _FilterStub[o].interpreterPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(1825464351 ^ 1825489523)].Value = _FilterStub[o].issuerPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(654081944 ^ 654105868)].Value = _FilterStub[o]._ContextPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(439760775 ^ 439784773)].Value = _FilterStub[o].m_BridgePrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(~33683919 ^ -33643318)].Value = _FilterStub[o].m_MappingPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093576619)].Value = _FilterStub[o].propertyPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(185934115 ^ 185958941)].Value = _FilterStub[o]._MapperPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(~-992330104 ^ 992305683)].Value = _FilterStub[o]._ManagerPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(~1443813108 ^ -1443788159)].Value = _FilterStub[o]._DescriptorPrototype;
                _CollectionStub.Rows[o].Cells[PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064210842)].Value = _FilterStub[o]._StubPrototype;
            }
        }

        /// <summary>
        /// Handler for _ExporterStub. It collects the distinct specifications whose _SetterError
        /// matches the selected row's name prefix and opens a ThreadRule window with them and the
        /// row's trades.
        /// </summary>
        private void RateObserver(object i, EventArgs col)
        {
            // MultiSelect is false and SelectionMode is FullRowSelect, so SelectedRows holds at
            // most one row. With none selected, nothing happens.
            if (!(_CollectionStub.SelectedRows.Count > 0)) return;
            // The cell value is unboxed as int and used as an index into _FilterStub, so this
            // column must hold the position FillObserver stored. That holds even if the visible
            // order of rows changes.
            int j = (int)_CollectionStub.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-67209517 ^ -67180833)].Value;
            string jNodes = _FilterStub[j].m_MockError;
            // Keeps everything before the first occurrence of the separator string. For example,
            // with the separator at position 4, jNodes becomes the first four characters. The name
            // must contain the separator; otherwise IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            jNodes = jNodes.Substring(0, jNodes.IndexOf(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159161754)));
            ThreadRule tag = new ThreadRule();
            List<RulesManagerAdapter> list1 = new List<RulesManagerAdapter>();
            // Scans every specification of every entry, in entry order then specification order,
            // so when duplicates exist the first one found is the one kept.
            for (int k = 0; k < _StatusStub._EventPrototype.Count; k++)
            {
                for (int l = 0; l < _StatusStub._EventPrototype[k]._SpecificationPrototype.Count; l++)
                {
                    // Specifications whose _SetterError does not equal the prefix exactly are
                    // skipped. The comparison is ordinal and case-sensitive.
                    if (_StatusStub._EventPrototype[k]._SpecificationPrototype[l]._SetterError != jNodes) continue; int m;
                    // Linear search for an already-collected specification with the same
                    // m_PredicateError. After the loop, m equals list1.Count only when no match
                    // was found.
                    for (m = 0; m < list1.Count; m++) { if (_StatusStub._EventPrototype[k]._SpecificationPrototype[l].m_PredicateError == list1[m].m_PredicateError) break; }
                    // A match means this m_PredicateError is already in the list, so the duplicate
                    // is dropped.
                    if (m < list1.Count) continue;
                    list1.Add(_StatusStub._EventPrototype[k]._SpecificationPrototype[l]);
                }
            }
            // The deduplicated specifications, the row's trade list and the fixed value 1440 are
            // the ThreadRule window's only inputs from this form.
            tag._ConfigRule = list1;
            tag.m_ValRule = _FilterStub[j].messageError;
            tag._RefRule = 1440.0f;
            tag.Show(this);
        }

        /// <summary>
        /// Handler for m_ProducerStub. It opens a TagRule window with the selected row's trade list
        /// and does nothing when no row is selected.
        /// </summary>
        private void CountObserver(object task, EventArgs ord)
        {
            if (!(_CollectionStub.SelectedRows.Count > 0)) return;
            // Reads the same stored position as in RateObserver; the value must unbox to int.
            int j = (int)_CollectionStub.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(2058502531 ^ 2058539407)].Value;
            TagRule tag = new TagRule();
            tag._ClassRule = _FilterStub[j].messageError;
            tag.Show(this);
        }

        /// <summary>
        /// Handler for customerStub, also run on a double-click in the grid. It turns the selected
        /// row's trades into a series via InterceptorPrototype.ManageIdentifier, optionally loads
        /// price bars for a shared instrument, and shows all of it in a MappingBridgeVisitor
        /// window.
        /// </summary>
        private void ForgotObserver(object reference, EventArgs ivk)
        {
            if (!(_CollectionStub.SelectedRows.Count > 0)) return;
            // The wait cursor is set before any work, so every early return after this point has
            // to restore it.
            Cursor = Cursors.WaitCursor;

            int j = (int)_CollectionStub.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(206256826 ^ 206285494)].Value;

            List<struOptimizeFinish> list0 = _FilterStub[j].messageError;
            // A row with no trades returns here and resets the cursor first, because the wait
            // cursor was already set.
            if (!(list0.Count > 0)) { Cursor = Cursors.Default; return; }
            // jIndex is globalPrototype, passed as ManageIdentifier's second argument.
            float jIndex = _StatusStub.globalPrototype;
            // The third argument is zero when _TokenizerPrototype is zero and _ObjectPrototype
            // otherwise. For example, _TokenizerPrototype 0 with _ObjectPrototype 2.5 passes 0,
            // while _TokenizerPrototype 1 passes 2.5. CheckObserver always uses _ObjectPrototype
            // without this test.
            float list1 = _StatusStub._TokenizerPrototype == 0 ? 0f : _StatusStub._ObjectPrototype; List<TestsContextWorker> list = InterceptorPrototype.ManageIdentifier(list0, jIndex, list1);
            // Indexes entry 0, specification 0 directly, so the record must have at least one
            // entry with at least one specification, or the List indexer throws.
            string lZeroPtr = _StatusStub._EventPrototype[0]._SpecificationPrototype[0].m_PredicateError;
            // Checks whether every specification of every entry has the same m_PredicateError as
            // the first one. The string becomes empty as soon as one differs.
            for (int counter = 0; counter < _StatusStub._EventPrototype.Count; counter++)
            {
                for (int cIdx = 0; cIdx < _StatusStub._EventPrototype[counter]._SpecificationPrototype.Count; cIdx++)
                {
                    // The break leaves only the inner loop; the outer loop keeps going. Once
                    // lZeroPtr is empty, any later non-empty predicate also differs, so the empty
                    // result sticks. For example, predicates X, X, Y end as empty, while X, X, X
                    // stay X.
                    if (_StatusStub._EventPrototype[counter]._SpecificationPrototype[cIdx].m_PredicateError != lZeroPtr) { lZeroPtr = ""; break; }
                }
            }
            List<RolePropertyWrapper> index = new List<RolePropertyWrapper>();
            // Bar data is loaded only when all specifications share one predicate. Otherwise index
            // stays empty and the window gets no bars.
            if (lZeroPtr != "")
            {
                // Looks up the shared predicate with getInstrumentIndex, then uses that
                // instrument's ProductID for getProductIndex; both results feed GetBarData.
                int textLen = mdlRunFormula2.getInstrumentIndex(lZeroPtr);
                int iList0 = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[textLen].ProductID);
                // The window starts inverted: exLen from SYEndDate and returnV from SYBeginDate.
                // The loop then pulls exLen down to the earliest first entry date and pushes
                // returnV up to the latest last exit date. With the end day at 40, a begin day of
                // 10, and rows spanning days 5–20 and 8–45, the window becomes 5 to 45.
                DateTime exLen = mdlRunFormula2.SYEndDate;
                DateTime returnV = mdlRunFormula2.SYBeginDate;
                for (int index4 = 0; index4 < _FilterStub.Count; index4++)
                {
                    // Rows without trades are skipped, so they cannot widen the window.
                    if (_FilterStub[index4].messageError.Count > 0)
                    {
                        // Uses only the first trade's entry date and the last trade's exit date,
                        // which assumes each trade list is ordered by time.
                        exLen = exLen < _FilterStub[index4].messageError[0].EntryDateTime.Date ? exLen : _FilterStub[index4].messageError[0].EntryDateTime.Date;
                        returnV = returnV > _FilterStub[index4].messageError[_FilterStub[index4].messageError.Count - 1].ExitDateTime.Date ? returnV : _FilterStub[index4].messageError[_FilterStub[index4].messageError.Count - 1].ExitDateTime.Date;
                    }
                }
                // Default flags. A predicate ending with the suffix tested next swaps both, so
                // list2 becomes false and index5 true.
                bool list2 = true; bool index5 = false;
                if (lZeroPtr.EndsWith(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265220012))) { list2 = false; index5 = true; }
                // returnV and exLen go in as the ninth and fourth arguments, in that order, along
                // with the fixed values shown. Only the BarData list of the result is kept.
                List<struBarData> set = mdlRunFormula2.GetBarData(lZeroPtr, iList0, true, returnV, PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812329), 1440.0f, list2, true, exLen, index5).BarData;
                // Each bar becomes one point holding its EndTradeDate and ClosePrice, in the order
                // GetBarData returned them.
                for (int content = 0; content < set.Count; content++) { RolePropertyWrapper logFiles = new RolePropertyWrapper { containerPrototype = set[content].EndTradeDate, m_CodePrototype = set[content].ClosePrice }; index.Add(logFiles); }
            }
            List<PublisherPropertyWrapper> dLength = null;
            // The policy list is attached only when the row's name equals one fixed constant; for
            // every other row, _RefStub stays null.
            if (_FilterStub[j].m_MockError == PublisherConsumer.CollectWrapper(-28374064 ^ -28334070)) dLength = _StatusStub._PolicyPrototype;
            // The cursor is restored before the window opens, so the new window does not show the
            // wait cursor.
            Cursor = Cursors.Default;
            // The new window gets the trade-derived series, the bar series (which may be empty)
            // and the policy list (which may be null).
            MappingBridgeVisitor notice = new MappingBridgeVisitor();
            notice.configStub = list;
            notice.m_ValStub = index;
            notice._RefStub = dLength;
            notice.Show(this);
        }

        /// <summary>
        /// CellDoubleClick handler for the result grid. It reuses the customerStub action for the
        /// row under the pointer.
        /// </summary>
        private void DisableObserver(object key, DataGridViewCellEventArgs visitor)
        {
            // RowIndex is -1 for a column-header double-click, which is ignored. The null
            // arguments are harmless because ForgotObserver never reads its parameters.
            if (visitor.RowIndex >= 0) ForgotObserver(null, null);
        }

        /// <summary>
        /// Handler for m_ManagerSerializer. For each kept row, it builds a running net result per
        /// exit date from the row's trades and shows all rows' curves together in one
        /// MappingBridgeVisitor window.
        /// </summary>
        private void CheckObserver(object info, EventArgs pred)
        {
            // jResult multiplies each trade's FeeAmount and list multiplies each SlipAmount in the
            // cost sum below.
            float jResult = _StatusStub.globalPrototype;
            float list = _StatusStub._ObjectPrototype;
            // One entry per kept row, in _FilterStub order.
            List<ErrorPrototype> list0 = new List<ErrorPrototype>();
            for (int j = 0; j < _FilterStub.Count; j++)
            {
                // Rows whose name starts with the fixed prefix, and rows without trades, are left
                // out of the comparison entirely. Nothing else in this method filters rows.
                if (_FilterStub[j].m_MockError.StartsWith(PublisherConsumer.CollectWrapper(833909565 ^ 833945003)) || _FilterStub[j].messageError.Count == 0) continue;
                // Points of the current row's curve, one per run of trades sharing an exit date.
                List<ThreadPropertyWrapper> list1 = new List<ThreadPropertyWrapper>();
                // Reads element 0 before the loop. Rows without trades were skipped above, so
                // the element exists.
                DateTime index = _FilterStub[j].messageError[0].ExitDateTime.Date;
                // The profit and cost totals are started once per row and never reset between
                // dates, so each point is cumulative from the row's first trade.
                double list2 = 0.0;
                double lNumbers = 0.0;
                for (int k = 0; k < _FilterStub[j].messageError.Count; k++)
                {
                    list2 += _FilterStub[j].messageError[k].ProfitAmount;
                    // Cost for one trade: FeeAmount times globalPrototype plus SlipAmount times
                    // _ObjectPrototype. For example, a fee of 1, slip of 0.5, and factors 2 and 4
                    // add 1·2 + 0.5·4 = 4.
                    lNumbers += _FilterStub[j].messageError[k].FeeAmount * jResult + _FilterStub[j].messageError[k].SlipAmount * list;
                    // A point is written only at the end of a run of equal exit dates: either this
                    // is the last trade, or the next trade exits on another date. Runs are
                    // consecutive, so trades must be ordered by exit date for each date to get a
                    // single point.
                    if (k != _FilterStub[j].messageError.Count - 1 && index == _FilterStub[j].messageError[k + 1].ExitDateTime.Date) continue;
                    // Worked example: exit days D1, D1, D2, profits 10, 5, -3, each cost 2. The
                    // first point is (D1, 15 − 4 = 11) and the second is (D2, 12 − 6 = 6).
                    ThreadPropertyWrapper jNodes = new ThreadPropertyWrapper { m_AlgoPrototype = index, m_TemplatePrototype = list2 - lNumbers };
                    list1.Add(jNodes);
                    // Moves to the next run's date. The bounds check keeps the final trade from
                    // reading past the end of the list.
                    if (k + 1 < _FilterStub[j].messageError.Count) index = _FilterStub[j].messageError[k + 1].ExitDateTime.Date;
                }
                // The row's name goes along with its curve so the window can tell the curves
                // apart.
                ErrorPrototype tag = new ErrorPrototype { prototypePrototype = _FilterStub[j].m_MockError, m_ParserPrototype = list1 };
                list0.Add(tag);
            }
            MappingBridgeVisitor notice = new MappingBridgeVisitor();
            // Unlike ForgotObserver, the two series fields are set to null here and only
            // _StructStub carries data.
            notice.configStub = null;
            notice.m_ValStub = null;
            notice._StructStub = list0;
            notice.Show(this);
        }

        /// <summary>
        /// SelectedIndexChanged handler for the entry list. It fills the detail grids, the
        /// read-only text and the disabled settings controls from the selected entry.
        /// </summary>
        private void FlushObserver(object info, EventArgs counter)
        {
            int j = visitorSerializer.SelectedIndex;
            // Clearing the list or selecting nothing gives -1, which leaves the detail controls
            // unchanged.
            if (j < 0) return;
            instanceStub.Rows.Clear();
            // Always creates sixteen rows, so an entry with fewer values leaves the remaining rows
            // blank.
            instanceStub.Rows.Add(16);
            // Writes into rows 0 to Count-1. An entry with more than sixteen values would run past
            // the created rows and throw.
            for (int i = 0; i < _StatusStub._EventPrototype[j].m_FacadePrototype.Count; i++)
            {
                instanceStub.Rows[i].Cells[PublisherConsumer.CollectWrapper(-875163803 ^ -875134805)].Value = _StatusStub._EventPrototype[j].m_FacadePrototype[i].paramsPrototype;
                // double.MaxValue marks a missing value and is shown as an empty cell. Any other
                // number is shown with its default ToString formatting.
                instanceStub.Rows[i].Cells[PublisherConsumer.CollectWrapper(-163098292 ^ -163062112)].Value = _StatusStub._EventPrototype[j].m_FacadePrototype[i]._StatusPrototype != double.MaxValue ? _StatusStub._EventPrototype[j].m_FacadePrototype[i]._StatusPrototype.ToString() : "";
            }
            accountStub.Rows.Clear();
            // One new row per specification, added in list order.
            for (int l = 0; l < _StatusStub._EventPrototype[j]._SpecificationPrototype.Count; l++)
            {
                // Rows.Add returns the index of the row just created, and that index is used to
                // fill it.
                int k = accountStub.Rows.Add();
                accountStub.Rows[k].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384405241)].Value = _StatusStub._EventPrototype[j]._SpecificationPrototype[l]._SetterError;
                accountStub.Rows[k].Cells[PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100103451)].Value = _StatusStub._EventPrototype[j]._SpecificationPrototype[l].m_PredicateError;
                accountStub.Rows[k].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593137)].Value = _StatusStub._EventPrototype[j]._SpecificationPrototype[l].m_SystemError;
                // Both this column and the next show the result of AdapterContainer.SearchCode,
                // not the raw field value.
                accountStub.Rows[k].Cells[PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476996428)].Value = AdapterContainer.SearchCode(_StatusStub._EventPrototype[j]._SpecificationPrototype[l]._WatcherError);
                accountStub.Rows[k].Cells[PublisherConsumer.CollectWrapper(1402013900 ^ 1402050730)].Value = AdapterContainer.SearchCode(_StatusStub._EventPrototype[j]._SpecificationPrototype[l].roleError);
            }
            _AnnotationStub.Text = _StatusStub._EventPrototype[j]._BasePrototype;
            // Values below 1440 go to m_PoolStub as they are. Values of 1440 or more are divided
            // by 1440 for fieldStub: 4320 shows as 3, and 2000 as about 1.39. The matching radio
            // button is checked for each branch.
            if (_StatusStub._EventPrototype[j].strategyPrototype < 1440f) { _QueueStub.Checked = true; m_PoolStub.Value = (decimal)_StatusStub._EventPrototype[j].strategyPrototype; }
            else { _GetterStub.Checked = true; fieldStub.Value = (decimal)(_StatusStub._EventPrototype[j].strategyPrototype / 1440f); }
            // Writes the same record-level value with the same scaling as SelectObserver; it does
            // not depend on the selected entry.
            _ConfigSerializer.Value = (decimal)(_StatusStub._IndexerPrototype / 10000d);
            // 1 and 2 pick their own radio buttons. Every other value, including 0 and negatives,
            // checks messageStub.
            if (_StatusStub._EventPrototype[j].m_ConnectionPrototype == 1) m_RegistryStub.Checked = true;
            else if (_StatusStub._EventPrototype[j].m_ConnectionPrototype == 2) m_ConfigurationStub.Checked = true;
            else messageStub.Checked = true;
            // These three assignments throw if the entry's values fall outside each control's
            // range (1 to 10,000,000 for _MockStub, 0 to 100 for the other two).
            _MockStub.Value = (decimal)_StatusStub._EventPrototype[j]._AuthenticationPrototype;
            broadcasterStub.Value = (decimal)_StatusStub._EventPrototype[j].m_ExceptionPrototype;
            helperStub.Value = (decimal)_StatusStub._EventPrototype[j]._ServerPrototype;
        }

        /// <summary>
        /// Standard dispose pattern. The component container is released only on an explicit
        /// dispose, and base.Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool isinfo)
        {
            // Skipped during finalization (isinfo false), where touching other managed objects is
            // not allowed.
            if (isinfo && (adapterStub != null)) { adapterStub.Dispose(); }
            base.Dispose(isinfo);
        }

        /// <summary>
        /// Creates every control, sets its layout and appearance, and wires the event handlers. It
        /// runs once, from the constructor.
        /// </summary>
        private void FindObserver()
        {
            // Created before any BaseList, because each BaseList constructor receives this
            // container.
            adapterStub = new System.ComponentModel.Container();
            // Thirty-one cell styles, used for header, default and per-column formats. Each is
            // configured once below and assigned to a single grid or column.
            DataGridViewCellStyle testCaseC01 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC02 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC03 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC04 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC05 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC06 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC07 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC08 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC09 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC10 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC11 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC12 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC13 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC14 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC15 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC16 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC17 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC18 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC19 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC20 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC21 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC22 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC23 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC24 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC25 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC26 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC27 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC28 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC29 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC30 = new DataGridViewCellStyle();
            DataGridViewCellStyle testCaseC31 = new DataGridViewCellStyle();
            _WriterStub = new mentor.Visitors.StatusList();
            interceptorStub = new System.Windows.Forms.TabPage();
            _CollectionStub = new mentor.Pools.PrototypeInterpreterPool();
            _DatabaseSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ComposerSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_RepositorySerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            merchantSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ClientSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            stateSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ExpressionSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tagSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ClassSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ProcessorSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            containerSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            codeSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            errorSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            prototypeSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            parserSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_AlgoSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_TemplateSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            attributeSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _IdentifierSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _DicSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ValueSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _WrapperSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            taskSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ConsumerSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_RulesSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            candidateSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            setterSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _PredicateSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _SystemSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _WatcherSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _RoleSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            productStub = new System.Windows.Forms.Panel();
            m_ManagerSerializer = new System.Windows.Forms.Button();
            m_ProducerStub = new System.Windows.Forms.Button();
            customerStub = new System.Windows.Forms.Button();
            _ExporterStub = new System.Windows.Forms.Button();
            invocationStub = new System.Windows.Forms.TabPage();
            m_SingletonStub = new System.Windows.Forms.Panel();
            _AnnotationStub = new System.Windows.Forms.RichTextBox();
            m_ProcStub = new System.Windows.Forms.Panel();
            resolverSerializer = new System.Windows.Forms.Label();
            _DispatcherStub = new System.Windows.Forms.Panel();
            _ReaderStub = new System.Windows.Forms.SplitContainer();
            instanceStub = new System.Windows.Forms.DataGridView();
            descriptorSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            stubSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _MethodStub = new System.Windows.Forms.Panel();
            advisorStub = new System.Windows.Forms.Label();
            accountStub = new System.Windows.Forms.DataGridView();
            _SerializerSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            observerSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ParamSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _RuleSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_InfoSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ReponseSerializer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ModelStub = new System.Windows.Forms.Panel();
            m_ServiceStub = new System.Windows.Forms.Label();
            m_RegStub = new System.Windows.Forms.Panel();
            _AttrStub = new mentor.Adapter.BaseList(adapterStub);
            _BridgeSerializer = new System.Windows.Forms.Label();
            _MappingSerializer = new System.Windows.Forms.Label();
            _PropertySerializer = new System.Windows.Forms.Label();
            m_ProcessStub = new System.Windows.Forms.Label();
            _MockStub = new System.Windows.Forms.NumericUpDown();
            messageStub = new System.Windows.Forms.RadioButton();
            m_ImporterStub = new System.Windows.Forms.Label();
            _PageStub = new System.Windows.Forms.Label();
            m_CallbackStub = new System.Windows.Forms.Label();
            helperStub = new System.Windows.Forms.NumericUpDown();
            m_ConfigurationStub = new System.Windows.Forms.RadioButton();
            m_RegistryStub = new System.Windows.Forms.RadioButton();
            broadcasterStub = new System.Windows.Forms.NumericUpDown();
            m_WorkerStub = new mentor.Adapter.BaseList(adapterStub);
            proxyStub = new System.Windows.Forms.Label();
            _ComparatorStub = new System.Windows.Forms.Label();
            fieldStub = new System.Windows.Forms.NumericUpDown();
            _GetterStub = new System.Windows.Forms.RadioButton();
            _QueueStub = new System.Windows.Forms.RadioButton();
            m_PoolStub = new System.Windows.Forms.NumericUpDown();
            _ListenerSerializer = new System.Windows.Forms.Panel();
            visitorSerializer = new System.Windows.Forms.ListBox();
            threadSerializer = new mentor.Adapter.BaseList(adapterStub);
            m_PublisherSerializer = new System.Windows.Forms.Label();
            _ConfigSerializer = new System.Windows.Forms.NumericUpDown();
            _ValSerializer = new System.Windows.Forms.Label();
            _StructSerializer = new System.Windows.Forms.Label();
            refSerializer = new System.Windows.Forms.Label();
            m_ItemSerializer = new System.Windows.Forms.NumericUpDown();
            _UtilsSerializer = new System.Windows.Forms.Panel();
            m_CreatorSerializer = new System.Windows.Forms.Label();
            _IteratorSerializer = new mentor.Adapter.BaseList(adapterStub);
            _TokenSerializer = new mentor.Adapter.BaseList(adapterStub);
            _ObjectSerializer = new System.Windows.Forms.Label();
            schemaSerializer = new System.Windows.Forms.Label();
            _DecoratorSerializer = new System.Windows.Forms.RadioButton();
            initializerSerializer = new System.Windows.Forms.RadioButton();
            _PrinterSerializer = new System.Windows.Forms.NumericUpDown();
            factorySerializer = new System.Windows.Forms.Label();
            _RecordSerializer = new System.Windows.Forms.Label();
            m_DefinitionSerializer = new System.Windows.Forms.RadioButton();
            parameterSerializer = new System.Windows.Forms.RadioButton();
            eventSerializer = new System.Windows.Forms.Label();
            m_IndexerSerializer = new System.Windows.Forms.Label();
            tokenizerSerializer = new System.Windows.Forms.Panel();
            _GlobalSerializer = new System.Windows.Forms.RichTextBox();
            m_InterpreterSerializer = new System.Windows.Forms.Panel();
            issuerSerializer = new System.Windows.Forms.Label();
            _MapperSerializer = new System.Windows.Forms.Panel();
            m_ContextSerializer = new System.Windows.Forms.Button();
            // Layout is suspended on every container before properties are set, so docking and
            // sizes are computed once at the end instead of after each change.
            _WriterStub.SuspendLayout();
            interceptorStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_CollectionStub).BeginInit();
            productStub.SuspendLayout();
            invocationStub.SuspendLayout();
            m_SingletonStub.SuspendLayout();
            m_ProcStub.SuspendLayout();
            _DispatcherStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_ReaderStub).BeginInit();
            _ReaderStub.Panel1.SuspendLayout();
            _ReaderStub.Panel2.SuspendLayout();
            _ReaderStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)instanceStub).BeginInit();
            _MethodStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)accountStub).BeginInit();
            _ModelStub.SuspendLayout();
            m_RegStub.SuspendLayout();
            _AttrStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_MockStub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)helperStub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)broadcasterStub).BeginInit();
            m_WorkerStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fieldStub).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_PoolStub).BeginInit();
            _ListenerSerializer.SuspendLayout();
            threadSerializer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_ConfigSerializer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ItemSerializer).BeginInit();
            _UtilsSerializer.SuspendLayout();
            _IteratorSerializer.SuspendLayout();
            _TokenSerializer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_PrinterSerializer).BeginInit();
            tokenizerSerializer.SuspendLayout();
            m_InterpreterSerializer.SuspendLayout();
            _MapperSerializer.SuspendLayout();
            // The form itself is suspended last and resumed last, matching the nesting of the
            // calls above.
            SuspendLayout();
            // 
            // _WriterStub
            // 
            _WriterStub.CalcWrapper(Color.Black);
            // Page order here sets tab order: the result grid page comes first and the detail page
            // second.
            _WriterStub.Controls.Add(interceptorStub);
            _WriterStub.Controls.Add(invocationStub);
            _WriterStub.Dock = DockStyle.Fill;
            _WriterStub.GridColor = Color.Gray;
            // With SizeMode Fixed, every tab header uses this 80 by 25 size regardless of its
            // text.
            _WriterStub.ItemSize = new Size(80, 25);
            _WriterStub.Location = new Point(0, 0);
            _WriterStub.Margin = new Padding(2, 2, 2, 2);
            _WriterStub.Name = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280720690);
            _WriterStub.PatchWrapper(Color.FromArgb(64, 64, 64));
            _WriterStub.SelectedIndex = 0;
            _WriterStub.Size = new Size(1295, 791);
            _WriterStub.SizeMode = TabSizeMode.Fixed;
            _WriterStub.TabIndex = 0;
            _WriterStub.ResetWrapper(Color.Silver);
            // 
            // interceptorStub
            // 
            interceptorStub.BackColor = Color.Black;
            // The Fill-docked grid is added before the Right-docked button panel. WinForms docks
            // the most recently added control first, so the grid takes whatever space the panel
            // leaves.
            interceptorStub.Controls.Add(_CollectionStub);
            interceptorStub.Controls.Add(productStub);
            interceptorStub.Location = new Point(4, 29);
            interceptorStub.Margin = new Padding(2, 2, 2, 2);
            interceptorStub.Name = PublisherConsumer.CollectWrapper(-163098292 ^ -163103296);
            interceptorStub.Padding = new Padding(2, 2, 2, 2);
            interceptorStub.Size = new Size(1287, 758);
            interceptorStub.TabIndex = 0;
            interceptorStub.Text = PublisherConsumer.CollectWrapper(-815998929 ^ -816022591);
            // 
            // _CollectionStub
            // 
            _CollectionStub.AllowUserToAddRows = false;
            _CollectionStub.AllowUserToDeleteRows = false;
            _CollectionStub.AllowUserToResizeRows = false;
            _CollectionStub.BackgroundColor = Color.Black;
            _CollectionStub.BorderStyle = BorderStyle.Fixed3D;
            _CollectionStub.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Shared header style for the result grid. The Font name comes from
            // PublisherConsumer.CollectWrapper, like most texts in this method.
            testCaseC01.Alignment = DataGridViewContentAlignment.MiddleLeft;
            testCaseC01.BackColor = Color.FromArgb(64, 64, 64);
            testCaseC01.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600696), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            testCaseC01.ForeColor = Color.FromArgb(224, 224, 224);
            testCaseC01.SelectionBackColor = SystemColors.Highlight;
            testCaseC01.SelectionForeColor = SystemColors.HighlightText;
            testCaseC01.WrapMode = DataGridViewTriState.True;
            // ColumnHeadersHeight of 50 with wrapping enabled gives long header texts room for
            // more than one line; resizing is disabled, so the height stays fixed.
            _CollectionStub.ColumnHeadersDefaultCellStyle = testCaseC01;
            _CollectionStub.ColumnHeadersHeight = 50;
            _CollectionStub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Column order is fixed here. Cells are addressed by Name elsewhere, so reordering
            // this array changes only the display, not which cell FillObserver fills.
            _CollectionStub.Columns.AddRange(new DataGridViewColumn[] { _DatabaseSerializer, m_ComposerSerializer, m_RepositorySerializer, merchantSerializer, m_ClientSerializer, stateSerializer, m_ExpressionSerializer, tagSerializer, m_ClassSerializer, m_ProcessorSerializer, containerSerializer, codeSerializer, errorSerializer, prototypeSerializer, parserSerializer, m_AlgoSerializer, m_TemplateSerializer, attributeSerializer, _IdentifierSerializer, _DicSerializer, m_ValueSerializer, _WrapperSerializer, taskSerializer, _ConsumerSerializer, m_RulesSerializer, candidateSerializer, setterSerializer, _PredicateSerializer, _SystemSerializer, _WatcherSerializer, _RoleSerializer });
            _CollectionStub.Dock = DockStyle.Fill;
            _CollectionStub.EnableHeadersVisualStyles = false;
            _CollectionStub.Location = new Point(2, 2);
            _CollectionStub.Margin = new Padding(0, 0, 0, 0);
            // Single selection guarantees SelectedRows[0] in the handlers is the only selected
            // row.
            _CollectionStub.MultiSelect = false;
            _CollectionStub.Name = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968958584);
            // The grid is read-only. Values change only through FillObserver.
            _CollectionStub.ReadOnly = true;
            _CollectionStub.RowHeadersVisible = false;
            _CollectionStub.RowHeadersWidth = 51;
            _CollectionStub.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
            _CollectionStub.RowTemplate.DefaultCellStyle.ForeColor = Color.Silver;
            _CollectionStub.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkBlue;
            _CollectionStub.RowTemplate.Height = 21;
            // Clicking any cell selects the whole row, which is what fills SelectedRows for the
            // button handlers.
            _CollectionStub.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _CollectionStub.Size = new Size(1194, 754);
            _CollectionStub.TabIndex = 47;
            // Double-clicking a cell runs the same action as customerStub, through
            // DisableObserver.
            _CollectionStub.CellDoubleClick += DisableObserver;
            // 
            // _DatabaseSerializer
            // 
            _DatabaseSerializer.HeaderText = PublisherConsumer.CollectWrapper(651230404 ^ 651188426);
            _DatabaseSerializer.MinimumWidth = 6;
            _DatabaseSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819935177);
            _DatabaseSerializer.ReadOnly = true;
            // The first column is hidden. Its cells still hold values and can be read by name.
            _DatabaseSerializer.Visible = false;
            _DatabaseSerializer.Width = 125;
            // 
            // m_ComposerSerializer
            // 
            m_ComposerSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100043012);
            m_ComposerSerializer.MinimumWidth = 6;
            m_ComposerSerializer.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696117296);
            m_ComposerSerializer.ReadOnly = true;
            m_ComposerSerializer.Width = 125;
            // 
            // m_RepositorySerializer
            // 
            testCaseC02.Format = PublisherConsumer.CollectWrapper(-662181988 ^ -662223990);
            // Each numeric column gets its own style object with a Format string, which applies to
            // cell values that support formatting, such as numbers.
            m_RepositorySerializer.DefaultCellStyle = testCaseC02;
            m_RepositorySerializer.HeaderText = PublisherConsumer.CollectWrapper(~-239782342 ^ 239778993);
            m_RepositorySerializer.MinimumWidth = 6;
            m_RepositorySerializer.Name = PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48979603);
            m_RepositorySerializer.ReadOnly = true;
            m_RepositorySerializer.Width = 80;
            // 
            // merchantSerializer
            // 
            testCaseC03.Format = PublisherConsumer.CollectWrapper(439760775 ^ 439784345);
            merchantSerializer.DefaultCellStyle = testCaseC03;
            merchantSerializer.HeaderText = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663174773);
            merchantSerializer.MinimumWidth = 6;
            merchantSerializer.Name = PublisherConsumer.CollectWrapper(2093312584 ^ 2093337180);
            merchantSerializer.ReadOnly = true;
            merchantSerializer.Width = 80;
            // 
            // m_ClientSerializer
            // 
            testCaseC04.Format = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147812077);
            m_ClientSerializer.DefaultCellStyle = testCaseC04;
            m_ClientSerializer.HeaderText = PublisherConsumer.CollectWrapper(-931686993 ^ -931663993);
            m_ClientSerializer.MinimumWidth = 6;
            m_ClientSerializer.Name = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256895218);
            m_ClientSerializer.ReadOnly = true;
            m_ClientSerializer.Width = 80;
            // 
            // stateSerializer
            // 
            testCaseC05.Format = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088774696);
            stateSerializer.DefaultCellStyle = testCaseC05;
            stateSerializer.HeaderText = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619180070);
            stateSerializer.MinimumWidth = 6;
            stateSerializer.Name = PublisherConsumer.CollectWrapper(95868000 ^ 95844100);
            stateSerializer.ReadOnly = true;
            stateSerializer.Width = 80;
            // 
            // m_ExpressionSerializer
            // 
            testCaseC06.Format = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688697859);
            m_ExpressionSerializer.DefaultCellStyle = testCaseC06;
            m_ExpressionSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495843258);
            m_ExpressionSerializer.MinimumWidth = 6;
            m_ExpressionSerializer.Name = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174207108);
            m_ExpressionSerializer.ReadOnly = true;
            m_ExpressionSerializer.Width = 80;
            // 
            // tagSerializer
            // 
            tagSerializer.HeaderText = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640421596);
            tagSerializer.Name = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645535658);
            tagSerializer.ReadOnly = true;
            tagSerializer.Width = 80;
            // 
            // m_ClassSerializer
            // 
            testCaseC07.Format = PublisherConsumer.CollectWrapper(355292865 ^ 355332831);
            m_ClassSerializer.DefaultCellStyle = testCaseC07;
            m_ClassSerializer.HeaderText = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29008864);
            m_ClassSerializer.MinimumWidth = 6;
            m_ClassSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826497092);
            m_ClassSerializer.ReadOnly = true;
            m_ClassSerializer.Width = 80;
            // 
            // m_ProcessorSerializer
            // 
            testCaseC08.Format = PublisherConsumer.CollectWrapper(1111744931 ^ 1111705013);
            m_ProcessorSerializer.DefaultCellStyle = testCaseC08;
            m_ProcessorSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932625118);
            m_ProcessorSerializer.MinimumWidth = 6;
            m_ProcessorSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631960640);
            m_ProcessorSerializer.ReadOnly = true;
            m_ProcessorSerializer.Width = 80;
            // 
            // containerSerializer
            // 
            testCaseC09.Format = PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48981303);
            containerSerializer.DefaultCellStyle = testCaseC09;
            containerSerializer.HeaderText = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619180150);
            containerSerializer.MinimumWidth = 6;
            containerSerializer.Name = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487876317);
            containerSerializer.ReadOnly = true;
            containerSerializer.Width = 80;
            // 
            // codeSerializer
            // 
            testCaseC10.Format = PublisherConsumer.CollectWrapper(1111744931 ^ 1111705021);
            codeSerializer.DefaultCellStyle = testCaseC10;
            codeSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607953380);
            codeSerializer.MinimumWidth = 6;
            codeSerializer.Name = PublisherConsumer.CollectWrapper(-163098292 ^ -163056954);
            codeSerializer.ReadOnly = true;
            codeSerializer.Width = 80;
            // 
            // errorSerializer
            // 
            testCaseC11.Format = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064210998);
            errorSerializer.DefaultCellStyle = testCaseC11;
            errorSerializer.HeaderText = PublisherConsumer.CollectWrapper(~1552958181 ^ -1552955230);
            errorSerializer.MinimumWidth = 6;
            errorSerializer.Name = PublisherConsumer.CollectWrapper(-815998929 ^ -816035851);
            errorSerializer.ReadOnly = true;
            errorSerializer.Width = 80;
            // 
            // prototypeSerializer
            // 
            testCaseC12.Format = PublisherConsumer.CollectWrapper(-193735 ^ -151761);
            prototypeSerializer.DefaultCellStyle = testCaseC12;
            prototypeSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088828374);
            prototypeSerializer.MinimumWidth = 6;
            prototypeSerializer.Name = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147805445);
            prototypeSerializer.ReadOnly = true;
            prototypeSerializer.Width = 80;
            // 
            // parserSerializer
            // 
            testCaseC13.Format = PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089872521);
            parserSerializer.DefaultCellStyle = testCaseC13;
            parserSerializer.HeaderText = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898485489);
            parserSerializer.MinimumWidth = 6;
            parserSerializer.Name = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842604748);
            parserSerializer.ReadOnly = true;
            parserSerializer.Width = 80;
            // 
            // m_AlgoSerializer
            // 
            testCaseC14.Format = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360572773);
            m_AlgoSerializer.DefaultCellStyle = testCaseC14;
            m_AlgoSerializer.HeaderText = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619180220);
            m_AlgoSerializer.MinimumWidth = 6;
            m_AlgoSerializer.Name = PublisherConsumer.CollectWrapper(~-888753555 ^ 888794562);
            m_AlgoSerializer.ReadOnly = true;
            m_AlgoSerializer.Width = 80;
            // 
            // m_TemplateSerializer
            // 
            testCaseC15.Format = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183000060);
            m_TemplateSerializer.DefaultCellStyle = testCaseC15;
            m_TemplateSerializer.HeaderText = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986921045);
            m_TemplateSerializer.MinimumWidth = 6;
            m_TemplateSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178639485);
            m_TemplateSerializer.ReadOnly = true;
            m_TemplateSerializer.Width = 80;
            // 
            // attributeSerializer
            // 
            testCaseC16.Format = PublisherConsumer.CollectWrapper(206256826 ^ 206282412);
            attributeSerializer.DefaultCellStyle = testCaseC16;
            attributeSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093565547);
            attributeSerializer.MinimumWidth = 6;
            attributeSerializer.Name = PublisherConsumer.CollectWrapper(~-216759383 ^ 216784090);
            attributeSerializer.ReadOnly = true;
            attributeSerializer.Width = 80;
            // 
            // _IdentifierSerializer
            // 
            testCaseC17.Format = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631960372);
            _IdentifierSerializer.DefaultCellStyle = testCaseC17;
            _IdentifierSerializer.HeaderText = PublisherConsumer.CollectWrapper(1514014283 ^ 1514045011);
            _IdentifierSerializer.MinimumWidth = 6;
            _IdentifierSerializer.Name = PublisherConsumer.CollectWrapper(~217886587 ^ -217845714);
            _IdentifierSerializer.ReadOnly = true;
            _IdentifierSerializer.Width = 80;
            // 
            // _DicSerializer
            // 
            testCaseC18.Format = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950083877);
            _DicSerializer.DefaultCellStyle = testCaseC18;
            _DicSerializer.HeaderText = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360572851);
            _DicSerializer.MinimumWidth = 6;
            _DicSerializer.Name = PublisherConsumer.CollectWrapper(1111744931 ^ 1111703913);
            _DicSerializer.ReadOnly = true;
            _DicSerializer.Width = 80;
            // 
            // m_ValueSerializer
            // 
            testCaseC19.Format = PublisherConsumer.CollectWrapper(1424833727 ^ 1424857257);
            m_ValueSerializer.DefaultCellStyle = testCaseC19;
            m_ValueSerializer.HeaderText = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986966635);
            m_ValueSerializer.MinimumWidth = 6;
            m_ValueSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819922737);
            m_ValueSerializer.ReadOnly = true;
            m_ValueSerializer.Width = 80;
            // 
            // _WrapperSerializer
            // 
            testCaseC20.Format = PublisherConsumer.CollectWrapper(-384376539 ^ -384416461);
            _WrapperSerializer.DefaultCellStyle = testCaseC20;
            _WrapperSerializer.HeaderText = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662766222);
            _WrapperSerializer.MinimumWidth = 6;
            _WrapperSerializer.Name = PublisherConsumer.CollectWrapper(1402013900 ^ 1402055124);
            _WrapperSerializer.ReadOnly = true;
            _WrapperSerializer.Width = 80;
            // 
            // taskSerializer
            // 
            testCaseC21.Format = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159126470);
            taskSerializer.DefaultCellStyle = testCaseC21;
            taskSerializer.HeaderText = PublisherConsumer.CollectWrapper(1825464351 ^ 1825445757);
            taskSerializer.MinimumWidth = 6;
            taskSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178639735);
            taskSerializer.ReadOnly = true;
            taskSerializer.Width = 80;
            // 
            // _ConsumerSerializer
            // 
            testCaseC22.Format = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26912076);
            _ConsumerSerializer.DefaultCellStyle = testCaseC22;
            _ConsumerSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820039113);
            _ConsumerSerializer.MinimumWidth = 6;
            _ConsumerSerializer.Name = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685957600);
            _ConsumerSerializer.ReadOnly = true;
            _ConsumerSerializer.Width = 80;
            // 
            // m_RulesSerializer
            // 
            testCaseC23.Format = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011652097);
            m_RulesSerializer.DefaultCellStyle = testCaseC23;
            m_RulesSerializer.HeaderText = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15741544);
            m_RulesSerializer.MinimumWidth = 6;
            m_RulesSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468749746);
            m_RulesSerializer.ReadOnly = true;
            m_RulesSerializer.Width = 80;
            // 
            // candidateSerializer
            // 
            testCaseC24.Format = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256896474);
            candidateSerializer.DefaultCellStyle = testCaseC24;
            candidateSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510983775);
            candidateSerializer.MinimumWidth = 6;
            candidateSerializer.Name = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986967847);
            candidateSerializer.ReadOnly = true;
            candidateSerializer.Width = 80;
            // 
            // setterSerializer
            // 
            testCaseC25.Format = PublisherConsumer.CollectWrapper(466093610 ^ 466133564);
            setterSerializer.DefaultCellStyle = testCaseC25;
            setterSerializer.HeaderText = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335172435);
            setterSerializer.MinimumWidth = 6;
            setterSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820037879);
            setterSerializer.ReadOnly = true;
            setterSerializer.Width = 80;
            // 
            // _PredicateSerializer
            // 
            testCaseC26.Format = PublisherConsumer.CollectWrapper(-28374064 ^ -28332090);
            _PredicateSerializer.DefaultCellStyle = testCaseC26;
            _PredicateSerializer.HeaderText = PublisherConsumer.CollectWrapper(-28374064 ^ -28332314);
            _PredicateSerializer.MinimumWidth = 6;
            _PredicateSerializer.Name = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956268862);
            _PredicateSerializer.ReadOnly = true;
            _PredicateSerializer.Width = 80;
            // 
            // _SystemSerializer
            // 
            testCaseC27.Format = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773331669);
            _SystemSerializer.DefaultCellStyle = testCaseC27;
            _SystemSerializer.HeaderText = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29008586);
            _SystemSerializer.MinimumWidth = 6;
            _SystemSerializer.Name = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15742292);
            _SystemSerializer.ReadOnly = true;
            _SystemSerializer.Width = 80;
            // 
            // _WatcherSerializer
            // 
            testCaseC28.Format = PublisherConsumer.CollectWrapper(712880184 ^ 712840238);
            _WatcherSerializer.DefaultCellStyle = testCaseC28;
            _WatcherSerializer.HeaderText = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950083693);
            _WatcherSerializer.MinimumWidth = 6;
            _WatcherSerializer.Name = PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17152307);
            _WatcherSerializer.ReadOnly = true;
            _WatcherSerializer.Width = 80;
            // 
            // _RoleSerializer
            // 
            _RoleSerializer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The last column has no header text and Fill sizing, so it absorbs the grid width
            // left over by the fixed-width columns.
            _RoleSerializer.HeaderText = "";
            _RoleSerializer.MinimumWidth = 6;
            _RoleSerializer.Name = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722798797);
            _RoleSerializer.ReadOnly = true;
            // 
            // productStub
            // 
            productStub.BackColor = Color.Black;
            // Right-docked strip for the four action buttons, 89 pixels wide.
            productStub.BorderStyle = BorderStyle.FixedSingle;
            productStub.Controls.Add(m_ManagerSerializer);
            productStub.Controls.Add(m_ProducerStub);
            productStub.Controls.Add(customerStub);
            productStub.Controls.Add(_ExporterStub);
            productStub.Dock = DockStyle.Right;
            productStub.Location = new Point(1196, 2);
            productStub.Margin = new Padding(2, 2, 2, 2);
            productStub.Name = PublisherConsumer.CollectWrapper(2009429965 ^ 2009420891);
            productStub.Size = new Size(89, 754);
            productStub.TabIndex = 46;
            // 
            // m_ManagerSerializer
            // 
            m_ManagerSerializer.FlatStyle = FlatStyle.Flat;
            m_ManagerSerializer.ForeColor = Color.Silver;
            m_ManagerSerializer.Location = new Point(9, 173);
            m_ManagerSerializer.Margin = new Padding(2, 2, 2, 2);
            m_ManagerSerializer.Name = PublisherConsumer.CollectWrapper(-790105775 ^ -790146009);
            m_ManagerSerializer.Size = new Size(70, 38);
            m_ManagerSerializer.TabIndex = 3;
            m_ManagerSerializer.Text = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082281190);
            m_ManagerSerializer.UseVisualStyleBackColor = true;
            // Each of the four buttons is wired to a different handler; all four read the
            // currently selected grid row except this one, which uses every row.
            m_ManagerSerializer.Click += CheckObserver;
            // 
            // m_ProducerStub
            // 
            m_ProducerStub.FlatStyle = FlatStyle.Flat;
            m_ProducerStub.ForeColor = Color.Silver;
            m_ProducerStub.Location = new Point(9, 82);
            m_ProducerStub.Margin = new Padding(2, 2, 2, 2);
            m_ProducerStub.Name = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159126138);
            m_ProducerStub.Size = new Size(70, 34);
            m_ProducerStub.TabIndex = 2;
            m_ProducerStub.Text = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013418614);
            m_ProducerStub.UseVisualStyleBackColor = true;
            // Opens the TagRule window for the selected row.
            m_ProducerStub.Click += CountObserver;
            // 
            // customerStub
            // 
            customerStub.FlatStyle = FlatStyle.Flat;
            customerStub.ForeColor = Color.Silver;
            customerStub.Location = new Point(9, 126);
            customerStub.Margin = new Padding(2, 2, 2, 2);
            customerStub.Name = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251779262);
            customerStub.Size = new Size(70, 34);
            customerStub.TabIndex = 1;
            customerStub.Text = PublisherConsumer.CollectWrapper(-790105775 ^ -790139011);
            customerStub.UseVisualStyleBackColor = true;
            // Same action as double-clicking a grid row.
            customerStub.Click += ForgotObserver;
            // 
            // _ExporterStub
            // 
            _ExporterStub.FlatStyle = FlatStyle.Flat;
            _ExporterStub.ForeColor = Color.Silver;
            _ExporterStub.Location = new Point(9, 40);
            _ExporterStub.Margin = new Padding(2, 2, 2, 2);
            _ExporterStub.Name = PublisherConsumer.CollectWrapper(692693301 ^ 692653253);
            _ExporterStub.Size = new Size(70, 32);
            _ExporterStub.TabIndex = 0;
            _ExporterStub.Text = PublisherConsumer.CollectWrapper(-815998929 ^ -816021957);
            _ExporterStub.UseVisualStyleBackColor = true;
            // Opens the ThreadRule window for the selected row.
            _ExporterStub.Click += RateObserver;
            // 
            // invocationStub
            // 
            invocationStub.BackColor = Color.Black;
            // The Fill panel is added first so it is docked last and fills what the Top, Right,
            // Left and Bottom panels leave.
            invocationStub.Controls.Add(m_SingletonStub);
            invocationStub.Controls.Add(m_ProcStub);
            invocationStub.Controls.Add(_DispatcherStub);
            invocationStub.Controls.Add(_ListenerSerializer);
            invocationStub.Controls.Add(_MapperSerializer);
            invocationStub.Location = new Point(4, 29);
            invocationStub.Margin = new Padding(2, 2, 2, 2);
            invocationStub.Name = PublisherConsumer.CollectWrapper(910192922 ^ 910164244);
            invocationStub.Padding = new Padding(2, 2, 2, 2);
            invocationStub.Size = new Size(1287, 758);
            invocationStub.TabIndex = 1;
            invocationStub.Text = PublisherConsumer.CollectWrapper(654081944 ^ 654105016);
            // 
            // m_SingletonStub
            // 
            m_SingletonStub.BackColor = Color.Silver;
            m_SingletonStub.Controls.Add(_AnnotationStub);
            // Fill-docked text panel with a one-pixel padding; the text box inside fills it.
            m_SingletonStub.Dock = DockStyle.Fill;
            m_SingletonStub.Location = new Point(297, 24);
            m_SingletonStub.Margin = new Padding(2, 2, 2, 2);
            m_SingletonStub.Name = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013450716);
            m_SingletonStub.Padding = new Padding(1, 1, 1, 1);
            m_SingletonStub.Size = new Size(674, 691);
            m_SingletonStub.TabIndex = 94;
            // 
            // _AnnotationStub
            // 
            _AnnotationStub.BackColor = Color.Black;
            _AnnotationStub.BorderStyle = BorderStyle.None;
            _AnnotationStub.Dock = DockStyle.Fill;
            _AnnotationStub.Font = new Font(PublisherConsumer.CollectWrapper(910192922 ^ 910192986), 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _AnnotationStub.ForeColor = Color.Silver;
            _AnnotationStub.Location = new Point(1, 1);
            _AnnotationStub.Margin = new Padding(2, 2, 2, 2);
            // MaxLength limits only typing; the text set by FlushObserver is not cut to this
            // length.
            _AnnotationStub.MaxLength = 100000;
            _AnnotationStub.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508908159);
            // Read-only, so the only editable text box on the form remains _GlobalSerializer.
            _AnnotationStub.ReadOnly = true;
            _AnnotationStub.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            _AnnotationStub.Size = new Size(672, 689);
            _AnnotationStub.TabIndex = 71;
            _AnnotationStub.Text = "";
            _AnnotationStub.WordWrap = false;
            // 
            // m_ProcStub
            // 
            m_ProcStub.Controls.Add(resolverSerializer);
            // Header strip above the read-only text, holding a single label.
            m_ProcStub.Dock = DockStyle.Top;
            m_ProcStub.Location = new Point(297, 2);
            m_ProcStub.Margin = new Padding(2, 2, 2, 2);
            m_ProcStub.Name = PublisherConsumer.CollectWrapper(~-992330104 ^ 992301651);
            m_ProcStub.Size = new Size(674, 22);
            m_ProcStub.TabIndex = 93;
            // 
            // resolverSerializer
            // 
            resolverSerializer.AutoSize = true;
            resolverSerializer.ForeColor = Color.Silver;
            resolverSerializer.Location = new Point(4, 7);
            resolverSerializer.Margin = new Padding(2, 0, 2, 0);
            resolverSerializer.Name = PublisherConsumer.CollectWrapper(255643143 ^ 255650419);
            resolverSerializer.Size = new Size(89, 12);
            resolverSerializer.TabIndex = 56;
            resolverSerializer.Text = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631949906);
            // 
            // _DispatcherStub
            // 
            _DispatcherStub.Controls.Add(_ReaderStub);
            // The bottom settings panel is added after the split container, so it docks first and
            // the split container fills the rest.
            _DispatcherStub.Controls.Add(m_RegStub);
            _DispatcherStub.Dock = DockStyle.Right;
            _DispatcherStub.Location = new Point(971, 2);
            _DispatcherStub.Margin = new Padding(2, 2, 2, 2);
            _DispatcherStub.Name = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297084240);
            _DispatcherStub.Padding = new Padding(8, 0, 8, 0);
            _DispatcherStub.Size = new Size(314, 713);
            _DispatcherStub.TabIndex = 91;
            // 
            // _ReaderStub
            // 
            _ReaderStub.Dock = DockStyle.Fill;
            _ReaderStub.Location = new Point(8, 0);
            _ReaderStub.Margin = new Padding(2, 2, 2, 2);
            _ReaderStub.Name = PublisherConsumer.CollectWrapper(~-58467288 ^ 58458963);
            // Horizontal orientation stacks the two panels top and bottom: the value grid above,
            // the specification grid below.
            _ReaderStub.Orientation = Orientation.Horizontal;
            // 
            // _ReaderStub.Panel1
            // 
            _ReaderStub.Panel1.Controls.Add(instanceStub);
            // Inside each split panel the grid is added before its Top-docked caption panel, so
            // the grid fills the space under the caption.
            _ReaderStub.Panel1.Controls.Add(_MethodStub);
            // 
            // _ReaderStub.Panel2
            // 
            _ReaderStub.Panel2.Controls.Add(accountStub);
            // Same pattern as Panel1: grid first, caption panel second.
            _ReaderStub.Panel2.Controls.Add(_ModelStub);
            _ReaderStub.Size = new Size(298, 498);
            // The upper panel gets 283 of the 498 pixels; the splitter takes 3.
            _ReaderStub.SplitterDistance = 283;
            _ReaderStub.SplitterWidth = 3;
            _ReaderStub.TabIndex = 74;
            // 
            // instanceStub
            // 
            instanceStub.AllowUserToAddRows = false;
            instanceStub.AllowUserToDeleteRows = false;
            instanceStub.AllowUserToOrderColumns = true;
            instanceStub.AllowUserToResizeRows = false;
            instanceStub.BackgroundColor = Color.Black;
            instanceStub.BorderStyle = BorderStyle.Fixed3D;
            instanceStub.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            testCaseC29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            testCaseC29.BackColor = Color.FromArgb(64, 64, 64);
            testCaseC29.Font = new Font(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531637), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            testCaseC29.ForeColor = Color.FromArgb(224, 224, 224);
            testCaseC29.SelectionBackColor = SystemColors.Highlight;
            testCaseC29.SelectionForeColor = SystemColors.HighlightText;
            testCaseC29.WrapMode = DataGridViewTriState.True;
            instanceStub.ColumnHeadersDefaultCellStyle = testCaseC29;
            instanceStub.ColumnHeadersHeight = 26;
            instanceStub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            instanceStub.Columns.AddRange(new DataGridViewColumn[] { descriptorSerializer, stubSerializer });
            instanceStub.Dock = DockStyle.Fill;
            // EditOnEnter has no effect while the grid is ReadOnly; cells cannot be edited in
            // either case.
            instanceStub.EditMode = DataGridViewEditMode.EditOnEnter;
            instanceStub.EnableHeadersVisualStyles = false;
            instanceStub.GridColor = Color.Gray;
            instanceStub.Location = new Point(0, 22);
            instanceStub.MultiSelect = false;
            instanceStub.Name = PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17140115);
            // Combined with AllowUserToAddRows false, the row count is exactly what FlushObserver
            // creates.
            instanceStub.ReadOnly = true;
            instanceStub.RowHeadersVisible = false;
            instanceStub.RowHeadersWidth = 51;
            instanceStub.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
            instanceStub.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(224, 224, 224);
            instanceStub.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkBlue;
            instanceStub.RowTemplate.Height = 21;
            instanceStub.ScrollBars = ScrollBars.Vertical;
            instanceStub.Size = new Size(298, 261);
            instanceStub.TabIndex = 68;
            // 
            // descriptorSerializer
            // 
            descriptorSerializer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Both columns use Fill with equal FillWeight, so they split the width evenly.
            descriptorSerializer.FillWeight = 10F;
            descriptorSerializer.HeaderText = PublisherConsumer.CollectWrapper(-662181988 ^ -662204590);
            descriptorSerializer.MinimumWidth = 6;
            descriptorSerializer.Name = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174198050);
            descriptorSerializer.ReadOnly = true;
            descriptorSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // stubSerializer
            // 
            stubSerializer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            stubSerializer.FillWeight = 10F;
            stubSerializer.HeaderText = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207520245);
            stubSerializer.MinimumWidth = 6;
            stubSerializer.Name = PublisherConsumer.CollectWrapper(255643143 ^ 255607275);
            stubSerializer.ReadOnly = true;
            stubSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // _MethodStub
            // 
            _MethodStub.Controls.Add(advisorStub);
            _MethodStub.Dock = DockStyle.Top;
            _MethodStub.Location = new Point(0, 0);
            _MethodStub.Margin = new Padding(2, 2, 2, 2);
            _MethodStub.Name = PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290530622);
            _MethodStub.Size = new Size(298, 22);
            _MethodStub.TabIndex = 0;
            // 
            // advisorStub
            // 
            advisorStub.AutoSize = true;
            advisorStub.ForeColor = Color.Silver;
            advisorStub.Location = new Point(3, 7);
            advisorStub.Margin = new Padding(2, 0, 2, 0);
            advisorStub.Name = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487871449);
            advisorStub.Size = new Size(53, 12);
            advisorStub.TabIndex = 63;
            advisorStub.Text = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622986785);
            // 
            // accountStub
            // 
            accountStub.AllowUserToAddRows = false;
            accountStub.AllowUserToDeleteRows = false;
            accountStub.AllowUserToResizeRows = false;
            accountStub.BackgroundColor = Color.Black;
            accountStub.BorderStyle = BorderStyle.Fixed3D;
            accountStub.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            testCaseC30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            testCaseC30.BackColor = Color.FromArgb(64, 64, 64);
            testCaseC30.Font = new Font(PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479559074), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            testCaseC30.ForeColor = Color.FromArgb(224, 224, 224);
            testCaseC30.SelectionBackColor = SystemColors.Highlight;
            testCaseC30.SelectionForeColor = SystemColors.HighlightText;
            testCaseC30.WrapMode = DataGridViewTriState.True;
            accountStub.ColumnHeadersDefaultCellStyle = testCaseC30;
            accountStub.ColumnHeadersHeight = 26;
            accountStub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Six columns, of which the first two are hidden. FlushObserver fills five of them by
            // name.
            accountStub.Columns.AddRange(new DataGridViewColumn[] { _SerializerSerializer, observerSerializer, _ParamSerializer, _RuleSerializer, m_InfoSerializer, _ReponseSerializer });
            testCaseC31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            testCaseC31.BackColor = Color.Black;
            testCaseC31.Font = new Font(PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303359), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            testCaseC31.ForeColor = Color.FromArgb(224, 224, 224);
            testCaseC31.SelectionBackColor = SystemColors.Highlight;
            testCaseC31.SelectionForeColor = SystemColors.HighlightText;
            testCaseC31.WrapMode = DataGridViewTriState.False;
            // The default style for data cells has wrapping turned off, while the header style
            // keeps wrapping on.
            accountStub.DefaultCellStyle = testCaseC31;
            accountStub.Dock = DockStyle.Fill;
            accountStub.EnableHeadersVisualStyles = false;
            accountStub.GridColor = Color.Gray;
            accountStub.Location = new Point(0, 20);
            accountStub.Margin = new Padding(2, 2, 2, 2);
            accountStub.MultiSelect = false;
            accountStub.Name = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372865194);
            accountStub.ReadOnly = true;
            accountStub.RowHeadersVisible = false;
            accountStub.RowHeadersWidth = 51;
            accountStub.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
            accountStub.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(224, 224, 224);
            accountStub.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkBlue;
            accountStub.RowTemplate.Height = 27;
            accountStub.ScrollBars = ScrollBars.Vertical;
            accountStub.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            accountStub.Size = new Size(298, 192);
            accountStub.TabIndex = 59;
            // 
            // _SerializerSerializer
            // 
            _SerializerSerializer.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182149506);
            _SerializerSerializer.MinimumWidth = 6;
            _SerializerSerializer.Name = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280767284);
            _SerializerSerializer.ReadOnly = true;
            _SerializerSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Hidden but still filled by FlushObserver and readable by name.
            _SerializerSerializer.Visible = false;
            _SerializerSerializer.Width = 125;
            // 
            // observerSerializer
            // 
            observerSerializer.HeaderText = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15735156);
            observerSerializer.MinimumWidth = 6;
            observerSerializer.Name = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63219186);
            observerSerializer.ReadOnly = true;
            observerSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            observerSerializer.Visible = false;
            observerSerializer.Width = 90;
            // 
            // _ParamSerializer
            // 
            _ParamSerializer.HeaderText = PublisherConsumer.CollectWrapper(19681376 ^ 19690752);
            _ParamSerializer.MinimumWidth = 6;
            _ParamSerializer.Name = PublisherConsumer.CollectWrapper(-875163803 ^ -875156343);
            _ParamSerializer.ReadOnly = true;
            _ParamSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ParamSerializer.Width = 80;
            // 
            // _RuleSerializer
            // 
            _RuleSerializer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _RuleSerializer.HeaderText = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360539679);
            _RuleSerializer.MinimumWidth = 6;
            _RuleSerializer.Name = PublisherConsumer.CollectWrapper(-267676675 ^ -267667475);
            _RuleSerializer.ReadOnly = true;
            _RuleSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // m_InfoSerializer
            // 
            m_InfoSerializer.HeaderText = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174149950);
            m_InfoSerializer.MinimumWidth = 6;
            m_InfoSerializer.Name = PublisherConsumer.CollectWrapper(-67209517 ^ -67180909);
            m_InfoSerializer.ReadOnly = true;
            m_InfoSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            m_InfoSerializer.Width = 90;
            // 
            // _ReponseSerializer
            // 
            _ReponseSerializer.HeaderText = PublisherConsumer.CollectWrapper(1514014283 ^ 1514050869);
            _ReponseSerializer.MinimumWidth = 6;
            _ReponseSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796793617);
            _ReponseSerializer.ReadOnly = true;
            _ReponseSerializer.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ReponseSerializer.Width = 90;
            // 
            // _ModelStub
            // 
            _ModelStub.Controls.Add(m_ServiceStub);
            _ModelStub.Dock = DockStyle.Top;
            _ModelStub.Location = new Point(0, 0);
            _ModelStub.Margin = new Padding(2, 2, 2, 2);
            _ModelStub.Name = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100030210);
            _ModelStub.Size = new Size(298, 20);
            _ModelStub.TabIndex = 1;
            // 
            // m_ServiceStub
            // 
            m_ServiceStub.AutoSize = true;
            m_ServiceStub.ForeColor = Color.Silver;
            m_ServiceStub.Location = new Point(-4, 6);
            m_ServiceStub.Margin = new Padding(2, 0, 2, 0);
            m_ServiceStub.Name = PublisherConsumer.CollectWrapper(-218733230 ^ -218727836);
            m_ServiceStub.Size = new Size(29, 12);
            m_ServiceStub.TabIndex = 63;
            m_ServiceStub.Text = PublisherConsumer.CollectWrapper(-384376539 ^ -384382691);
            // 
            // m_RegStub
            // 
            m_RegStub.Controls.Add(_AttrStub);
            m_RegStub.Controls.Add(m_WorkerStub);
            m_RegStub.Dock = DockStyle.Bottom;
            m_RegStub.Location = new Point(8, 498);
            m_RegStub.Margin = new Padding(2, 2, 2, 2);
            m_RegStub.Name = PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12481306);
            m_RegStub.Size = new Size(298, 215);
            m_RegStub.TabIndex = 72;
            // 
            // _AttrStub
            // 
            _AttrStub.PrintValue(Color.Silver);
            // The settings group holds three radio buttons, three NumericUpDowns and their labels;
            // all of them are disabled further down, so the group only displays values.
            _AttrStub.Controls.Add(_BridgeSerializer);
            _AttrStub.Controls.Add(_MappingSerializer);
            _AttrStub.Controls.Add(_PropertySerializer);
            _AttrStub.Controls.Add(m_ProcessStub);
            _AttrStub.Controls.Add(_MockStub);
            _AttrStub.Controls.Add(messageStub);
            _AttrStub.Controls.Add(m_ImporterStub);
            _AttrStub.Controls.Add(_PageStub);
            _AttrStub.Controls.Add(m_CallbackStub);
            _AttrStub.Controls.Add(helperStub);
            _AttrStub.Controls.Add(m_ConfigurationStub);
            _AttrStub.Controls.Add(m_RegistryStub);
            _AttrStub.Controls.Add(broadcasterStub);
            // Docked to the bottom of its parent; m_WorkerStub in the same panel uses a fixed
            // Location instead.
            _AttrStub.Dock = DockStyle.Bottom;
            _AttrStub.ForeColor = Color.Silver;
            _AttrStub.Location = new Point(0, 93);
            _AttrStub.Margin = new Padding(2, 2, 2, 2);
            _AttrStub.Name = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878973373);
            _AttrStub.Padding = new Padding(2, 2, 2, 2);
            _AttrStub.Size = new Size(298, 122);
            _AttrStub.TabIndex = 73;
            _AttrStub.TabStop = false;
            _AttrStub.Text = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619172520);
            // 
            // _BridgeSerializer
            // 
            _BridgeSerializer.AutoSize = true;
            _BridgeSerializer.ForeColor = Color.Silver;
            _BridgeSerializer.Location = new Point(52, 95);
            _BridgeSerializer.Margin = new Padding(2, 0, 2, 0);
            _BridgeSerializer.Name = PublisherConsumer.CollectWrapper(-267676675 ^ -267654677);
            _BridgeSerializer.Size = new Size(125, 12);
            _BridgeSerializer.TabIndex = 91;
            _BridgeSerializer.Text = PublisherConsumer.CollectWrapper(-193735 ^ -156595);
            // 
            // _MappingSerializer
            // 
            _MappingSerializer.AutoSize = true;
            _MappingSerializer.ForeColor = Color.Silver;
            _MappingSerializer.Location = new Point(53, 69);
            _MappingSerializer.Margin = new Padding(2, 0, 2, 0);
            _MappingSerializer.Name = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159179970);
            _MappingSerializer.Size = new Size(125, 12);
            _MappingSerializer.TabIndex = 90;
            _MappingSerializer.Text = PublisherConsumer.CollectWrapper(-696088460 ^ -696115274);
            // 
            // _PropertySerializer
            // 
            _PropertySerializer.AutoSize = true;
            _PropertySerializer.ForeColor = Color.Silver;
            _PropertySerializer.Location = new Point(53, 43);
            _PropertySerializer.Margin = new Padding(2, 0, 2, 0);
            _PropertySerializer.Name = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057448864);
            _PropertySerializer.Size = new Size(125, 12);
            _PropertySerializer.TabIndex = 89;
            _PropertySerializer.Text = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327182864);
            // 
            // m_ProcessStub
            // 
            m_ProcessStub.AutoSize = true;
            m_ProcessStub.ForeColor = Color.Silver;
            m_ProcessStub.Location = new Point(258, 43);
            m_ProcessStub.Margin = new Padding(2, 0, 2, 0);
            m_ProcessStub.Name = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63204890);
            m_ProcessStub.Size = new Size(17, 12);
            m_ProcessStub.TabIndex = 88;
            m_ProcessStub.Text = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167818);
            // 
            // _MockStub
            // 
            _MockStub.BackColor = Color.Black;
            _MockStub.BorderStyle = BorderStyle.FixedSingle;
            // Disabled controls show values but cannot be changed by the user; only FlushObserver
            // sets them.
            _MockStub.Enabled = false;
            _MockStub.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600209361), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            _MockStub.ForeColor = Color.Silver;
            _MockStub.Location = new Point(182, 39);
            // The decimal(int[]) constructor takes low, middle and high 32-bit words plus a flags
            // word; here the low word alone gives 10,000,000, and the Minimum below is 1.
            _MockStub.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            _MockStub.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            _MockStub.Name = PublisherConsumer.CollectWrapper(439760775 ^ 439788001);
            _MockStub.Size = new Size(71, 21);
            _MockStub.TabIndex = 87;
            _MockStub.TextAlign = HorizontalAlignment.Right;
            // Initial value 20 is shown until FlushObserver overwrites it for a selected entry.
            _MockStub.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // messageStub
            // 
            messageStub.AutoSize = true;
            // messageStub starts checked, matching the else branch in FlushObserver, which covers
            // any value other than 1 or 2.
            messageStub.Checked = true;
            messageStub.Enabled = false;
            messageStub.ForeColor = Color.Silver;
            messageStub.Location = new Point(37, 42);
            messageStub.Margin = new Padding(2, 2, 2, 2);
            messageStub.Name = PublisherConsumer.CollectWrapper(185934115 ^ 185972645);
            messageStub.Size = new Size(14, 13);
            messageStub.TabIndex = 86;
            messageStub.TabStop = true;
            messageStub.UseVisualStyleBackColor = true;
            // 
            // m_ImporterStub
            // 
            m_ImporterStub.AutoSize = true;
            m_ImporterStub.ForeColor = Color.Silver;
            m_ImporterStub.Location = new Point(15, 22);
            m_ImporterStub.Margin = new Padding(2, 0, 2, 0);
            m_ImporterStub.Name = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688701913);
            m_ImporterStub.Size = new Size(83, 12);
            m_ImporterStub.TabIndex = 85;
            m_ImporterStub.Text = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297083388);
            // 
            // _PageStub
            // 
            _PageStub.AutoSize = true;
            _PageStub.ForeColor = Color.Silver;
            _PageStub.Location = new Point(259, 95);
            _PageStub.Margin = new Padding(2, 0, 2, 0);
            _PageStub.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508894125);
            _PageStub.Size = new Size(11, 12);
            _PageStub.TabIndex = 84;
            _PageStub.Text = PublisherConsumer.CollectWrapper(1111744931 ^ 1111745023);
            // 
            // m_CallbackStub
            // 
            m_CallbackStub.AutoSize = true;
            m_CallbackStub.ForeColor = Color.Silver;
            m_CallbackStub.Location = new Point(259, 70);
            m_CallbackStub.Margin = new Padding(2, 0, 2, 0);
            m_CallbackStub.Name = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842637558);
            m_CallbackStub.Size = new Size(11, 12);
            m_CallbackStub.TabIndex = 83;
            m_CallbackStub.Text = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663216655);
            // 
            // helperStub
            // 
            helperStub.BackColor = Color.Black;
            helperStub.BorderStyle = BorderStyle.FixedSingle;
            // Two decimal places; the Maximum stays at the default 100.
            helperStub.DecimalPlaces = 2;
            helperStub.Enabled = false;
            helperStub.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820014335), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            helperStub.ForeColor = Color.Silver;
            // The flags word 131072 sets the decimal scale to 2, so this value is 1 / 100 = 0.01,
            // one step per arrow press.
            helperStub.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            helperStub.Location = new Point(182, 91);
            helperStub.Name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950080021);
            helperStub.Size = new Size(71, 21);
            helperStub.TabIndex = 82;
            helperStub.TextAlign = HorizontalAlignment.Right;
            helperStub.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // m_ConfigurationStub
            // 
            m_ConfigurationStub.AutoSize = true;
            m_ConfigurationStub.Enabled = false;
            m_ConfigurationStub.ForeColor = Color.Silver;
            m_ConfigurationStub.Location = new Point(37, 94);
            m_ConfigurationStub.Margin = new Padding(2, 2, 2, 2);
            m_ConfigurationStub.Name = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011656027);
            m_ConfigurationStub.Size = new Size(14, 13);
            m_ConfigurationStub.TabIndex = 81;
            m_ConfigurationStub.UseVisualStyleBackColor = true;
            // 
            // m_RegistryStub
            // 
            m_RegistryStub.AutoSize = true;
            // Both m_RegistryStub and messageStub are set Checked in this method. Only one radio
            // button in a group stays checked, so the later assignment or FlushObserver decides
            // which one shows.
            m_RegistryStub.Checked = true;
            m_RegistryStub.Enabled = false;
            m_RegistryStub.ForeColor = Color.Silver;
            m_RegistryStub.Location = new Point(37, 68);
            m_RegistryStub.Margin = new Padding(2, 2, 2, 2);
            m_RegistryStub.Name = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631947456);
            m_RegistryStub.Size = new Size(14, 13);
            m_RegistryStub.TabIndex = 80;
            m_RegistryStub.TabStop = true;
            m_RegistryStub.UseVisualStyleBackColor = true;
            // 
            // broadcasterStub
            // 
            broadcasterStub.BackColor = Color.Black;
            broadcasterStub.BorderStyle = BorderStyle.FixedSingle;
            broadcasterStub.DecimalPlaces = 2;
            broadcasterStub.Enabled = false;
            broadcasterStub.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182187826), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            broadcasterStub.ForeColor = Color.Silver;
            broadcasterStub.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            broadcasterStub.Location = new Point(182, 66);
            broadcasterStub.Name = PublisherConsumer.CollectWrapper(1670719953 ^ 1670757899);
            broadcasterStub.Size = new Size(71, 21);
            broadcasterStub.TabIndex = 79;
            broadcasterStub.TextAlign = HorizontalAlignment.Right;
            broadcasterStub.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // m_WorkerStub
            // 
            m_WorkerStub.PrintValue(Color.Silver);
            m_WorkerStub.Controls.Add(proxyStub);
            m_WorkerStub.Controls.Add(_ComparatorStub);
            m_WorkerStub.Controls.Add(fieldStub);
            m_WorkerStub.Controls.Add(_GetterStub);
            m_WorkerStub.Controls.Add(_QueueStub);
            m_WorkerStub.Controls.Add(m_PoolStub);
            m_WorkerStub.ForeColor = Color.Silver;
            m_WorkerStub.Location = new Point(2, 8);
            m_WorkerStub.Margin = new Padding(2, 2, 2, 2);
            m_WorkerStub.Name = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207518249);
            m_WorkerStub.Padding = new Padding(2, 2, 2, 2);
            m_WorkerStub.Size = new Size(294, 79);
            m_WorkerStub.TabIndex = 65;
            m_WorkerStub.TabStop = false;
            m_WorkerStub.Text = PublisherConsumer.CollectWrapper(1111744931 ^ 1111713539);
            // 
            // proxyStub
            // 
            proxyStub.AutoSize = true;
            proxyStub.ForeColor = Color.Silver;
            proxyStub.Location = new Point(117, 54);
            proxyStub.Margin = new Padding(2, 0, 2, 0);
            proxyStub.Name = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688685305);
            proxyStub.Size = new Size(17, 12);
            proxyStub.TabIndex = 26;
            proxyStub.Text = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011644953);
            // 
            // _ComparatorStub
            // 
            _ComparatorStub.AutoSize = true;
            _ComparatorStub.ForeColor = Color.Silver;
            _ComparatorStub.Location = new Point(117, 25);
            _ComparatorStub.Margin = new Padding(2, 0, 2, 0);
            _ComparatorStub.Name = PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290575032);
            _ComparatorStub.Size = new Size(29, 12);
            _ComparatorStub.TabIndex = 25;
            _ComparatorStub.Text = PublisherConsumer.CollectWrapper(1424833727 ^ 1424848057);
            // 
            // fieldStub
            // 
            fieldStub.BackColor = Color.Black;
            fieldStub.Enabled = false;
            fieldStub.Font = new Font(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251738286), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            fieldStub.ForeColor = Color.Silver;
            fieldStub.Location = new Point(54, 49);
            // Range 1 to 1000 for the divided value in FlushObserver's second branch.
            fieldStub.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            fieldStub.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            fieldStub.Name = PublisherConsumer.CollectWrapper(-875163803 ^ -875149163);
            fieldStub.Size = new Size(58, 21);
            fieldStub.TabIndex = 24;
            fieldStub.TextAlign = HorizontalAlignment.Right;
            fieldStub.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // _GetterStub
            // 
            _GetterStub.AutoSize = true;
            _GetterStub.Enabled = false;
            _GetterStub.Location = new Point(35, 53);
            _GetterStub.Margin = new Padding(2, 2, 2, 2);
            _GetterStub.Name = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251754144);
            _GetterStub.Size = new Size(14, 13);
            _GetterStub.TabIndex = 23;
            _GetterStub.UseVisualStyleBackColor = true;
            // 
            // _QueueStub
            // 
            _QueueStub.AutoSize = true;
            // _QueueStub starts checked, matching FlushObserver's first branch with the initial
            // value 1 in m_PoolStub.
            _QueueStub.Checked = true;
            _QueueStub.Enabled = false;
            _QueueStub.Location = new Point(35, 24);
            _QueueStub.Margin = new Padding(2, 2, 2, 2);
            _QueueStub.Name = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826522894);
            _QueueStub.Size = new Size(14, 13);
            _QueueStub.TabIndex = 22;
            _QueueStub.TabStop = true;
            _QueueStub.UseVisualStyleBackColor = true;
            // 
            // m_PoolStub
            // 
            m_PoolStub.BackColor = Color.Black;
            m_PoolStub.Enabled = false;
            m_PoolStub.Font = new Font(PublisherConsumer.CollectWrapper(~-216759383 ^ 216758672), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            m_PoolStub.ForeColor = Color.Silver;
            m_PoolStub.Location = new Point(54, 20);
            // The upper bound of 1440 matches the threshold FlushObserver uses to choose between
            // this control and fieldStub.
            m_PoolStub.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            m_PoolStub.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            m_PoolStub.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819978311);
            m_PoolStub.Size = new Size(58, 21);
            m_PoolStub.TabIndex = 21;
            m_PoolStub.TextAlign = HorizontalAlignment.Right;
            m_PoolStub.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // _ListenerSerializer
            // 
            _ListenerSerializer.Controls.Add(visitorSerializer);
            _ListenerSerializer.Controls.Add(_UtilsSerializer);
            _ListenerSerializer.Controls.Add(m_InterpreterSerializer);
            // Left-docked column holding the entry list, the settings group and the notes editor.
            _ListenerSerializer.Dock = DockStyle.Left;
            _ListenerSerializer.Location = new Point(2, 2);
            _ListenerSerializer.Margin = new Padding(2, 2, 2, 2);
            _ListenerSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093542935);
            _ListenerSerializer.Padding = new Padding(8, 0, 8, 0);
            _ListenerSerializer.Size = new Size(295, 713);
            _ListenerSerializer.TabIndex = 90;
            // 
            // visitorSerializer
            // 
            visitorSerializer.BackColor = Color.Black;
            visitorSerializer.BorderStyle = BorderStyle.FixedSingle;
            visitorSerializer.Dock = DockStyle.Fill;
            visitorSerializer.ForeColor = Color.Silver;
            visitorSerializer.FormattingEnabled = true;
            visitorSerializer.IntegralHeight = false;
            visitorSerializer.ItemHeight = 12;
            visitorSerializer.Location = new Point(8, 22);
            visitorSerializer.Margin = new Padding(2, 2, 2, 2);
            visitorSerializer.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508941445);
            visitorSerializer.Size = new Size(279, 259);
            visitorSerializer.TabIndex = 55;
            // Selection changes in the entry list drive FlushObserver, including the initial
            // selection made in SelectObserver.
            visitorSerializer.SelectedIndexChanged += FlushObserver;
            // 
            // threadSerializer
            // 
            threadSerializer.PrintValue(Color.Silver);
            threadSerializer.Controls.Add(m_PublisherSerializer);
            threadSerializer.Controls.Add(_ConfigSerializer);
            threadSerializer.Controls.Add(_ValSerializer);
            threadSerializer.Controls.Add(_StructSerializer);
            threadSerializer.Controls.Add(refSerializer);
            threadSerializer.Controls.Add(m_ItemSerializer);
            threadSerializer.ForeColor = Color.Silver;
            threadSerializer.Location = new Point(1, 217);
            threadSerializer.Margin = new Padding(2, 2, 2, 2);
            threadSerializer.Name = PublisherConsumer.CollectWrapper(-362224918 ^ -362253146);
            threadSerializer.Padding = new Padding(2, 2, 2, 2);
            threadSerializer.Size = new Size(278, 104);
            threadSerializer.TabIndex = 66;
            threadSerializer.TabStop = false;
            threadSerializer.Text = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600242363);
            // 
            // m_PublisherSerializer
            // 
            m_PublisherSerializer.AutoSize = true;
            m_PublisherSerializer.ForeColor = Color.Silver;
            m_PublisherSerializer.Location = new Point(154, 32);
            m_PublisherSerializer.Margin = new Padding(2, 0, 2, 0);
            m_PublisherSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182167396);
            m_PublisherSerializer.Size = new Size(17, 12);
            m_PublisherSerializer.TabIndex = 77;
            m_PublisherSerializer.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662733970);
            // 
            // _ConfigSerializer
            // 
            _ConfigSerializer.BackColor = Color.Black;
            _ConfigSerializer.BorderStyle = BorderStyle.FixedSingle;
            _ConfigSerializer.Enabled = false;
            _ConfigSerializer.ForeColor = Color.Silver;
            _ConfigSerializer.Location = new Point(87, 28);
            _ConfigSerializer.Margin = new Padding(2, 2, 2, 2);
            // A Maximum of 1,000,000 with no DecimalPlaces; SelectObserver and FlushObserver
            // divide by 10,000 before assigning.
            _ConfigSerializer.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            _ConfigSerializer.Name = PublisherConsumer.CollectWrapper(-790105775 ^ -790141349);
            _ConfigSerializer.Size = new Size(64, 21);
            _ConfigSerializer.TabIndex = 76;
            _ConfigSerializer.TextAlign = HorizontalAlignment.Right;
            // Initial value 100 is replaced on load by SelectObserver.
            _ConfigSerializer.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // _ValSerializer
            // 
            _ValSerializer.AutoSize = true;
            _ValSerializer.ForeColor = Color.Silver;
            _ValSerializer.Location = new Point(21, 31);
            _ValSerializer.Margin = new Padding(2, 0, 2, 0);
            _ValSerializer.Name = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777896988);
            _ValSerializer.Size = new Size(65, 12);
            _ValSerializer.TabIndex = 75;
            _ValSerializer.Text = PublisherConsumer.CollectWrapper(508907435 ^ 508946895);
            // 
            // _StructSerializer
            // 
            _StructSerializer.AutoSize = true;
            _StructSerializer.ForeColor = Color.Silver;
            _StructSerializer.Location = new Point(32, 67);
            _StructSerializer.Margin = new Padding(2, 0, 2, 0);
            _StructSerializer.Name = PublisherConsumer.CollectWrapper(1514014283 ^ 1514022967);
            _StructSerializer.Size = new Size(53, 12);
            _StructSerializer.TabIndex = 66;
            _StructSerializer.Text = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878970481);
            // 
            // refSerializer
            // 
            refSerializer.AutoSize = true;
            refSerializer.ForeColor = Color.Silver;
            refSerializer.Location = new Point(154, 68);
            refSerializer.Margin = new Padding(2, 0, 2, 0);
            refSerializer.Name = PublisherConsumer.CollectWrapper(19681376 ^ 19693058);
            refSerializer.Size = new Size(89, 12);
            refSerializer.TabIndex = 68;
            refSerializer.Text = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094953611);
            // 
            // m_ItemSerializer
            // 
            m_ItemSerializer.BackColor = Color.Black;
            // Two decimal places with a 0.01 step; the range stays 0 to 100.
            m_ItemSerializer.DecimalPlaces = 2;
            m_ItemSerializer.Enabled = false;
            m_ItemSerializer.ForeColor = Color.FromArgb(224, 224, 224);
            m_ItemSerializer.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            m_ItemSerializer.Location = new Point(87, 63);
            m_ItemSerializer.Margin = new Padding(2, 2, 2, 2);
            m_ItemSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607948712);
            m_ItemSerializer.Size = new Size(64, 21);
            m_ItemSerializer.TabIndex = 67;
            m_ItemSerializer.TextAlign = HorizontalAlignment.Right;
            // 
            // _UtilsSerializer
            // 
            _UtilsSerializer.Controls.Add(m_CreatorSerializer);
            _UtilsSerializer.Controls.Add(threadSerializer);
            _UtilsSerializer.Controls.Add(_IteratorSerializer);
            _UtilsSerializer.Controls.Add(tokenizerSerializer);
            // Bottom-docked panel for the settings groups and the notes editor; the entry list
            // above fills the remaining height.
            _UtilsSerializer.Dock = DockStyle.Bottom;
            _UtilsSerializer.Location = new Point(8, 281);
            _UtilsSerializer.Margin = new Padding(2, 2, 2, 2);
            _UtilsSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819934349);
            _UtilsSerializer.Size = new Size(279, 432);
            _UtilsSerializer.TabIndex = 75;
            // 
            // m_CreatorSerializer
            // 
            m_CreatorSerializer.AutoSize = true;
            m_CreatorSerializer.ForeColor = Color.Silver;
            m_CreatorSerializer.Location = new Point(2, 334);
            m_CreatorSerializer.Margin = new Padding(2, 0, 2, 0);
            m_CreatorSerializer.Name = PublisherConsumer.CollectWrapper(282535672 ^ 282555178);
            m_CreatorSerializer.Size = new Size(29, 12);
            m_CreatorSerializer.TabIndex = 75;
            m_CreatorSerializer.Text = PublisherConsumer.CollectWrapper(-267676675 ^ -267666507);
            // 
            // _IteratorSerializer
            // 
            _IteratorSerializer.PrintValue(Color.Silver);
            _IteratorSerializer.Controls.Add(_TokenSerializer);
            _IteratorSerializer.Controls.Add(_PrinterSerializer);
            _IteratorSerializer.Controls.Add(factorySerializer);
            _IteratorSerializer.Controls.Add(_RecordSerializer);
            _IteratorSerializer.Controls.Add(m_DefinitionSerializer);
            _IteratorSerializer.Controls.Add(parameterSerializer);
            _IteratorSerializer.Controls.Add(eventSerializer);
            _IteratorSerializer.Controls.Add(m_IndexerSerializer);
            _IteratorSerializer.ForeColor = Color.Silver;
            _IteratorSerializer.Location = new Point(0, 11);
            _IteratorSerializer.Margin = new Padding(2, 2, 2, 2);
            _IteratorSerializer.Name = PublisherConsumer.CollectWrapper(355292865 ^ 355324965);
            _IteratorSerializer.Padding = new Padding(2, 2, 2, 2);
            _IteratorSerializer.Size = new Size(277, 196);
            _IteratorSerializer.TabIndex = 64;
            _IteratorSerializer.TabStop = false;
            _IteratorSerializer.Text = PublisherConsumer.CollectWrapper(-1680602337 ^ -1680596161);
            // 
            // _TokenSerializer
            // 
            _TokenSerializer.PrintValue(Color.FromArgb(220, 220, 220));
            _TokenSerializer.Controls.Add(_ObjectSerializer);
            _TokenSerializer.Controls.Add(schemaSerializer);
            _TokenSerializer.Controls.Add(_DecoratorSerializer);
            _TokenSerializer.Controls.Add(initializerSerializer);
            _TokenSerializer.Location = new Point(55, 58);
            _TokenSerializer.Name = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082290700);
            _TokenSerializer.Size = new Size(177, 55);
            _TokenSerializer.TabIndex = 80;
            _TokenSerializer.TabStop = false;
            _TokenSerializer.Text = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159132742);
            // 
            // _ObjectSerializer
            // 
            _ObjectSerializer.AutoSize = true;
            _ObjectSerializer.ForeColor = Color.Silver;
            _ObjectSerializer.Location = new Point(110, 26);
            _ObjectSerializer.Margin = new Padding(2, 0, 2, 0);
            _ObjectSerializer.Name = PublisherConsumer.CollectWrapper(~217886587 ^ -217896196);
            _ObjectSerializer.Size = new Size(53, 12);
            _ObjectSerializer.TabIndex = 82;
            _ObjectSerializer.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67179245);
            // 
            // schemaSerializer
            // 
            schemaSerializer.AutoSize = true;
            schemaSerializer.ForeColor = Color.Silver;
            schemaSerializer.Location = new Point(32, 26);
            schemaSerializer.Margin = new Padding(2, 0, 2, 0);
            schemaSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773385619);
            schemaSerializer.Size = new Size(53, 12);
            schemaSerializer.TabIndex = 81;
            schemaSerializer.Text = PublisherConsumer.CollectWrapper(1778028235 ^ 1777997089);
            // 
            // _DecoratorSerializer
            // 
            _DecoratorSerializer.AutoSize = true;
            _DecoratorSerializer.Enabled = false;
            _DecoratorSerializer.ForeColor = Color.Silver;
            _DecoratorSerializer.Location = new Point(95, 26);
            _DecoratorSerializer.Margin = new Padding(2, 2, 2, 2);
            _DecoratorSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495858720);
            _DecoratorSerializer.Size = new Size(14, 13);
            _DecoratorSerializer.TabIndex = 2;
            _DecoratorSerializer.UseVisualStyleBackColor = true;
            // 
            // initializerSerializer
            // 
            initializerSerializer.AutoSize = true;
            initializerSerializer.Enabled = false;
            initializerSerializer.ForeColor = Color.Silver;
            initializerSerializer.Location = new Point(18, 25);
            initializerSerializer.Margin = new Padding(2, 2, 2, 2);
            initializerSerializer.Name = PublisherConsumer.CollectWrapper(95868000 ^ 95834028);
            initializerSerializer.Size = new Size(14, 13);
            initializerSerializer.TabIndex = 1;
            initializerSerializer.UseVisualStyleBackColor = true;
            // 
            // _PrinterSerializer
            // 
            _PrinterSerializer.BackColor = Color.Black;
            // Same two-decimal, 0.01-step setup as m_ItemSerializer, with the default 0 to 100
            // range that SelectObserver must respect.
            _PrinterSerializer.DecimalPlaces = 2;
            _PrinterSerializer.Enabled = false;
            _PrinterSerializer.ForeColor = Color.FromArgb(224, 224, 224);
            _PrinterSerializer.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            _PrinterSerializer.Location = new Point(87, 156);
            _PrinterSerializer.Margin = new Padding(2, 2, 2, 2);
            _PrinterSerializer.Name = PublisherConsumer.CollectWrapper(236375648 ^ 236344928);
            _PrinterSerializer.Size = new Size(53, 21);
            _PrinterSerializer.TabIndex = 70;
            _PrinterSerializer.TextAlign = HorizontalAlignment.Right;
            // 
            // factorySerializer
            // 
            factorySerializer.AutoSize = true;
            factorySerializer.ForeColor = Color.Silver;
            factorySerializer.Location = new Point(34, 127);
            factorySerializer.Margin = new Padding(2, 0, 2, 0);
            factorySerializer.Name = PublisherConsumer.CollectWrapper(255643143 ^ 255614093);
            factorySerializer.Size = new Size(53, 12);
            factorySerializer.TabIndex = 79;
            factorySerializer.Text = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013452154);
            // 
            // _RecordSerializer
            // 
            _RecordSerializer.AutoSize = true;
            _RecordSerializer.ForeColor = Color.Silver;
            _RecordSerializer.Location = new Point(32, 34);
            _RecordSerializer.Margin = new Padding(2, 0, 2, 0);
            _RecordSerializer.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28350354);
            _RecordSerializer.Size = new Size(83, 12);
            _RecordSerializer.TabIndex = 78;
            _RecordSerializer.Text = PublisherConsumer.CollectWrapper(-815998929 ^ -816030869);
            // 
            // m_DefinitionSerializer
            // 
            m_DefinitionSerializer.AutoSize = true;
            // m_DefinitionSerializer starts checked; SelectObserver overrides it whenever
            // _TokenizerPrototype is zero.
            m_DefinitionSerializer.Checked = true;
            m_DefinitionSerializer.Enabled = false;
            m_DefinitionSerializer.ForeColor = Color.Silver;
            m_DefinitionSerializer.Location = new Point(19, 126);
            m_DefinitionSerializer.Margin = new Padding(2, 2, 2, 2);
            m_DefinitionSerializer.Name = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640430762);
            m_DefinitionSerializer.Size = new Size(14, 13);
            m_DefinitionSerializer.TabIndex = 1;
            m_DefinitionSerializer.TabStop = true;
            m_DefinitionSerializer.UseVisualStyleBackColor = true;
            // 
            // parameterSerializer
            // 
            parameterSerializer.AutoSize = true;
            parameterSerializer.Enabled = false;
            parameterSerializer.ForeColor = Color.Silver;
            parameterSerializer.Location = new Point(17, 33);
            parameterSerializer.Margin = new Padding(2, 2, 2, 2);
            parameterSerializer.Name = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856422065);
            parameterSerializer.Size = new Size(14, 13);
            parameterSerializer.TabIndex = 0;
            parameterSerializer.UseVisualStyleBackColor = true;
            // 
            // eventSerializer
            // 
            eventSerializer.AutoSize = true;
            eventSerializer.ForeColor = Color.Silver;
            eventSerializer.Location = new Point(52, 160);
            eventSerializer.Margin = new Padding(2, 0, 2, 0);
            eventSerializer.Name = PublisherConsumer.CollectWrapper(1670719953 ^ 1670709305);
            eventSerializer.Size = new Size(41, 12);
            eventSerializer.TabIndex = 69;
            eventSerializer.Text = PublisherConsumer.CollectWrapper(1514014283 ^ 1514053165);
            // 
            // m_IndexerSerializer
            // 
            m_IndexerSerializer.AutoSize = true;
            m_IndexerSerializer.ForeColor = Color.Silver;
            m_IndexerSerializer.Location = new Point(143, 160);
            m_IndexerSerializer.Margin = new Padding(2, 0, 2, 0);
            m_IndexerSerializer.Name = PublisherConsumer.CollectWrapper(~33683919 ^ -33675128);
            m_IndexerSerializer.Size = new Size(89, 12);
            m_IndexerSerializer.TabIndex = 71;
            m_IndexerSerializer.Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931721733);
            // 
            // tokenizerSerializer
            // 
            tokenizerSerializer.BackColor = Color.Gray;
            // A grey panel with one-pixel padding acts as a border around the notes editor.
            tokenizerSerializer.Controls.Add(_GlobalSerializer);
            tokenizerSerializer.Dock = DockStyle.Bottom;
            tokenizerSerializer.Location = new Point(0, 349);
            tokenizerSerializer.Margin = new Padding(2, 2, 2, 2);
            tokenizerSerializer.Name = PublisherConsumer.CollectWrapper(-67209517 ^ -67217753);
            tokenizerSerializer.Padding = new Padding(1, 1, 1, 1);
            tokenizerSerializer.Size = new Size(279, 83);
            tokenizerSerializer.TabIndex = 73;
            // 
            // _GlobalSerializer
            // 
            _GlobalSerializer.BackColor = Color.Black;
            _GlobalSerializer.BorderStyle = BorderStyle.None;
            _GlobalSerializer.Dock = DockStyle.Fill;
            _GlobalSerializer.Font = new Font(PublisherConsumer.CollectWrapper(19681376 ^ 19681312), 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _GlobalSerializer.ForeColor = Color.Silver;
            _GlobalSerializer.Location = new Point(1, 1);
            _GlobalSerializer.Margin = new Padding(2, 2, 2, 2);
            // MaxLength caps user typing at 10,000 characters; text assigned by SelectObserver can
            // be longer.
            _GlobalSerializer.MaxLength = 10000;
            _GlobalSerializer.Name = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878974155);
            _GlobalSerializer.Size = new Size(277, 81);
            _GlobalSerializer.TabIndex = 72;
            _GlobalSerializer.Text = "";
            // 
            // m_InterpreterSerializer
            // 
            m_InterpreterSerializer.Controls.Add(issuerSerializer);
            m_InterpreterSerializer.Dock = DockStyle.Top;
            m_InterpreterSerializer.Location = new Point(8, 0);
            m_InterpreterSerializer.Margin = new Padding(2, 2, 2, 2);
            m_InterpreterSerializer.Name = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100062334);
            m_InterpreterSerializer.Size = new Size(279, 22);
            m_InterpreterSerializer.TabIndex = 74;
            // 
            // issuerSerializer
            // 
            issuerSerializer.AutoSize = true;
            issuerSerializer.ForeColor = Color.Silver;
            issuerSerializer.Location = new Point(3, 7);
            issuerSerializer.Margin = new Padding(2, 0, 2, 0);
            issuerSerializer.Name = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956266752);
            issuerSerializer.Size = new Size(41, 12);
            issuerSerializer.TabIndex = 56;
            issuerSerializer.Text = PublisherConsumer.CollectWrapper(~-216759383 ^ 216786456);
            // 
            // _MapperSerializer
            // 
            _MapperSerializer.Controls.Add(m_ContextSerializer);
            // Full-width bottom strip holding the save button.
            _MapperSerializer.Dock = DockStyle.Bottom;
            _MapperSerializer.Location = new Point(2, 715);
            _MapperSerializer.Margin = new Padding(2, 2, 2, 2);
            _MapperSerializer.Name = PublisherConsumer.CollectWrapper(~-888753555 ^ 888790122);
            _MapperSerializer.Size = new Size(1283, 41);
            _MapperSerializer.TabIndex = 95;
            // 
            // m_ContextSerializer
            // 
            m_ContextSerializer.FlatStyle = FlatStyle.Flat;
            m_ContextSerializer.ForeColor = Color.Silver;
            m_ContextSerializer.Location = new Point(186, 7);
            m_ContextSerializer.Margin = new Padding(2, 2, 2, 2);
            m_ContextSerializer.Name = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011651685);
            m_ContextSerializer.Size = new Size(100, 30);
            m_ContextSerializer.TabIndex = 75;
            m_ContextSerializer.Text = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619180680);
            m_ContextSerializer.UseVisualStyleBackColor = true;
            // The save button sends the notes text through ComputeObserver.
            m_ContextSerializer.Click += ComputeObserver;
            // 
            // BaseMappingMapper
            // 
            AutoScaleDimensions = new SizeF(96, 96);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new Size(1295, 791);
            Controls.Add(_WriterStub);
            // Double buffering reduces flicker when the large grids repaint.
            DoubleBuffered = true;
            Margin = new Padding(2, 2, 2, 2);
            Name = PublisherConsumer.CollectWrapper(-218733230 ^ -218709046);
            ShowIcon = false;
            // Hidden from the taskbar; the window is reached through its owner or by switching
            // windows directly.
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = PublisherConsumer.CollectWrapper(~-308220313 ^ 308251692);
            // Data loading is wired to Load, so it runs only once the caller shows the form after
            // setting _StatusStub.
            Load += InvokeObserver;
            // ResumeLayout(false) restores layout without running it; PerformLayout is called
            // explicitly only on the containers that hold AutoSize labels.
            _WriterStub.ResumeLayout(false);
            interceptorStub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_CollectionStub).EndInit();
            productStub.ResumeLayout(false);
            invocationStub.ResumeLayout(false);
            m_SingletonStub.ResumeLayout(false);
            m_ProcStub.ResumeLayout(false);
            // Forces an immediate layout so the AutoSize label inside gets its final size.
            m_ProcStub.PerformLayout();
            _DispatcherStub.ResumeLayout(false);
            _ReaderStub.Panel1.ResumeLayout(false);
            _ReaderStub.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_ReaderStub).EndInit();
            _ReaderStub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)instanceStub).EndInit();
            _MethodStub.ResumeLayout(false);
            _MethodStub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)accountStub).EndInit();
            _ModelStub.ResumeLayout(false);
            _ModelStub.PerformLayout();
            m_RegStub.ResumeLayout(false);
            _AttrStub.ResumeLayout(false);
            _AttrStub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_MockStub).EndInit();
            ((System.ComponentModel.ISupportInitialize)helperStub).EndInit();
            ((System.ComponentModel.ISupportInitialize)broadcasterStub).EndInit();
            m_WorkerStub.ResumeLayout(false);
            m_WorkerStub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)fieldStub).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_PoolStub).EndInit();
            _ListenerSerializer.ResumeLayout(false);
            threadSerializer.ResumeLayout(false);
            threadSerializer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_ConfigSerializer).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ItemSerializer).EndInit();
            _UtilsSerializer.ResumeLayout(false);
            _UtilsSerializer.PerformLayout();
            _IteratorSerializer.ResumeLayout(false);
            _IteratorSerializer.PerformLayout();
            _TokenSerializer.ResumeLayout(false);
            _TokenSerializer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_PrinterSerializer).EndInit();
            tokenizerSerializer.ResumeLayout(false);
            m_InterpreterSerializer.ResumeLayout(false);
            m_InterpreterSerializer.PerformLayout();
            _MapperSerializer.ResumeLayout(false);
            // The form's own layout resumes last. The first full layout happens when the form is
            // shown.
            ResumeLayout(false);
        }
    }
}
