namespace mentor.Shared
{
    partial class IteratorInfo
    {
        private void SetInfo()
        {
            ruleReponse = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(IteratorInfo));
            m_TokenInfo = new global::System.Windows.Forms.TabControl();
            m_DecoratorInfo = new global::System.Windows.Forms.TabPage();
            _ProcessInfo = new global::mentor.Pools.PrototypeInterpreterPool();
            expressionReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_TagReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _ClassReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _ProcessorReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _ContainerReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _CodeReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _ErrorReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_PrototypeReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ParserReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            algoReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_TemplateReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_AttributeReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            identifierReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _DicReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            _ValueReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_WrapperReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            taskReponse = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            m_FacadeInfo = new global::System.Windows.Forms.ContextMenuStrip(ruleReponse);
            _AdvisorInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            m_AccountInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            _ModelInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            m_ServiceInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            m_MapperReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            m_ObserverReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            initializerInfo = new global::System.Windows.Forms.Panel();
            _StateReponse = new global::System.Windows.Forms.RadioButton();
            paramReponse = new global::System.Windows.Forms.RadioButton();
            mockInfo = new global::System.Windows.Forms.RadioButton();
            m_MessageInfo = new global::System.Windows.Forms.RadioButton();
            importerInfo = new global::System.Windows.Forms.RadioButton();
            pageInfo = new global::System.Windows.Forms.RadioButton();
            m_IssuerReponse = new global::System.Windows.Forms.Button();
            schemaInfo = new global::System.Windows.Forms.Button();
            connectionInfo = new global::System.Windows.Forms.ComboBox();
            exceptionInfo = new global::System.Windows.Forms.ComboBox();
            m_GlobalInfo = new global::System.Windows.Forms.ComboBox();
            m_PolicyInfo = new global::System.Windows.Forms.TextBox();
            m_BaseInfo = new global::System.Windows.Forms.TextBox();
            _FactoryInfo = new global::System.Windows.Forms.DateTimePicker();
            _RecordInfo = new global::System.Windows.Forms.DateTimePicker();
            _DefinitionInfo = new global::System.Windows.Forms.DateTimePicker();
            m_PrinterInfo = new global::System.Windows.Forms.DateTimePicker();
            _TestsInfo = new global::System.Windows.Forms.CheckBox();
            m_StrategyInfo = new global::System.Windows.Forms.CheckBox();
            _AuthenticationInfo = new global::System.Windows.Forms.CheckBox();
            _ServerInfo = new global::System.Windows.Forms.CheckBox();
            _ObjectInfo = new global::System.Windows.Forms.CheckBox();
            parameterInfo = new global::System.Windows.Forms.CheckBox();
            _EventInfo = new global::System.Windows.Forms.CheckBox();
            _IndexerInfo = new global::System.Windows.Forms.CheckBox();
            _TokenizerInfo = new global::System.Windows.Forms.CheckBox();
            specificationInfo = new global::System.Windows.Forms.TabPage();
            m_HelperInfo = new global::mentor.Pools.PrototypeInterpreterPool();
            _QueueInfo = new global::System.Windows.Forms.ContextMenuStrip(ruleReponse);
            poolInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            _RequestInfo = new global::System.Windows.Forms.Panel();
            _DescriptorReponse = new global::System.Windows.Forms.Label();
            contextReponse = new global::System.Windows.Forms.Panel();
            _StatusInfo = new global::System.Windows.Forms.CheckedListBox();
            m_ManagerReponse = new global::System.Windows.Forms.Panel();
            _FilterInfo = new global::System.Windows.Forms.CheckedListBox();
            _AttrInfo = new global::System.Windows.Forms.CheckBox();
            productInfo = new global::System.Windows.Forms.RadioButton();
            m_ProducerInfo = new global::System.Windows.Forms.RadioButton();
            _ParamsInfo = new global::System.Windows.Forms.Button();
            adapterInfo = new global::System.Windows.Forms.Label();
            writerInfo = new global::System.Windows.Forms.Label();
            m_InterceptorInfo = new global::System.Windows.Forms.TabPage();
            _InterpreterReponse = new global::System.Windows.Forms.Panel();
            _CustomerInfo = new global::System.Windows.Forms.PictureBox();
            _CallbackInfo = new global::System.Windows.Forms.ContextMenuStrip(ruleReponse);
            configurationInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            registryInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            _BroadcasterInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            _ComparatorInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            fieldInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            m_ExporterInfo = new global::System.Windows.Forms.Panel();
            m_StubReponse = new global::System.Windows.Forms.Label();
            bridgeReponse = new global::System.Windows.Forms.Panel();
            instanceInfo = new global::System.Windows.Forms.CheckedListBox();
            m_MappingReponse = new global::System.Windows.Forms.Panel();
            m_CollectionInfo = new global::System.Windows.Forms.ListBox();
            m_ProxyInfo = new global::System.Windows.Forms.CheckBox();
            m_InvocationInfo = new global::System.Windows.Forms.RadioButton();
            dispatcherInfo = new global::System.Windows.Forms.RadioButton();
            readerInfo = new global::System.Windows.Forms.Button();
            methodInfo = new global::System.Windows.Forms.Label();
            _SingletonInfo = new global::System.Windows.Forms.TabPage();
            m_VisitorReponse = new global::System.Windows.Forms.Panel();
            m_InfoReponse = new global::System.Windows.Forms.PictureBox();
            reponseReponse = new global::System.Windows.Forms.ContextMenuStrip(ruleReponse);
            databaseReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            _ComposerReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            repositoryReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            m_MerchantReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            m_ClientReponse = new global::System.Windows.Forms.ToolStripMenuItem();
            _AnnotationInfo = new global::System.Windows.Forms.Panel();
            m_SerializerReponse = new global::System.Windows.Forms.Label();
            _PropertyReponse = new global::System.Windows.Forms.Panel();
            m_ProcInfo = new global::System.Windows.Forms.ListBox();
            _ResolverReponse = new global::System.Windows.Forms.Button();
            m_ListenerReponse = new global::System.Windows.Forms.Label();
            m_RegInfo = new global::System.Windows.Forms.SaveFileDialog();
            workerInfo = new global::System.Windows.Forms.ColorDialog();
            getterInfo = new global::System.Windows.Forms.SaveFileDialog();
            m_TokenInfo.SuspendLayout();
            m_DecoratorInfo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(_ProcessInfo)).BeginInit();
            m_FacadeInfo.SuspendLayout();
            initializerInfo.SuspendLayout();
            specificationInfo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(m_HelperInfo)).BeginInit();
            _QueueInfo.SuspendLayout();
            _RequestInfo.SuspendLayout();
            contextReponse.SuspendLayout();
            m_ManagerReponse.SuspendLayout();
            m_InterceptorInfo.SuspendLayout();
            _InterpreterReponse.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(_CustomerInfo)).BeginInit();
            _CallbackInfo.SuspendLayout();
            m_ExporterInfo.SuspendLayout();
            bridgeReponse.SuspendLayout();
            m_MappingReponse.SuspendLayout();
            _SingletonInfo.SuspendLayout();
            m_VisitorReponse.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(m_InfoReponse)).BeginInit();
            reponseReponse.SuspendLayout();
            _AnnotationInfo.SuspendLayout();
            _PropertyReponse.SuspendLayout();
            SuspendLayout();
            // 
            // m_TokenInfo
            // 
            m_TokenInfo.Controls.Add(m_DecoratorInfo);
            m_TokenInfo.Controls.Add(specificationInfo);
            m_TokenInfo.Controls.Add(m_InterceptorInfo);
            m_TokenInfo.Controls.Add(_SingletonInfo);
            m_TokenInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            m_TokenInfo.Location = new global::System.Drawing.Point(7, 7);
            m_TokenInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931718845);
            m_TokenInfo.SelectedIndex = 0;
            m_TokenInfo.Size = new global::System.Drawing.Size(1170, 560);
            m_TokenInfo.TabIndex = 0;
            // 
            // m_DecoratorInfo
            // 
            m_DecoratorInfo.Controls.Add(_ProcessInfo);
            m_DecoratorInfo.Controls.Add(initializerInfo);
            m_DecoratorInfo.Location = new global::System.Drawing.Point(4, 22);
            m_DecoratorInfo.Margin = new global::System.Windows.Forms.Padding(0);
            m_DecoratorInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29016932);
            m_DecoratorInfo.Size = new global::System.Drawing.Size(1162, 534);
            m_DecoratorInfo.TabIndex = 0;
            m_DecoratorInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654097256);
            m_DecoratorInfo.UseVisualStyleBackColor = true;
            // 
            // _ProcessInfo
            // 
            _ProcessInfo.AllowUserToAddRows = false;
            _ProcessInfo.AllowUserToDeleteRows = false;
            _ProcessInfo.AllowUserToResizeRows = false;
            _ProcessInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            _ProcessInfo.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            _ProcessInfo.ColumnHeadersHeight = 25;
            _ProcessInfo.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            _ProcessInfo.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { 
            expressionReponse,m_TagReponse,_ClassReponse,
            _ProcessorReponse,_ContainerReponse,_CodeReponse,
            _ErrorReponse,m_PrototypeReponse,m_ParserReponse,
            algoReponse,m_TemplateReponse,m_AttributeReponse,
            identifierReponse,_DicReponse,_ValueReponse,m_WrapperReponse,
            taskReponse});
            _ProcessInfo.ContextMenuStrip = m_FacadeInfo;
            dataGridViewCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new global::System.Drawing.Font(global::mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428491), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = global::System.Drawing.Color.LightBlue;
            dataGridViewCellStyle.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            _ProcessInfo.DefaultCellStyle = dataGridViewCellStyle;
            _ProcessInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            _ProcessInfo.EnableHeadersVisualStyles = false;
            _ProcessInfo.Location = new global::System.Drawing.Point(0, 137);
            _ProcessInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898486953);
            _ProcessInfo.ReadOnly = true;
            _ProcessInfo.RowHeadersVisible = false;
            _ProcessInfo.RowHeadersWidth = 51;
            _ProcessInfo.RowTemplate.Height = 21;
            _ProcessInfo.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            _ProcessInfo.Size = new global::System.Drawing.Size(1162, 397);
            _ProcessInfo.TabIndex = 24;
            // 
            // expressionReponse
            // 
            expressionReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383950686);
            expressionReponse.MinimumWidth = 6;
            expressionReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19698196);
            expressionReponse.ReadOnly = true;
            expressionReponse.Width = 200;
            // 
            // m_TagReponse
            // 
            m_TagReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088776566);
            m_TagReponse.MinimumWidth = 6;
            m_TagReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471630212);
            m_TagReponse.ReadOnly = true;
            m_TagReponse.Width = 200;
            // 
            // _ClassReponse
            // 
            _ClassReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508923157);
            _ClassReponse.MinimumWidth = 6;
            _ClassReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297072114);
            _ClassReponse.ReadOnly = true;
            _ClassReponse.Width = 80;
            // 
            // _ProcessorReponse
            // 
            _ProcessorReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819968261);
            _ProcessorReponse.MinimumWidth = 6;
            _ProcessorReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327194178);
            _ProcessorReponse.ReadOnly = true;
            _ProcessorReponse.Width = 125;
            // 
            // _ContainerReponse
            // 
            _ContainerReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747757662);
            _ContainerReponse.MinimumWidth = 6;
            _ContainerReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777891310);
            _ContainerReponse.ReadOnly = true;
            _ContainerReponse.Width = 60;
            // 
            // _CodeReponse
            // 
            _CodeReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514025827);
            _CodeReponse.MinimumWidth = 6;
            _CodeReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487881853);
            _CodeReponse.ReadOnly = true;
            _CodeReponse.Width = 60;
            // 
            // _ErrorReponse
            // 
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            _ErrorReponse.DefaultCellStyle = dataGridViewCellStyle2;
            _ErrorReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093328706);
            _ErrorReponse.MinimumWidth = 6;
            _ErrorReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662767376);
            _ErrorReponse.ReadOnly = true;
            _ErrorReponse.Width = 80;
            // 
            // m_PrototypeReponse
            // 
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            m_PrototypeReponse.DefaultCellStyle = dataGridViewCellStyle3;
            m_PrototypeReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058549967);
            m_PrototypeReponse.MinimumWidth = 6;
            m_PrototypeReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327176534);
            m_PrototypeReponse.ReadOnly = true;
            m_PrototypeReponse.Width = 80;
            // 
            // m_ParserReponse
            // 
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            m_ParserReponse.DefaultCellStyle = dataGridViewCellStyle4;
            m_ParserReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992343091);
            m_ParserReponse.MinimumWidth = 8;
            m_ParserReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696075382);
            m_ParserReponse.ReadOnly = true;
            m_ParserReponse.Width = 80;
            // 
            // algoReponse
            // 
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            algoReponse.DefaultCellStyle = dataGridViewCellStyle5;
            algoReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600208707);
            algoReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619181088);
            algoReponse.ReadOnly = true;
            algoReponse.Width = 80;
            // 
            // m_TemplateReponse
            // 
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            m_TemplateReponse.DefaultCellStyle = dataGridViewCellStyle6;
            m_TemplateReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355309015);
            m_TemplateReponse.MinimumWidth = 6;
            m_TemplateReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600227125);
            m_TemplateReponse.ReadOnly = true;
            m_TemplateReponse.Width = 80;
            // 
            // m_AttributeReponse
            // 
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            m_AttributeReponse.DefaultCellStyle = dataGridViewCellStyle7;
            m_AttributeReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280741462);
            m_AttributeReponse.MinimumWidth = 6;
            m_AttributeReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372845110);
            m_AttributeReponse.ReadOnly = true;
            m_AttributeReponse.Width = 80;
            // 
            // identifierReponse
            // 
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            identifierReponse.DefaultCellStyle = dataGridViewCellStyle8;
            identifierReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692677193);
            identifierReponse.MinimumWidth = 6;
            identifierReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487851623);
            identifierReponse.ReadOnly = true;
            identifierReponse.Width = 80;
            // 
            // _DicReponse
            // 
            _DicReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950091339);
            _DicReponse.MinimumWidth = 6;
            _DicReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282565722);
            _DicReponse.ReadOnly = true;
            _DicReponse.Width = 80;
            // 
            // _ValueReponse
            // 
            _ValueReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878945529);
            _ValueReponse.MinimumWidth = 6;
            _ValueReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929964490);
            _ValueReponse.ReadOnly = true;
            _ValueReponse.Width = 80;
            // 
            // m_WrapperReponse
            // 
            m_WrapperReponse.HeaderText = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510977229);
            m_WrapperReponse.MinimumWidth = 6;
            m_WrapperReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552974158);
            m_WrapperReponse.ReadOnly = true;
            m_WrapperReponse.Visible = false;
            m_WrapperReponse.Width = 80;
            // 
            // taskReponse
            // 
            taskReponse.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            taskReponse.HeaderText = "";
            taskReponse.MinimumWidth = 6;
            taskReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833927107);
            taskReponse.ReadOnly = true;
            // 
            // m_FacadeInfo
            // 
            m_FacadeInfo.Font = new global::System.Drawing.Font(global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619139534), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            m_FacadeInfo.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            m_FacadeInfo.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { 
            _AdvisorInfo, m_AccountInfo,
            _ModelInfo, m_ServiceInfo,
            m_MapperReponse, m_ObserverReponse});
            m_FacadeInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645486458);
            m_FacadeInfo.Size = new global::System.Drawing.Size(173, 136);
            // 
            // _AdvisorInfo
            // 
            _AdvisorInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            _AdvisorInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308238825);
            _AdvisorInfo.Size = new global::System.Drawing.Size(172, 22);
            _AdvisorInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384424859);
            _AdvisorInfo.Click += new global::System.EventHandler(ChangeInfo);
            // 
            // m_AccountInfo
            // 
            m_AccountInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            m_AccountInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712865134);
            m_AccountInfo.Size = new global::System.Drawing.Size(172, 22);
            m_AccountInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223776879);
            m_AccountInfo.Click += new global::System.EventHandler(StopInfo);
            // 
            // _ModelInfo
            // 
            _ModelInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            _ModelInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607928558);
            _ModelInfo.Size = new global::System.Drawing.Size(172, 22);
            _ModelInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064203234);
            _ModelInfo.Click += new global::System.EventHandler(OrderInfo);
            // 
            // m_ServiceInfo
            // 
            m_ServiceInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            m_ServiceInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956294880);
            m_ServiceInfo.Size = new global::System.Drawing.Size(172, 22);
            m_ServiceInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424882361);
            m_ServiceInfo.Click += new global::System.EventHandler(StartInfo);
            // 
            // m_MapperReponse
            // 
            m_MapperReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            m_MapperReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508922251);
            m_MapperReponse.Size = new global::System.Drawing.Size(172, 22);
            m_MapperReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662232610);
            m_MapperReponse.Click += new global::System.EventHandler(AssetInfo);
            // 
            // m_ObserverReponse
            // 
            m_ObserverReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            m_ObserverReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466141308);
            m_ObserverReponse.Size = new global::System.Drawing.Size(172, 22);
            m_ObserverReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267692667);
            m_ObserverReponse.Click += new global::System.EventHandler(AwakeInfo);
            // 
            // initializerInfo
            // 
            initializerInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            initializerInfo.Controls.Add(_StateReponse);
            initializerInfo.Controls.Add(paramReponse);
            initializerInfo.Controls.Add(mockInfo);
            initializerInfo.Controls.Add(m_MessageInfo);
            initializerInfo.Controls.Add(importerInfo);
            initializerInfo.Controls.Add(pageInfo);
            initializerInfo.Controls.Add(m_IssuerReponse);
            initializerInfo.Controls.Add(schemaInfo);
            initializerInfo.Controls.Add(connectionInfo);
            initializerInfo.Controls.Add(exceptionInfo);
            initializerInfo.Controls.Add(m_GlobalInfo);
            initializerInfo.Controls.Add(m_PolicyInfo);
            initializerInfo.Controls.Add(m_BaseInfo);
            initializerInfo.Controls.Add(_FactoryInfo);
            initializerInfo.Controls.Add(_RecordInfo);
            initializerInfo.Controls.Add(_DefinitionInfo);
            initializerInfo.Controls.Add(m_PrinterInfo);
            initializerInfo.Controls.Add(_TestsInfo);
            initializerInfo.Controls.Add(m_StrategyInfo);
            initializerInfo.Controls.Add(_AuthenticationInfo);
            initializerInfo.Controls.Add(_ServerInfo);
            initializerInfo.Controls.Add(_ObjectInfo);
            initializerInfo.Controls.Add(parameterInfo);
            initializerInfo.Controls.Add(_EventInfo);
            initializerInfo.Controls.Add(_IndexerInfo);
            initializerInfo.Controls.Add(_TokenizerInfo);
            initializerInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
            initializerInfo.Location = new global::System.Drawing.Point(0, 0);
            initializerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297048114);
            initializerInfo.Size = new global::System.Drawing.Size(1162, 137);
            initializerInfo.TabIndex = 0;
            // 
            // _StateReponse
            // 
            _StateReponse.AutoSize = true;
            _StateReponse.Location = new global::System.Drawing.Point(693, 103);
            _StateReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688673937);
            _StateReponse.Size = new global::System.Drawing.Size(155, 16);
            _StateReponse.TabIndex = 26;
            _StateReponse.TabStop = true;
            _StateReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604292390);
            _StateReponse.UseVisualStyleBackColor = true;
            _StateReponse.CheckedChanged += new global::System.EventHandler(CompareReponse);
            // 
            // paramReponse
            // 
            paramReponse.AutoSize = true;
            paramReponse.Location = new global::System.Drawing.Point(616, 104);
            paramReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15749594);
            paramReponse.Size = new global::System.Drawing.Size(71, 16);
            paramReponse.TabIndex = 25;
            paramReponse.TabStop = true;
            paramReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169810376);
            paramReponse.UseVisualStyleBackColor = true;
            paramReponse.CheckedChanged += new global::System.EventHandler(MapReponse);
            // 
            // mockInfo
            // 
            mockInfo.AutoSize = true;
            mockInfo.Location = new global::System.Drawing.Point(525, 104);
            mockInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011620599);
            mockInfo.Size = new global::System.Drawing.Size(83, 16);
            mockInfo.TabIndex = 23;
            mockInfo.TabStop = true;
            mockInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640445554);
            mockInfo.UseVisualStyleBackColor = true;
            mockInfo.CheckedChanged += new global::System.EventHandler(NewReponse);
            // 
            // m_MessageInfo
            // 
            m_MessageInfo.AutoSize = true;
            m_MessageInfo.Location = new global::System.Drawing.Point(430, 103);
            m_MessageInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335197313);
            m_MessageInfo.Size = new global::System.Drawing.Size(83, 16);
            m_MessageInfo.TabIndex = 22;
            m_MessageInfo.TabStop = true;
            m_MessageInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671077231);
            m_MessageInfo.UseVisualStyleBackColor = true;
            m_MessageInfo.CheckedChanged += new global::System.EventHandler(EnableReponse);
            // 
            // importerInfo
            // 
            importerInfo.AutoSize = true;
            importerInfo.Location = new global::System.Drawing.Point(350, 104);
            importerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400716597);
            importerInfo.Size = new global::System.Drawing.Size(71, 16);
            importerInfo.TabIndex = 21;
            importerInfo.TabStop = true;
            importerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875116459);
            importerInfo.UseVisualStyleBackColor = true;
            importerInfo.CheckedChanged += new global::System.EventHandler(ManageReponse);
            // 
            // pageInfo
            // 
            pageInfo.AutoSize = true;
            pageInfo.Enabled = false;
            pageInfo.Location = new global::System.Drawing.Point(295, 104);
            pageInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842614724);
            pageInfo.Size = new global::System.Drawing.Size(47, 16);
            pageInfo.TabIndex = 20;
            pageInfo.TabStop = true;
            pageInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622967791);
            pageInfo.UseVisualStyleBackColor = true;
            // 
            // m_IssuerReponse
            // 
            m_IssuerReponse.Location = new global::System.Drawing.Point(713, 64);
            m_IssuerReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009444503);
            m_IssuerReponse.Size = new global::System.Drawing.Size(134, 25);
            m_IssuerReponse.TabIndex = 24;
            m_IssuerReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064203686);
            m_IssuerReponse.UseVisualStyleBackColor = true;
            m_IssuerReponse.Click += new global::System.EventHandler(CalcReponse);
            // 
            // schemaInfo
            // 
            schemaInfo.Location = new global::System.Drawing.Point(556, 64);
            schemaInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057486730);
            schemaInfo.Size = new global::System.Drawing.Size(134, 25);
            schemaInfo.TabIndex = 19;
            schemaInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282583466);
            schemaInfo.UseVisualStyleBackColor = true;
            schemaInfo.Click += new global::System.EventHandler(CalculateInfo);
            // 
            // connectionInfo
            // 
            connectionInfo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            connectionInfo.FormattingEnabled = true;
            connectionInfo.Items.AddRange(new object[] { global::mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093308028), global::mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67186705) });
            connectionInfo.Location = new global::System.Drawing.Point(418, 68);
            connectionInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696078172);
            connectionInfo.Size = new global::System.Drawing.Size(133, 20);
            connectionInfo.TabIndex = 18;
            // 
            // exceptionInfo
            // 
            exceptionInfo.FormattingEnabled = true;
            exceptionInfo.Location = new global::System.Drawing.Point(280, 68);
            exceptionInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058520101);
            exceptionInfo.Size = new global::System.Drawing.Size(133, 20);
            exceptionInfo.TabIndex = 16;
            // 
            // m_GlobalInfo
            // 
            m_GlobalInfo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            m_GlobalInfo.FormattingEnabled = true;
            m_GlobalInfo.Location = new global::System.Drawing.Point(142, 68);
            m_GlobalInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495835202);
            m_GlobalInfo.Size = new global::System.Drawing.Size(134, 20);
            m_GlobalInfo.TabIndex = 14;
            // 
            // m_PolicyInfo
            // 
            m_PolicyInfo.Location = new global::System.Drawing.Point(5, 68);
            m_PolicyInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011657325);
            m_PolicyInfo.Size = new global::System.Drawing.Size(131, 21);
            m_PolicyInfo.TabIndex = 12;
            // 
            // m_BaseInfo
            // 
            m_BaseInfo.Location = new global::System.Drawing.Point(556, 22);
            m_BaseInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819945503);
            m_BaseInfo.Size = new global::System.Drawing.Size(135, 21);
            m_BaseInfo.TabIndex = 10;
            // 
            // _FactoryInfo
            // 
            _FactoryInfo.CustomFormat = "";
            _FactoryInfo.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            _FactoryInfo.Location = new global::System.Drawing.Point(418, 22);
            _FactoryInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223776273);
            _FactoryInfo.Size = new global::System.Drawing.Size(133, 21);
            _FactoryInfo.TabIndex = 8;
            // 
            // _RecordInfo
            // 
            _RecordInfo.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            _RecordInfo.Location = new global::System.Drawing.Point(280, 22);
            _RecordInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773355225);
            _RecordInfo.Size = new global::System.Drawing.Size(132, 21);
            _RecordInfo.TabIndex = 6;
            // 
            // _DefinitionInfo
            // 
            _DefinitionInfo.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            _DefinitionInfo.Location = new global::System.Drawing.Point(142, 22);
            _DefinitionInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185985309);
            _DefinitionInfo.Size = new global::System.Drawing.Size(133, 21);
            _DefinitionInfo.TabIndex = 4;
            // 
            // m_PrinterInfo
            // 
            m_PrinterInfo.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            m_PrinterInfo.Location = new global::System.Drawing.Point(4, 22);
            m_PrinterInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844460244);
            m_PrinterInfo.Size = new global::System.Drawing.Size(132, 21);
            m_PrinterInfo.TabIndex = 2;
            // 
            // _TestsInfo
            // 
            _TestsInfo.AutoSize = true;
            _TestsInfo.Location = new global::System.Drawing.Point(5, 49);
            _TestsInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185985445);
            _TestsInfo.Size = new global::System.Drawing.Size(48, 16);
            _TestsInfo.TabIndex = 11;
            _TestsInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424823543);
            _TestsInfo.UseVisualStyleBackColor = true;
            // 
            // m_StrategyInfo
            // 
            m_StrategyInfo.AutoSize = true;
            m_StrategyInfo.Location = new global::System.Drawing.Point(556, 3);
            m_StrategyInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256868696);
            m_StrategyInfo.Size = new global::System.Drawing.Size(72, 16);
            m_StrategyInfo.TabIndex = 9;
            m_StrategyInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082282504);
            m_StrategyInfo.UseVisualStyleBackColor = true;
            // 
            // _AuthenticationInfo
            // 
            _AuthenticationInfo.AutoSize = true;
            _AuthenticationInfo.Location = new global::System.Drawing.Point(418, 50);
            _AuthenticationInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538607523);
            _AuthenticationInfo.Size = new global::System.Drawing.Size(48, 16);
            _AuthenticationInfo.TabIndex = 17;
            _AuthenticationInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471658366);
            _AuthenticationInfo.UseVisualStyleBackColor = true;
            // 
            // _ServerInfo
            // 
            _ServerInfo.AutoSize = true;
            _ServerInfo.Location = new global::System.Drawing.Point(280, 50);
            _ServerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111697783);
            _ServerInfo.Size = new global::System.Drawing.Size(48, 16);
            _ServerInfo.TabIndex = 15;
            _ServerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400750101);
            _ServerInfo.UseVisualStyleBackColor = true;
            // 
            // _ObjectInfo
            // 
            _ObjectInfo.AutoSize = true;
            _ObjectInfo.Location = new global::System.Drawing.Point(142, 50);
            _ObjectInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692675035);
            _ObjectInfo.Size = new global::System.Drawing.Size(60, 16);
            _ObjectInfo.TabIndex = 13;
            _ObjectInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654100768);
            _ObjectInfo.UseVisualStyleBackColor = true;
            // 
            // parameterInfo
            // 
            parameterInfo.AutoSize = true;
            parameterInfo.Location = new global::System.Drawing.Point(418, 4);
            parameterInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692674621);
            parameterInfo.Size = new global::System.Drawing.Size(84, 16);
            parameterInfo.TabIndex = 7;
            parameterInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910211122);
            parameterInfo.UseVisualStyleBackColor = true;
            // 
            // _EventInfo
            // 
            _EventInfo.AutoSize = true;
            _EventInfo.Location = new global::System.Drawing.Point(280, 4);
            _EventInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082269766);
            _EventInfo.Size = new global::System.Drawing.Size(84, 16);
            _EventInfo.TabIndex = 5;
            _EventInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282587042);
            _EventInfo.UseVisualStyleBackColor = true;
            // 
            // _IndexerInfo
            // 
            _IndexerInfo.AutoSize = true;
            _IndexerInfo.Location = new global::System.Drawing.Point(142, 4);
            _IndexerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888767738);
            _IndexerInfo.Size = new global::System.Drawing.Size(84, 16);
            _IndexerInfo.TabIndex = 3;
            _IndexerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265236338);
            _IndexerInfo.UseVisualStyleBackColor = true;
            // 
            // _TokenizerInfo
            // 
            _TokenizerInfo.AutoSize = true;
            _TokenizerInfo.Location = new global::System.Drawing.Point(4, 4);
            _TokenizerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842615136);
            _TokenizerInfo.Size = new global::System.Drawing.Size(84, 16);
            _TokenizerInfo.TabIndex = 1;
            _TokenizerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538607269);
            _TokenizerInfo.UseVisualStyleBackColor = true;
            // 
            // specificationInfo
            // 
            specificationInfo.Controls.Add(m_HelperInfo);
            specificationInfo.Controls.Add(_RequestInfo);
            specificationInfo.Location = new global::System.Drawing.Point(4, 22);
            specificationInfo.Margin = new global::System.Windows.Forms.Padding(0);
            specificationInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265236276);
            specificationInfo.Size = new global::System.Drawing.Size(1162, 534);
            specificationInfo.TabIndex = 2;
            specificationInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384417077);
            specificationInfo.UseVisualStyleBackColor = true;
            // 
            // m_HelperInfo
            // 
            m_HelperInfo.AllowUserToAddRows = false;
            m_HelperInfo.AllowUserToDeleteRows = false;
            m_HelperInfo.AllowUserToResizeRows = false;
            m_HelperInfo.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            m_HelperInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            m_HelperInfo.ColumnHeadersHeight = 29;
            m_HelperInfo.ContextMenuStrip = _QueueInfo;
            m_HelperInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            m_HelperInfo.EnableHeadersVisualStyles = false;
            m_HelperInfo.Location = new global::System.Drawing.Point(303, 0);
            m_HelperInfo.MultiSelect = false;
            m_HelperInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65609616);
            m_HelperInfo.ReadOnly = true;
            m_HelperInfo.RowHeadersVisible = false;
            m_HelperInfo.RowHeadersWidth = 51;
            m_HelperInfo.RowTemplate.Height = 21;
            m_HelperInfo.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            m_HelperInfo.Size = new global::System.Drawing.Size(859, 534);
            m_HelperInfo.TabIndex = 6;
            // 
            // _QueueInfo
            // 
            _QueueInfo.Font = new global::System.Drawing.Font(global::mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479559074), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _QueueInfo.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            _QueueInfo.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            poolInfo});
            _QueueInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471632632);
            _QueueInfo.Size = new global::System.Drawing.Size(209, 26);
            // 
            // poolInfo
            // 
            poolInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            poolInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265236716);
            poolInfo.Size = new global::System.Drawing.Size(208, 22);
            poolInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48958319);
            poolInfo.Click += new global::System.EventHandler(InitReponse);
            // 
            // _RequestInfo
            // 
            _RequestInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            _RequestInfo.Controls.Add(_DescriptorReponse);
            _RequestInfo.Controls.Add(contextReponse);
            _RequestInfo.Controls.Add(m_ManagerReponse);
            _RequestInfo.Controls.Add(_AttrInfo);
            _RequestInfo.Controls.Add(productInfo);
            _RequestInfo.Controls.Add(m_ProducerInfo);
            _RequestInfo.Controls.Add(_ParamsInfo);
            _RequestInfo.Controls.Add(adapterInfo);
            _RequestInfo.Controls.Add(writerInfo);
            _RequestInfo.Dock = global::System.Windows.Forms.DockStyle.Left;
            _RequestInfo.Location = new global::System.Drawing.Point(0, 0);
            _RequestInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265199938);
            _RequestInfo.Size = new global::System.Drawing.Size(303, 534);
            _RequestInfo.TabIndex = 0;
            // 
            // _DescriptorReponse
            // 
            _DescriptorReponse.AutoSize = true;
            _DescriptorReponse.ForeColor = global::System.Drawing.Color.Red;
            _DescriptorReponse.Location = new global::System.Drawing.Point(5, 12);
            _DescriptorReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471621062);
            _DescriptorReponse.Size = new global::System.Drawing.Size(173, 12);
            _DescriptorReponse.TabIndex = 8;
            _DescriptorReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308272112);
            // 
            // contextReponse
            // 
            contextReponse.Controls.Add(_StatusInfo);
            contextReponse.Location = new global::System.Drawing.Point(134, 60);
            contextReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19700456);
            contextReponse.Size = new global::System.Drawing.Size(161, 407);
            contextReponse.TabIndex = 7;
            // 
            // _StatusInfo
            // 
            _StatusInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            _StatusInfo.FormattingEnabled = true;
            _StatusInfo.Items.AddRange(unchecked(new object[] { 
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67239001),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495797818),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372874372),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1656173073 - 1812255537 ^ 826498712),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-2073732053 + -1447861608 ^ 773376095),global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619127422),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282546356),global::mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514041441),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207527549),global::mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355310681),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068331253),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26900872),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443802709),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680575617),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986920611),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751568656),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100082011),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688711039),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986921359),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685929756),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 290573374),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -167207),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495801188)}));
            _StatusInfo.Location = new global::System.Drawing.Point(0, 0);
            _StatusInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645513116);
            _StatusInfo.Size = new global::System.Drawing.Size(161, 407);
            _StatusInfo.TabIndex = 2;
            _StatusInfo.SelectedIndexChanged += new global::System.EventHandler(FindInfo);
            // 
            // m_ManagerReponse
            // 
            m_ManagerReponse.Controls.Add(_FilterInfo);
            m_ManagerReponse.Location = new global::System.Drawing.Point(8, 60);
            m_ManagerReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082270668);
            m_ManagerReponse.Size = new global::System.Drawing.Size(121, 407);
            m_ManagerReponse.TabIndex = 7;
            // 
            // _FilterInfo
            // 
            _FilterInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            _FilterInfo.FormattingEnabled = true;
            _FilterInfo.Items.AddRange(unchecked(new object[] { 
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844432256),global::mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111698287),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282586144),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67191753),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(1867027060) ^ -1866999218),global::mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878953025),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662755474),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093586873),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011647663),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931701061),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600217463),global::mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33633008),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751568464),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178953040),global::mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680031899),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(1388960730 - -1437216794 ^ -1468743464)}));
            _FilterInfo.Location = new global::System.Drawing.Point(0, 0);
            _FilterInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604293308);
            _FilterInfo.Size = new global::System.Drawing.Size(121, 407);
            _FilterInfo.TabIndex = 1;
            _FilterInfo.SelectedIndexChanged += new global::System.EventHandler(FlushInfo);
            // 
            // _AttrInfo
            // 
            _AttrInfo.AutoSize = true;
            _AttrInfo.Location = new global::System.Drawing.Point(137, 42);
            _AttrInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495838420);
            _AttrInfo.Size = new global::System.Drawing.Size(60, 16);
            _AttrInfo.TabIndex = 7;
            _AttrInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640442874);
            _AttrInfo.UseVisualStyleBackColor = true;
            _AttrInfo.CheckedChanged += new global::System.EventHandler(ComputeInfo);
            // 
            // productInfo
            // 
            productInfo.AutoSize = true;
            productInfo.Location = new global::System.Drawing.Point(8, 511);
            productInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662200704);
            productInfo.Size = new global::System.Drawing.Size(95, 16);
            productInfo.TabIndex = 4;
            productInfo.TabStop = true;
            productInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402040822);
            productInfo.UseVisualStyleBackColor = true;
            productInfo.CheckedChanged += new global::System.EventHandler(ForgotInfo);
            // 
            // m_ProducerInfo
            // 
            m_ProducerInfo.AutoSize = true;
            m_ProducerInfo.Location = new global::System.Drawing.Point(8, 487);
            m_ProducerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790132709);
            m_ProducerInfo.Size = new global::System.Drawing.Size(95, 16);
            m_ProducerInfo.TabIndex = 3;
            m_ProducerInfo.TabStop = true;
            m_ProducerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28347722);
            m_ProducerInfo.UseVisualStyleBackColor = true;
            m_ProducerInfo.CheckedChanged += new global::System.EventHandler(CountInfo);
            // 
            // _ParamsInfo
            // 
            _ParamsInfo.Location = new global::System.Drawing.Point(157, 485);
            _ParamsInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402061752);
            _ParamsInfo.Size = new global::System.Drawing.Size(116, 23);
            _ParamsInfo.TabIndex = 5;
            _ParamsInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424881461);
            _ParamsInfo.UseVisualStyleBackColor = true;
            _ParamsInfo.Click += new global::System.EventHandler(ResolveInfo);
            // 
            // adapterInfo
            // 
            adapterInfo.AutoSize = true;
            adapterInfo.Location = new global::System.Drawing.Point(132, 43);
            adapterInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255644063);
            adapterInfo.Size = new global::System.Drawing.Size(0, 12);
            adapterInfo.TabIndex = 1;
            // 
            // writerInfo
            // 
            writerInfo.AutoSize = true;
            writerInfo.Location = new global::System.Drawing.Point(5, 43);
            writerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844474210);
            writerInfo.Size = new global::System.Drawing.Size(29, 12);
            writerInfo.TabIndex = 0;
            writerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402061648);
            // 
            // m_InterceptorInfo
            // 
            m_InterceptorInfo.Controls.Add(_InterpreterReponse);
            m_InterceptorInfo.Controls.Add(m_ExporterInfo);
            m_InterceptorInfo.Location = new global::System.Drawing.Point(4, 22);
            m_InterceptorInfo.Margin = new global::System.Windows.Forms.Padding(0);
            m_InterceptorInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751614840);
            m_InterceptorInfo.Size = new global::System.Drawing.Size(1162, 534);
            m_InterceptorInfo.TabIndex = 3;
            m_InterceptorInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265212158);
            m_InterceptorInfo.UseVisualStyleBackColor = true;
            // 
            // _InterpreterReponse
            // 
            _InterpreterReponse.Controls.Add(_CustomerInfo);
            _InterpreterReponse.Dock = global::System.Windows.Forms.DockStyle.Fill;
            _InterpreterReponse.Location = new global::System.Drawing.Point(306, 0);
            _InterpreterReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293244327);
            _InterpreterReponse.Size = new global::System.Drawing.Size(856, 534);
            _InterpreterReponse.TabIndex = 5;
            // 
            // _CustomerInfo
            // 
            _CustomerInfo.BackColor = global::System.Drawing.Color.WhiteSmoke;
            _CustomerInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            _CustomerInfo.ContextMenuStrip = _CallbackInfo;
            _CustomerInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            _CustomerInfo.Location = new global::System.Drawing.Point(0, 0);
            _CustomerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662741978);
            _CustomerInfo.Size = new global::System.Drawing.Size(856, 534);
            _CustomerInfo.TabIndex = 2;
            _CustomerInfo.TabStop = false;
            _CustomerInfo.SizeChanged += new global::System.EventHandler(InterruptReponse);
            _CustomerInfo.MouseClick += new global::System.Windows.Forms.MouseEventHandler(CancelReponse);
            _CustomerInfo.MouseMove += new global::System.Windows.Forms.MouseEventHandler(LogoutReponse);
            // 
            // _CallbackInfo
            // 
            _CallbackInfo.Font = new global::System.Drawing.Font(global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992330929), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _CallbackInfo.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            _CallbackInfo.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            configurationInfo,registryInfo,
            _BroadcasterInfo, _ComparatorInfo,
            fieldInfo});
            _CallbackInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685963168);
            _CallbackInfo.Size = new global::System.Drawing.Size(161, 114);
            _CallbackInfo.Opening += new global::System.ComponentModel.CancelEventHandler(DeleteReponse);
            // 
            // configurationInfo
            // 
            configurationInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            configurationInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19700614);
            configurationInfo.Size = new global::System.Drawing.Size(160, 22);
            configurationInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308271718);
            configurationInfo.Click += new global::System.EventHandler(CustomizeReponse);
            // 
            // registryInfo
            // 
            registryInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            registryInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662755966);
            registryInfo.Size = new global::System.Drawing.Size(160, 22);
            registryInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552977614);
            registryInfo.Click += new global::System.EventHandler(ViewReponse);
            // 
            // _BroadcasterInfo
            // 
            _BroadcasterInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            _BroadcasterInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986940033);
            _BroadcasterInfo.Size = new global::System.Drawing.Size(160, 22);
            _BroadcasterInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640444152);
            _BroadcasterInfo.Click += new global::System.EventHandler(RemoveReponse);
            // 
            // _ComparatorInfo
            // 
            _ComparatorInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            _ComparatorInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068354117);
            _ComparatorInfo.Size = new global::System.Drawing.Size(160, 22);
            _ComparatorInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239732075);
            _ComparatorInfo.Click += new global::System.EventHandler(RunReponse);
            // 
            // fieldInfo
            // 
            fieldInfo.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            fieldInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771793134);
            fieldInfo.Size = new global::System.Drawing.Size(160, 22);
            fieldInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856385253);
            fieldInfo.Click += new global::System.EventHandler(MoveReponse);
            // 
            // m_ExporterInfo
            // 
            m_ExporterInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            m_ExporterInfo.Controls.Add(m_StubReponse);
            m_ExporterInfo.Controls.Add(bridgeReponse);
            m_ExporterInfo.Controls.Add(m_MappingReponse);
            m_ExporterInfo.Controls.Add(m_ProxyInfo);
            m_ExporterInfo.Controls.Add(m_InvocationInfo);
            m_ExporterInfo.Controls.Add(dispatcherInfo);
            m_ExporterInfo.Controls.Add(readerInfo);
            m_ExporterInfo.Controls.Add(methodInfo);
            m_ExporterInfo.Dock = global::System.Windows.Forms.DockStyle.Left;
            m_ExporterInfo.Location = new global::System.Drawing.Point(0, 0);
            m_ExporterInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355310541);
            m_ExporterInfo.Size = new global::System.Drawing.Size(306, 534);
            m_ExporterInfo.TabIndex = 1;
            // 
            // m_StubReponse
            // 
            m_StubReponse.AutoSize = true;
            m_StubReponse.ForeColor = global::System.Drawing.Color.Red;
            m_StubReponse.Location = new global::System.Drawing.Point(3, 13);
            m_StubReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011625367);
            m_StubReponse.Size = new global::System.Drawing.Size(173, 12);
            m_StubReponse.TabIndex = 9;
            m_StubReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992283423);
            // 
            // bridgeReponse
            // 
            bridgeReponse.Controls.Add(instanceInfo);
            bridgeReponse.Location = new global::System.Drawing.Point(131, 59);
            bridgeReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185986111);
            bridgeReponse.Size = new global::System.Drawing.Size(167, 411);
            bridgeReponse.TabIndex = 3;
            // 
            // instanceInfo
            // 
            instanceInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            instanceInfo.FormattingEnabled = true;
            instanceInfo.Items.AddRange(unchecked(new object[] {             
           global::mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825445227),global::mentor.Definitions.PublisherConsumer.CollectWrapper(1388960730 - -1437216794 ^ -1468760500),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236370816),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950083861),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384395335),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117765485),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696058312),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2088798262) ^ 2088828444),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -183011588),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471632258),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651201032),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654051138),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(-12509618) ^ 12491026),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400739393),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308242816),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -183011378),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619127720),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600205685),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -183011546),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604255936),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1656173073 - 1812255537 ^ 826507316),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362243318),global::mentor.Definitions.PublisherConsumer.CollectWrapper(1388960730 - -1437216794 ^ -1468763374)}));
            instanceInfo.Location = new global::System.Drawing.Point(0, 0);
            instanceInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510973565);
            instanceInfo.Size = new global::System.Drawing.Size(167, 411);
            instanceInfo.TabIndex = 2;
            instanceInfo.SelectedIndexChanged += new global::System.EventHandler(RevertInfo);
            // 
            // m_MappingReponse
            // 
            m_MappingReponse.Controls.Add(m_CollectionInfo);
            m_MappingReponse.Location = new global::System.Drawing.Point(5, 59);
            m_MappingReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068354307);
            m_MappingReponse.Size = new global::System.Drawing.Size(121, 411);
            m_MappingReponse.TabIndex = 3;
            // 
            // m_CollectionInfo
            // 
            m_CollectionInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            m_CollectionInfo.FormattingEnabled = true;
            m_CollectionInfo.IntegralHeight = false;
            m_CollectionInfo.ItemHeight = 12;
            m_CollectionInfo.Items.AddRange(new object[] {             
           global::mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65629540),global::mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825483475),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -182138928),global::mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33633068),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 290521462),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217867660),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26921890),global::mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95821672),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790149143),global::mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293244163),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-(-2089830559) ^ 2089840127),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223775435),global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680573053),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845725421),global::mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471633488),
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439811243)});
            m_CollectionInfo.Location = new global::System.Drawing.Point(0, 0);
            m_CollectionInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747758160);
            m_CollectionInfo.Size = new global::System.Drawing.Size(121, 411);
            m_CollectionInfo.TabIndex = 1;
            // 
            // m_ProxyInfo
            // 
            
            m_ProxyInfo.AutoSize = true;
            m_ProxyInfo.Location = new global::System.Drawing.Point(134, 41);
            m_ProxyInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400718147);
            m_ProxyInfo.Size = new global::System.Drawing.Size(42, 16);
            m_ProxyInfo.TabIndex = 8;
            m_ProxyInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637055294);
            m_ProxyInfo.UseVisualStyleBackColor = true;
            m_ProxyInfo.CheckedChanged += new global::System.EventHandler(WriteReponse);

            m_InvocationInfo.AutoSize = true;
            m_InvocationInfo.Location = new global::System.Drawing.Point(6, 506);
            m_InvocationInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619157862);
            m_InvocationInfo.Size = new global::System.Drawing.Size(95, 16);
            m_InvocationInfo.TabIndex = 4;
            m_InvocationInfo.TabStop = true;
            m_InvocationInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685943142);
            m_InvocationInfo.UseVisualStyleBackColor = true;
            m_InvocationInfo.CheckedChanged += new global::System.EventHandler(CheckInfo);

            dispatcherInfo.AutoSize = true;
            dispatcherInfo.Location = new global::System.Drawing.Point(6, 482);
            dispatcherInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796804859);
            dispatcherInfo.Size = new global::System.Drawing.Size(95, 16);
            dispatcherInfo.TabIndex = 3;
            dispatcherInfo.TabStop = true;
            dispatcherInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362243188);
            dispatcherInfo.UseVisualStyleBackColor = true;
            dispatcherInfo.CheckedChanged += new global::System.EventHandler(DisableInfo);

            readerInfo.Location = new global::System.Drawing.Point(157, 480);
            readerInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011652741);
            readerInfo.Size = new global::System.Drawing.Size(116, 23);
            readerInfo.TabIndex = 5;
            readerInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147785563);
            readerInfo.UseVisualStyleBackColor = true;
            readerInfo.Click += new global::System.EventHandler(InvokeInfo);

            methodInfo.AutoSize = true;
            methodInfo.Location = new global::System.Drawing.Point(3, 42);
            methodInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251753896);
            methodInfo.Size = new global::System.Drawing.Size(23, 12);
            methodInfo.TabIndex = 0;
            methodInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089870043);
            // 
            // _SingletonInfo
            // 
            _SingletonInfo.Controls.Add(m_VisitorReponse);
            _SingletonInfo.Controls.Add(_AnnotationInfo);
            _SingletonInfo.Location = new global::System.Drawing.Point(4, 22);
            _SingletonInfo.Margin = new global::System.Windows.Forms.Padding(0);
            _SingletonInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100113229);
            _SingletonInfo.Size = new global::System.Drawing.Size(1162, 534);
            _SingletonInfo.TabIndex = 4;
            _SingletonInfo.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619157966);
            _SingletonInfo.UseVisualStyleBackColor = true;
            // 
            // m_VisitorReponse
            // 
            m_VisitorReponse.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            m_VisitorReponse.Controls.Add(m_InfoReponse);
            m_VisitorReponse.Dock = global::System.Windows.Forms.DockStyle.Fill;
            m_VisitorReponse.Location = new global::System.Drawing.Point(214, 0);
            m_VisitorReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239731733);
            m_VisitorReponse.Size = new global::System.Drawing.Size(948, 534);
            m_VisitorReponse.TabIndex = 4;
            // 
            // m_InfoReponse
            // 
            m_InfoReponse.BackColor = global::System.Drawing.SystemColors.ControlDark;
            m_InfoReponse.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            m_InfoReponse.ContextMenuStrip = reponseReponse;
            m_InfoReponse.Dock = global::System.Windows.Forms.DockStyle.Fill;
            m_InfoReponse.Location = new global::System.Drawing.Point(0, 0);
            m_InfoReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670767667);
            m_InfoReponse.Size = new global::System.Drawing.Size(944, 530);
            m_InfoReponse.TabIndex = 3;
            m_InfoReponse.TabStop = false;
            m_InfoReponse.SizeChanged += new global::System.EventHandler(ResetReponse);
            m_InfoReponse.MouseClick += new global::System.Windows.Forms.MouseEventHandler(ExcludeReponse);
            m_InfoReponse.MouseMove += new global::System.Windows.Forms.MouseEventHandler(ValidateReponse);
            // 
            // reponseReponse
            // 
            reponseReponse.Font = new global::System.Drawing.Font(global::mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662741928), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            reponseReponse.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            reponseReponse.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            databaseReponse,
            _ComposerReponse, repositoryReponse,
            m_MerchantReponse, m_ClientReponse});
            reponseReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619159500);
            reponseReponse.Size = new global::System.Drawing.Size(161, 114);
            reponseReponse.Opening += new global::System.ComponentModel.CancelEventHandler(ConnectReponse);
            // 
            // databaseReponse
            // 
            databaseReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            databaseReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655323290);
            databaseReponse.Size = new global::System.Drawing.Size(160, 22);
            databaseReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182139146);
            databaseReponse.Click += new global::System.EventHandler(SearchReponse);
            // 
            // _ComposerReponse
            // 
            _ComposerReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            _ComposerReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17159649);
            _ComposerReponse.Size = new global::System.Drawing.Size(160, 22);
            _ComposerReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100113119);
            _ComposerReponse.Click += new global::System.EventHandler(TestReponse);
            // 
            // repositoryReponse
            // 
            repositoryReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            repositoryReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207496889);
            repositoryReponse.Size = new global::System.Drawing.Size(160, 22);
            repositoryReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174181000);
            repositoryReponse.Click += new global::System.EventHandler(LoginReponse);
            // 
            // m_MerchantReponse
            // 
            m_MerchantReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            m_MerchantReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147784865);
            m_MerchantReponse.Size = new global::System.Drawing.Size(160, 22);
            m_MerchantReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17160031);
            m_MerchantReponse.Click += new global::System.EventHandler(PatchReponse);
            // 
            // m_ClientReponse
            // 
            m_ClientReponse.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            m_ClientReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362271600);
            m_ClientReponse.Size = new global::System.Drawing.Size(160, 22);
            m_ClientReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495837044);
            m_ClientReponse.Click += new global::System.EventHandler(IncludeReponse);
            // 
            // _AnnotationInfo
            // 
            _AnnotationInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            _AnnotationInfo.Controls.Add(m_SerializerReponse);
            _AnnotationInfo.Controls.Add(_PropertyReponse);
            _AnnotationInfo.Controls.Add(_ResolverReponse);
            _AnnotationInfo.Controls.Add(m_ListenerReponse);
            _AnnotationInfo.Dock = global::System.Windows.Forms.DockStyle.Left;
            _AnnotationInfo.Location = new global::System.Drawing.Point(0, 0);
            _AnnotationInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217905320);
            _AnnotationInfo.Size = new global::System.Drawing.Size(214, 534);
            _AnnotationInfo.TabIndex = 3;
            // 
            // m_SerializerReponse
            // 
            m_SerializerReponse.AutoSize = true;
            m_SerializerReponse.ForeColor = global::System.Drawing.Color.Red;
            m_SerializerReponse.Location = new global::System.Drawing.Point(10, 20);
            m_SerializerReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578250500);
            m_SerializerReponse.Size = new global::System.Drawing.Size(173, 12);
            m_SerializerReponse.TabIndex = 11;
            m_SerializerReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15752462);
            // 
            // _PropertyReponse
            // 
            _PropertyReponse.Controls.Add(m_ProcInfo);
            _PropertyReponse.Location = new global::System.Drawing.Point(11, 64);
            _PropertyReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236323010);
            _PropertyReponse.Size = new global::System.Drawing.Size(98, 63);
            _PropertyReponse.TabIndex = 9;
            // 
            // m_ProcInfo
            // 
            m_ProcInfo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            m_ProcInfo.FormattingEnabled = true;
            m_ProcInfo.IntegralHeight = false;
            m_ProcInfo.ItemHeight = 12;
            m_ProcInfo.Items.AddRange(new object[] {
            global::mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400718483),global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844432256)});
            m_ProcInfo.Location = new global::System.Drawing.Point(0, 0);
            m_ProcInfo.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685964002);
            m_ProcInfo.Size = new global::System.Drawing.Size(98, 63);
            m_ProcInfo.TabIndex = 1;
            // 
            // _ResolverReponse
            // 
            _ResolverReponse.Location = new global::System.Drawing.Point(116, 64);
            _ResolverReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662763852);
            _ResolverReponse.Size = new global::System.Drawing.Size(90, 23);
            _ResolverReponse.TabIndex = 3;
            _ResolverReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820029429);
            _ResolverReponse.UseVisualStyleBackColor = true;
            _ResolverReponse.Click += new global::System.EventHandler(UpdateReponse);
            // 
            // m_ListenerReponse
            // 
            m_ListenerReponse.AutoSize = true;
            m_ListenerReponse.Location = new global::System.Drawing.Point(9, 46);
            m_ListenerReponse.Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362218406);
            m_ListenerReponse.Size = new global::System.Drawing.Size(23, 12);
            m_ListenerReponse.TabIndex = 0;
            m_ListenerReponse.Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747758206);
            // 
            // m_RegInfo
            // 
            m_RegInfo.DefaultExt = global::mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400718591);
            m_RegInfo.Filter = global::mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680554505);
            // 
            // getterInfo
            // 
            getterInfo.Filter = global::mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670768357);
            // 
            // IteratorInfo
            // 
            AcceptButton = schemaInfo;
            AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new global::System.Drawing.Size(1184, 574);
            Controls.Add(m_TokenInfo);
            DoubleBuffered = true;
            Font = new global::System.Drawing.Font(global::mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680024853), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Icon = (global::System.Drawing.Icon)resources.GetObject(global::mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688703415));
            KeyPreview = true;
            MinimumSize = new global::System.Drawing.Size(885, 613);
            Name = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12463848);
            Padding = new global::System.Windows.Forms.Padding(7);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = global::mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182988906);
            Load += new global::System.EventHandler(RateInfo);
            Shown += new global::System.EventHandler(DefineReponse);
            KeyDown += new global::System.Windows.Forms.KeyEventHandler(FillInfo);
            m_TokenInfo.ResumeLayout(false);
            m_DecoratorInfo.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(_ProcessInfo)).EndInit();
            m_FacadeInfo.ResumeLayout(false);
            initializerInfo.ResumeLayout(false);
            initializerInfo.PerformLayout();
            specificationInfo.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(m_HelperInfo)).EndInit();
            _QueueInfo.ResumeLayout(false);
            _RequestInfo.ResumeLayout(false);
            _RequestInfo.PerformLayout();
            contextReponse.ResumeLayout(false);
            m_ManagerReponse.ResumeLayout(false);
            m_InterceptorInfo.ResumeLayout(false);
            _InterpreterReponse.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(_CustomerInfo)).EndInit();
            _CallbackInfo.ResumeLayout(false);
            m_ExporterInfo.ResumeLayout(false);
            m_ExporterInfo.PerformLayout();
            bridgeReponse.ResumeLayout(false);
            m_MappingReponse.ResumeLayout(false);
            _SingletonInfo.ResumeLayout(false);
            m_VisitorReponse.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(m_InfoReponse)).EndInit();
            reponseReponse.ResumeLayout(false);
            _AnnotationInfo.ResumeLayout(false);
            _AnnotationInfo.PerformLayout();
            _PropertyReponse.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
