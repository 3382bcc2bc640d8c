namespace mentor.Adapter {
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;

    using mentor.Pools;
    using mentor.Visitors;

    internal partial class ConsumerManagerAdapter: Form {
        /// <summary>
        /// Internal fields can be read and replaced by any code in the assembly, so renaming or
        /// retyping one can break callers elsewhere. Private fields are reachable only from this
        /// class's own code.
        /// </summary>
        internal PrototypeInterpreterPool m_ParamClass;

        internal PrototypeInterpreterPool m_RuleClass;

        internal ContextMenuStrip infoClass;

        internal ContextMenuStrip _ReponseClass;

        internal ToolStripMenuItem _DatabaseClass;

        internal ToolStripMenuItem composerClass;

        internal ToolStripMenuItem repositoryClass;

        internal ToolStripMenuItem m_MerchantClass;

        internal ToolStripMenuItem m_ClientClass;

        internal ToolStripMenuItem stateClass;

        internal ToolStripMenuItem _ExpressionClass;

        internal ToolStripMenuItem tagClass;

        internal ToolStripMenuItem _ClassClass;

        internal InfoBridgeVisitor m_ProcessorClass;

        internal Button _ContainerClass;

        internal Button _CodeClass;

        internal Button errorClass;

        internal Button prototypeClass;

        internal PrototypeInterpreterPool parserClass;

        internal ContextMenuStrip algoClass;

        internal ToolStripMenuItem _TemplateClass;

        internal ToolStripMenuItem attributeClass;

        internal Label identifierClass;

        internal CheckBox _DicClass;

        internal CheckBox valueClass;

        internal ContextMenuStrip m_WrapperClass;

        internal ToolStripMenuItem _TaskClass;

        internal DataGridViewTextBoxColumn m_ConsumerClass;

        internal DataGridViewTextBoxColumn m_RulesClass;

        internal ToolStripMenuItem candidateClass;

        internal ToolStripMenuItem setterClass;

        internal Button predicateClass;

        internal ToolStripMenuItem m_SystemClass;

        internal ToolStripMenuItem watcherClass;

        internal ToolStripMenuItem m_RoleClass;

        internal ToolStripMenuItem _ThreadClass;

        /// <summary>
        /// Components placed in this container are released together with the form in Dispose. It
        /// may stay null, and Dispose allows for that.
        /// </summary>
        private IContainer _PublisherClass;

        private ToolStripMenuItem _ConfigClass;

        private Panel _ValClass;

        private StatusList _StructClass;

        private TabPage _RefClass;

        private TabPage m_ItemClass;

        private TabPage utilsClass;

        private TabPage creatorClass;

        private SplitContainer iteratorClass;

        private TaskInterpreterPool _TokenClass;

        private ToolStripDropDownButton m_DecoratorClass;

        private ToolStripMenuItem m_InitializerClass;

        private ToolStripMenuItem m_PrinterClass;

        private ToolStripMenuItem m_FactoryClass;

        private ToolStripMenuItem m_RecordClass;

        private ToolStripMenuItem m_DefinitionClass;

        internal PrototypeInterpreterPool _ParameterClass;

        internal PrototypeInterpreterPool _EventClass;

        private ContextMenuStrip _IndexerClass;

        private ContextMenuStrip tokenizerClass;

        private ToolStripMenuItem _GlobalClass;

        private ToolStripMenuItem m_ObjectClass;

        private ToolStripMenuItem m_SchemaClass;

        private ToolStripMenuItem m_PolicyClass;

        private ToolStripMenuItem testsClass;

        private ToolStripMenuItem baseClass;

        private ToolStripMenuItem m_StrategyClass;

        private ToolStripMenuItem _ConnectionClass;

        internal Panel _AuthenticationClass;

        internal Button m_ExceptionClass;

        internal Button _ServerClass;

        internal Panel m_FacadeClass;

        internal Button specificationClass;

        internal Button _RequestClass;

        internal Button paramsClass;

        internal Panel _StatusClass;

        internal Button _FilterClass;

        internal Button m_AdapterClass;

        internal Panel writerClass;

        internal Button m_InterceptorClass;

        internal Button m_ProductClass;

        internal Panel m_ProducerClass;

        internal Button _CustomerClass;

        internal Button exporterClass;

        internal Button collectionClass;

        internal Button _InvocationClass;

        internal Button dispatcherClass;

        internal Button m_ReaderClass;

        internal Button _InstanceClass;

        internal Button _MethodClass;

        internal Button _AdvisorClass;

        private ToolStripMenuItem _AccountClass;

        private DataGridViewTextBoxColumn modelClass;

        private DataGridViewTextBoxColumn _ServiceClass;

        private DataGridViewTextBoxColumn m_RegClass;

        private DataGridViewTextBoxColumn m_AttrClass;

        private DataGridViewTextBoxColumn m_ProcessClass;

        private DataGridViewTextBoxColumn m_MockClass;

        private DataGridViewTextBoxColumn messageClass;

        private DataGridViewTextBoxColumn _ImporterClass;

        private DataGridViewTextBoxColumn pageClass;

        private DataGridViewTextBoxColumn callbackClass;

        private DataGridViewTextBoxColumn helperClass;

        private DataGridViewTextBoxColumn _ConfigurationClass;

        private DataGridViewTextBoxColumn m_RegistryClass;

        private DataGridViewTextBoxColumn m_BroadcasterClass;

        private DataGridViewTextBoxColumn _WorkerClass;

        private DataGridViewTextBoxColumn proxyClass;

        private DataGridViewTextBoxColumn m_ComparatorClass;

        private DataGridViewTextBoxColumn fieldClass;

        private DataGridViewTextBoxColumn getterClass;

        private DataGridViewTextBoxColumn queueClass;

        private DataGridViewTextBoxColumn _PoolClass;

        private TextBox _SingletonClass;

        internal NumericUpDownEx m_AnnotationClass;

        private ToolStripMenuItem _ProcClass;

        private ToolStripMenuItem _ResolverProcessor;

        private ToolStripMenuItem listenerProcessor;

        private ToolStripMenuItem visitorProcessor;

        private ToolStripMenuItem interpreterProcessor;

        private ToolStripMenuItem _IssuerProcessor;

        private ToolStripMenuItem m_ContextProcessor;

        private DataGridViewTextBoxColumn m_ManagerProcessor;

        private DataGridViewTextBoxColumn _BridgeProcessor;

        private DataGridViewTextBoxColumn m_MappingProcessor;

        private DataGridViewTextBoxColumn _PropertyProcessor;

        private DataGridViewTextBoxColumn mapperProcessor;

        private DataGridViewTextBoxColumn m_DescriptorProcessor;

        private DataGridViewTextBoxColumn stubProcessor;

        private DataGridViewTextBoxColumn serializerProcessor;

        private DataGridViewTextBoxColumn _ObserverProcessor;

        private DataGridViewTextBoxColumn paramProcessor;

        private DataGridViewTextBoxColumn m_RuleProcessor;

        private DataGridViewTextBoxColumn m_InfoProcessor;

        private DataGridViewTextBoxColumn _ReponseProcessor;

        private DataGridViewTextBoxColumn m_DatabaseProcessor;

        private CheckBox m_ComposerProcessor;

        private NumericUpDownEx repositoryProcessor;

        private NumericUpDownEx merchantProcessor;

        internal NumericUpDownEx m_ClientProcessor;

        private Panel _StateProcessor;

        private Label m_ExpressionProcessor;

        private Label m_TagProcessor;

        internal Button _ClassProcessor;

        internal Button processorProcessor;

        private ToolStripMenuItem m_ContainerProcessor;

        private ToolStripMenuItem m_CodeProcessor;

        /// <summary>
        /// These flags are static and internal, so a value set through any instance, or by any code
        /// in the assembly, is seen everywhere. Each one starts false.
        /// </summary>
        internal static bool m_ErrorProcessor;

        internal static bool m_PrototypeProcessor;

        internal static bool _ParserProcessor;

        internal static bool algoProcessor;

        internal static bool _TemplateProcessor;

        /// <summary>
        /// This value is static and shared by all instances, but only this class's own code can
        /// reach it. It starts at 0.
        /// </summary>
        private static int attributeProcessor;

        /// <summary>
        /// Being static, this single reference is shared by every instance. The form it points at
        /// stays reachable for as long as the field holds it, and it starts out null.
        /// </summary>
        private static ConsumerManagerAdapter identifierProcessor;

        /// <summary>
        /// Follows the standard dispose pattern. The container owned by this form is released
        /// first, and then control passes to the base form.
        /// </summary>
        protected override void Dispose(Boolean checkv) {
            try {
                // Managed components are released only when checkv is true, which means the call
                // came from Dispose rather than from a finalizer, where other managed objects may
                // already be gone. The null check covers a form whose container was never created.
                if(checkv && _PublisherClass != null) {
                    _PublisherClass.Dispose();
                }
            } finally {
                // This call sits in the finally block so the base form still releases its own
                // resources even if disposing the container throws. It also runs when checkv is
                // false, because the base class has its own finalizer-path cleanup.
                base.Dispose(checkv);
            }
        }
    }
}
