/*
 * Shows, in a Windows Forms window, the result rows that InterceptorPrototype.AwakeAttribute
 * produces from the definition held in m_GetterSerializer, along with picker lists and
 * display-only settings. The constructor calls CreateParam, which builds and wires every control
 * once; nothing is read from the definition until the form's Load event runs ConnectParam.
 * ConnectParam derives two date bounds and two numeric inputs from the definition, then calls
 * ResetParam, which refills the three name lists and calls InterruptParam to rerun AwakeAttribute
 * and rebuild the result grid. The fields set on load are the same fields passed to
 * AwakeAttribute, so any change to them before InterruptParam or ResetParam runs changes the next
 * result. ValidateParam gathers the picks from the second page and hands them to ExcludeParam.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Mappers;

using mentor.Shared;
using mentor.Definitions;
using mentor.Pools;
using mentor.Visitors;
using mentor.Adapter;

namespace mentor.Consumers
{
    internal partial class FieldSerializer : Form
    {
        /// <summary>
        /// The definition everything on the form reads from: its item list sets the date bounds,
        /// its utilsPrototype entries supply the names for the lists and the per-name grid columns,
        /// and the whole object is handed to AwakeAttribute. It must be assigned before the form
        /// loads, because ConnectParam dereferences it with no null check.
        /// </summary>
        internal DicPrototype m_GetterSerializer;
        /// <summary>
        /// Text argument for AwakeAttribute; ConnectParam overwrites it on every load with the
        /// string from PublisherConsumer.CollectWrapper(36502), so a value set before the form is
        /// shown does not survive.
        /// </summary>
        internal string _PoolSerializer;
        /// <summary>
        /// Lower date bound passed to AwakeAttribute; ConnectParam starts it at
        /// mdlRunFormula2.SYEndDate and lowers it to the earliest _WatcherError among the
        /// definition's items.
        /// </summary>
        internal DateTime m_SingletonSerializer;
        /// <summary>
        /// Upper date bound passed to AwakeAttribute; ConnectParam starts it at
        /// mdlRunFormula2.SYBeginDate and raises it to the latest roleError among the definition's
        /// items.
        /// </summary>
        internal DateTime m_AnnotationSerializer;
        /// <summary>
        /// Copied from the definition's candidatePrototype on each load and passed to
        /// AwakeAttribute.
        /// </summary>
        internal float m_ProcSerializer = 0;
        /// <summary>
        /// Passed to AwakeAttribute; ConnectParam sets it to 0 when the definition's refPrototype
        /// is 0, otherwise to its setterPrototype, so refPrototype 3 with setterPrototype 1.5 gives
        /// 1.5.
        /// </summary>
        internal float resolverObserver = 0;
        /// <summary>
        /// Integer passed last to AwakeAttribute; ConnectParam resets it to 10 on every load,
        /// replacing any earlier value.
        /// </summary>
        internal int m_ListenerObserver = 0;

        private int m_QueueSerializer = -1;
        /// <summary>
        /// Rows returned by the last AwakeAttribute call; InterruptParam replaces the list and then
        /// fills grid row i from element i, so grid row positions match list positions until the
        /// next rebuild.
        /// </summary>
        internal List<TestsError> _IssuerObserver;
        /// <summary>
        /// Result grid on the first page. Its columns are the fixed ones added in CreateParam plus
        /// one prefixed column per utilsPrototype name, inserted by InterruptParam on each rebuild.
        /// </summary>
        internal PrototypeInterpreterPool m_BridgeObserver;
        /// <summary>
        /// Starts as an empty list and is passed unchanged to AwakeAttribute; because it is
        /// internal, other code can fill it before InterruptParam runs.
        /// </summary>
        internal List<FacadeMappingMapper> _VisitorObserver = new List<FacadeMappingMapper>();
        /// <summary>
        /// Three-state flag passed to AwakeAttribute; it stays null unless other code sets it.
        /// </summary>
        internal bool? interpreterObserver = null;
        private List<SerializerPrototype> m_ContextObserver = null;

        /// <summary>
        /// Name list on the second page; ResetParam fills it in utilsPrototype order, which lets
        /// ValidateParam turn its selected index straight back into a utilsPrototype entry.
        /// </summary>
        internal ListBox mappingObserver;
        /// <summary>
        /// List of 25 fixed entries on the second page; ConnectParam makes it multi-select or
        /// single-select from InterceptorPrototype.m_ExporterPrototype, and ValidateParam needs at
        /// least one entry selected in it.
        /// </summary>
        internal ListBox m_PropertyObserver;
        internal Button _MapperObserver;
        internal CheckBox descriptorObserver;
        /// <summary>
        /// Checked list of six fixed entries; ValidateParam needs at least one ticked, and
        /// ConnectParam selects its first entry on load.
        /// </summary>
        private CheckedListBox m_StubObserver;
        private Panel _SerializerObserver;
        private Button observerObserver;
        private Button paramObserver;
        private StatusList _RuleObserver;
        private TabPage infoObserver;
        private TabPage reponseObserver;
        private Panel databaseObserver;
        private Button _ComposerObserver;
        private Button m_RepositoryObserver;
        private TabPage _MerchantObserver;
        private Panel _ClientObserver;
        private Label _StateObserver;
        private Label _ExpressionObserver;
        /// <summary>
        /// This list and classObserver, like mappingObserver, are refilled by ResetParam with the
        /// utilsPrototype names in the same order.
        /// </summary>
        internal ListBox _TagObserver;
        internal ListBox classObserver;
        private Label processorObserver;
        private Label _ContainerObserver;
        internal Button codeObserver;
        /// <summary>
        /// Holds the same six entries as m_StubObserver; ConnectParam selects index 0 on load.
        /// </summary>
        internal ListBox errorObserver;
        /// <summary>
        /// Holds the same 25 entries as m_PropertyObserver, in the same order.
        /// </summary>
        internal ListBox m_PrototypeObserver;
        private Label m_ParserObserver;
        internal CheckBox algoObserver;
        private Label m_TemplateObserver;
        private Panel m_AttributeObserver;
        private Button identifierObserver;
        private ContextMenuStrip _DicObserver;
        private ToolStripMenuItem m_ValueObserver;
        private TabPage m_WrapperObserver;
        private Panel taskObserver;
        private Label m_ConsumerObserver;
        private Panel rulesObserver;
        private Panel m_CandidateObserver;
        private SplitContainer m_SetterObserver;
        internal DataGridView predicateObserver;
        private Panel _SystemObserver;
        private Label _WatcherObserver;
        private Label _RoleObserver;
        private DataGridView threadObserver;
        private Panel m_PublisherObserver;
        private Label _ConfigObserver;
        private Panel valObserver;
        private BaseList structObserver;
        private Label refObserver;
        private Label _ItemObserver;
        private Label _UtilsObserver;
        private NumericUpDown creatorObserver;
        private NumericUpDown m_IteratorObserver;
        private Label m_TokenObserver;
        private Label decoratorObserver;
        private Label _InitializerObserver;
        private Label printerObserver;
        private Label _FactoryObserver;
        private NumericUpDown m_RecordObserver;
        internal NumericUpDown _DefinitionObserver;
        private RadioButton _ParameterObserver;
        private Label _EventObserver;
        private RadioButton m_IndexerObserver;
        internal NumericUpDown tokenizerObserver;
        private BaseList m_GlobalObserver;
        internal NumericUpDown objectObserver;
        private RadioButton m_SchemaObserver;
        private RadioButton _PolicyObserver;
        private BaseList _TestsObserver;
        private Label baseObserver;
        private Label strategyObserver;
        internal NumericUpDown _ConnectionObserver;
        private RadioButton authenticationObserver;
        private RadioButton exceptionObserver;
        internal NumericUpDown m_ServerObserver;
        private DataGridViewTextBoxColumn _FacadeObserver;
        private DataGridViewTextBoxColumn _SpecificationObserver;
        private DataGridViewTextBoxColumn _RequestObserver;
        private DataGridViewTextBoxColumn paramsObserver;
        private Label _StatusObserver;
        private Label _FilterObserver;
        private Label adapterObserver;
        private Label m_WriterObserver;
        private Label interceptorObserver;
        private Label productObserver;
        private RadioButton _ProducerObserver;
        internal NumericUpDown m_CustomerObserver;
        private Panel m_ExporterObserver;
        private RichTextBox m_CollectionObserver;
        private Panel m_InvocationObserver;
        private Button _DispatcherObserver;
        /// <summary>
        /// Multi-line text box on the last page; ResetParam reloads it from the definition's
        /// _RulesPrototype on every reset, replacing whatever was typed.
        /// </summary>
        private TextBox m_ReaderObserver;
        private Label _InstanceObserver;
        private DataGridViewTextBoxColumn _MethodObserver;
        private DataGridViewTextBoxColumn m_AdvisorObserver;
        private DataGridViewTextBoxColumn m_AccountObserver;
        private DataGridViewTextBoxColumn modelObserver;
        private DataGridViewTextBoxColumn serviceObserver;
        private DataGridViewTextBoxColumn regObserver;
        private DataGridViewTextBoxColumn _AttrObserver;
        private DataGridViewTextBoxColumn processObserver;
        private DataGridViewTextBoxColumn m_MockObserver;
        private DataGridViewTextBoxColumn _MessageObserver;
        private DataGridViewTextBoxColumn importerObserver;
        private DataGridViewTextBoxColumn pageObserver;
        private DataGridViewTextBoxColumn callbackObserver;
        private DataGridViewTextBoxColumn m_HelperObserver;
        private DataGridViewTextBoxColumn m_ConfigurationObserver;
        private DataGridViewTextBoxColumn m_RegistryObserver;
        private DataGridViewTextBoxColumn m_BroadcasterObserver;
        private DataGridViewTextBoxColumn workerObserver;
        private DataGridViewTextBoxColumn _ProxyObserver;
        private DataGridViewTextBoxColumn comparatorObserver;
        private DataGridViewTextBoxColumn m_FieldObserver;
        private DataGridViewTextBoxColumn getterObserver;
        private DataGridViewTextBoxColumn _QueueObserver;
        private DataGridViewTextBoxColumn poolObserver;
        private DataGridViewTextBoxColumn m_SingletonObserver;
        private DataGridViewTextBoxColumn m_AnnotationObserver;
        private DataGridViewTextBoxColumn _ProcObserver;
        private DataGridViewTextBoxColumn resolverParam;
        private DataGridViewTextBoxColumn m_ListenerParam;
        private DataGridViewTextBoxColumn m_VisitorParam;
        private DataGridViewTextBoxColumn _InterpreterParam;
        private DataGridViewTextBoxColumn m_IssuerParam;
        private DataGridViewTextBoxColumn m_ContextParam;
        private DataGridViewTextBoxColumn m_ManagerParam;
        private DataGridViewTextBoxColumn bridgeParam;
        private DataGridViewTextBoxColumn mappingParam;
        private Button propertyParam;
        /// <summary>
        /// Component container; it is created first in CreateParam because the context menu and the
        /// three BaseList boxes take it in their constructors.
        /// </summary>
        private IContainer _ManagerObserver = null;

        /// <summary>
        /// Only builds and wires the controls. The definition is not touched here, so
        /// m_GetterSerializer can be assigned after construction, as long as that happens before
        /// the form is shown and Load fires.
        /// </summary>
        internal FieldSerializer()
        {
            CreateParam();
        }
        
        /// <summary>
        /// Load handler, wired at the end of CreateParam. It resets the AwakeAttribute inputs from
        /// the definition, refreshes the lists and grid through ResetParam, then sets the list mode
        /// and the first selections. It runs each time Load fires and overwrites any values these
        /// fields held before.
        /// </summary>
        private void ConnectParam(object sender, EventArgs e)
        {
            // The text input and the integer input are reset to fixed starting values before the
            // date bounds are computed.
            _PoolSerializer = PublisherConsumer.CollectWrapper(36502);
            m_ListenerObserver = 10;
            // The bounds are seeded crosswise: the lower bound starts at the end date and the
            // upper bound at the start date. If the definition has no items, they stay at
            // SYEndDate and SYBeginDate.
            m_SingletonSerializer = mdlRunFormula2.SYEndDate;
            m_AnnotationSerializer = mdlRunFormula2.SYBeginDate;

            // A single pass keeps the smaller of the lower bound and each item's _WatcherError,
            // and the larger of the upper bound and each item's roleError. If every _WatcherError
            // is later than SYEndDate, the lower bound stays SYEndDate; if one is earlier, the
            // earliest one wins, and the upper bound works the same way in reverse.
            for (int i = 0; i < m_GetterSerializer.itemPrototype.Count; i++)
            {
                m_SingletonSerializer = m_GetterSerializer.itemPrototype[i]._WatcherError < m_SingletonSerializer ? m_GetterSerializer.itemPrototype[i]._WatcherError : m_SingletonSerializer;
                m_AnnotationSerializer = m_GetterSerializer.itemPrototype[i].roleError > m_AnnotationSerializer ? m_GetterSerializer.itemPrototype[i].roleError : m_AnnotationSerializer;
            }
            // The two numeric inputs are read after the bounds, so all five computed values are in
            // place before ResetParam passes them to AwakeAttribute.
            m_ProcSerializer = m_GetterSerializer.candidatePrototype;
            // A refPrototype of 0 forces this input to 0 whatever setterPrototype holds.
            resolverObserver = (m_GetterSerializer.refPrototype == 0) ? 0 : m_GetterSerializer.setterPrototype;
            // Must come after every input above is set, because ResetParam calls InterruptParam,
            // which passes these fields to AwakeAttribute.
            ResetParam();
            // Assigning Checked raises CheckedChanged when the value actually changes, and that
            // runs PrepareParam. The selection mode below is set from the same flag in every case,
            // so on load the list mode matches the check box.
            algoObserver.Checked = InterceptorPrototype.m_ExporterPrototype;
            // When the flag is true, several entries can be picked and ValidateParam passes all of
            // them on; otherwise only one entry can be selected at a time.
            if (InterceptorPrototype.m_ExporterPrototype)
            {
                m_PropertyObserver.SelectionMode = SelectionMode.MultiSimple;
            }
            else
            {
                m_PropertyObserver.SelectionMode = SelectionMode.One;
            }
            // Both lists get six entries in CreateParam, so index 0 exists at load. Setting the
            // index on m_StubObserver raises SelectedIndexChanged, which runs PushParam.
            m_StubObserver.SelectedIndex = 0;
            errorObserver.SelectedIndex = 0;
        }

        /// <summary>
        /// Reloads the form from the current definition: runs RegisterParam, sets the title,
        /// refills the three name lists, rebuilds the grid through InterruptParam and reloads the
        /// rule text, all under a wait cursor. It is internal so other code can refresh the form
        /// after changing the definition.
        /// </summary>
        internal void ResetParam()
        {
            this.Cursor = Cursors.WaitCursor;
            // RegisterParam runs before anything is read from the definition, so whatever it
            // changes shows up in the title, lists and grid built below.
            RegisterParam();
            this.Text = m_GetterSerializer.valuePrototype.ToString();
            // Names are gathered once, in utilsPrototype order. Inside this method this local list
            // hides the Label field of the same name. If utilsPrototype is empty, all three lists
            // end up empty.
            List<string> decoratorObserver = new List<string>();
            for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
            {
                // One name per utilsPrototype entry, read from m_ConfigError; duplicates are kept,
                // so two equal names give two list entries.
                decoratorObserver.Add(m_GetterSerializer.utilsPrototype[j].m_ConfigError);
            }
            // Each list is cleared before it is refilled, so repeated resets do not duplicate
            // entries. All three lists end up with identical items at identical indexes.
            mappingObserver.Items.Clear();
            for (int i = 0; i < decoratorObserver.Count; i++)
            {
                mappingObserver.Items.Add(decoratorObserver[i]);
            }

            classObserver.Items.Clear();
            for (int i = 0; i < decoratorObserver.Count; i++)
            {
                classObserver.Items.Add(decoratorObserver[i]);
            }

            _TagObserver.Items.Clear();
            for (int i = 0; i < decoratorObserver.Count; i++)
            {
                _TagObserver.Items.Add(decoratorObserver[i]);
            }

            m_BridgeObserver.Rows.Clear();

            // Rebuilds the grid columns and rows from a fresh AwakeAttribute call that uses the
            // current field values.
            InterruptParam();

            // The rule text is loaded last, and any edits in the box are replaced on every reset.
            m_ReaderObserver.Text = m_GetterSerializer._RulesPrototype;
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Reruns InterceptorPrototype.AwakeAttribute with the form's current inputs and redraws
        /// m_BridgeObserver from the result. It removes the per-name columns left by the previous
        /// run, inserts a fresh frozen column per utilsPrototype name, adds one row per result and
        /// fills both the per-name cells and the fixed cells. It is internal so callers can
        /// recompute after changing input fields without refilling the name lists.
        /// </summary>
        internal void InterruptParam()
        {
            // Arguments are positional: the definition, the extra list, the text, the lower and
            // upper date bounds, the two numeric inputs, the nullable flag and the integer, in
            // that order.
            _IssuerObserver = InterceptorPrototype.AwakeAttribute(
                m_GetterSerializer
                , _VisitorObserver
                , _PoolSerializer
                , m_SingletonSerializer
                , m_AnnotationSerializer
                , m_ProcSerializer
                , resolverObserver
                , interpreterObserver
                , m_ListenerObserver
                );

            m_BridgeObserver.Rows.Clear();
            // Walks the columns from last to first so that RemoveAt does not shift columns that
            // have not been checked yet. Only columns whose name starts with the per-name prefix
            // are removed, so the fixed columns from CreateParam stay.
            for (int j = m_BridgeObserver.Columns.Count - 1; j >= 0; j--)
            {
                if (m_BridgeObserver.Columns[j].Name.StartsWith(PublisherConsumer.CollectWrapper(43088)))
                    m_BridgeObserver.Columns.RemoveAt(j);
            }
            // idx counts inserted columns, so the per-name columns land at positions 0, 1, 2 and
            // on in utilsPrototype order, ahead of the fixed columns. With names A and B, A goes
            // to position 0, B to position 1, and the first fixed column moves to position 2.
            int idx = 0;
            for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
            {
                DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                // The column name is the prefix plus the utilsPrototype name, which is the same
                // key the row loop builds from each result's _CreatorError; the header shows the
                // plain name.
                dataGridViewTextBoxColumn.Name = PublisherConsumer.CollectWrapper(43088) + m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                dataGridViewTextBoxColumn.HeaderText = m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                // A dark background and a width of 60, against 70 for the fixed columns, set the
                // per-name cells apart.
                dataGridViewTextBoxColumn.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
                dataGridViewTextBoxColumn.Width = 60;
                // Frozen columns stay in place when the grid scrolls horizontally, and since these
                // sit at the left edge, they remain visible while the fixed columns scroll.
                dataGridViewTextBoxColumn.Frozen = true;
                m_BridgeObserver.Columns.Insert(idx, dataGridViewTextBoxColumn);
                idx++;
            }
            
            // Rows.Add(count) rejects a count below 1, so an empty result adds no rows and the
            // grid stays empty.
            if (_IssuerObserver.Count > 0)
                m_BridgeObserver.Rows.Add(_IssuerObserver.Count);

            // Row i is filled from result i, which relies on the rows just added being the grid's
            // only rows; the clear at the top of this method keeps that true.
            for (int i = 0; i < _IssuerObserver.Count; i++)
            {
                // Each _BaseError entry writes its m_IteratorError into the column named by the
                // prefix plus its _CreatorError. Every _CreatorError must therefore equal one of
                // the utilsPrototype names, because looking up a cell by name needs an existing
                // column.
                for (int j = 0; j < _IssuerObserver[i]._BaseError.Length; j++)
                {
                    m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(43088) + _IssuerObserver[i]._BaseError[j]._CreatorError].Value = _IssuerObserver[i]._BaseError[j].m_IteratorError;
                }
                // The hidden first column stores the row's index into _IssuerObserver, so the list
                // entry behind a row can be found from the row itself.
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(36876)].Value = i;
                // The remaining cells use the same keys as the column names set in CreateParam; a
                // key changed in one place must be changed in the other, or the lookup by name
                // fails.
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(40890)].Value = _IssuerObserver[i].m_ConnectionError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(40922)].Value = _IssuerObserver[i]._AuthenticationError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(40950)].Value = _IssuerObserver[i].exceptionError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(40980)].Value = _IssuerObserver[i]._ServerError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41012)].Value = _IssuerObserver[i]._FacadeError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41040)].Value = _IssuerObserver[i]._SpecificationError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41064)].Value = _IssuerObserver[i]._RequestError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41100)].Value = _IssuerObserver[i]._ParamsError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41130)].Value = _IssuerObserver[i].m_StatusError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41162)].Value = _IssuerObserver[i]._WriterError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41204)].Value = _IssuerObserver[i].interceptorError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41240)].Value = _IssuerObserver[i]._CustomerError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41278)].Value = _IssuerObserver[i]._ProductError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41314)].Value = _IssuerObserver[i].m_ProducerError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41344)].Value = _IssuerObserver[i]._ExporterError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41372)].Value = _IssuerObserver[i]._CollectionError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41422)].Value = _IssuerObserver[i]._InvocationError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41474)].Value = _IssuerObserver[i].dispatcherError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41526)].Value = _IssuerObserver[i].readerError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41580)].Value = _IssuerObserver[i]._InstanceError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41620)].Value = _IssuerObserver[i].methodError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41666)].Value = _IssuerObserver[i].accountError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41722)].Value = _IssuerObserver[i].m_ModelError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41754)].Value = _IssuerObserver[i].serviceError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41790)].Value = _IssuerObserver[i].m_RegError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41828)].Value = _IssuerObserver[i]._AdvisorError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41866)].Value = _IssuerObserver[i]._AttrError;
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(41914)].Value = _IssuerObserver[i]._ProcessError;
            }
        }

        /// <summary>
        /// Click handler of _MapperObserver on the second page. It checks that a name is selected,
        /// at least one entry in m_PropertyObserver is selected and at least one entry in
        /// m_StubObserver is ticked, showing a message and stopping at the first missing one. It
        /// then hands the picks to ExcludeParam under a wait cursor.
        /// </summary>
        private void ValidateParam(object instance, EventArgs connection)
        {
            // Stays an empty string unless the selected index is found among the utilsPrototype
            // entries below.
            string publisher = "";
            int selectedIndex = mappingObserver.SelectedIndex;
            List<string> col;
            List<string> registry;

            // SelectedIndex is -1 when nothing is picked; the message is shown and the else branch
            // is skipped, so nothing else runs.
            if (selectedIndex < 0 )
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(43112));
            }
            else
            {
                // j counts up alongside i, so the match is simply utilsPrototype[selectedIndex];
                // this works because ResetParam filled mappingObserver in utilsPrototype order. An
                // index past the end leaves publisher at its initial value.
                int j = 0;
                for (int i = 0; i < m_GetterSerializer.utilsPrototype.Count; i++)
                {
                    if (j == selectedIndex)
                    {
                        publisher = m_GetterSerializer.utilsPrototype[i].m_ConfigError;
                        break;
                    }
                    j++;
                }

                // Entries are collected as their display strings. In single-select mode this list
                // holds at most one entry; in multi-select mode it holds every selected one.
                col = new List<string>();
                for (int i = 0; i < m_PropertyObserver.SelectedItems.Count; i++)
                {
                    col.Add(m_PropertyObserver.SelectedItems[i].ToString());
                }

                // With nothing selected, a message is shown and the method returns before the
                // checked list is read.
                if (col.Count <= 0)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(43126));
                    return;
                }
                // Only ticked entries count here; an entry that is highlighted but not ticked is
                // not included.
                registry = new List<string>();
                for (int i = 0; i < m_StubObserver.CheckedItems.Count; i++)
                {
                    registry.Add(m_StubObserver.CheckedItems[i].ToString());
                }

                // This is the last check, so reaching the call below means all three picks are
                // present.
                if (registry.Count <= 0)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(43140));
                    return;
                }
                // The selected index, the resolved name and both string lists go to ExcludeParam,
                // and the cursor is restored after it returns.
                this.Cursor = Cursors.WaitCursor;
                ExcludeParam(selectedIndex, publisher, col, registry);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the controls: the result grid with its buttons, the group-statistics and heat-map
        /// pickers, and the definition page (parameters, contracts, settings, formula and rule text).
        /// </summary>
        private void CreateParam()
        {
            // The container must exist before the context menu and the BaseList boxes, which take
            // it in their constructors.
            _ManagerObserver = new System.ComponentModel.Container();
            _RuleObserver = new StatusList();
            infoObserver = new TabPage();
            m_BridgeObserver = new PrototypeInterpreterPool();
            databaseObserver = new Panel();
            _ComposerObserver = new Button();
            m_RepositoryObserver = new Button();
            observerObserver = new Button();
            paramObserver = new Button();
            identifierObserver = new Button();
            propertyParam = new Button();
            _DicObserver = new ContextMenuStrip(_ManagerObserver);
            m_ValueObserver = new ToolStripMenuItem();
            reponseObserver = new TabPage();
            _SerializerObserver = new Panel();
            m_ParserObserver = new Label();
            mappingObserver = new ListBox();
            m_TemplateObserver = new Label();
            m_PropertyObserver = new ListBox();
            algoObserver = new CheckBox();
            descriptorObserver = new CheckBox();
            m_StubObserver = new CheckedListBox();
            _MapperObserver = new Button();
            _MerchantObserver = new TabPage();
            _ClientObserver = new Panel();
            _StateObserver = new Label();
            classObserver = new ListBox();
            _ExpressionObserver = new Label();
            _TagObserver = new ListBox();
            processorObserver = new Label();
            m_PrototypeObserver = new ListBox();
            _ContainerObserver = new Label();
            errorObserver = new ListBox();
            m_AttributeObserver = new Panel();
            codeObserver = new Button();
            m_WrapperObserver = new TabPage();
            m_CandidateObserver = new Panel();
            m_ExporterObserver = new Panel();
            m_CollectionObserver = new RichTextBox();
            taskObserver = new Panel();
            m_ConsumerObserver = new Label();
            m_InvocationObserver = new Panel();
            m_ReaderObserver = new TextBox();
            _DispatcherObserver = new Button();
            _InstanceObserver = new Label();
            rulesObserver = new Panel();
            m_SetterObserver = new SplitContainer();
            predicateObserver = new DataGridView();
            _SystemObserver = new Panel();
            _WatcherObserver = new Label();
            _RoleObserver = new Label();
            threadObserver = new DataGridView();
            m_PublisherObserver = new Panel();
            _ConfigObserver = new Label();
            valObserver = new Panel();
            structObserver = new BaseList(_ManagerObserver);
            m_GlobalObserver = new BaseList(_ManagerObserver);
            _TestsObserver = new BaseList(_ManagerObserver);
            _ProducerObserver = new RadioButton();
            m_IndexerObserver = new RadioButton();
            _ParameterObserver = new RadioButton();
            creatorObserver = new NumericUpDown();
            m_IteratorObserver = new NumericUpDown();
            m_RecordObserver = new NumericUpDown();
            m_CustomerObserver = new NumericUpDown();
            tokenizerObserver = new NumericUpDown();
            _DefinitionObserver = new NumericUpDown();
            refObserver = new Label();
            _ItemObserver = new Label();
            _UtilsObserver = new Label();
            m_TokenObserver = new Label();
            decoratorObserver = new Label();
            _InitializerObserver = new Label();
            printerObserver = new Label();
            _FactoryObserver = new Label();
            _EventObserver = new Label();
            _StatusObserver = new Label();
            _FilterObserver = new Label();
            adapterObserver = new Label();
            m_WriterObserver = new Label();
            interceptorObserver = new Label();
            productObserver = new Label();
            _PolicyObserver = new RadioButton();
            m_SchemaObserver = new RadioButton();
            objectObserver = new NumericUpDown();
            exceptionObserver = new RadioButton();
            authenticationObserver = new RadioButton();
            m_ServerObserver = new NumericUpDown();
            _ConnectionObserver = new NumericUpDown();
            baseObserver = new Label();
            strategyObserver = new Label();
            _FacadeObserver = new DataGridViewTextBoxColumn();
            _SpecificationObserver = new DataGridViewTextBoxColumn();
            _RequestObserver = new DataGridViewTextBoxColumn();
            paramsObserver = new DataGridViewTextBoxColumn();
            _MethodObserver = new DataGridViewTextBoxColumn();
            m_AdvisorObserver = new DataGridViewTextBoxColumn();
            m_AccountObserver = new DataGridViewTextBoxColumn();
            modelObserver = new DataGridViewTextBoxColumn();
            serviceObserver = new DataGridViewTextBoxColumn();
            regObserver = new DataGridViewTextBoxColumn();
            _AttrObserver = new DataGridViewTextBoxColumn();
            processObserver = new DataGridViewTextBoxColumn();
            m_MockObserver = new DataGridViewTextBoxColumn();
            _MessageObserver = new DataGridViewTextBoxColumn();
            importerObserver = new DataGridViewTextBoxColumn();
            pageObserver = new DataGridViewTextBoxColumn();
            callbackObserver = new DataGridViewTextBoxColumn();
            m_HelperObserver = new DataGridViewTextBoxColumn();
            m_ConfigurationObserver = new DataGridViewTextBoxColumn();
            m_RegistryObserver = new DataGridViewTextBoxColumn();
            m_BroadcasterObserver = new DataGridViewTextBoxColumn();
            workerObserver = new DataGridViewTextBoxColumn();
            _ProxyObserver = new DataGridViewTextBoxColumn();
            comparatorObserver = new DataGridViewTextBoxColumn();
            m_FieldObserver = new DataGridViewTextBoxColumn();
            getterObserver = new DataGridViewTextBoxColumn();
            _QueueObserver = new DataGridViewTextBoxColumn();
            poolObserver = new DataGridViewTextBoxColumn();
            m_SingletonObserver = new DataGridViewTextBoxColumn();
            m_AnnotationObserver = new DataGridViewTextBoxColumn();
            _ProcObserver = new DataGridViewTextBoxColumn();
            resolverParam = new DataGridViewTextBoxColumn();
            m_ListenerParam = new DataGridViewTextBoxColumn();
            m_VisitorParam = new DataGridViewTextBoxColumn();
            _InterpreterParam = new DataGridViewTextBoxColumn();
            m_IssuerParam = new DataGridViewTextBoxColumn();
            m_ContextParam = new DataGridViewTextBoxColumn();
            m_ManagerParam = new DataGridViewTextBoxColumn();
            bridgeParam = new DataGridViewTextBoxColumn();
            mappingParam = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)m_BridgeObserver).BeginInit();
            ((ISupportInitialize)predicateObserver).BeginInit();
            ((ISupportInitialize)threadObserver).BeginInit();
            ((ISupportInitialize)m_SetterObserver).BeginInit();
            ((ISupportInitialize)creatorObserver).BeginInit();
            ((ISupportInitialize)m_IteratorObserver).BeginInit();
            ((ISupportInitialize)m_RecordObserver).BeginInit();
            ((ISupportInitialize)m_CustomerObserver).BeginInit();
            ((ISupportInitialize)tokenizerObserver).BeginInit();
            ((ISupportInitialize)_DefinitionObserver).BeginInit();
            ((ISupportInitialize)objectObserver).BeginInit();
            ((ISupportInitialize)m_ServerObserver).BeginInit();
            ((ISupportInitialize)_ConnectionObserver).BeginInit();
            // The grids, the split container and the numeric boxes enter initialization mode just
            // above, and every container suspends layout here, so the many property changes below
            // do not each trigger a layout pass. The matching EndInit and ResumeLayout calls close
            // the method.
            _RuleObserver.SuspendLayout();
            infoObserver.SuspendLayout();
            databaseObserver.SuspendLayout();
            reponseObserver.SuspendLayout();
            _SerializerObserver.SuspendLayout();
            _MerchantObserver.SuspendLayout();
            _ClientObserver.SuspendLayout();
            m_AttributeObserver.SuspendLayout();
            m_WrapperObserver.SuspendLayout();
            m_CandidateObserver.SuspendLayout();
            m_InvocationObserver.SuspendLayout();
            rulesObserver.SuspendLayout();
            m_SetterObserver.Panel1.SuspendLayout();
            m_SetterObserver.Panel2.SuspendLayout();
            m_SetterObserver.SuspendLayout();
            valObserver.SuspendLayout();
            structObserver.SuspendLayout();
            m_GlobalObserver.SuspendLayout();
            _TestsObserver.SuspendLayout();
            SuspendLayout();
            // The four pages are added in this order, and SelectedIndex 0 opens the first one,
            // which holds the result grid.
            _RuleObserver.Controls.Add(infoObserver);
            _RuleObserver.Controls.Add(reponseObserver);
            _RuleObserver.Controls.Add(_MerchantObserver);
            _RuleObserver.Controls.Add(m_WrapperObserver);
            _RuleObserver.Dock = DockStyle.Fill;
            _RuleObserver.ItemSize = new Size(80, 25);
            _RuleObserver.SelectedIndex = 0;
            _RuleObserver.SizeMode = TabSizeMode.Fixed;
            // The grid is added before the button panel so that it sits in front in z-order.
            // Docking is applied from back to front, so the Right-docked panel takes its strip
            // first and the Fill-docked grid takes only the space left.
            infoObserver.Controls.Add(m_BridgeObserver);
            infoObserver.Controls.Add(databaseObserver);
            m_BridgeObserver.AllowUserToAddRows = false;
            m_BridgeObserver.AllowUserToDeleteRows = false;
            // 31 fixed columns. InterruptParam later inserts the per-name columns in front of
            // these and removes only columns whose names start with its prefix.
            m_BridgeObserver.Columns.AddRange(new DataGridViewColumn[] { regObserver, _AttrObserver, processObserver, m_MockObserver, _MessageObserver, importerObserver, pageObserver, callbackObserver, m_HelperObserver, m_ConfigurationObserver, m_RegistryObserver, m_BroadcasterObserver, workerObserver, _ProxyObserver, comparatorObserver, m_FieldObserver, getterObserver, _QueueObserver, poolObserver, m_SingletonObserver, m_AnnotationObserver, _ProcObserver, resolverParam, m_ListenerParam, m_VisitorParam, _InterpreterParam, m_IssuerParam, m_ContextParam, m_ManagerParam, bridgeParam, mappingParam });
            m_BridgeObserver.Dock = DockStyle.Fill;
            // Read-only, with full-row single selection, so a double-click (PostParam) or the
            // context menu refers to a single whole row.
            m_BridgeObserver.ReadOnly = true;
            m_BridgeObserver.RowHeadersVisible = false;
            m_BridgeObserver.ContextMenuStrip = _DicObserver;
            m_BridgeObserver.MultiSelect = false;
            m_BridgeObserver.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_BridgeObserver.CellDoubleClick += PostParam;
            // These column names are the keys InterruptParam uses to fill cells, so each name here
            // must stay equal to the key used there.
            regObserver.Name = PublisherConsumer.CollectWrapper(36876);
            regObserver.Width = 70;
            _AttrObserver.Name = PublisherConsumer.CollectWrapper(40890);
            _AttrObserver.Width = 70;
            processObserver.Name = PublisherConsumer.CollectWrapper(40922);
            processObserver.Width = 70;
            m_MockObserver.Name = PublisherConsumer.CollectWrapper(40950);
            m_MockObserver.Width = 70;
            _MessageObserver.Name = PublisherConsumer.CollectWrapper(40980);
            _MessageObserver.Width = 70;
            importerObserver.Name = PublisherConsumer.CollectWrapper(41012);
            importerObserver.Width = 70;
            pageObserver.Name = PublisherConsumer.CollectWrapper(41040);
            pageObserver.Width = 70;
            callbackObserver.Name = PublisherConsumer.CollectWrapper(41064);
            callbackObserver.Width = 70;
            m_HelperObserver.Name = PublisherConsumer.CollectWrapper(41100);
            m_HelperObserver.Width = 70;
            m_ConfigurationObserver.Name = PublisherConsumer.CollectWrapper(41130);
            m_ConfigurationObserver.Width = 70;
            m_RegistryObserver.Name = PublisherConsumer.CollectWrapper(41162);
            m_RegistryObserver.Width = 70;
            m_BroadcasterObserver.Name = PublisherConsumer.CollectWrapper(41204);
            m_BroadcasterObserver.Width = 70;
            workerObserver.Name = PublisherConsumer.CollectWrapper(41240);
            workerObserver.Width = 70;
            _ProxyObserver.Name = PublisherConsumer.CollectWrapper(41278);
            _ProxyObserver.Width = 70;
            comparatorObserver.Name = PublisherConsumer.CollectWrapper(41314);
            comparatorObserver.Width = 70;
            m_FieldObserver.Name = PublisherConsumer.CollectWrapper(41344);
            m_FieldObserver.Width = 70;
            getterObserver.Name = PublisherConsumer.CollectWrapper(41372);
            getterObserver.Width = 70;
            _QueueObserver.Name = PublisherConsumer.CollectWrapper(41422);
            _QueueObserver.Width = 70;
            poolObserver.Name = PublisherConsumer.CollectWrapper(41474);
            poolObserver.Width = 70;
            m_SingletonObserver.Name = PublisherConsumer.CollectWrapper(41526);
            m_SingletonObserver.Width = 70;
            m_AnnotationObserver.Name = PublisherConsumer.CollectWrapper(41580);
            m_AnnotationObserver.Width = 70;
            _ProcObserver.Name = PublisherConsumer.CollectWrapper(41620);
            _ProcObserver.Width = 70;
            resolverParam.Name = PublisherConsumer.CollectWrapper(41666);
            resolverParam.Width = 70;
            m_ListenerParam.Name = PublisherConsumer.CollectWrapper(41722);
            m_ListenerParam.Width = 70;
            m_VisitorParam.Name = PublisherConsumer.CollectWrapper(41754);
            m_VisitorParam.Width = 70;
            _InterpreterParam.Name = PublisherConsumer.CollectWrapper(41790);
            _InterpreterParam.Width = 70;
            m_IssuerParam.Name = PublisherConsumer.CollectWrapper(41828);
            m_IssuerParam.Width = 70;
            m_ContextParam.Name = PublisherConsumer.CollectWrapper(41866);
            m_ContextParam.Width = 70;
            m_ManagerParam.Name = PublisherConsumer.CollectWrapper(41914);
            m_ManagerParam.Width = 70;
            bridgeParam.Width = 70;
            mappingParam.Width = 70;
            // The first column holds each row's index into the result list; it is kept in the grid
            // but not shown.
            regObserver.Visible = false;
            // The context-menu item and the propertyParam button both call AddParam, so both paths
            // lead to the same handler.
            _DicObserver.Items.Add(m_ValueObserver);
            m_ValueObserver.Click += AddParam;
            // Six buttons docked Top are stacked by their z-order, so the order of these Add calls
            // decides the order in which they appear on screen.
            databaseObserver.Controls.Add(propertyParam);
            databaseObserver.Controls.Add(identifierObserver);
            databaseObserver.Controls.Add(paramObserver);
            databaseObserver.Controls.Add(observerObserver);
            databaseObserver.Controls.Add(m_RepositoryObserver);
            databaseObserver.Controls.Add(_ComposerObserver);
            databaseObserver.Dock = DockStyle.Right;
            databaseObserver.Padding = new Padding(4);
            databaseObserver.Width = 120;
            propertyParam.Dock = DockStyle.Top;
            propertyParam.Height = 30;
            propertyParam.Click += AddParam;
            identifierObserver.Dock = DockStyle.Top;
            identifierObserver.Height = 30;
            identifierObserver.Click += InstantiateParam;
            paramObserver.Dock = DockStyle.Top;
            paramObserver.Height = 30;
            paramObserver.Click += PrintParam;
            observerObserver.Dock = DockStyle.Top;
            observerObserver.Height = 30;
            observerObserver.Click += DestroyParam;
            m_RepositoryObserver.Dock = DockStyle.Top;
            m_RepositoryObserver.Height = 30;
            m_RepositoryObserver.Click += CloneParam;
            _ComposerObserver.Dock = DockStyle.Top;
            _ComposerObserver.Height = 30;
            _ComposerObserver.Click += VerifyParam;
            // The second page holds the name list, the entry list, the mode check box, the ticked
            // list and the button that runs ValidateParam, all at fixed pixel positions.
            reponseObserver.Controls.Add(_SerializerObserver);
            _SerializerObserver.Controls.Add(m_ParserObserver);
            _SerializerObserver.Controls.Add(mappingObserver);
            _SerializerObserver.Controls.Add(m_TemplateObserver);
            _SerializerObserver.Controls.Add(m_PropertyObserver);
            _SerializerObserver.Controls.Add(algoObserver);
            _SerializerObserver.Controls.Add(descriptorObserver);
            _SerializerObserver.Controls.Add(m_StubObserver);
            _SerializerObserver.Controls.Add(_MapperObserver);
            _SerializerObserver.Dock = DockStyle.Fill;
            m_ParserObserver.AutoSize = true;
            m_ParserObserver.Location = new Point(10, 10);
            mappingObserver.Location = new Point(10, 30);
            mappingObserver.Size = new Size(180, 320);
            m_TemplateObserver.AutoSize = true;
            m_TemplateObserver.Location = new Point(200, 10);
            m_PropertyObserver.Location = new Point(200, 30);
            m_PropertyObserver.Size = new Size(180, 320);
            algoObserver.Location = new Point(200, 355);
            algoObserver.Size = new Size(180, 24);
            // PrepareParam runs on every change of this box, including the change ConnectParam
            // makes on load.
            algoObserver.CheckedChanged += PrepareParam;
            descriptorObserver.Location = new Point(390, 6);
            descriptorObserver.Size = new Size(180, 24);
            descriptorObserver.CheckedChanged += CompareParam;
            m_StubObserver.Location = new Point(390, 30);
            m_StubObserver.Size = new Size(180, 320);
            // Six fixed entries, repeated in errorObserver below; ValidateParam passes the ticked
            // ones on as strings.
            m_StubObserver.Items.AddRange(new object[] { PublisherConsumer.CollectWrapper(40390), PublisherConsumer.CollectWrapper(40400), PublisherConsumer.CollectWrapper(40410), PublisherConsumer.CollectWrapper(40420), PublisherConsumer.CollectWrapper(12844), PublisherConsumer.CollectWrapper(40430) });
            m_StubObserver.SelectedIndexChanged += PushParam;
            // 25 fixed entries; m_PrototypeObserver on the next page gets the same list in the
            // same order.
            m_PropertyObserver.Items.AddRange(new object[] { PublisherConsumer.CollectWrapper(30068), PublisherConsumer.CollectWrapper(30136), PublisherConsumer.CollectWrapper(30176), PublisherConsumer.CollectWrapper(42022), PublisherConsumer.CollectWrapper(30364), PublisherConsumer.CollectWrapper(42160), PublisherConsumer.CollectWrapper(30446), PublisherConsumer.CollectWrapper(30938), PublisherConsumer.CollectWrapper(30744), PublisherConsumer.CollectWrapper(42176), PublisherConsumer.CollectWrapper(42192), PublisherConsumer.CollectWrapper(42208), PublisherConsumer.CollectWrapper(31272), PublisherConsumer.CollectWrapper(30562), PublisherConsumer.CollectWrapper(42224), PublisherConsumer.CollectWrapper(42254), PublisherConsumer.CollectWrapper(42274), PublisherConsumer.CollectWrapper(42294), PublisherConsumer.CollectWrapper(42314), PublisherConsumer.CollectWrapper(42040), PublisherConsumer.CollectWrapper(42130), PublisherConsumer.CollectWrapper(42080), PublisherConsumer.CollectWrapper(42092), PublisherConsumer.CollectWrapper(42110), PublisherConsumer.CollectWrapper(42030) });
            _MapperObserver.Location = new Point(580, 30);
            _MapperObserver.Size = new Size(120, 30);
            _MapperObserver.Click += ValidateParam;
            // The third page has four lists side by side at x 10, 200, 390 and 580, each 180 wide,
            // and a right-docked panel whose codeObserver button runs RestartParam.
            _MerchantObserver.Controls.Add(_ClientObserver);
            _MerchantObserver.Controls.Add(m_AttributeObserver);
            _ClientObserver.Controls.Add(_StateObserver);
            _ClientObserver.Controls.Add(classObserver);
            _ClientObserver.Controls.Add(_ExpressionObserver);
            _ClientObserver.Controls.Add(_TagObserver);
            _ClientObserver.Controls.Add(processorObserver);
            _ClientObserver.Controls.Add(m_PrototypeObserver);
            _ClientObserver.Controls.Add(_ContainerObserver);
            _ClientObserver.Controls.Add(errorObserver);
            _ClientObserver.Dock = DockStyle.Fill;
            _StateObserver.AutoSize = true;
            _StateObserver.Location = new Point(10, 10);
            classObserver.Location = new Point(10, 30);
            classObserver.Size = new Size(180, 320);
            _ExpressionObserver.AutoSize = true;
            _ExpressionObserver.Location = new Point(200, 10);
            _TagObserver.Location = new Point(200, 30);
            _TagObserver.Size = new Size(180, 320);
            processorObserver.AutoSize = true;
            processorObserver.Location = new Point(390, 10);
            m_PrototypeObserver.Location = new Point(390, 30);
            m_PrototypeObserver.Size = new Size(180, 320);
            _ContainerObserver.AutoSize = true;
            _ContainerObserver.Location = new Point(580, 10);
            errorObserver.Location = new Point(580, 30);
            errorObserver.Size = new Size(180, 320);
            m_PrototypeObserver.Items.AddRange(new object[] { PublisherConsumer.CollectWrapper(30068), PublisherConsumer.CollectWrapper(30136), PublisherConsumer.CollectWrapper(30176), PublisherConsumer.CollectWrapper(42022), PublisherConsumer.CollectWrapper(30364), PublisherConsumer.CollectWrapper(42160), PublisherConsumer.CollectWrapper(30446), PublisherConsumer.CollectWrapper(30938), PublisherConsumer.CollectWrapper(30744), PublisherConsumer.CollectWrapper(42176), PublisherConsumer.CollectWrapper(42192), PublisherConsumer.CollectWrapper(42208), PublisherConsumer.CollectWrapper(31272), PublisherConsumer.CollectWrapper(30562), PublisherConsumer.CollectWrapper(42224), PublisherConsumer.CollectWrapper(42254), PublisherConsumer.CollectWrapper(42274), PublisherConsumer.CollectWrapper(42294), PublisherConsumer.CollectWrapper(42314), PublisherConsumer.CollectWrapper(42040), PublisherConsumer.CollectWrapper(42130), PublisherConsumer.CollectWrapper(42080), PublisherConsumer.CollectWrapper(42092), PublisherConsumer.CollectWrapper(42110), PublisherConsumer.CollectWrapper(42030) });
            errorObserver.Items.AddRange(new object[] { PublisherConsumer.CollectWrapper(40390), PublisherConsumer.CollectWrapper(40400), PublisherConsumer.CollectWrapper(40410), PublisherConsumer.CollectWrapper(40420), PublisherConsumer.CollectWrapper(12844), PublisherConsumer.CollectWrapper(40430) });
            m_AttributeObserver.Controls.Add(codeObserver);
            m_AttributeObserver.Dock = DockStyle.Right;
            m_AttributeObserver.Padding = new Padding(4);
            m_AttributeObserver.Width = 130;
            codeObserver.Dock = DockStyle.Top;
            codeObserver.Height = 30;
            codeObserver.Click += RestartParam;
            // The last page has a filled area with the read-only rich text box, a bottom panel
            // with the editable rule text and its button, and a right panel 520 wide with the two
            // grids and the settings groups.
            m_WrapperObserver.Controls.Add(m_CandidateObserver);
            m_WrapperObserver.Controls.Add(m_InvocationObserver);
            m_WrapperObserver.Controls.Add(rulesObserver);
            m_CandidateObserver.Controls.Add(m_ExporterObserver);
            m_CandidateObserver.Controls.Add(taskObserver);
            m_CandidateObserver.Dock = DockStyle.Fill;
            m_ExporterObserver.Controls.Add(m_CollectionObserver);
            m_ExporterObserver.Dock = DockStyle.Fill;
            m_CollectionObserver.Dock = DockStyle.Fill;
            m_CollectionObserver.ReadOnly = true;
            taskObserver.Controls.Add(m_ConsumerObserver);
            taskObserver.Dock = DockStyle.Top;
            taskObserver.Height = 24;
            m_ConsumerObserver.AutoSize = true;
            m_ConsumerObserver.Location = new Point(4, 5);
            m_InvocationObserver.Controls.Add(m_ReaderObserver);
            m_InvocationObserver.Controls.Add(_DispatcherObserver);
            m_InvocationObserver.Controls.Add(_InstanceObserver);
            // The Fill-docked text box was added first, so it is in front in z-order and takes
            // only the space left by the Right-docked button and the Top-docked caption.
            m_InvocationObserver.Dock = DockStyle.Bottom;
            m_InvocationObserver.Height = 80;
            _InstanceObserver.Dock = DockStyle.Top;
            _InstanceObserver.Height = 20;
            m_ReaderObserver.Dock = DockStyle.Fill;
            m_ReaderObserver.Multiline = true;
            _DispatcherObserver.Dock = DockStyle.Right;
            _DispatcherObserver.Width = 120;
            // The button next to the rule text box runs ReadParam.
            _DispatcherObserver.Click += ReadParam;
            rulesObserver.Controls.Add(m_SetterObserver);
            rulesObserver.Controls.Add(valObserver);
            rulesObserver.Dock = DockStyle.Right;
            rulesObserver.Width = 520;
            // Horizontal orientation stacks the two grids one above the other, each below its own
            // 24-pixel caption panel.
            m_SetterObserver.Dock = DockStyle.Fill;
            m_SetterObserver.Orientation = Orientation.Horizontal;
            m_SetterObserver.Panel1.Controls.Add(predicateObserver);
            m_SetterObserver.Panel1.Controls.Add(_SystemObserver);
            m_SetterObserver.Panel2.Controls.Add(threadObserver);
            m_SetterObserver.Panel2.Controls.Add(m_PublisherObserver);
            predicateObserver.AllowUserToAddRows = false;
            predicateObserver.AllowUserToDeleteRows = false;
            // Four named columns; the upper grid is read-only and accepts no rows added or deleted
            // by the user.
            predicateObserver.Columns.AddRange(new DataGridViewColumn[] { _FacadeObserver, _SpecificationObserver, _RequestObserver, paramsObserver });
            predicateObserver.Dock = DockStyle.Fill;
            predicateObserver.ReadOnly = true;
            predicateObserver.RowHeadersVisible = false;
            _FacadeObserver.Name = PublisherConsumer.CollectWrapper(43200);
            _SpecificationObserver.Name = PublisherConsumer.CollectWrapper(43234);
            _RequestObserver.Name = PublisherConsumer.CollectWrapper(43280);
            paramsObserver.Name = PublisherConsumer.CollectWrapper(43322);
            threadObserver.AllowUserToAddRows = false;
            threadObserver.AllowUserToDeleteRows = false;
            // Five named columns in the lower grid, which is read-only in the same way.
            threadObserver.Columns.AddRange(new DataGridViewColumn[] { _MethodObserver, m_AdvisorObserver, m_AccountObserver, modelObserver, serviceObserver });
            threadObserver.Dock = DockStyle.Fill;
            threadObserver.ReadOnly = true;
            threadObserver.RowHeadersVisible = false;
            _MethodObserver.Name = PublisherConsumer.CollectWrapper(36898);
            m_AdvisorObserver.Name = PublisherConsumer.CollectWrapper(9196);
            m_AccountObserver.Name = PublisherConsumer.CollectWrapper(9232);
            modelObserver.Name = PublisherConsumer.CollectWrapper(36928);
            serviceObserver.Name = PublisherConsumer.CollectWrapper(36966);
            _SystemObserver.Controls.Add(_WatcherObserver);
            _SystemObserver.Controls.Add(_RoleObserver);
            _SystemObserver.Dock = DockStyle.Top;
            _SystemObserver.Height = 24;
            _WatcherObserver.AutoSize = true;
            _WatcherObserver.Location = new Point(4, 5);
            _RoleObserver.AutoSize = true;
            _RoleObserver.Location = new Point(200, 5);
            m_PublisherObserver.Controls.Add(_ConfigObserver);
            m_PublisherObserver.Dock = DockStyle.Top;
            m_PublisherObserver.Height = 24;
            _ConfigObserver.AutoSize = true;
            _ConfigObserver.Location = new Point(4, 5);
            // Three groups of display-only settings: structObserver on the left, and the other two
            // stacked on the right.
            valObserver.Controls.Add(structObserver);
            valObserver.Controls.Add(m_GlobalObserver);
            valObserver.Controls.Add(_TestsObserver);
            valObserver.Dock = DockStyle.Bottom;
            valObserver.Height = 250;
            structObserver.Location = new Point(4, 4);
            structObserver.Size = new Size(250, 240);
            m_GlobalObserver.Location = new Point(260, 4);
            m_GlobalObserver.Size = new Size(250, 100);
            _TestsObserver.Location = new Point(260, 110);
            _TestsObserver.Size = new Size(250, 130);
            structObserver.Controls.Add(_ProducerObserver);
            structObserver.Controls.Add(m_IndexerObserver);
            structObserver.Controls.Add(_ParameterObserver);
            structObserver.Controls.Add(creatorObserver);
            structObserver.Controls.Add(m_IteratorObserver);
            structObserver.Controls.Add(m_RecordObserver);
            structObserver.Controls.Add(m_CustomerObserver);
            structObserver.Controls.Add(tokenizerObserver);
            structObserver.Controls.Add(_DefinitionObserver);
            structObserver.Controls.Add(refObserver);
            structObserver.Controls.Add(_ItemObserver);
            structObserver.Controls.Add(_UtilsObserver);
            structObserver.Controls.Add(m_TokenObserver);
            structObserver.Controls.Add(decoratorObserver);
            structObserver.Controls.Add(_InitializerObserver);
            structObserver.Controls.Add(printerObserver);
            structObserver.Controls.Add(_FactoryObserver);
            structObserver.Controls.Add(_EventObserver);
            structObserver.Controls.Add(_StatusObserver);
            structObserver.Controls.Add(_FilterObserver);
            structObserver.Controls.Add(adapterObserver);
            structObserver.Controls.Add(m_WriterObserver);
            structObserver.Controls.Add(interceptorObserver);
            structObserver.Controls.Add(productObserver);
            // Every radio button and numeric box in these groups is disabled, so they only show
            // values, with the labels beside them.
            _ProducerObserver.Location = new Point(10, 20);
            _ProducerObserver.Size = new Size(110, 22);
            _ProducerObserver.Enabled = false;
            m_IndexerObserver.Location = new Point(10, 44);
            m_IndexerObserver.Size = new Size(110, 22);
            m_IndexerObserver.Enabled = false;
            _ParameterObserver.Location = new Point(10, 68);
            _ParameterObserver.Size = new Size(110, 22);
            _ParameterObserver.Enabled = false;
            refObserver.AutoSize = true;
            refObserver.Location = new Point(10, 95);
            creatorObserver.Location = new Point(130, 92);
            creatorObserver.Size = new Size(100, 21);
            // A NumericUpDown accepts a Value only between Minimum (default 0) and Maximum, so any
            // code filling these boxes must stay within 0 to 10000000 or assigning Value throws.
            // This box and m_IteratorObserver show two decimals.
            creatorObserver.DecimalPlaces = 2;
            creatorObserver.Enabled = false;
            creatorObserver.Maximum = 10000000;
            _ItemObserver.AutoSize = true;
            _ItemObserver.Location = new Point(10, 119);
            m_IteratorObserver.Location = new Point(130, 116);
            m_IteratorObserver.Size = new Size(100, 21);
            m_IteratorObserver.DecimalPlaces = 2;
            m_IteratorObserver.Enabled = false;
            m_IteratorObserver.Maximum = 10000000;
            _UtilsObserver.AutoSize = true;
            _UtilsObserver.Location = new Point(10, 143);
            m_RecordObserver.Location = new Point(130, 140);
            m_RecordObserver.Size = new Size(100, 21);
            // Four decimal places here; the boxes below that set no DecimalPlaces show whole
            // numbers.
            m_RecordObserver.DecimalPlaces = 4;
            m_RecordObserver.Enabled = false;
            m_RecordObserver.Maximum = 10000000;
            m_TokenObserver.AutoSize = true;
            m_TokenObserver.Location = new Point(10, 167);
            m_CustomerObserver.Location = new Point(130, 164);
            m_CustomerObserver.Size = new Size(100, 21);
            m_CustomerObserver.Enabled = false;
            m_CustomerObserver.Maximum = 10000000;
            decoratorObserver.AutoSize = true;
            decoratorObserver.Location = new Point(10, 191);
            tokenizerObserver.Location = new Point(130, 188);
            tokenizerObserver.Size = new Size(100, 21);
            tokenizerObserver.Enabled = false;
            tokenizerObserver.Maximum = 10000000;
            _InitializerObserver.AutoSize = true;
            _InitializerObserver.Location = new Point(10, 215);
            _DefinitionObserver.Location = new Point(130, 212);
            _DefinitionObserver.Size = new Size(100, 21);
            _DefinitionObserver.Enabled = false;
            _DefinitionObserver.Maximum = 10000000;
            printerObserver.AutoSize = true;
            printerObserver.Location = new Point(235, 23);
            _FactoryObserver.AutoSize = true;
            _FactoryObserver.Location = new Point(235, 47);
            _EventObserver.AutoSize = true;
            _EventObserver.Location = new Point(235, 71);
            _StatusObserver.AutoSize = true;
            _StatusObserver.Location = new Point(235, 95);
            _FilterObserver.AutoSize = true;
            _FilterObserver.Location = new Point(235, 119);
            adapterObserver.AutoSize = true;
            adapterObserver.Location = new Point(235, 143);
            m_WriterObserver.AutoSize = true;
            m_WriterObserver.Location = new Point(235, 167);
            interceptorObserver.AutoSize = true;
            interceptorObserver.Location = new Point(235, 191);
            productObserver.AutoSize = true;
            productObserver.Location = new Point(235, 215);
            // The second group has two radio buttons and one numeric box with two decimals.
            m_GlobalObserver.Controls.Add(_PolicyObserver);
            m_GlobalObserver.Controls.Add(m_SchemaObserver);
            m_GlobalObserver.Controls.Add(objectObserver);
            _PolicyObserver.Location = new Point(10, 20);
            _PolicyObserver.Size = new Size(110, 22);
            _PolicyObserver.Enabled = false;
            m_SchemaObserver.Location = new Point(10, 44);
            m_SchemaObserver.Size = new Size(110, 22);
            m_SchemaObserver.Enabled = false;
            objectObserver.Location = new Point(130, 68);
            objectObserver.Size = new Size(100, 21);
            objectObserver.DecimalPlaces = 2;
            objectObserver.Enabled = false;
            objectObserver.Maximum = 10000000;
            // The third group has two radio buttons and two whole-number boxes with their labels.
            _TestsObserver.Controls.Add(exceptionObserver);
            _TestsObserver.Controls.Add(authenticationObserver);
            _TestsObserver.Controls.Add(m_ServerObserver);
            _TestsObserver.Controls.Add(_ConnectionObserver);
            _TestsObserver.Controls.Add(baseObserver);
            _TestsObserver.Controls.Add(strategyObserver);
            exceptionObserver.Location = new Point(10, 20);
            exceptionObserver.Size = new Size(110, 22);
            exceptionObserver.Enabled = false;
            authenticationObserver.Location = new Point(10, 44);
            authenticationObserver.Size = new Size(110, 22);
            authenticationObserver.Enabled = false;
            baseObserver.AutoSize = true;
            baseObserver.Location = new Point(10, 71);
            m_ServerObserver.Location = new Point(130, 68);
            m_ServerObserver.Size = new Size(100, 21);
            m_ServerObserver.Enabled = false;
            m_ServerObserver.Maximum = 10000000;
            strategyObserver.AutoSize = true;
            strategyObserver.Location = new Point(10, 95);
            _ConnectionObserver.Location = new Point(130, 92);
            _ConnectionObserver.Size = new Size(100, 21);
            _ConnectionObserver.Enabled = false;
            _ConnectionObserver.Maximum = 10000000;
            // The form opens centred on screen at 1200 by 720 client pixels, with the tab control
            // filling it.
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1200, 720);
            Controls.Add(_RuleObserver);
            StartPosition = FormStartPosition.CenterScreen;
            // Load runs ConnectParam, so all data loading waits until the form is shown;
            // QueryParam handles the closing event.
            Load += ConnectParam;
            FormClosing += QueryParam;
            ((ISupportInitialize)m_BridgeObserver).EndInit();
            ((ISupportInitialize)predicateObserver).EndInit();
            ((ISupportInitialize)threadObserver).EndInit();
            ((ISupportInitialize)m_SetterObserver).EndInit();
            ((ISupportInitialize)creatorObserver).EndInit();
            ((ISupportInitialize)m_IteratorObserver).EndInit();
            ((ISupportInitialize)m_RecordObserver).EndInit();
            ((ISupportInitialize)m_CustomerObserver).EndInit();
            ((ISupportInitialize)tokenizerObserver).EndInit();
            ((ISupportInitialize)_DefinitionObserver).EndInit();
            ((ISupportInitialize)objectObserver).EndInit();
            ((ISupportInitialize)m_ServerObserver).EndInit();
            ((ISupportInitialize)_ConnectionObserver).EndInit();
            // ResumeLayout(false) lifts the suspension without forcing an immediate layout,
            // innermost containers first, and the form's own call comes last.
            _TestsObserver.ResumeLayout(false);
            m_GlobalObserver.ResumeLayout(false);
            structObserver.ResumeLayout(false);
            valObserver.ResumeLayout(false);
            m_SetterObserver.ResumeLayout(false);
            m_SetterObserver.Panel2.ResumeLayout(false);
            m_SetterObserver.Panel1.ResumeLayout(false);
            rulesObserver.ResumeLayout(false);
            m_InvocationObserver.ResumeLayout(false);
            m_CandidateObserver.ResumeLayout(false);
            m_WrapperObserver.ResumeLayout(false);
            m_AttributeObserver.ResumeLayout(false);
            _ClientObserver.ResumeLayout(false);
            _MerchantObserver.ResumeLayout(false);
            _SerializerObserver.ResumeLayout(false);
            reponseObserver.ResumeLayout(false);
            databaseObserver.ResumeLayout(false);
            infoObserver.ResumeLayout(false);
            _RuleObserver.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
