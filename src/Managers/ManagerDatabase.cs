namespace mentor.Managers
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using mentor.Adapter;
    using mentor.Resolver;
    internal partial class ManagerDatabase : Form
    {
        internal ManagerDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the single main window and creates it on first use; closing it clears the
        /// shared reference.
        /// </summary>
        internal static ManagerDatabase GetClient()
        {
            if (_AttributeRepository == null)
            {
                _AttributeRepository = new ManagerDatabase();
                _AttributeRepository.FormClosed += ForgetClient;
            }
            return _AttributeRepository;
        }

        private static void ForgetClient(object sender, FormClosedEventArgs e)
        {
            _AttributeRepository = null;
        }

        /// <summary>
        /// Saves state while the main window closes, as the limited main window does; closing
        /// always goes ahead.
        /// </summary>
        private void ManagerDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                mentor.Pools.ExceptionAlgo.ComputeIdentifier(this.Handle, 0);
                mentor.Visitors.DescriptorBridgeVisitor.listenerError = new System.Collections.Generic.List<mentor.Configurations.ReaderListenerConfig>();
                if (mentor.Visitors.AdapterContainer.merchantCode)
                {
                    mentor.Visitors.DescriptorBridgeVisitor.FindAlgo();
                }
                if (mentor.Visitors.AdapterContainer._ClientCode)
                {
                    mentor.Visitors.DescriptorBridgeVisitor.CheckAlgo();
                }
                mentor.Visitors.DescriptorBridgeVisitor.ForgotAlgo();
                ConsumerManagerAdapter.CountContainer().Close();
                mentor.Visitors.ObserverError.ConcatAttribute();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The hot key registered in Load (id 0) hides the window to the tray, as the same key
        /// without a modifier does through ExceptionAlgo.FlushIdentifier.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0312 && m.WParam.ToInt32() == 0 && this.WindowState != FormWindowState.Minimized)
            {
                if (!mentor.Visitors.AdapterContainer._GetterContainer && m_ProductDatabase.Enabled)
                {
                    AwakeDatabase(null, null);
                }
                m_InterceptorDatabase.Tag = this.WindowState;
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
                m_InterceptorDatabase.Visible = true;
            }
            base.WndProc(ref m);
        }

        // Methods
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int CompareDatabase(IntPtr hWnd, int nIndex);

        /// <summary>
        /// Dispose() calls this with disposing true and the finalizer calls it with false. Managed
        /// components may be touched only in the first case, because during finalization they may
        /// already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container is released only on an explicit dispose. The null check covers a
                // form whose container was never created.
                if ((disposing && (m_RuleComposer != null)))
                {
                    // Disposing the container disposes every component registered in it. That
                    // stops their events and releases their handles.
                    m_RuleComposer.Dispose();
                }
            }
            finally
            {
                // This sits in finally so the window handle and child controls are still freed if
                // disposing a component throws. The exception propagates after the base cleanup.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// With CharSet.Auto and no ExactSpelling, the marshaller binds the wide-character export
        /// SetWindowLongW on Unicode Windows. The result is the value the slot at nIndex held
        /// before, so a caller that wants to restore a style has to keep it. Windows does not apply
        /// changed frame style bits until SetWindowPos runs with SWP_FRAMECHANGED, and
        /// VerifyDatabase can make that call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        private static int PushDatabase(IntPtr hWnd, int nIndex, int dwNewLong)
        {
            try
            {
                return SetWindowLong(hWnd, nIndex, dwNewLong);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return 0;
            }
        }

        /// <summary>
        /// ExactSpelling is set because SetWindowPos has no A or W variant, so the name is bound
        /// exactly as written. A nonzero result means success. With SWP_NOMOVE or SWP_NOSIZE in
        /// uFlags, Windows ignores x, y or cx, cy, so those can be passed as zero. hWndInsertAfter
        /// only matters when SWP_NOZORDER is absent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowPos", ExactSpelling = true)]
        private static extern int VerifyDatabase(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags);

        // Fields
        internal mentor.Shared.ConnectionList m_BridgeDatabase;
        /// <summary>
        /// These fields are internal so other classes in the assembly can drive the controls
        /// directly. Renaming or retyping one affects callers outside this file.
        /// </summary>
        internal ToolStripMenuItem m_MappingDatabase;
        internal ToolStripMenuItem _PropertyDatabase;
        internal ToolStripMenuItem mapperDatabase;
        internal ToolStripMenuItem _DescriptorDatabase;
        internal ToolStripMenuItem m_StubDatabase;
        internal ToolStripMenuItem serializerDatabase;
        internal ToolStripMenuItem _ObserverDatabase;
        internal ToolStripMenuItem _ParamDatabase;
        internal ToolStripMenuItem _RuleDatabase;
        internal ToolStripMenuItem infoDatabase;
        internal ToolStripMenuItem m_ReponseDatabase;
        internal ToolStripMenuItem m_DatabaseDatabase;
        internal mentor.Pools.TaskInterpreterPool _ComposerDatabase;
        internal ToolStripButton _RepositoryDatabase;
        internal ToolStripButton merchantDatabase;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch the controls of this form.
        /// ProgressChanged and RunWorkerCompleted are raised back on the UI thread. Calling
        /// RunWorkerAsync while IsBusy is true throws InvalidOperationException.
        /// </summary>
        internal BackgroundWorker _ClientDatabase;
        internal ToolStripDropDownButton _StateDatabase;
        internal ToolStripMenuItem _ExpressionDatabase;
        internal ToolStripMenuItem _TagDatabase;
        internal ToolStripMenuItem m_ClassDatabase;
        internal ToolStripMenuItem m_ProcessorDatabase;
        internal ToolStripMenuItem _ContainerDatabase;
        internal ToolStripMenuItem m_CodeDatabase;
        internal ToolStripMenuItem errorDatabase;
        internal ToolStripMenuItem prototypeDatabase;
        internal ToolStripMenuItem parserDatabase;
        internal ToolStripSeparator m_AlgoDatabase;
        internal ToolStripSeparator m_TemplateDatabase;
        internal ContextMenuStrip m_AttributeDatabase;
        internal ToolStripMenuItem _IdentifierDatabase;
        internal ToolStripButton _DicDatabase;
        internal ToolStripButton m_ValueDatabase;
        internal ToolStripButton _WrapperDatabase;
        internal ToolStripButton m_TaskDatabase;
        internal ToolStripButton m_ConsumerDatabase;
        internal ToolStripButton m_RulesDatabase;
        internal ToolStripButton m_CandidateDatabase;
        internal ToolStripButton m_SetterDatabase;
        internal ToolStripSeparator m_PredicateDatabase;
        internal ToolStripSeparator systemDatabase;
        internal ToolStripButton watcherDatabase;
        internal ToolStripButton roleDatabase;
        internal ToolStripMenuItem _ThreadDatabase;
        internal ToolStripMenuItem m_PublisherDatabase;
        internal ToolStripMenuItem _ConfigDatabase;
        internal ToolStripMenuItem _ValDatabase;
        internal ToolStripMenuItem _StructDatabase;
        internal ToolStripMenuItem _RefDatabase;
        internal ToolStripButton itemDatabase;
        internal ToolStripButton _UtilsDatabase;
        internal ToolStripSeparator m_CreatorDatabase;
        internal ToolStripMenuItem _IteratorDatabase;
        internal ToolStripMenuItem m_TokenDatabase;
        internal ToolStripMenuItem _DecoratorDatabase;
        internal ToolStripMenuItem m_InitializerDatabase;
        internal ToolStripMenuItem m_PrinterDatabase;
        internal ToolStripMenuItem m_FactoryDatabase;
        internal ToolStripMenuItem _RecordDatabase;
        internal ToolStripMenuItem _DefinitionDatabase;
        internal ToolStripMenuItem _ParameterDatabase;
        internal ToolStripMenuItem _EventDatabase;
        internal ToolStripMenuItem indexerDatabase;
        internal ToolStripMenuItem m_TokenizerDatabase;
        internal mentor.Pools.TaskInterpreterPool _GlobalDatabase;
        internal ToolStripSeparator m_ObjectDatabase;
        internal ToolStripMenuItem m_SchemaDatabase;
        internal ToolStripMenuItem m_PolicyDatabase;
        internal BackgroundWorker _TestsDatabase;
        internal ToolStripMenuItem baseDatabase;
        internal ToolStripMenuItem _StrategyDatabase;
        internal ToolStripMenuItem connectionDatabase;
        internal ToolStripMenuItem _AuthenticationDatabase;
        internal ToolStripMenuItem m_ExceptionDatabase;
        internal ToolStripMenuItem m_ServerDatabase;
        internal ToolStripSeparator m_FacadeDatabase;
        internal ToolStripMenuItem specificationDatabase;
        internal ToolStripMenuItem m_RequestDatabase;
        internal ToolStripButton paramsDatabase;
        internal ToolStripButton _StatusDatabase;
        internal ToolStripButton m_FilterDatabase;
        internal ToolStripButton m_AdapterDatabase;
        /// <summary>
        /// This resolves to System.Windows.Forms.Timer because no other Timer namespace is
        /// imported. Tick is raised on the UI thread, so handlers may touch controls. Ticks never
        /// overlap, and none fire while that thread is busy.
        /// </summary>
        internal Timer m_WriterDatabase;
        /// <summary>
        /// The tray icon stays visible until it is hidden or disposed. If the process ends without
        /// that, it can linger in the notification area until the pointer passes over it.
        /// </summary>
        internal NotifyIcon m_InterceptorDatabase;
        internal ToolStripButton m_ProductDatabase;
        internal ToolStripButton producerDatabase;
        internal ToolStripSeparator customerDatabase;
        internal ToolStripMenuItem _ExporterDatabase;
        internal ToolStripButton _CollectionDatabase;
        internal ToolStripButton invocationDatabase;
        internal ToolStripButton _DispatcherDatabase;
        internal ToolStripButton readerDatabase;
        internal ToolStripButton _InstanceDatabase;
        internal ToolStripMenuItem _MethodDatabase;
        internal ToolStripButton _AdvisorDatabase;
        internal ToolStripSeparator accountDatabase;
        internal ToolStripButton _ModelDatabase;
        internal ToolStripButton _ServiceDatabase;
        internal ToolStripButton m_RegDatabase;
        internal ToolStripMenuItem attrDatabase;
        internal ToolStripMenuItem processDatabase;
        internal ToolStripSeparator m_MockDatabase;
        internal ToolStripMenuItem _MessageDatabase;
        internal ToolStripMenuItem _ImporterDatabase;
        internal ToolStripMenuItem m_PageDatabase;
        internal ToolStripMenuItem m_CallbackDatabase;
        internal ToolStripSeparator m_HelperDatabase;
        internal ToolStripMenuItem configurationDatabase;
        internal ToolStripMenuItem m_RegistryDatabase;
        internal ToolStripMenuItem _BroadcasterDatabase;
        internal ToolStripMenuItem _WorkerDatabase;
        internal ToolStripSeparator m_ProxyDatabase;
        internal ToolStripMenuItem _ComparatorDatabase;
        internal ToolStripMenuItem fieldDatabase;
        internal ToolStripMenuItem m_GetterDatabase;
        internal ToolStripMenuItem _QueueDatabase;
        internal ToolStripMenuItem poolDatabase;
        internal ToolStripMenuItem singletonDatabase;
        internal ToolStripMenuItem annotationDatabase;
        internal ToolStripMenuItem procDatabase;
        internal ToolStripMenuItem m_ResolverComposer;
        internal ToolStripMenuItem _ListenerComposer;
        internal ToolStripMenuItem visitorComposer;
        internal ToolStripMenuItem interpreterComposer;
        internal ToolStripMenuItem issuerComposer;
        internal ToolStripMenuItem m_ContextComposer;
        internal ToolStripMenuItem managerComposer;
        internal ToolStripMenuItem _BridgeComposer;
        internal ToolStripMenuItem mappingComposer;
        internal ToolStripMenuItem propertyComposer;
        internal ToolStripMenuItem m_MapperComposer;
        internal ToolStripMenuItem m_DescriptorComposer;
        internal ToolStripMenuItem _StubComposer;
        internal ToolStripMenuItem serializerComposer;
        internal ToolStripMenuItem m_ObserverComposer;
        internal ToolStripMenuItem m_ParamComposer;
        /// <summary>
        /// This is the designer component container that Dispose releases. Components that are not
        /// registered here must be disposed some other way.
        /// </summary>
        private IContainer m_RuleComposer;
        internal ToolStripButton _InfoComposer;
        internal ToolStripButton _ReponseComposer;
        private ToolStripMenuItem databaseComposer;
        internal ToolStripButton _ComposerComposer;
        private ToolStripMenuItem _RepositoryComposer;
        private ToolStripSeparator merchantComposer;
        private ToolStripSeparator _ClientComposer;
        internal ToolStripMenuItem m_StateComposer;
        private ToolStripMenuItem expressionComposer;
        private ToolStripSeparator tagComposer;
        internal ToolStripMenuItem classComposer;
        private ToolStripSeparator processorComposer;
        internal ToolStripMenuItem containerComposer;
        private ToolStripMenuItem m_CodeComposer;
        private ToolStripSeparator errorComposer;
        private ToolStripMenuItem prototypeComposer;
        internal BackgroundWorker m_ParserComposer;
        internal Timer _AlgoComposer;
        internal BackgroundWorker templateComposer;
        internal BackgroundWorker _AttributeComposer;
        internal BackgroundWorker identifierComposer;
        internal ToolStripButton m_DicComposer;
        private ToolStripSeparator _ValueComposer;
        private ToolStripMenuItem m_WrapperComposer;
        private ToolStripMenuItem taskComposer;
        private ToolStripMenuItem _ConsumerComposer;
        private ToolStripMenuItem rulesComposer;
        private ToolStripMenuItem _CandidateComposer;
        private ToolStripMenuItem setterComposer;
        private ToolStripMenuItem m_PredicateComposer;
        private ToolStripMenuItem systemComposer;
        private ToolStripMenuItem watcherComposer;
        private ToolStripMenuItem m_RoleComposer;
        private ToolStripMenuItem m_ThreadComposer;
        private ToolStripMenuItem _PublisherComposer;
        private ToolStripMenuItem _ConfigComposer;
        private ToolStripMenuItem _ValComposer;
        private ToolStripMenuItem m_StructComposer;
        private ToolStripSeparator refComposer;
        private ToolStripMenuItem m_ItemComposer;
        internal ToolStripButton utilsComposer;
        internal ToolStripButton m_CreatorComposer;
        internal ToolStripButton m_IteratorComposer;
        internal ToolStripButton m_TokenComposer;
        internal ToolStripButton _DecoratorComposer;
        internal ToolStripButton m_InitializerComposer;
        internal ToolStripButton _PrinterComposer;
        internal ToolStripButton m_FactoryComposer;
        internal ToolStripButton _RecordComposer;
        internal ToolStripButton _DefinitionComposer;
        internal ToolStripButton _ParameterComposer;
        internal ToolStripButton eventComposer;
        internal ToolStripButton indexerComposer;
        internal ToolStripButton _TokenizerComposer;
        private ToolStripSeparator globalComposer;
        internal ToolStripButton _ObjectComposer;
        private ToolStripMenuItem _SchemaComposer;
        private ToolStripLabel _PolicyComposer;
        private ToolStripDropDownButton _TestsComposer;
        private PublisherManagerAdapter m_BaseComposer;
        private ToolStripButton _StrategyComposer;
        private ToolStripButton _ConnectionComposer;
        private ToolStripButton _AuthenticationComposer;
        private ToolStripButton _ExceptionComposer;
        private ToolStripButton _ServerComposer;
        private ToolStripMenuItem _FacadeComposer;
        private ToolStripMenuItem _SpecificationComposer;
        private ToolStripMenuItem m_RequestComposer;
        private ToolStripMenuItem m_ParamsComposer;
        private ToolStripMenuItem _StatusComposer;
        private ToolStripMenuItem m_FilterComposer;
        internal mentor.Pools.TaskInterpreterPool _AdapterComposer;
        private ContextMenuStrip writerComposer;
        private ToolStripSeparator m_InterceptorComposer;
        internal ToolStripButton _ProductComposer;
        private ToolStripMenuItem _ProducerComposer;
        internal ToolStripButton m_CustomerComposer;
        private ToolStripMenuItem m_ExporterComposer;
        private ToolStripMenuItem _CollectionComposer;
        internal ToolStripButton _InvocationComposer;
        private ToolStripMenuItem _DispatcherComposer;
        internal ToolStripButton m_ReaderComposer;
        private ToolStripMenuItem m_InstanceComposer;
        private ToolStripMenuItem methodComposer;
        private ToolStripMenuItem m_AdvisorComposer;
        internal RequestList _AccountComposer;
        private ToolStripSeparator modelComposer;
        private ToolStripSeparator serviceComposer;
        internal ToolStripButton regComposer;
        private ToolStripMenuItem m_AttrComposer;
        internal ToolStripButton processComposer;
        private ToolStripMenuItem mockComposer;
        private ToolStripMenuItem messageComposer;
        private ToolStripMenuItem _ImporterComposer;
        private ToolStripMenuItem pageComposer;
        private ToolStripMenuItem callbackComposer;
        private ToolStripMenuItem _HelperComposer;
        internal ToolStripButton _ConfigurationComposer;
        internal ToolStripMenuItem _RegistryComposer;
        private ToolStripMenuItem broadcasterComposer;
        private ToolStripMenuItem _WorkerComposer;
        private ContextMenuStrip _ProxyComposer;
        private ToolStripMenuItem comparatorComposer;
        private ToolStripMenuItem fieldComposer;
        private ToolStripPanel m_GetterComposer;
        private ToolStripPanel m_QueueComposer;
        private ToolStripPanel m_PoolComposer;
        private ToolStripPanel m_SingletonComposer;
        private ToolStripContentPanel annotationComposer;
        internal Panel _ProcComposer;
        private Panel resolverRepository;
        private ToolStripMenuItem m_ListenerRepository;
        private ContextMenuStrip m_VisitorRepository;
        private ToolStripMenuItem interpreterRepository;
        private ToolStripMenuItem _IssuerRepository;
        private Panel contextRepository;
        private ToolStripMenuItem managerRepository;
        private ToolStripMenuItem _BridgeRepository;
        /// <summary>
        /// Items refer to these images by index. Removing or reordering an image shifts the index
        /// of every image after it.
        /// </summary>
        internal ImageList _MappingRepository;
        internal ImageList m_PropertyRepository;
        internal mentor.Pools.TaskInterpreterPool mapperRepository;
        internal ToolStripButton _DescriptorRepository;
        internal ToolStripButton _StubRepository;
        internal ToolStripButton _SerializerRepository;
        internal ToolStripButton m_ObserverRepository;
        private ToolStripCheckBox paramRepository;
        internal ToolStripButton _RuleRepository;
        private ToolStripMenuItem _InfoRepository;
        private ToolStripMenuItem _ReponseRepository;
        private ToolStripSeparator databaseRepository;
        private ToolStripTextBox _ComposerRepository;
        private ToolStripTextBox m_RepositoryRepository;
        private ImageList m_MerchantRepository;
        /// <summary>
        /// These counters start at zero with each new instance.
        /// </summary>
        private int m_ClientRepository;
        private int m_StateRepository;
        /// <summary>
        /// Static like the flags below, so its value is shared across all instances of this form
        /// and survives any single window.
        /// </summary>
        internal static BroadcasterMapperResolver _TagRepository;
        /// <summary>
        /// As a static bool it starts false and keeps its value between instances.
        /// </summary>
        internal static bool m_ClassRepository;
        private int m_ErrorRepository;
        internal static bool templateRepository;
        /// <summary>
        /// Static, so one reference is shared by every instance. It keeps the form it points to
        /// reachable after that form closes, until the field is overwritten.
        /// </summary>
        private static ManagerDatabase _AttributeRepository;
        /// <summary>
        /// The enum defaults to FormWindowState.Normal until it is assigned.
        /// </summary>
        private FormWindowState identifierRepository;
        /// <summary>
        /// The selected contract's index; -1, as InsertDatabase sets it, until one is chosen.
        /// </summary>
        internal int _ParserRepository = -1;
        internal string algoRepository;
        internal bool _ExpressionRepository;
    }
}
