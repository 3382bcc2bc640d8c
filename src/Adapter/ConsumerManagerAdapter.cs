/*
 * Builds a fixed-layout Windows Forms window in code and hooks its events to handler methods of
 * the same partial class. FlushClass creates every control and sets its position and size. It puts
 * a top entry strip, a second strip and a four-page tab host into the form. It also wires each
 * control, menu item and form-level event to its handler. AddButtons and AddMenu are helpers that
 * attach handlers to parallel arrays of controls, so each array's order decides which handler a
 * button or item gets. Dispose releases the component container that owns the six context menus.
 */
namespace mentor.Adapter {
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;

    using mentor.Definitions;
    using mentor.Pools;
    using mentor.Visitors;

    internal partial class ConsumerManagerAdapter: Form {
        /// <summary>
        /// Editable grid in the upper half of the first tab's split container. Its context menu is
        /// infoClass, and its begin-edit, end-edit, double-click and column-width events are wired
        /// in FlushClass.
        /// </summary>
        internal PrototypeInterpreterPool m_ParamClass;

        /// <summary>
        /// Editable grid in the lower half of the same split. It uses _ReponseClass as its context
        /// menu and its own set of edit, double-click and column-width handlers.
        /// </summary>
        internal PrototypeInterpreterPool m_RuleClass;

        /// <summary>
        /// Context menu for m_ParamClass with four items. Its Opening event runs SetContainer
        /// before it is shown.
        /// </summary>
        internal ContextMenuStrip infoClass;

        /// <summary>
        /// Context menu for m_RuleClass with nine items. Its Opening event runs CreateContainer
        /// before it is shown.
        /// </summary>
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

        /// <summary>
        /// Combo-like control at the top-left of the entry strip, 120 pixels wide. FlushClass
        /// handles its text changes, its focus enter and leave, and the closing of its drop-down.
        /// </summary>
        internal InfoBridgeVisitor m_ProcessorClass;

        internal Button _ContainerClass;

        internal Button _CodeClass;

        internal Button errorClass;

        internal Button prototypeClass;

        /// <summary>
        /// Read-only grid on the fourth tab with eleven columns. Each column's Name comes from
        /// PublisherConsumer.CollectWrapper, and its context menu is algoClass.
        /// </summary>
        internal PrototypeInterpreterPool parserClass;

        internal ContextMenuStrip algoClass;

        internal ToolStripMenuItem _TemplateClass;

        internal ToolStripMenuItem attributeClass;

        /// <summary>
        /// Auto-sized label at x 380 on the entry strip's first row, after the two other labels at
        /// x 282 and 330.
        /// </summary>
        internal Label identifierClass;

        internal CheckBox _DicClass;

        internal CheckBox valueClass;

        /// <summary>
        /// Context menu assigned to the form itself, so a right-click anywhere without a menu of
        /// its own shows its seven items. Its Opening event runs ReflectProcessor.
        /// </summary>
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
        /// Component container passed to all six ContextMenuStrip constructors, so those menus are
        /// disposed together with it in Dispose.
        /// </summary>
        private IContainer _PublisherClass;

        private ToolStripMenuItem _ConfigClass;

        private Panel _ValClass;

        /// <summary>
        /// Tab host filling the space left under the two top strips. It holds four pages in the
        /// order they are added, and its DrawItem event runs StartContainer.
        /// </summary>
        private StatusList _StructClass;

        private TabPage _RefClass;

        private TabPage m_ItemClass;

        private TabPage utilsClass;

        private TabPage creatorClass;

        /// <summary>
        /// Split container on the first tab. With horizontal orientation, Panel1 is the upper half
        /// and Panel2 the lower half.
        /// </summary>
        private SplitContainer iteratorClass;

        /// <summary>
        /// Tool strip with its grip hidden, at (4, 30). Its only item is the m_DecoratorClass
        /// drop-down button.
        /// </summary>
        private TaskInterpreterPool _TokenClass;

        /// <summary>
        /// Drop-down button whose five menu items each run a different handler when clicked.
        /// </summary>
        private ToolStripDropDownButton m_DecoratorClass;

        private ToolStripMenuItem m_InitializerClass;

        private ToolStripMenuItem m_PrinterClass;

        private ToolStripMenuItem m_FactoryClass;

        private ToolStripMenuItem m_RecordClass;

        private ToolStripMenuItem m_DefinitionClass;

        /// <summary>
        /// Read-only grid on the second tab with eight named columns and the _IndexerClass context
        /// menu.
        /// </summary>
        internal PrototypeInterpreterPool _ParameterClass;

        /// <summary>
        /// Read-only grid on the third tab with eighteen columns. Only the first of them,
        /// queueClass, gets a Name in FlushClass.
        /// </summary>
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

        /// <summary>
        /// Right-docked button column beside m_ParamClass, holding three buttons.
        /// </summary>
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

        /// <summary>
        /// Text box placed on exactly the same rectangle as m_AnnotationClass. Its mouse-down event
        /// runs InvokeContainer.
        /// </summary>
        private TextBox _SingletonClass;

        /// <summary>
        /// Numeric box at (112, 32) with an upper limit of 999999999. Its focus enter and leave run
        /// ConcatProcessor and CloneProcessor.
        /// </summary>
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

        /// <summary>
        /// Numeric box at (216, 32) with an upper limit of 999999999. It reacts to value changes as
        /// well as focus enter and leave.
        /// </summary>
        internal NumericUpDownEx m_ClientProcessor;

        private Panel _StateProcessor;

        private Label m_ExpressionProcessor;

        private Label m_TagProcessor;

        internal Button _ClassProcessor;

        internal Button processorProcessor;

        private ToolStripMenuItem m_ContainerProcessor;

        private ToolStripMenuItem m_CodeProcessor;

        /// <summary>
        /// These static flags, the counter and the instance reference belong to the class rather
        /// than to a form. Every ConsumerManagerAdapter therefore sees and changes the same values.
        /// </summary>
        internal static bool m_ErrorProcessor;

        internal static bool m_PrototypeProcessor;

        internal static bool _ParserProcessor;

        internal static bool algoProcessor;

        internal static bool _TemplateProcessor;

        private static int attributeProcessor;

        /// <summary>
        /// Static reference typed as this form class, shared by all instances.
        /// </summary>
        private static ConsumerManagerAdapter identifierProcessor;

        /// <summary>
        /// Creates every control, lays it out with fixed pixel coordinates and subscribes the
        /// handlers. Control fields have no initializers, so they stay null until this runs, and it
        /// must finish before any handler touches them. Calling it twice would create a second set
        /// of controls and subscribe new handlers on them.
        /// </summary>
        private void FlushClass() {
            // The container is created first because the six ContextMenuStrip constructors below
            // receive it. Creating it later would pass null instead.
            _PublisherClass = new Container();
            _StateProcessor = new Panel();
            _TokenClass = new TaskInterpreterPool();
            m_DecoratorClass = new ToolStripDropDownButton();
            m_InitializerClass = new ToolStripMenuItem();
            m_PrinterClass = new ToolStripMenuItem();
            m_FactoryClass = new ToolStripMenuItem();
            m_RecordClass = new ToolStripMenuItem();
            m_DefinitionClass = new ToolStripMenuItem();
            m_ProcessorClass = new InfoBridgeVisitor();
            m_ComposerProcessor = new CheckBox();
            predicateClass = new Button();
            m_ExpressionProcessor = new Label();
            m_TagProcessor = new Label();
            identifierClass = new Label();
            m_AnnotationClass = new NumericUpDownEx();
            _SingletonClass = new TextBox();
            m_ClientProcessor = new NumericUpDownEx();
            errorClass = new Button();
            _CodeClass = new Button();
            prototypeClass = new Button();
            _ContainerClass = new Button();
            _ValClass = new Panel();
            _DicClass = new CheckBox();
            repositoryProcessor = new NumericUpDownEx();
            valueClass = new CheckBox();
            merchantProcessor = new NumericUpDownEx();
            _StructClass = new StatusList();
            _RefClass = new TabPage();
            m_ItemClass = new TabPage();
            utilsClass = new TabPage();
            creatorClass = new TabPage();
            iteratorClass = new SplitContainer();
            m_ParamClass = new PrototypeInterpreterPool();
            m_RuleClass = new PrototypeInterpreterPool();
            _ParameterClass = new PrototypeInterpreterPool();
            _EventClass = new PrototypeInterpreterPool();
            parserClass = new PrototypeInterpreterPool();
            _AuthenticationClass = new Panel();
            _ServerClass = new Button();
            m_ExceptionClass = new Button();
            collectionClass = new Button();
            m_FacadeClass = new Panel();
            paramsClass = new Button();
            _RequestClass = new Button();
            specificationClass = new Button();
            writerClass = new Panel();
            m_ProductClass = new Button();
            m_InterceptorClass = new Button();
            dispatcherClass = new Button();
            _InvocationClass = new Button();
            m_ProducerClass = new Panel();
            _AdvisorClass = new Button();
            _MethodClass = new Button();
            _InstanceClass = new Button();
            m_ReaderClass = new Button();
            _StatusClass = new Panel();
            exporterClass = new Button();
            _CustomerClass = new Button();
            _ClassProcessor = new Button();
            processorProcessor = new Button();
            m_AdapterClass = new Button();
            _FilterClass = new Button();
            infoClass = new ContextMenuStrip(_PublisherClass);
            _DatabaseClass = new ToolStripMenuItem();
            composerClass = new ToolStripMenuItem();
            repositoryClass = new ToolStripMenuItem();
            _ResolverProcessor = new ToolStripMenuItem();
            _ReponseClass = new ContextMenuStrip(_PublisherClass);
            m_MerchantClass = new ToolStripMenuItem();
            m_ClientClass = new ToolStripMenuItem();
            stateClass = new ToolStripMenuItem();
            _ExpressionClass = new ToolStripMenuItem();
            tagClass = new ToolStripMenuItem();
            _ClassClass = new ToolStripMenuItem();
            _TemplateClass = new ToolStripMenuItem();
            attributeClass = new ToolStripMenuItem();
            _ProcClass = new ToolStripMenuItem();
            algoClass = new ContextMenuStrip(_PublisherClass);
            candidateClass = new ToolStripMenuItem();
            setterClass = new ToolStripMenuItem();
            m_SystemClass = new ToolStripMenuItem();
            watcherClass = new ToolStripMenuItem();
            m_RoleClass = new ToolStripMenuItem();
            _ThreadClass = new ToolStripMenuItem();
            visitorProcessor = new ToolStripMenuItem();
            m_WrapperClass = new ContextMenuStrip(_PublisherClass);
            _TaskClass = new ToolStripMenuItem();
            _ConfigClass = new ToolStripMenuItem();
            _AccountClass = new ToolStripMenuItem();
            _IssuerProcessor = new ToolStripMenuItem();
            m_ContextProcessor = new ToolStripMenuItem();
            m_ContainerProcessor = new ToolStripMenuItem();
            m_CodeProcessor = new ToolStripMenuItem();
            _IndexerClass = new ContextMenuStrip(_PublisherClass);
            _GlobalClass = new ToolStripMenuItem();
            m_ObjectClass = new ToolStripMenuItem();
            m_SchemaClass = new ToolStripMenuItem();
            m_PolicyClass = new ToolStripMenuItem();
            listenerProcessor = new ToolStripMenuItem();
            tokenizerClass = new ContextMenuStrip(_PublisherClass);
            testsClass = new ToolStripMenuItem();
            baseClass = new ToolStripMenuItem();
            m_StrategyClass = new ToolStripMenuItem();
            _ConnectionClass = new ToolStripMenuItem();
            interpreterProcessor = new ToolStripMenuItem();
            modelClass = new DataGridViewTextBoxColumn();
            _ServiceClass = new DataGridViewTextBoxColumn();
            m_RegClass = new DataGridViewTextBoxColumn();
            m_AttrClass = new DataGridViewTextBoxColumn();
            m_ProcessClass = new DataGridViewTextBoxColumn();
            m_MockClass = new DataGridViewTextBoxColumn();
            messageClass = new DataGridViewTextBoxColumn();
            _ImporterClass = new DataGridViewTextBoxColumn();
            pageClass = new DataGridViewTextBoxColumn();
            callbackClass = new DataGridViewTextBoxColumn();
            helperClass = new DataGridViewTextBoxColumn();
            _ConfigurationClass = new DataGridViewTextBoxColumn();
            m_RegistryClass = new DataGridViewTextBoxColumn();
            m_BroadcasterClass = new DataGridViewTextBoxColumn();
            _WorkerClass = new DataGridViewTextBoxColumn();
            proxyClass = new DataGridViewTextBoxColumn();
            m_ComparatorClass = new DataGridViewTextBoxColumn();
            fieldClass = new DataGridViewTextBoxColumn();
            getterClass = new DataGridViewTextBoxColumn();
            queueClass = new DataGridViewTextBoxColumn();
            _PoolClass = new DataGridViewTextBoxColumn();
            m_ConsumerClass = new DataGridViewTextBoxColumn();
            m_RulesClass = new DataGridViewTextBoxColumn();
            m_ManagerProcessor = new DataGridViewTextBoxColumn();
            _BridgeProcessor = new DataGridViewTextBoxColumn();
            m_MappingProcessor = new DataGridViewTextBoxColumn();
            _PropertyProcessor = new DataGridViewTextBoxColumn();
            mapperProcessor = new DataGridViewTextBoxColumn();
            m_DescriptorProcessor = new DataGridViewTextBoxColumn();
            stubProcessor = new DataGridViewTextBoxColumn();
            serializerProcessor = new DataGridViewTextBoxColumn();
            _ObserverProcessor = new DataGridViewTextBoxColumn();
            paramProcessor = new DataGridViewTextBoxColumn();
            m_RuleProcessor = new DataGridViewTextBoxColumn();
            m_InfoProcessor = new DataGridViewTextBoxColumn();
            _ReponseProcessor = new DataGridViewTextBoxColumn();
            m_DatabaseProcessor = new DataGridViewTextBoxColumn();

            // Order entry: contract, price, quantity and the four order buttons.
            _StateProcessor.Dock = DockStyle.Top;
            // A height of 88 fits three rows. The first row starts at y 4, the second at 30 or 32,
            // and the order buttons sit at y 58 with a height of 26, ending at 84.
            _StateProcessor.Height = 88;
            m_ProcessorClass.Location = new System.Drawing.Point(4, 4);
            m_ProcessorClass.Width = 120;
            // Four events of the combo-like control go to four separate handlers: text change,
            // focus enter, focus leave and drop-down close.
            m_ProcessorClass.TextChanged += QueryProcessor;
            m_ProcessorClass.Enter += VerifyProcessor;
            m_ProcessorClass.Leave += DestroyProcessor;
            m_ProcessorClass.DropDownClosed += CollectContainer;
            m_ComposerProcessor.Location = new System.Drawing.Point(128, 4);
            m_ComposerProcessor.Width = 120;
            m_ComposerProcessor.Click += ResolveContainer;
            predicateClass.Location = new System.Drawing.Point(252, 2);
            predicateClass.Size = new System.Drawing.Size(26, 26);
            predicateClass.Click += SelectProcessor;
            m_ExpressionProcessor.Location = new System.Drawing.Point(282, 8);
            m_ExpressionProcessor.AutoSize = true;
            m_TagProcessor.Location = new System.Drawing.Point(330, 8);
            m_TagProcessor.AutoSize = true;
            identifierClass.Location = new System.Drawing.Point(380, 8);
            identifierClass.AutoSize = true;
            // Menu texts come from PublisherConsumer.CollectWrapper. It is called with an integer
            // that is evaluated at compile time from constant XOR and shift expressions, and the
            // resulting number is passed as it stands.
            m_InitializerClass.Text = PublisherConsumer.CollectWrapper(1424833727 ^ 1424820553);
            m_InitializerClass.Click += CheckProcessor;
            m_PrinterClass.Text = PublisherConsumer.CollectWrapper(95868000 ^ 95871584);
            m_PrinterClass.Click += FlushProcessor;
            m_FactoryClass.Text = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747726388);
            m_FactoryClass.Click += FindProcessor;
            m_RecordClass.Text = PublisherConsumer.CollectWrapper((1837913594 << 1) ^ -619143706);
            m_RecordClass.Click += RevertProcessor;
            m_DefinitionClass.Text = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26883906);
            m_DefinitionClass.Click += SetupContainer;
            // The five items appear in the drop-down in this array order.
            m_DecoratorClass.DropDownItems.AddRange(new ToolStripItem[] { m_InitializerClass, m_PrinterClass, m_FactoryClass, m_RecordClass, m_DefinitionClass });
            _TokenClass.Dock = DockStyle.None;
            _TokenClass.GripStyle = ToolStripGripStyle.Hidden;
            _TokenClass.Location = new System.Drawing.Point(4, 30);
            _TokenClass.Size = new System.Drawing.Size(104, 25);
            _TokenClass.Items.Add(m_DecoratorClass);
            m_AnnotationClass.Location = new System.Drawing.Point(112, 32);
            m_AnnotationClass.Width = 100;
            // Raises the upper bound so the box accepts values up to nine digits long.
            m_AnnotationClass.Maximum = 999999999;
            m_AnnotationClass.Enter += ConcatProcessor;
            m_AnnotationClass.Leave += CloneProcessor;
            // The text box copies the numeric box's location and width, so the two overlap
            // exactly. In the AddRange below, _SingletonClass comes earlier, which puts it in
            // front in z-order.
            _SingletonClass.Location = m_AnnotationClass.Location;
            _SingletonClass.Width = m_AnnotationClass.Width;
            _SingletonClass.MouseDown += InvokeContainer;
            m_ClientProcessor.Location = new System.Drawing.Point(216, 32);
            m_ClientProcessor.Width = 70;
            m_ClientProcessor.Maximum = 999999999;
            m_ClientProcessor.ValueChanged += ListContainer;
            m_ClientProcessor.Enter += PrintProcessor;
            m_ClientProcessor.Leave += RestartProcessor;
            // The two arrays are parallel: the button at index i is wired to the handler at index
            // i. Both must keep the same length and order.
            Button[] orderButtons = { errorClass, _CodeClass, prototypeClass, _ContainerClass };
            EventHandler[] orderHandlers = { PrepareProcessor, InstantiateProcessor, AddProcessor, SetProcessor };
            for (int i = 0; i < orderButtons.Length; i++) {
                // Buttons are spaced 72 pixels apart with a 4-pixel gap between them. The x
                // positions are 4, 76, 148 and 220, all at y 58.
                orderButtons[i].Location = new System.Drawing.Point(4 + i * 72, 58);
                orderButtons[i].Size = new System.Drawing.Size(68, 26);
                orderButtons[i].Click += orderHandlers[i];
            }
            // Opens the planned-order dialog, under that dialog's own title.
            LinkLabel plannedOrderLink = new LinkLabel();
            // Placed right after the last order button: 4 + 4 × 72 = 292, at y 64 so its text
            // lines up with the buttons.
            plannedOrderLink.Location = new System.Drawing.Point(4 + orderButtons.Length * 72, 64);
            plannedOrderLink.AutoSize = true;
            plannedOrderLink.Text = PublisherConsumer.CollectWrapper(0x35b0);
            plannedOrderLink.LinkClicked += DisableProcessor;
            // Order in this array sets z-order, and earlier controls sit in front. This is what
            // lets _SingletonClass cover m_AnnotationClass.
            _StateProcessor.Controls.AddRange(new Control[] { m_ProcessorClass, m_ComposerProcessor, predicateClass, m_ExpressionProcessor, m_TagProcessor, identifierClass, _TokenClass, _SingletonClass, m_AnnotationClass, m_ClientProcessor, errorClass, _CodeClass, prototypeClass, _ContainerClass, plannedOrderLink });

            // Take-profit and stop-loss distances sent with each order.
            _ValClass.Dock = DockStyle.Top;
            // A single 28-pixel row holding two checkbox and numeric-box pairs.
            _ValClass.Height = 28;
            _DicClass.Location = new System.Drawing.Point(4, 4);
            _DicClass.AutoSize = true;
            // Each numeric box sits 20 pixels to the right of its checkbox: 4 to 24, and 112 to
            // 132.
            repositoryProcessor.Location = new System.Drawing.Point(24, 3);
            repositoryProcessor.Width = 80;
            repositoryProcessor.Maximum = 999999999;
            // Changing the value, entering the box and leaving it each run a separate handler. The
            // second pair below follows the same pattern.
            repositoryProcessor.ValueChanged += ChangeContainer;
            repositoryProcessor.Enter += InsertProcessor;
            repositoryProcessor.Leave += ReadProcessor;
            valueClass.Location = new System.Drawing.Point(112, 4);
            valueClass.AutoSize = true;
            merchantProcessor.Location = new System.Drawing.Point(132, 3);
            merchantProcessor.Width = 80;
            merchantProcessor.Maximum = 999999999;
            merchantProcessor.ValueChanged += StopContainer;
            merchantProcessor.Enter += RegisterProcessor;
            merchantProcessor.Leave += PostProcessor;
            _ValClass.Controls.AddRange(new Control[] { _DicClass, repositoryProcessor, valueClass, merchantProcessor });

            // Shared setup for all five grids. Each one fills its parent, forbids adding or
            // deleting rows through the grid UI, hides row headers and selects whole rows.
            PrototypeInterpreterPool[] grids = { m_ParamClass, m_RuleClass, _ParameterClass, _EventClass, parserClass };
            foreach (PrototypeInterpreterPool grid in grids) {
                grid.Dock = DockStyle.Fill;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.RowHeadersVisible = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            // These three grids are made read-only. Only m_ParamClass and m_RuleClass keep cell
            // editing, which is why only those two get edit handlers.
            _ParameterClass.ReadOnly = true;
            _EventClass.ReadOnly = true;
            parserClass.ReadOnly = true;

            // Pending orders above, holdings below; their columns are made by LogoutProcessor and
            // RunProcessor.
            m_ParamClass.ContextMenuStrip = infoClass;
            // The begin-edit and end-edit handlers surround every cell edit in this grid.
            // Double-clicks and column resizing have their own handlers.
            m_ParamClass.CellBeginEdit += StopProcessor;
            m_ParamClass.CellEndEdit += OrderProcessor;
            m_ParamClass.CellDoubleClick += CompareProcessor;
            m_ParamClass.ColumnWidthChanged += InsertContainer;
            m_RuleClass.ContextMenuStrip = _ReponseClass;
            m_RuleClass.CellBeginEdit += StartProcessor;
            m_RuleClass.CellEndEdit += AwakeProcessor;
            m_RuleClass.CellDoubleClick += PushProcessor;
            m_RuleClass.ColumnWidthChanged += RegisterContainer;

            _ParameterClass.ContextMenuStrip = _IndexerClass;
            // Column names are produced by CollectWrapper from compile-time integer expressions. A
            // Name lets other code find the column through the grid's Columns collection by that
            // name.
            _ConfigurationClass.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117836731);
            m_RegistryClass.Name = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280783270);
            m_BroadcasterClass.Name = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856345287);
            _WorkerClass.Name = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308329481);
            proxyClass.Name = PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100022257);
            m_ComparatorClass.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117836345);
            fieldClass.Name = PublisherConsumer.CollectWrapper((-1867027060) ^ -1867117378);
            getterClass.Name = PublisherConsumer.CollectWrapper(~-239782342 ^ 239839383);
            // Columns are shown in the order given in this array.
            _ParameterClass.Columns.AddRange(new DataGridViewColumn[] { _ConfigurationClass, m_RegistryClass, m_BroadcasterClass, _WorkerClass, proxyClass, m_ComparatorClass, fieldClass, getterClass });

            _EventClass.ContextMenuStrip = tokenizerClass;
            queueClass.Name = PublisherConsumer.CollectWrapper(~-308220313 ^ 308179922);
            // Eighteen columns are added in this order. Most of them have no Name assigned here.
            _EventClass.Columns.AddRange(new DataGridViewColumn[] { queueClass, _PoolClass, m_ConsumerClass, m_RulesClass, m_ManagerProcessor, _BridgeProcessor, m_MappingProcessor, _PropertyProcessor, mapperProcessor, m_DescriptorProcessor, stubProcessor, serializerProcessor, _ObserverProcessor, paramProcessor, m_RuleProcessor, m_InfoProcessor, _ReponseProcessor, m_DatabaseProcessor });

            parserClass.ContextMenuStrip = algoClass;
            modelClass.Name = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898477051);
            _ServiceClass.Name = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685964844);
            m_RegClass.Name = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443763311);
            m_AttrClass.Name = PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65907393);
            m_ProcessClass.Name = PublisherConsumer.CollectWrapper(692693301 ^ 692689499);
            m_MockClass.Name = PublisherConsumer.CollectWrapper(~578237711 ^ -578260114);
            messageClass.Name = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297073226);
            _ImporterClass.Name = PublisherConsumer.CollectWrapper(-751595732 ^ -751618338);
            pageClass.Name = PublisherConsumer.CollectWrapper(654081944 ^ 654068838);
            callbackClass.Name = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178946108);
            helperClass.Name = PublisherConsumer.CollectWrapper(-267676675 ^ -267693959);
            parserClass.Columns.AddRange(new DataGridViewColumn[] { modelClass, _ServiceClass, m_RegClass, m_AttrClass, m_ProcessClass, m_MockClass, messageClass, _ImporterClass, pageClass, callbackClass, helperClass });

            // Button columns beside each list: orders, holdings, strategy orders, conditional
            // orders and closed trades.
            AddButtons(_AuthenticationClass, new Button[] { _ServerClass, m_ExceptionClass, collectionClass }, new EventHandler[] { MapContainer, SearchContainer, SearchProcessor });
            AddButtons(m_FacadeClass, new Button[] { paramsClass, _RequestClass, specificationClass }, new EventHandler[] { TestContainer, LoginContainer, PatchContainer });
            // These four handlers are shared: CompareContainer, ValidateContainer and
            // ExcludeContainer also run from the first three items of _IndexerClass below. A
            // change to them affects both the buttons and the menu.
            AddButtons(writerClass, new Button[] { m_ProductClass, m_InterceptorClass, dispatcherClass, _InvocationClass }, new EventHandler[] { CompareContainer, ValidateContainer, ExcludeContainer, ConcatContainer });
            // PushContainer, DestroyContainer and QueryContainer are also wired to the first three
            // items of tokenizerClass, so the buttons and those menu items run the same code.
            AddButtons(m_ProducerClass, new Button[] { _AdvisorClass, _MethodClass, _InstanceClass, m_ReaderClass }, new EventHandler[] { PushContainer, DestroyContainer, QueryContainer, VerifyContainer });
            AddButtons(_StatusClass, new Button[] { exporterClass, _CustomerClass, _ClassProcessor, processorProcessor, m_AdapterClass, _FilterClass }, new EventHandler[] { ResetContainer, InterruptContainer, SelectContainer, ComputeContainer, IncludeContainer, ConnectContainer });

            iteratorClass.Dock = DockStyle.Fill;
            iteratorClass.Orientation = Orientation.Horizontal;
            // Each grid that fills a panel is added before that panel's right-docked button
            // column. WinForms docks the last-added control first, so the button column claims its
            // 84 pixels and the grid fills the rest.
            iteratorClass.Panel1.Controls.Add(m_ParamClass);
            iteratorClass.Panel1.Controls.Add(_AuthenticationClass);
            iteratorClass.Panel2.Controls.Add(m_RuleClass);
            iteratorClass.Panel2.Controls.Add(m_FacadeClass);
            _RefClass.Controls.Add(iteratorClass);
            m_ItemClass.Controls.Add(_ParameterClass);
            m_ItemClass.Controls.Add(writerClass);
            utilsClass.Controls.Add(_EventClass);
            utilsClass.Controls.Add(m_ProducerClass);
            creatorClass.Controls.Add(parserClass);
            creatorClass.Controls.Add(_StatusClass);
            // Fill lets the tab host take all space left after the two top-docked strips.
            _StructClass.Dock = DockStyle.Fill;
            _StructClass.TabPages.AddRange(new TabPage[] { _RefClass, m_ItemClass, utilsClass, creatorClass });
            _StructClass.DrawItem += StartContainer;

            // Each menu item at index i gets the handler at index i. Opening runs before the menu
            // appears.
            AddMenu(infoClass, new ToolStripMenuItem[] { _DatabaseClass, composerClass, repositoryClass, _ResolverProcessor }, new EventHandler[] { TestProcessor, PatchProcessor, LoginProcessor, ReadContainer });
            infoClass.Opening += SetContainer;
            AddMenu(_ReponseClass, new ToolStripMenuItem[] { m_MerchantClass, m_ClientClass, stateClass, _ExpressionClass, tagClass, _ClassClass, _TemplateClass, attributeClass, _ProcClass }, new EventHandler[] { ConnectProcessor, ResetProcessor, InterruptProcessor, ComputeProcessor, FillProcessor, RateProcessor, CountProcessor, ValidateProcessor, PostContainer });
            _ReponseClass.Opening += CreateContainer;
            // Three handlers here are shared with the writerClass buttons, and tokenizerClass
            // below shares three with the m_ProducerClass buttons.
            AddMenu(_IndexerClass, new ToolStripMenuItem[] { _GlobalClass, m_ObjectClass, m_SchemaClass, m_PolicyClass, listenerProcessor }, new EventHandler[] { CompareContainer, ValidateContainer, ExcludeContainer, CloneContainer, PrepareContainer });
            _IndexerClass.Opening += SortContainer;
            AddMenu(tokenizerClass, new ToolStripMenuItem[] { testsClass, baseClass, m_StrategyClass, _ConnectionClass, interpreterProcessor }, new EventHandler[] { PushContainer, DestroyContainer, QueryContainer, RestartContainer, InstantiateContainer });
            tokenizerClass.Opening += CalculateContainer;
            // algoClass gets seven items, each wired to its own handler.
            AddMenu(algoClass, new ToolStripMenuItem[] { candidateClass, setterClass, m_SystemClass, watcherClass, m_RoleClass, _ThreadClass, visitorProcessor }, new EventHandler[] { SortProcessor, CalculateProcessor, FillContainer, RateContainer, CollectProcessor, InvokeProcessor, AddContainer });
            AddMenu(m_WrapperClass, new ToolStripMenuItem[] { _TaskClass, _ConfigClass, _AccountClass, _IssuerProcessor, m_ContextProcessor, m_ContainerProcessor, m_CodeProcessor }, new EventHandler[] { ResolveProcessor, ForgotProcessor, PrintContainer, AssetContainer, AwakeContainer, IncludeProcessor, ExcludeProcessor });
            m_WrapperClass.Opening += ReflectProcessor;

            // Sets the inner client area to 480 × 400 pixels. The tab host takes whatever space
            // the two top strips of 88 and 28 pixels leave.
            ClientSize = new System.Drawing.Size(480, 400);
            // The fill control is added first and the top strips after it. Docking is laid out
            // from the last-added control, so _StateProcessor docks at the very top, _ValClass
            // below it, and _StructClass fills the rest.
            Controls.Add(_StructClass);
            Controls.Add(_ValClass);
            Controls.Add(_StateProcessor);
            ContextMenuStrip = m_WrapperClass;
            // KeyPreview routes key events to the form before the focused control. This lets
            // RevertClass and SetupProcessor see keys typed inside the grids and boxes.
            KeyPreview = true;
            // Form-level lifecycle and window events: load, activation, closing, resize and move.
            // Each runs its own handler.
            Load += NewProcessor;
            Activated += DeleteContainer;
            FormClosing += CalcContainer;
            KeyDown += RevertClass;
            KeyPress += SetupProcessor;
            Resize += CalcProcessor;
            Move += MapProcessor;
        }

        /// <summary>
        /// Docks the panel to the right at 84 pixels wide and stacks the buttons 30 pixels apart
        /// from y 4, each 76 × 26. For example, the third button (i = 2) lands at (4, 64). Every
        /// button gets the handler at the same index.
        /// </summary>
        private static void AddButtons(Panel panel, Button[] buttons, EventHandler[] handlers) {
            panel.Dock = DockStyle.Right;
            panel.Width = 84;
            for (int i = 0; i < buttons.Length; i++) {
                buttons[i].Location = new System.Drawing.Point(4, 4 + i * 30);
                buttons[i].Size = new System.Drawing.Size(76, 26);
                // If handlers is shorter than buttons, this throws IndexOutOfRangeException after
                // the earlier buttons are already wired. Extra handlers are ignored.
                buttons[i].Click += handlers[i];
                panel.Controls.Add(buttons[i]);
            }
        }

        /// <summary>
        /// Subscribes each item's Click to the handler at the same index, then adds all the items
        /// to the menu in array order. As with AddButtons, a handler array shorter than the item
        /// array throws partway through.
        /// </summary>
        private static void AddMenu(ContextMenuStrip menu, ToolStripMenuItem[] items, EventHandler[] handlers) {
            for (int i = 0; i < items.Length; i++) {
                items[i].Click += handlers[i];
            }
            // Adding the items after subscribing means a failed subscription leaves the menu
            // without any of these items.
            menu.Items.AddRange(items);
        }

        /// <summary>
        /// Standard disposal override. When checkv is true, it disposes the component container and
        /// with it the six context menus. The base Form disposal then releases the child controls.
        /// </summary>
        protected override void Dispose(Boolean checkv) {
            try {
                // When called from a finalizer, checkv is false and managed components are left
                // alone. The null check covers a form disposed before FlushClass created the
                // container.
                if(checkv && _PublisherClass != null) {
                    _PublisherClass.Dispose();
                }
            } finally {
                // The finally block makes sure base disposal still runs if disposing the container
                // throws.
                base.Dispose(checkv);
            }
        }
    }
}
