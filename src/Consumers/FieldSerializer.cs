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
        /// Must be assigned before ConnectParam runs, since ConnectParam, ResetParam,
        /// InterruptParam and ValidateParam all read it without a null check.
        /// </summary>
        internal DicPrototype m_GetterSerializer;
        internal string _PoolSerializer;
        internal DateTime m_SingletonSerializer;
        internal DateTime m_AnnotationSerializer;
        internal float m_ProcSerializer = 0;
        internal float resolverObserver = 0;
        internal int m_ListenerObserver = 0;

        private int m_QueueSerializer = -1;
        internal List<TestsError> _IssuerObserver;
        internal PrototypeInterpreterPool m_BridgeObserver;
        /// <summary>
        /// Starts empty rather than null and is handed as is to AwakeAttribute together with
        /// interpreterObserver, which starts as null.
        /// </summary>
        internal List<FacadeMappingMapper> _VisitorObserver = new List<FacadeMappingMapper>();
        internal bool? interpreterObserver = null;
        private List<SerializerPrototype> m_ContextObserver = null;

        internal ListBox mappingObserver;
        internal ListBox m_PropertyObserver;
        internal Button _MapperObserver;
        internal CheckBox descriptorObserver;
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
        internal ListBox _TagObserver;
        internal ListBox classObserver;
        private Label processorObserver;
        private Label _ContainerObserver;
        internal Button codeObserver;
        internal ListBox errorObserver;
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
        private IContainer _ManagerObserver = null;

        internal FieldSerializer()
        {
            CreateParam();
        }
        
        private void ConnectParam(object sender, EventArgs e)
        {
            _PoolSerializer = PublisherConsumer.CollectWrapper(36502);
            m_ListenerObserver = 10;
            m_SingletonSerializer = mdlRunFormula2.SYEndDate;
            m_AnnotationSerializer = mdlRunFormula2.SYBeginDate;

            // Start from SYEndDate and keep the earliest _WatcherError, and start from SYBeginDate
            // and keep the latest roleError. This widens the range to cover every item but never
            // narrows it inside those bounds. With no items, m_SingletonSerializer stays SYEndDate
            // and m_AnnotationSerializer stays SYBeginDate.
            for (int i = 0; i < m_GetterSerializer.itemPrototype.Count; i++)
            {
                m_SingletonSerializer = m_GetterSerializer.itemPrototype[i]._WatcherError < m_SingletonSerializer ? m_GetterSerializer.itemPrototype[i]._WatcherError : m_SingletonSerializer;
                m_AnnotationSerializer = m_GetterSerializer.itemPrototype[i].roleError > m_AnnotationSerializer ? m_GetterSerializer.itemPrototype[i].roleError : m_AnnotationSerializer;
            }
            m_ProcSerializer = m_GetterSerializer.candidatePrototype;
            // A zero refPrototype forces this weighting to 0 whatever setterPrototype holds.
            resolverObserver = (m_GetterSerializer.refPrototype == 0) ? 0 : m_GetterSerializer.setterPrototype;
            // The lists must be filled before the selections below are set. Setting SelectedIndex
            // to 0 on a list box with no items throws ArgumentOutOfRangeException.
            ResetParam();
            algoObserver.Checked = InterceptorPrototype.m_ExporterPrototype;
            // The flag decides whether several entries can be picked at once or only one, and
            // ValidateParam exports whatever is selected.
            if (InterceptorPrototype.m_ExporterPrototype)
            {
                m_PropertyObserver.SelectionMode = SelectionMode.MultiSimple;
            }
            else
            {
                m_PropertyObserver.SelectionMode = SelectionMode.One;
            }
            m_StubObserver.SelectedIndex = 0;
            errorObserver.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the three category list boxes and the grid from m_GetterSerializer. It shows
        /// the wait cursor while it works and restores the default cursor at the end.
        /// </summary>
        internal void ResetParam()
        {
            this.Cursor = Cursors.WaitCursor;
            RegisterParam();
            this.Text = m_GetterSerializer.valuePrototype.ToString();
            // One name per utilsPrototype entry, in list order. All three list boxes take the same
            // order, so a selected index in any of them maps to the same utilsPrototype position.
            List<string> decoratorObserver = new List<string>();
            for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
            {
                decoratorObserver.Add(m_GetterSerializer.utilsPrototype[j].m_ConfigError);
            }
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

            InterruptParam();

            m_ReaderObserver.Text = m_GetterSerializer._RulesPrototype;
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Reloads the records for the current date range and weighting values. It then rebuilds
        /// the grid as one frozen column per category ahead of the designer columns, with one row
        /// per record.
        /// </summary>
        internal void InterruptParam()
        {
            // The date range, weightings and m_ListenerObserver set in ConnectParam are passed
            // here, so changing those fields changes which records come back.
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
            // Walk backwards so that RemoveAt does not shift columns that have not been checked
            // yet. Only columns named with the category prefix are dropped, and designer columns
            // stay.
            for (int j = m_BridgeObserver.Columns.Count - 1; j >= 0; j--)
            {
                if (m_BridgeObserver.Columns[j].Name.StartsWith(PublisherConsumer.CollectWrapper(43088)))
                    m_BridgeObserver.Columns.RemoveAt(j);
            }
            // Each category column is named with the shared prefix plus the category's
            // m_ConfigError, and the cell lookup below builds the same key from _CreatorError.
            // Every _CreatorError must therefore equal some m_ConfigError, or the string indexer
            // on Cells throws.
            int idx = 0;
            for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
            {
                DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                dataGridViewTextBoxColumn.Name = PublisherConsumer.CollectWrapper(43088) + m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                dataGridViewTextBoxColumn.HeaderText = m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                dataGridViewTextBoxColumn.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
                dataGridViewTextBoxColumn.Width = 60;
                dataGridViewTextBoxColumn.Frozen = true;
                // Inserting at a running index keeps the category columns first and in
                // utilsPrototype order. Frozen on each of them keeps them in view while the other
                // columns scroll.
                m_BridgeObserver.Columns.Insert(idx, dataGridViewTextBoxColumn);
                idx++;
            }
            
            // DataGridViewRowCollection.Add(int) throws for a count below one, so an empty result
            // leaves the grid with no rows.
            if (_IssuerObserver.Count > 0)
                m_BridgeObserver.Rows.Add(_IssuerObserver.Count);

            for (int i = 0; i < _IssuerObserver.Count; i++)
            {
                // Only categories present in a record's _BaseError get a value, and the other
                // category cells in that row stay empty.
                for (int j = 0; j < _IssuerObserver[i]._BaseError.Length; j++)
                {
                    m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(43088) + _IssuerObserver[i]._BaseError[j]._CreatorError].Value = _IssuerObserver[i]._BaseError[j].m_IteratorError;
                }
                // The remaining cells are looked up by fixed column names, which must match the
                // names of the designer columns in the grid.
                m_BridgeObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(36876)].Value = i;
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
        /// Checks in order that a category is picked, at least one item is selected, and at least
        /// one option is checked. It shows a message and stops at the first check that fails.
        /// </summary>
        private void ValidateParam(object instance, EventArgs connection)
        {
            string publisher = "";
            int selectedIndex = mappingObserver.SelectedIndex;
            List<string> col;
            List<string> registry;

            // SelectedIndex is -1 when no category is picked.
            if (selectedIndex < 0 )
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(43112));
            }
            else
            {
                // Counts up to the selected list position over utilsPrototype. This works because
                // ResetParam fills mappingObserver from the same list in the same order. If the
                // index is past the end of utilsPrototype, publisher stays "".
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

                col = new List<string>();
                for (int i = 0; i < m_PropertyObserver.SelectedItems.Count; i++)
                {
                    col.Add(m_PropertyObserver.SelectedItems[i].ToString());
                }

                if (col.Count <= 0)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(43126));
                    return;
                }
                registry = new List<string>();
                for (int i = 0; i < m_StubObserver.CheckedItems.Count; i++)
                {
                    registry.Add(m_StubObserver.CheckedItems[i].ToString());
                }

                if (registry.Count <= 0)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(43140));
                    return;
                }
                // The wait cursor covers only the export call.
                this.Cursor = Cursors.WaitCursor;
                ExcludeParam(selectedIndex, publisher, col, registry);
                this.Cursor = Cursors.Default;
            }
        }

    }
}
