namespace mentor.Managers
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using mentor.Adapter;
    using mentor.Definitions;

    internal partial class ManagerDatabase
    {
        /// <summary>
        /// Builds the menu, the tool strips, the order bar, the window bar, the context menus and the
        /// timers and workers of the main window, and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_RuleComposer = new Container();

            // Menu strip and its menus.
            this.m_BridgeDatabase = new mentor.Shared.ConnectionList();
            this.m_MappingDatabase = new ToolStripMenuItem();
            this._PropertyDatabase = new ToolStripMenuItem();
            this.mapperDatabase = new ToolStripMenuItem();
            this._DescriptorDatabase = new ToolStripMenuItem();
            this.m_StubDatabase = new ToolStripMenuItem();
            this.serializerDatabase = new ToolStripMenuItem();
            this._ObserverDatabase = new ToolStripMenuItem();
            this._ParamDatabase = new ToolStripMenuItem();
            this._RuleDatabase = new ToolStripMenuItem();
            this.infoDatabase = new ToolStripMenuItem();
            this.m_ReponseDatabase = new ToolStripMenuItem();
            this.m_DatabaseDatabase = new ToolStripMenuItem();
            this.m_PublisherDatabase = new ToolStripMenuItem();
            this._ConfigDatabase = new ToolStripMenuItem();
            this._ValDatabase = new ToolStripMenuItem();
            this._StructDatabase = new ToolStripMenuItem();
            this._RefDatabase = new ToolStripMenuItem();
            this.m_PolicyDatabase = new ToolStripMenuItem();
            this.m_RequestDatabase = new ToolStripMenuItem();
            this.specificationDatabase = new ToolStripMenuItem();
            this._ThreadDatabase = new ToolStripMenuItem();
            this._ExporterDatabase = new ToolStripMenuItem();
            this._RepositoryComposer = new ToolStripMenuItem();
            this.classComposer = new ToolStripMenuItem();
            this._SchemaComposer = new ToolStripMenuItem();
            this._ProducerComposer = new ToolStripMenuItem();
            this._CollectionComposer = new ToolStripMenuItem();
            this.m_AdvisorComposer = new ToolStripMenuItem();
            this.messageComposer = new ToolStripMenuItem();
            this.m_SchemaDatabase = new ToolStripMenuItem();
            this._ImporterComposer = new ToolStripMenuItem();
            this.pageComposer = new ToolStripMenuItem();
            this.callbackComposer = new ToolStripMenuItem();
            this._ReponseRepository = new ToolStripMenuItem();
            this.m_StateComposer = new ToolStripMenuItem();
            this.methodComposer = new ToolStripMenuItem();
            this.broadcasterComposer = new ToolStripMenuItem();
            this._WorkerComposer = new ToolStripMenuItem();
            this._HelperComposer = new ToolStripMenuItem();

            // Main tool strip.
            this.contextRepository = new Panel();
            this.m_GetterComposer = new ToolStripPanel();
            this.m_QueueComposer = new ToolStripPanel();
            this.m_PoolComposer = new ToolStripPanel();
            this.m_SingletonComposer = new ToolStripPanel();
            this.annotationComposer = new ToolStripContentPanel();
            this._ComposerDatabase = new mentor.Pools.TaskInterpreterPool();
            this._ConfigurationComposer = new ToolStripButton();
            this._RepositoryDatabase = new ToolStripButton();
            this.merchantDatabase = new ToolStripButton();
            this.m_DicComposer = new ToolStripButton();
            this._ProductComposer = new ToolStripButton();
            this.m_PredicateDatabase = new ToolStripSeparator();
            this.m_ProductDatabase = new ToolStripButton();
            this._StateDatabase = new ToolStripDropDownButton();
            this.m_SetterDatabase = new ToolStripButton();
            this.watcherDatabase = new ToolStripButton();
            this.roleDatabase = new ToolStripButton();
            this._ModelDatabase = new ToolStripButton();
            this.systemDatabase = new ToolStripSeparator();
            this._CollectionDatabase = new ToolStripButton();
            this.invocationDatabase = new ToolStripButton();
            this._DispatcherDatabase = new ToolStripButton();
            this.readerDatabase = new ToolStripButton();
            this._InstanceDatabase = new ToolStripButton();
            this.m_CreatorDatabase = new ToolStripSeparator();
            this._DicDatabase = new ToolStripButton();
            this.paramsDatabase = new ToolStripButton();
            this.m_ValueDatabase = new ToolStripButton();
            this._WrapperDatabase = new ToolStripButton();
            this.m_TaskDatabase = new ToolStripButton();
            this.m_ConsumerDatabase = new ToolStripButton();
            this.m_RulesDatabase = new ToolStripButton();
            this.m_AdapterDatabase = new ToolStripButton();
            this.m_ObjectDatabase = new ToolStripSeparator();
            this.m_CandidateDatabase = new ToolStripButton();
            this._ServiceDatabase = new ToolStripButton();
            this.m_RegDatabase = new ToolStripButton();
            this._StatusDatabase = new ToolStripButton();
            this.m_FacadeDatabase = new ToolStripSeparator();
            this.itemDatabase = new ToolStripButton();
            this._UtilsDatabase = new ToolStripButton();
            this.m_FilterDatabase = new ToolStripButton();
            this._AdvisorDatabase = new ToolStripButton();
            this.customerDatabase = new ToolStripSeparator();
            this.producerDatabase = new ToolStripButton();
            this._ComposerComposer = new ToolStripButton();
            this._InfoComposer = new ToolStripButton();
            this._ReponseComposer = new ToolStripButton();
            this.accountDatabase = new ToolStripSeparator();
            this.m_CustomerComposer = new ToolStripButton();

            // Replay speed drop-down.
            this.connectionDatabase = new ToolStripMenuItem();
            this._AuthenticationDatabase = new ToolStripMenuItem();
            this.m_ExceptionDatabase = new ToolStripMenuItem();
            this.m_ServerDatabase = new ToolStripMenuItem();
            this._ExpressionDatabase = new ToolStripMenuItem();
            this._MethodDatabase = new ToolStripMenuItem();
            this._TagDatabase = new ToolStripMenuItem();
            this.m_ClassDatabase = new ToolStripMenuItem();
            this.m_ProcessorDatabase = new ToolStripMenuItem();
            this._ContainerDatabase = new ToolStripMenuItem();
            this.m_CodeDatabase = new ToolStripMenuItem();
            this.errorDatabase = new ToolStripMenuItem();
            this.prototypeDatabase = new ToolStripMenuItem();
            this.parserDatabase = new ToolStripMenuItem();
            this.m_AlgoDatabase = new ToolStripSeparator();
            this._IteratorDatabase = new ToolStripMenuItem();
            this.m_TokenDatabase = new ToolStripMenuItem();
            this._DecoratorDatabase = new ToolStripMenuItem();
            this.m_InitializerDatabase = new ToolStripMenuItem();
            this.m_PrinterDatabase = new ToolStripMenuItem();
            this.m_FactoryDatabase = new ToolStripMenuItem();
            this._RecordDatabase = new ToolStripMenuItem();
            this._DefinitionDatabase = new ToolStripMenuItem();
            this._ParameterDatabase = new ToolStripMenuItem();
            this._EventDatabase = new ToolStripMenuItem();
            this.indexerDatabase = new ToolStripMenuItem();
            this.baseDatabase = new ToolStripMenuItem();
            this._StrategyDatabase = new ToolStripMenuItem();
            this.m_TokenizerDatabase = new ToolStripMenuItem();
            this.m_TemplateDatabase = new ToolStripSeparator();
            this.containerComposer = new ToolStripMenuItem();
            this.databaseRepository = new ToolStripSeparator();
            this.m_ParamComposer = new ToolStripMenuItem();

            // Drawing tool strip.
            this._GlobalDatabase = new mentor.Pools.TaskInterpreterPool();
            this._InvocationComposer = new ToolStripButton();
            this.utilsComposer = new ToolStripButton();
            this.m_CreatorComposer = new ToolStripButton();
            this.m_IteratorComposer = new ToolStripButton();
            this.merchantComposer = new ToolStripSeparator();
            this.m_TokenComposer = new ToolStripButton();
            this._DecoratorComposer = new ToolStripButton();
            this.m_InitializerComposer = new ToolStripButton();
            this._PrinterComposer = new ToolStripButton();
            this._ClientComposer = new ToolStripSeparator();
            this.m_FactoryComposer = new ToolStripButton();
            this._RecordComposer = new ToolStripButton();
            this.regComposer = new ToolStripButton();
            this.processComposer = new ToolStripButton();
            this.tagComposer = new ToolStripSeparator();
            this._DefinitionComposer = new ToolStripButton();
            this._ParameterComposer = new ToolStripButton();
            this.eventComposer = new ToolStripButton();
            this.indexerComposer = new ToolStripButton();
            this.processorComposer = new ToolStripSeparator();
            this._TokenizerComposer = new ToolStripButton();
            this.m_ReaderComposer = new ToolStripButton();
            this._RuleRepository = new ToolStripButton();
            this.errorComposer = new ToolStripSeparator();
            this._ObjectComposer = new ToolStripButton();

            // Order bar.
            this._ProcComposer = new Panel();
            this._AdapterComposer = new mentor.Pools.TaskInterpreterPool();
            this.paramRepository = new ToolStripCheckBox();
            this._ComposerRepository = new ToolStripTextBox();
            this.m_RepositoryRepository = new ToolStripTextBox();
            this.modelComposer = new ToolStripSeparator();
            this._PolicyComposer = new ToolStripLabel();
            this._AccountComposer = new RequestList();
            this._TestsComposer = new ToolStripDropDownButton();
            this._FacadeComposer = new ToolStripMenuItem();
            this._SpecificationComposer = new ToolStripMenuItem();
            this.m_RequestComposer = new ToolStripMenuItem();
            this.m_ParamsComposer = new ToolStripMenuItem();
            this._StatusComposer = new ToolStripMenuItem();
            this.m_FilterComposer = new ToolStripMenuItem();
            this.m_BaseComposer = new PublisherManagerAdapter();
            this.serviceComposer = new ToolStripSeparator();
            this._StrategyComposer = new ToolStripButton();
            this._ConnectionComposer = new ToolStripButton();
            this._AuthenticationComposer = new ToolStripButton();
            this._ExceptionComposer = new ToolStripButton();
            this._ServerComposer = new ToolStripButton();

            // Window bar with the status items.
            this.resolverRepository = new Panel();
            this.mapperRepository = new mentor.Pools.TaskInterpreterPool();
            this.m_ObserverRepository = new ToolStripButton();
            this._SerializerRepository = new ToolStripButton();
            this._DescriptorRepository = new ToolStripButton();
            this._StubRepository = new ToolStripButton();

            // Context menus.
            this.writerComposer = new ContextMenuStrip(this.m_RuleComposer);
            this._RegistryComposer = new ToolStripMenuItem();
            this.attrDatabase = new ToolStripMenuItem();
            this.expressionComposer = new ToolStripMenuItem();
            this.processDatabase = new ToolStripMenuItem();
            this.m_MockDatabase = new ToolStripSeparator();
            this._MessageDatabase = new ToolStripMenuItem();
            this.m_ObserverComposer = new ToolStripMenuItem();
            this._ImporterDatabase = new ToolStripMenuItem();
            this.m_PageDatabase = new ToolStripMenuItem();
            this.m_CallbackDatabase = new ToolStripMenuItem();
            this.serializerComposer = new ToolStripMenuItem();
            this.m_HelperDatabase = new ToolStripSeparator();
            this._ComparatorDatabase = new ToolStripMenuItem();
            this.fieldDatabase = new ToolStripMenuItem();
            this.m_GetterDatabase = new ToolStripMenuItem();
            this._QueueDatabase = new ToolStripMenuItem();
            this.poolDatabase = new ToolStripMenuItem();
            this.singletonDatabase = new ToolStripMenuItem();
            this.annotationDatabase = new ToolStripMenuItem();
            this.procDatabase = new ToolStripMenuItem();
            this.m_ResolverComposer = new ToolStripMenuItem();
            this._ListenerComposer = new ToolStripMenuItem();
            this.visitorComposer = new ToolStripMenuItem();
            this.interpreterComposer = new ToolStripMenuItem();
            this.issuerComposer = new ToolStripMenuItem();
            this.m_ContextComposer = new ToolStripMenuItem();
            this.managerComposer = new ToolStripMenuItem();
            this._BridgeComposer = new ToolStripMenuItem();
            this.mappingComposer = new ToolStripMenuItem();
            this.propertyComposer = new ToolStripMenuItem();
            this.m_MapperComposer = new ToolStripMenuItem();
            this.m_CodeComposer = new ToolStripMenuItem();
            this.m_ProxyDatabase = new ToolStripSeparator();
            this.configurationDatabase = new ToolStripMenuItem();
            this.m_RegistryDatabase = new ToolStripMenuItem();
            this._BroadcasterDatabase = new ToolStripMenuItem();
            this._WorkerDatabase = new ToolStripMenuItem();
            this._ValueComposer = new ToolStripSeparator();
            this._StubComposer = new ToolStripMenuItem();
            this.m_DescriptorComposer = new ToolStripMenuItem();
            this.prototypeComposer = new ToolStripMenuItem();
            this.databaseComposer = new ToolStripMenuItem();
            this.m_ExporterComposer = new ToolStripMenuItem();
            this.refComposer = new ToolStripSeparator();
            this.m_WrapperComposer = new ToolStripMenuItem();
            this._DispatcherComposer = new ToolStripMenuItem();
            this.taskComposer = new ToolStripMenuItem();
            this._ConsumerComposer = new ToolStripMenuItem();
            this.rulesComposer = new ToolStripMenuItem();
            this._CandidateComposer = new ToolStripMenuItem();
            this.setterComposer = new ToolStripMenuItem();
            this.m_PredicateComposer = new ToolStripMenuItem();
            this.systemComposer = new ToolStripMenuItem();
            this.watcherComposer = new ToolStripMenuItem();
            this.m_RoleComposer = new ToolStripMenuItem();
            this.mockComposer = new ToolStripMenuItem();
            this.m_AttrComposer = new ToolStripMenuItem();
            this.m_ThreadComposer = new ToolStripMenuItem();
            this._PublisherComposer = new ToolStripMenuItem();
            this._ConfigComposer = new ToolStripMenuItem();
            this._ValComposer = new ToolStripMenuItem();
            this.m_StructComposer = new ToolStripMenuItem();
            this.m_InstanceComposer = new ToolStripMenuItem();
            this.globalComposer = new ToolStripSeparator();
            this.m_ItemComposer = new ToolStripMenuItem();
            this._InfoRepository = new ToolStripMenuItem();
            this.m_AttributeDatabase = new ContextMenuStrip(this.m_RuleComposer);
            this._IdentifierDatabase = new ToolStripMenuItem();
            this.m_VisitorRepository = new ContextMenuStrip(this.m_RuleComposer);
            this.m_ListenerRepository = new ToolStripMenuItem();
            this.interpreterRepository = new ToolStripMenuItem();
            this._IssuerRepository = new ToolStripMenuItem();
            this.m_InterceptorComposer = new ToolStripSeparator();
            this.managerRepository = new ToolStripMenuItem();
            this._BridgeRepository = new ToolStripMenuItem();
            this._ProxyComposer = new ContextMenuStrip(this.m_RuleComposer);
            this.comparatorComposer = new ToolStripMenuItem();
            this.fieldComposer = new ToolStripMenuItem();

            // Components.
            this._MappingRepository = new ImageList(this.m_RuleComposer);
            this.m_PropertyRepository = new ImageList(this.m_RuleComposer);
            this.m_MerchantRepository = new ImageList(this.m_RuleComposer);
            this._AlgoComposer = new Timer(this.m_RuleComposer);
            this.m_WriterDatabase = new Timer(this.m_RuleComposer);
            this.m_InterceptorDatabase = new NotifyIcon(this.m_RuleComposer);
            this._ClientDatabase = new BackgroundWorker();
            this._TestsDatabase = new BackgroundWorker();
            this._AttributeComposer = new BackgroundWorker();
            this.identifierComposer = new BackgroundWorker();
            this.m_ParserComposer = new BackgroundWorker();
            this.templateComposer = new BackgroundWorker();

            this.m_BridgeDatabase.SuspendLayout();
            this._ComposerDatabase.SuspendLayout();
            this._GlobalDatabase.SuspendLayout();
            this._AdapterComposer.SuspendLayout();
            this.mapperRepository.SuspendLayout();
            this.m_GetterComposer.SuspendLayout();
            this.m_PoolComposer.SuspendLayout();
            this.contextRepository.SuspendLayout();
            this._ProcComposer.SuspendLayout();
            this.resolverRepository.SuspendLayout();
            base.SuspendLayout();

            // Menus. Every first-level entry of a menu is a ToolStripMenuItem, because
            // PrintDatabase recolours the two menu levels by casting each entry.
            this.m_MappingDatabase.DropDownItems.AddRange(new ToolStripItem[] { this._PropertyDatabase, this.mapperDatabase, this._DescriptorDatabase, this.m_StubDatabase, this.serializerDatabase, this._ObserverDatabase, this._ParamDatabase });
            this._RuleDatabase.DropDownItems.AddRange(new ToolStripItem[] { this.infoDatabase, this.m_ReponseDatabase, this.m_DatabaseDatabase, this.m_PublisherDatabase, this._ConfigDatabase, this._ValDatabase, this._StructDatabase, this._RefDatabase, this.m_PolicyDatabase, this.m_RequestDatabase });
            this._ThreadDatabase.DropDownItems.AddRange(new ToolStripItem[] { this._ExporterDatabase, this._RepositoryComposer, this.classComposer, this._SchemaComposer, this._ProducerComposer, this._CollectionComposer, this.m_AdvisorComposer, this.messageComposer });
            this.m_SchemaDatabase.DropDownItems.AddRange(new ToolStripItem[] { this._ImporterComposer, this.pageComposer, this.callbackComposer, this._ReponseRepository, this.specificationDatabase, this.m_StateComposer, this.methodComposer });
            this.broadcasterComposer.DropDownItems.AddRange(new ToolStripItem[] { this._WorkerComposer, this._HelperComposer });
            this.broadcasterComposer.Visible = false;
            this.m_BridgeDatabase.Items.AddRange(new ToolStripItem[] { this.m_MappingDatabase, this._RuleDatabase, this._ThreadDatabase, this.m_SchemaDatabase, this.broadcasterComposer });
            this.m_BridgeDatabase.Dock = DockStyle.Top;
            // PrintDatabase picks the menu icons by searching the menu texts, so no text may be null.
            foreach (ToolStripItem menu in this.m_BridgeDatabase.Items)
            {
                menu.Text = string.Empty;
            }
            this._PropertyDatabase.ShortcutKeys = Keys.F11;
            this._ParamDatabase.ShortcutKeys = Keys.Alt | Keys.F4;

            this._PropertyDatabase.Click += new EventHandler(this.ManagerDatabase_SizeChanged);
            this.mapperDatabase.Click += new EventHandler(this.AddComposer);
            this._DescriptorDatabase.Click += new EventHandler(this.SetComposer);
            this.m_StubDatabase.Click += new EventHandler(this.StopComposer);
            this.serializerDatabase.Click += new EventHandler(this.ToolStripButton_DB_Click);
            this._ObserverDatabase.Click += new EventHandler(this.RestartMerchant);
            this._ParamDatabase.Click += new EventHandler(this.RemoveComposer);
            this.infoDatabase.Click += new EventHandler(this.AssetDatabase);
            this.m_ReponseDatabase.Click += new EventHandler(this.StartDatabase);
            this.m_DatabaseDatabase.Click += new EventHandler(this.ComputeDatabase);
            this.m_PublisherDatabase.Click += new EventHandler(this.ChangeComposer);
            this._ConfigDatabase.Click += new EventHandler(this.AwakeComposer);
            this._ValDatabase.Click += new EventHandler(this.LoginRepository);
            this._StructDatabase.Click += new EventHandler(this.PopComposer);
            this._RefDatabase.Click += new EventHandler(this.ConcatMerchant);
            this.m_PolicyDatabase.Click += new EventHandler(this.SelectDatabase);
            this.m_RequestDatabase.Click += new EventHandler(this.MoveMerchant);
            this._ExporterDatabase.Click += new EventHandler(this.CallDatabase);
            this._RepositoryComposer.Click += new EventHandler(this.PrepareMerchant);
            this.classComposer.Click += new EventHandler(this.InstantiateMerchant);
            this._SchemaComposer.Click += new EventHandler(this.CancelClient);
            this._ProducerComposer.Click += new EventHandler(this.RunComposer);
            this._CollectionComposer.Click += new EventHandler(this.LogoutComposer);
            this.m_AdvisorComposer.Click += new EventHandler(this.CancelComposer);
            this.messageComposer.Click += new EventHandler(this.InitComposer);
            this.m_SchemaDatabase.Click += new EventHandler(this.mnuConfig_Click);
            this._ImporterComposer.Click += new EventHandler(this.WriteComposer);
            this.pageComposer.Click += new EventHandler(this.WriteClient);
            this.callbackComposer.Click += new EventHandler(this.RunClient);
            this._ReponseRepository.Click += new EventHandler(this.LogoutClient);
            this.specificationDatabase.Click += new EventHandler(this.RemoveClient);
            this._WorkerComposer.Click += new EventHandler(this.ToolStripButton_Config_Click);
            this._HelperComposer.Click += new EventHandler(this.ReflectDatabase);

            // Replay speeds, in the order of CustomizeClient.
            this._StateDatabase.DropDownItems.AddRange(new ToolStripItem[] { this.connectionDatabase, this._AuthenticationDatabase, this.m_ExceptionDatabase, this.m_ServerDatabase, this._ExpressionDatabase, this._MethodDatabase, this._TagDatabase, this.m_ClassDatabase, this.m_ProcessorDatabase, this._ContainerDatabase, this.m_CodeDatabase, this.errorDatabase, this.prototypeDatabase, this.parserDatabase, this.m_AlgoDatabase, this._IteratorDatabase, this.m_TokenDatabase, this._DecoratorDatabase, this.m_InitializerDatabase, this.m_PrinterDatabase, this.m_FactoryDatabase, this._RecordDatabase, this._DefinitionDatabase, this._ParameterDatabase, this._EventDatabase, this.indexerDatabase, this.baseDatabase, this._StrategyDatabase, this.m_TokenizerDatabase, this.m_TemplateDatabase, this.containerComposer, this.databaseRepository, this.m_ParamComposer });
            this.connectionDatabase.Click += new EventHandler(this.GetComposer);
            this._AuthenticationDatabase.Click += new EventHandler(this.DeleteComposer);
            this.m_ExceptionDatabase.Click += new EventHandler(this.CalcComposer);
            this.m_ServerDatabase.Click += new EventHandler(this.MapComposer);
            this._ExpressionDatabase.Click += new EventHandler(this.SearchComposer);
            this._MethodDatabase.Click += new EventHandler(this.TestComposer);
            this._TagDatabase.Click += new EventHandler(this.LoginComposer);
            this.m_ClassDatabase.Click += new EventHandler(this.PatchComposer);
            this.m_ProcessorDatabase.Click += new EventHandler(this.IncludeComposer);
            this._ContainerDatabase.Click += new EventHandler(this.ConnectComposer);
            this.m_CodeDatabase.Click += new EventHandler(this.ResetComposer);
            this.errorDatabase.Click += new EventHandler(this.InterruptComposer);
            this.prototypeDatabase.Click += new EventHandler(this.ValidateComposer);
            this.parserDatabase.Click += new EventHandler(this.ExcludeComposer);
            this._IteratorDatabase.Click += new EventHandler(this.CompareComposer);
            this.m_TokenDatabase.Click += new EventHandler(this.PushComposer);
            this._DecoratorDatabase.Click += new EventHandler(this.VerifyComposer);
            this.m_InitializerDatabase.Click += new EventHandler(this.DestroyComposer);
            this.m_PrinterDatabase.Click += new EventHandler(this.QueryComposer);
            this.m_FactoryDatabase.Click += new EventHandler(this.ConcatComposer);
            this._RecordDatabase.Click += new EventHandler(this.PrintComposer);
            this._DefinitionDatabase.Click += new EventHandler(this.CloneComposer);
            this._ParameterDatabase.Click += new EventHandler(this.RestartComposer);
            this._EventDatabase.Click += new EventHandler(this.InsertComposer);
            this.indexerDatabase.Click += new EventHandler(this.RegisterComposer);
            this.baseDatabase.Click += new EventHandler(this.ReadComposer);
            this._StrategyDatabase.Click += new EventHandler(this.PostComposer);
            this.m_TokenizerDatabase.Click += new EventHandler(this.PrepareComposer);
            this.containerComposer.Click += new EventHandler(this.InstantiateComposer);

            // Main tool strip: tool windows, replay, periods (ticks as in AddDatabase), chart
            // types and chart tools.
            this._ComposerDatabase.Dock = DockStyle.None;
            this._ComposerDatabase.GripStyle = ToolStripGripStyle.Hidden;
            this._ComposerDatabase.ImageScalingSize = new Size(20, 20);
            this._ComposerDatabase.Items.AddRange(new ToolStripItem[] { this._ConfigurationComposer, this._RepositoryDatabase, this.merchantDatabase, this.m_DicComposer, this._ProductComposer, this.m_PredicateDatabase, this.m_ProductDatabase, this._StateDatabase, this.m_SetterDatabase, this.watcherDatabase, this.roleDatabase, this._ModelDatabase, this.systemDatabase, this._CollectionDatabase, this.invocationDatabase, this._DispatcherDatabase, this.readerDatabase, this._InstanceDatabase, this.m_CreatorDatabase, this._DicDatabase, this.paramsDatabase, this.m_ValueDatabase, this._WrapperDatabase, this.m_TaskDatabase, this.m_ConsumerDatabase, this.m_RulesDatabase, this.m_AdapterDatabase, this.m_ObjectDatabase, this.m_CandidateDatabase, this._ServiceDatabase, this.m_RegDatabase, this._StatusDatabase, this.m_FacadeDatabase, this.itemDatabase, this._UtilsDatabase, this.m_FilterDatabase, this._AdvisorDatabase, this.customerDatabase, this.producerDatabase, this._ComposerComposer, this._InfoComposer, this._ReponseComposer, this.accountDatabase, this.m_CustomerComposer });
            this._ComposerDatabase.ContextMenuStrip = this.writerComposer;
            // PushMerchant places writerComposer under the item found by this name.
            this._ConfigurationComposer.Name = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327191836);
            // The code only ever enables these; they wait for the first loaded day.
            this.m_ProductDatabase.Enabled = false;
            this.m_SetterDatabase.Enabled = false;
            this.watcherDatabase.Enabled = false;
            this.roleDatabase.Enabled = false;
            this._ModelDatabase.Enabled = false;

            this._ConfigurationComposer.Click += new EventHandler(this.PushMerchant);
            this._RepositoryDatabase.Click += new EventHandler(this.ReadDatabase);
            this.merchantDatabase.Click += new EventHandler(this.ToolStripButton_Monitor_Click);
            this.m_DicComposer.Click += new EventHandler(this.ComputeComposer);
            this._ProductComposer.Click += new EventHandler(this.PatchRepository);
            this.m_ProductDatabase.Click += new EventHandler(this.AwakeDatabase);
            this.m_SetterDatabase.Click += new EventHandler(this.ViewComposer);
            this.watcherDatabase.Click += new EventHandler(this.ListComposer);
            this.roleDatabase.Click += new EventHandler(this.VisitComposer);
            this._ModelDatabase.Click += new EventHandler(this.MoveComposer);
            this._CollectionDatabase.Click += new EventHandler(this.CallComposer);
            this.invocationDatabase.Click += new EventHandler(this.ReflectComposer);
            this._DispatcherDatabase.Click += new EventHandler(this.ResolveComposer);
            this.readerDatabase.Click += new EventHandler(this.CollectComposer);
            this._InstanceDatabase.Click += new EventHandler(this.InvokeComposer);
            this._DicDatabase.Click += new EventHandler(this.FillDatabase);
            this.paramsDatabase.Click += new EventHandler(this.RateDatabase);
            this.m_ValueDatabase.Click += new EventHandler(this.CountDatabase);
            this._WrapperDatabase.Click += new EventHandler(this.ForgotDatabase);
            this.m_TaskDatabase.Click += new EventHandler(this.DisableDatabase);
            this.m_ConsumerDatabase.Click += new EventHandler(this.CheckDatabase);
            this.m_RulesDatabase.Click += new EventHandler(this.FlushDatabase);
            this.m_AdapterDatabase.Click += new EventHandler(this.FindDatabase);
            this.m_CandidateDatabase.Click += new EventHandler(this.RevertDatabase);
            this._ServiceDatabase.Click += new EventHandler(this.FillComposer);
            this.m_RegDatabase.Click += new EventHandler(this.RateComposer);
            this._StatusDatabase.Click += new EventHandler(this.OrderComposer);
            this.itemDatabase.Click += new EventHandler(this.DefineComposer);
            this._UtilsDatabase.Click += new EventHandler(this.UpdateComposer);
            this.m_FilterDatabase.Click += new EventHandler(this.PublishComposer);
            this._AdvisorDatabase.Click += new EventHandler(this.SelectComposer);
            this.producerDatabase.Click += new EventHandler(this.ResetRepository);
            this._ComposerComposer.Click += new EventHandler(this.ValidateRepository);
            this._InfoComposer.Click += new EventHandler(this.AssetComposer);
            this._ReponseComposer.Click += new EventHandler(this.ManageComposer);
            this.m_CustomerComposer.Click += new EventHandler(this.CloneMerchant);

            // Drawing tools, in the order of DisableRepository.
            this._GlobalDatabase.Dock = DockStyle.None;
            this._GlobalDatabase.GripStyle = ToolStripGripStyle.Hidden;
            this._GlobalDatabase.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this._GlobalDatabase.ImageScalingSize = new Size(20, 20);
            this._GlobalDatabase.Items.AddRange(new ToolStripItem[] { this._InvocationComposer, this.utilsComposer, this.m_CreatorComposer, this.m_IteratorComposer, this.merchantComposer, this.m_TokenComposer, this._DecoratorComposer, this.m_InitializerComposer, this._PrinterComposer, this._ClientComposer, this.m_FactoryComposer, this._RecordComposer, this.regComposer, this.processComposer, this.tagComposer, this._DefinitionComposer, this._ParameterComposer, this.eventComposer, this.indexerComposer, this.processorComposer, this._TokenizerComposer, this.m_ReaderComposer, this._RuleRepository, this.errorComposer, this._ObjectComposer });
            this._GlobalDatabase.ContextMenuStrip = this.writerComposer;
            this._InvocationComposer.Click += new EventHandler(this.RegisterMerchant);
            this.utilsComposer.Click += new EventHandler(this.FlushRepository);
            this.m_CreatorComposer.Click += new EventHandler(this.FindRepository);
            this.m_IteratorComposer.Click += new EventHandler(this.RevertRepository);
            this.m_TokenComposer.Click += new EventHandler(this.SetupMerchant);
            this._DecoratorComposer.Click += new EventHandler(this.ManageMerchant);
            this.m_InitializerComposer.Click += new EventHandler(this.EnableMerchant);
            this._PrinterComposer.Click += new EventHandler(this.NewMerchant);
            this.m_FactoryComposer.Click += new EventHandler(this.CustomizeMerchant);
            this._RecordComposer.Click += new EventHandler(this.ViewMerchant);
            this.regComposer.Click += new EventHandler(this.SortMerchant);
            this.processComposer.Click += new EventHandler(this.AddMerchant);
            this._DefinitionComposer.Click += new EventHandler(this.VisitMerchant);
            this._ParameterComposer.Click += new EventHandler(this.PopMerchant);
            this.eventComposer.Click += new EventHandler(this.CancelMerchant);
            this.indexerComposer.Click += new EventHandler(this.LogoutMerchant);
            this._TokenizerComposer.Click += new EventHandler(this.WriteMerchant);
            this.m_ReaderComposer.Click += new EventHandler(this.RemoveMerchant);
            this._RuleRepository.Click += new EventHandler(this.UpdateClient);
            this._ObjectComposer.Click += new EventHandler(this.RunMerchant);

            // Tool strip panels at the four edges.
            this.m_GetterComposer.Dock = DockStyle.Top;
            this.m_GetterComposer.Join(this._ComposerDatabase);
            this.m_PoolComposer.Dock = DockStyle.Left;
            this.m_PoolComposer.Orientation = Orientation.Vertical;
            this.m_PoolComposer.Join(this._GlobalDatabase);
            this.m_QueueComposer.Dock = DockStyle.Bottom;
            this.m_SingletonComposer.Dock = DockStyle.Right;
            this.m_SingletonComposer.Orientation = Orientation.Vertical;
            this.contextRepository.AutoSize = true;
            this.contextRepository.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.contextRepository.Dock = DockStyle.Top;
            this.contextRepository.Controls.Add(this.m_GetterComposer);

            // Order bar; Load docks its panel at the top or the bottom.
            this._TestsComposer.DropDownItems.AddRange(new ToolStripItem[] { this._FacadeComposer, this._SpecificationComposer, this.m_RequestComposer, this.m_ParamsComposer, this._StatusComposer, this.m_FilterComposer });
            this._AdapterComposer.Dock = DockStyle.Fill;
            this._AdapterComposer.GripStyle = ToolStripGripStyle.Hidden;
            this._AdapterComposer.Items.AddRange(new ToolStripItem[] { this.paramRepository, this._ComposerRepository, this.m_RepositoryRepository, this.modelComposer, this._PolicyComposer, this._AccountComposer, this._TestsComposer, this.m_BaseComposer, this.serviceComposer, this._StrategyComposer, this._ConnectionComposer, this._AuthenticationComposer, this._ExceptionComposer, this._ServerComposer });
            this._AdapterComposer.ContextMenuStrip = this._ProxyComposer;
            this._ComposerRepository.ReadOnly = true;
            this.m_RepositoryRepository.ReadOnly = true;
            this._ProcComposer.Dock = DockStyle.Bottom;
            this._ProcComposer.Height = 31;
            this._ProcComposer.Controls.Add(this._AdapterComposer);
            this._AdapterComposer.Paint += new PaintEventHandler(this.UpdateMerchant);
            this.paramRepository.CheckedChanged += new EventHandler(this.InitClient);
            this._AccountComposer.UpdateWrapper(new RequestList.PageIssuerComp(this.PostMerchant));
            this.m_BaseComposer.MouseDown += new MouseEventHandler(this.DefineMerchant);
            this._FacadeComposer.Click += new EventHandler(this.PublishMerchant);
            this._SpecificationComposer.Click += new EventHandler(this.GetMerchant);
            this.m_RequestComposer.Click += new EventHandler(this.DeleteMerchant);
            this.m_ParamsComposer.Click += new EventHandler(this.CalcMerchant);
            this._StatusComposer.Click += new EventHandler(this.MapMerchant);
            this.m_FilterComposer.Click += new EventHandler(this.SearchMerchant);
            this._StrategyComposer.Click += new EventHandler(this.LoginMerchant);
            this._ConnectionComposer.Click += new EventHandler(this.PatchMerchant);
            this._AuthenticationComposer.Click += new EventHandler(this.IncludeMerchant);
            this._ExceptionComposer.Click += new EventHandler(this.ConnectMerchant);
            this._ServerComposer.Click += new EventHandler(this.ResetMerchant);

            // Window bar: one button per open window is added at run time; the status items sit
            // at the right end.
            this.mapperRepository.Dock = DockStyle.Fill;
            this.mapperRepository.GripStyle = ToolStripGripStyle.Hidden;
            this.mapperRepository.ContextMenuStrip = this.m_VisitorRepository;
            this.m_ObserverRepository.Alignment = ToolStripItemAlignment.Right;
            this._SerializerRepository.Alignment = ToolStripItemAlignment.Right;
            this._DescriptorRepository.Alignment = ToolStripItemAlignment.Right;
            this._StubRepository.Alignment = ToolStripItemAlignment.Right;
            this.mapperRepository.Items.AddRange(new ToolStripItem[] { this.m_ObserverRepository, this._SerializerRepository, this._DescriptorRepository, this._StubRepository });
            this.resolverRepository.Dock = DockStyle.Bottom;
            this.resolverRepository.Height = 27;
            this.resolverRepository.Controls.Add(this.mapperRepository);
            this._DescriptorRepository.Click += new EventHandler(this.EnableComposer);
            this._StubRepository.Click += new EventHandler(this.InitMerchant);

            // Tool strip customisation menu: each entry shows or hides one button.
            this._ComparatorDatabase.DropDownItems.AddRange(new ToolStripItem[] { this.fieldDatabase, this.m_GetterDatabase, this._QueueDatabase, this.poolDatabase, this.singletonDatabase });
            this.annotationDatabase.DropDownItems.AddRange(new ToolStripItem[] { this.procDatabase, this.m_ResolverComposer, this._ListenerComposer, this.visitorComposer, this.interpreterComposer, this.issuerComposer, this.m_ContextComposer, this.managerComposer });
            this._BridgeComposer.DropDownItems.AddRange(new ToolStripItem[] { this.mappingComposer, this.propertyComposer, this.m_MapperComposer });
            this.m_WrapperComposer.DropDownItems.AddRange(new ToolStripItem[] { this._DispatcherComposer, this.taskComposer, this._ConsumerComposer, this.rulesComposer, this._CandidateComposer, this.setterComposer, this.m_PredicateComposer, this.systemComposer, this.watcherComposer, this.m_RoleComposer, this.mockComposer, this.m_AttrComposer, this.m_ThreadComposer, this._PublisherComposer, this._ConfigComposer, this._ValComposer, this.m_StructComposer, this.m_InstanceComposer, this._InfoRepository, this.globalComposer, this.m_ItemComposer });
            this.writerComposer.Items.AddRange(new ToolStripItem[] { this._RegistryComposer, this.attrDatabase, this.processDatabase, this.expressionComposer, this.m_MockDatabase, this.m_ObserverComposer, this._MessageDatabase, this._ImporterDatabase, this.m_PageDatabase, this.m_CallbackDatabase, this.serializerComposer, this.m_HelperDatabase, this._ComparatorDatabase, this.annotationDatabase, this._BridgeComposer, this.m_CodeComposer, this.m_ProxyDatabase, this.configurationDatabase, this.m_RegistryDatabase, this._BroadcasterDatabase, this._WorkerDatabase, this._ValueComposer, this._StubComposer, this.m_DescriptorComposer, this.prototypeComposer, this.databaseComposer, this.m_ExporterComposer, this.refComposer, this.m_WrapperComposer });
            this.writerComposer.Opening += new CancelEventHandler(this.VerifyMerchant);
            this._RegistryComposer.Click += new EventHandler(this.CompareMerchant);
            this.attrDatabase.Click += new EventHandler(this.CountComposer);
            this.expressionComposer.Click += new EventHandler(this.ForgotComposer);
            this.processDatabase.Click += new EventHandler(this.DisableComposer);
            this._MessageDatabase.Click += new EventHandler(this.CheckComposer);
            this.m_ObserverComposer.Click += new EventHandler(this.FlushComposer);
            this._ImporterDatabase.Click += new EventHandler(this.FindComposer);
            this.m_PageDatabase.Click += new EventHandler(this.RevertComposer);
            this.m_CallbackDatabase.Click += new EventHandler(this.SetupRepository);
            this.serializerComposer.Click += new EventHandler(this.TestRepository);
            this.configurationDatabase.Click += new EventHandler(this.ManageRepository);
            this.m_RegistryDatabase.Click += new EventHandler(this.EnableRepository);
            this._BroadcasterDatabase.Click += new EventHandler(this.NewRepository);
            this._WorkerDatabase.Click += new EventHandler(this.CustomizeRepository);
            this.fieldDatabase.Click += new EventHandler(this.ViewRepository);
            this.m_GetterDatabase.Click += new EventHandler(this.VisitRepository);
            this._QueueDatabase.Click += new EventHandler(this.PopRepository);
            this.poolDatabase.Click += new EventHandler(this.CancelRepository);
            this.singletonDatabase.Click += new EventHandler(this.LogoutRepository);
            this.procDatabase.Click += new EventHandler(this.RemoveRepository);
            this.m_ResolverComposer.Click += new EventHandler(this.WriteRepository);
            this._ListenerComposer.Click += new EventHandler(this.RunRepository);
            this.visitorComposer.Click += new EventHandler(this.MoveRepository);
            this.interpreterComposer.Click += new EventHandler(this.InitRepository);
            this.issuerComposer.Click += new EventHandler(this.DefineRepository);
            this.m_ContextComposer.Click += new EventHandler(this.UpdateRepository);
            this.managerComposer.Click += new EventHandler(this.PublishRepository);
            this.mappingComposer.Click += new EventHandler(this.GetRepository);
            this.propertyComposer.Click += new EventHandler(this.DeleteRepository);
            this.m_MapperComposer.Click += new EventHandler(this.CalcRepository);
            this.m_CodeComposer.Click += new EventHandler(this.ToolStripButton_Instrument_Click);
            this.m_DescriptorComposer.Click += new EventHandler(this.MapRepository);
            this._StubComposer.Click += new EventHandler(this.SearchRepository);
            this.prototypeComposer.Click += new EventHandler(this.IncludeRepository);
            this.databaseComposer.Click += new EventHandler(this.ConnectRepository);
            this.m_ExporterComposer.Click += new EventHandler(this.PrintMerchant);
            this._DispatcherComposer.Click += new EventHandler(this.ReadMerchant);
            this.taskComposer.Click += new EventHandler(this.StopRepository);
            this._ConsumerComposer.Click += new EventHandler(this.OrderRepository);
            this.rulesComposer.Click += new EventHandler(this.StartRepository);
            this._CandidateComposer.Click += new EventHandler(this.AssetRepository);
            this.setterComposer.Click += new EventHandler(this.AwakeRepository);
            this.m_PredicateComposer.Click += new EventHandler(this.CallRepository);
            this.systemComposer.Click += new EventHandler(this.ReflectRepository);
            this.watcherComposer.Click += new EventHandler(this.ResolveRepository);
            this.m_RoleComposer.Click += new EventHandler(this.CollectRepository);
            this.mockComposer.Click += new EventHandler(this.ToggleRegComposer);
            this.m_AttrComposer.Click += new EventHandler(this.ToggleProcessComposer);
            this.m_ThreadComposer.Click += new EventHandler(this.InvokeRepository);
            this._PublisherComposer.Click += new EventHandler(this.SelectRepository);
            this._ConfigComposer.Click += new EventHandler(this.ComputeRepository);
            this._ValComposer.Click += new EventHandler(this.FillRepository);
            this.m_StructComposer.Click += new EventHandler(this.RateRepository);
            this.m_InstanceComposer.Click += new EventHandler(this.CountRepository);
            this._InfoRepository.Click += new EventHandler(this.DefineClient);
            this.m_ItemComposer.Click += new EventHandler(this.ForgotRepository);

            // Menu of a window button; MessageIssuerComp hands it to the window bar on mouse down
            // and tags it with the window.
            this.m_AttributeDatabase.Items.AddRange(new ToolStripItem[] { this._IdentifierDatabase });
            this._IdentifierDatabase.Click += new EventHandler(this.SetupComposer);
            this.m_AttributeDatabase.Closed += new ToolStripDropDownClosedEventHandler(this.MoveClient);

            // Menu of the window bar.
            this.m_VisitorRepository.Items.AddRange(new ToolStripItem[] { this.m_ListenerRepository, this.interpreterRepository, this._IssuerRepository, this.m_InterceptorComposer, this.managerRepository, this._BridgeRepository });
            this.m_ListenerRepository.Click += new EventHandler(this.ResolveDatabase);
            this.interpreterRepository.Click += new EventHandler(this.CollectDatabase);
            this._IssuerRepository.Click += new EventHandler(this.InvokeDatabase);
            this.managerRepository.Click += new EventHandler(this.QueryMerchant);
            this._BridgeRepository.Click += new EventHandler(this.PublishClient);

            // Menu of the order bar.
            this._ProxyComposer.Items.AddRange(new ToolStripItem[] { this.comparatorComposer, this.fieldComposer });
            this._ProxyComposer.Opening += new CancelEventHandler(this.PopClient);
            this.comparatorComposer.Click += new EventHandler(this.ViewClient);
            this.fieldComposer.Click += new EventHandler(this.VisitClient);

            // Image lists; the images are looked up by key.
            this._MappingRepository.ColorDepth = ColorDepth.Depth32Bit;
            this._MappingRepository.ImageSize = new Size(20, 20);
            this.m_PropertyRepository.ColorDepth = ColorDepth.Depth32Bit;
            this.m_PropertyRepository.ImageSize = new Size(20, 20);
            this.m_MerchantRepository.ColorDepth = ColorDepth.Depth32Bit;
            this.m_MerchantRepository.ImageSize = new Size(16, 16);

            // Timers: replay steps and the one-shot status refresh after a step.
            this._AlgoComposer.Tick += new EventHandler(this.PrepareRepository);
            this.m_WriterDatabase.Tick += new EventHandler(this.RefreshPlayStatus);

            // Tray icon shown while the window is hidden by the hot key.
            this.m_InterceptorDatabase.Icon = this.Icon;
            this.m_InterceptorDatabase.Visible = false;
            this.m_InterceptorDatabase.DoubleClick += new EventHandler(this.StartComposer);

            // Workers.
            this._ClientDatabase.WorkerReportsProgress = true;
            this._ClientDatabase.DoWork += new DoWorkEventHandler(this.ChangeDatabase);
            this._ClientDatabase.ProgressChanged += new ProgressChangedEventHandler(this.StopDatabase);
            this._ClientDatabase.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OrderDatabase);
            this._TestsDatabase.DoWork += new DoWorkEventHandler(this.CreateComposer);
            this._TestsDatabase.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.SortComposer);
            this._AttributeComposer.DoWork += new DoWorkEventHandler(this.SortRepository);
            this._AttributeComposer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CalculateRepository);
            this.identifierComposer.DoWork += new DoWorkEventHandler(this.ListRepository);
            this.identifierComposer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ChangeRepository);
            this.m_ParserComposer.DoWork += new DoWorkEventHandler(this.registerDate_DoWork);
            this.templateComposer.DoWork += new DoWorkEventHandler(this.SetRepository);
            this.templateComposer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CreateRepository);

            // The form. Docked controls are added innermost first, so the menu ends up on top.
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1280, 720);
            base.IsMdiContainer = true;
            base.KeyPreview = true;
            base.Controls.Add(this._ProcComposer);
            base.Controls.Add(this.contextRepository);
            base.Controls.Add(this.m_PoolComposer);
            base.Controls.Add(this.m_SingletonComposer);
            base.Controls.Add(this.resolverRepository);
            base.Controls.Add(this.m_QueueComposer);
            base.Controls.Add(this.m_BridgeDatabase);
            base.MainMenuStrip = this.m_BridgeDatabase;
            base.Load += new EventHandler(this.RestartDatabase);
            base.FormClosing += new FormClosingEventHandler(this.ManagerDatabase_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.InsertMerchant);
            base.KeyDown += new KeyEventHandler(this.NewComposer);
            base.KeyPress += new KeyPressEventHandler(this.CustomizeComposer);
            base.ResizeEnd += new EventHandler(this.PostDatabase);

            this.m_BridgeDatabase.ResumeLayout(false);
            this.m_BridgeDatabase.PerformLayout();
            this._ComposerDatabase.ResumeLayout(false);
            this._ComposerDatabase.PerformLayout();
            this._GlobalDatabase.ResumeLayout(false);
            this._GlobalDatabase.PerformLayout();
            this._AdapterComposer.ResumeLayout(false);
            this._AdapterComposer.PerformLayout();
            this.mapperRepository.ResumeLayout(false);
            this.mapperRepository.PerformLayout();
            this.m_GetterComposer.ResumeLayout(false);
            this.m_GetterComposer.PerformLayout();
            this.m_PoolComposer.ResumeLayout(false);
            this.m_PoolComposer.PerformLayout();
            this.contextRepository.ResumeLayout(false);
            this.contextRepository.PerformLayout();
            this._ProcComposer.ResumeLayout(false);
            this.resolverRepository.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
