#pragma warning disable CA1416
using System.ComponentModel;
using System.Windows.Forms;


namespace mentor.Shared
{
    internal partial class IteratorInfo : Form
    {
        protected override void Dispose(bool isinfo)
        {
            try
            {
                if (isinfo && ruleReponse is object)
                {
                    ruleReponse.Dispose();
                }
            }
            finally
            {
                base.Dispose(isinfo);
            }
        }
        // Form reemplaza a Dispose para limpiar la lista de componentes.
        // Necesario para el Diseñador de Windows Forms
        internal System.Windows.Forms.TabControl m_TokenInfo;
        internal System.Windows.Forms.TabPage m_DecoratorInfo;

        internal Panel initializerInfo;
        internal DateTimePicker m_PrinterInfo;
        internal DateTimePicker _FactoryInfo;
        internal DateTimePicker _RecordInfo;
        internal DateTimePicker _DefinitionInfo;
        internal CheckBox parameterInfo;
        internal CheckBox _EventInfo;
        internal CheckBox _IndexerInfo;
        internal CheckBox _TokenizerInfo;
        internal ComboBox m_GlobalInfo;
        internal CheckBox _ObjectInfo;
        internal Button schemaInfo;
        internal TextBox m_PolicyInfo;
        internal CheckBox _TestsInfo;
        internal TextBox m_BaseInfo;
        internal CheckBox m_StrategyInfo;
        internal ComboBox connectionInfo;
        internal CheckBox _AuthenticationInfo;
        internal ComboBox exceptionInfo;
        internal CheckBox _ServerInfo;
        internal ContextMenuStrip m_FacadeInfo;
        internal TabPage specificationInfo;
        internal Panel _RequestInfo;
        internal Button _ParamsInfo;
        internal CheckedListBox _StatusInfo;
        internal CheckedListBox _FilterInfo;
        internal Label adapterInfo;
        internal Label writerInfo;
        internal System.Windows.Forms.TabPage m_InterceptorInfo;
        internal RadioButton productInfo;
        internal System.Windows.Forms.RadioButton m_ProducerInfo;
        internal System.Windows.Forms.PictureBox _CustomerInfo;
        internal Panel m_ExporterInfo;
        internal System.Windows.Forms.ListBox m_CollectionInfo;
        internal System.Windows.Forms.RadioButton m_InvocationInfo;
        internal RadioButton dispatcherInfo;
        internal Button readerInfo;
        internal CheckedListBox instanceInfo;
        internal Label methodInfo;
        internal ToolStripMenuItem _AdvisorInfo;
        internal ToolStripMenuItem m_AccountInfo;
        internal ToolStripMenuItem _ModelInfo;
        internal ToolStripMenuItem m_ServiceInfo;
        internal SaveFileDialog m_RegInfo;
        internal CheckBox _AttrInfo;
        internal Pools.PrototypeInterpreterPool _ProcessInfo;
        internal RadioButton mockInfo;
        internal RadioButton m_MessageInfo;
        internal System.Windows.Forms.RadioButton importerInfo;
        internal System.Windows.Forms.RadioButton pageInfo;
        internal ContextMenuStrip _CallbackInfo;
        internal Pools.PrototypeInterpreterPool m_HelperInfo;
        internal ToolStripMenuItem configurationInfo;
        internal ToolStripMenuItem registryInfo;
        internal ToolStripMenuItem _BroadcasterInfo;
        internal ColorDialog workerInfo;
        internal CheckBox m_ProxyInfo;
        internal ToolStripMenuItem _ComparatorInfo;
        internal ToolStripMenuItem fieldInfo;
        internal SaveFileDialog getterInfo;

        internal ContextMenuStrip _QueueInfo;
        internal ToolStripMenuItem poolInfo;
        internal TabPage _SingletonInfo;
        internal Panel _AnnotationInfo;
        internal ListBox m_ProcInfo;
        internal Button _ResolverReponse;
        internal Label m_ListenerReponse;
        internal Panel m_VisitorReponse;
        internal Panel _InterpreterReponse;
        internal Button m_IssuerReponse;
        internal Panel contextReponse;
        internal Panel m_ManagerReponse;
        internal Panel bridgeReponse;
        internal Panel m_MappingReponse;
        internal Panel _PropertyReponse;
        internal ToolStripMenuItem m_MapperReponse;
        internal Label _DescriptorReponse;
        internal Label m_StubReponse;
        internal Label m_SerializerReponse;
        internal ToolStripMenuItem m_ObserverReponse;
        internal RadioButton paramReponse;

        private IContainer ruleReponse;
        internal PictureBox m_InfoReponse;
        internal ContextMenuStrip reponseReponse;
        internal ToolStripMenuItem databaseReponse;
        internal ToolStripMenuItem _ComposerReponse;
        internal ToolStripMenuItem repositoryReponse;
        internal ToolStripMenuItem m_MerchantReponse;
        internal ToolStripMenuItem m_ClientReponse;
        internal RadioButton _StateReponse;
        private DataGridViewTextBoxColumn expressionReponse;
        private DataGridViewTextBoxColumn m_TagReponse;
        private DataGridViewTextBoxColumn _ClassReponse;
        private DataGridViewTextBoxColumn _ProcessorReponse;
        private DataGridViewTextBoxColumn _ContainerReponse;
        private DataGridViewTextBoxColumn _CodeReponse;
        private DataGridViewTextBoxColumn _ErrorReponse;
        private DataGridViewTextBoxColumn m_PrototypeReponse;
        private DataGridViewTextBoxColumn m_ParserReponse;
        private DataGridViewTextBoxColumn algoReponse;
        private DataGridViewTextBoxColumn m_TemplateReponse;
        private DataGridViewTextBoxColumn m_AttributeReponse;
        private DataGridViewTextBoxColumn identifierReponse;
        private DataGridViewTextBoxColumn _DicReponse;
        private DataGridViewTextBoxColumn _ValueReponse;
        private DataGridViewTextBoxColumn m_WrapperReponse;
        private DataGridViewTextBoxColumn taskReponse;
        private static IteratorInfo listReponse;

        private int _TokenReponse;

        private int decoratorReponse;
    }
}
