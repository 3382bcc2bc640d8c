namespace mentor.Adapter
{
    partial class TaskManagerAdapter
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer m_ServerDescriptor = null;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_ServerDescriptor != null))
            {
                m_ServerDescriptor.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 설계자에서 생성한 코드

        /// <summary>
        ///   디자인 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void PrintObserver()
        {
            this.m_ServerDescriptor = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskManagerAdapter));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_FacadeDescriptor = new System.Windows.Forms.Panel();
            this.m_ClientStub = new System.Windows.Forms.Button();
            this._SpecificationDescriptor = new System.Windows.Forms.Button();
            this._RequestDescriptor = new System.Windows.Forms.Button();
            this.m_ParamsDescriptor = new System.Windows.Forms.Button();
            this.m_StatusDescriptor = new System.Windows.Forms.Panel();
            this.filterDescriptor = new System.Windows.Forms.ListBox();
            this.m_PageDescriptor = new System.Windows.Forms.Panel();
            this.m_MerchantStub = new System.Windows.Forms.Button();
            this._RepositoryStub = new System.Windows.Forms.Button();
            this._ReponseStub = new System.Windows.Forms.Label();
            this.m_StubStub = new mentor.Adapter.BaseList(this.m_ServerDescriptor);
            this._SerializerStub = new System.Windows.Forms.Label();
            this.observerStub = new System.Windows.Forms.NumericUpDown();
            this._ParamStub = new System.Windows.Forms.Label();
            this.workerDescriptor = new System.Windows.Forms.Label();
            this.getterDescriptor = new System.Windows.Forms.Label();
            this.comparatorDescriptor = new System.Windows.Forms.NumericUpDown();
            this._ReaderDescriptor = new mentor.Adapter.BaseList(this.m_ServerDescriptor);
            this.algoStub = new mentor.Adapter.BaseList(this.m_ServerDescriptor);
            this.templateStub = new System.Windows.Forms.RadioButton();
            this.m_AttributeStub = new System.Windows.Forms.RadioButton();
            this.m_InstanceDescriptor = new System.Windows.Forms.RadioButton();
            this.methodDescriptor = new System.Windows.Forms.RadioButton();
            this.fieldDescriptor = new System.Windows.Forms.NumericUpDown();
            this._ProxyDescriptor = new System.Windows.Forms.Label();
            this.m_QueueDescriptor = new System.Windows.Forms.Label();
            this.m_RuleStub = new System.Windows.Forms.Panel();
            this.m_InfoStub = new System.Windows.Forms.RichTextBox();
            this.m_InterceptorDescriptor = new System.Windows.Forms.Button();
            this.writerDescriptor = new System.Windows.Forms.Button();
            this.m_CallbackDescriptor = new System.Windows.Forms.Panel();
            this.adapterDescriptor = new System.Windows.Forms.Label();
            this.productDescriptor = new System.Windows.Forms.Panel();
            this.poolDescriptor = new System.Windows.Forms.SplitContainer();
            this.resolverStub = new System.Windows.Forms.DataGridView();
            this._DatabaseStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ComposerStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_SingletonDescriptor = new System.Windows.Forms.Panel();
            this.invocationDescriptor = new System.Windows.Forms.Label();
            this._CollectionDescriptor = new System.Windows.Forms.DataGridView();
            this.m_ProcessorStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_ContainerStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ErrorStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_PrototypeStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ParserStub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_AnnotationDescriptor = new System.Windows.Forms.Panel();
            this.m_StateStub = new System.Windows.Forms.Button();
            this._ProcDescriptor = new System.Windows.Forms.Label();
            this.m_ImporterDescriptor = new System.Windows.Forms.Panel();
            this.m_IdentifierStub = new System.Windows.Forms.Button();
            this.classStub = new System.Windows.Forms.Button();
            this.producerDescriptor = new System.Windows.Forms.Button();
            this.exporterDescriptor = new System.Windows.Forms.Button();
            this.m_CustomerDescriptor = new System.Windows.Forms.Button();
            this.m_DispatcherDescriptor = new System.Windows.Forms.Panel();
            this.m_BroadcasterDescriptor = new mentor.Adapter.BaseList(this.m_ServerDescriptor);
            this.m_ExpressionStub = new System.Windows.Forms.Button();
            this.m_ListenerStub = new System.Windows.Forms.Label();
            this._VisitorStub = new System.Windows.Forms.NumericUpDown();
            this._InterpreterStub = new System.Windows.Forms.RadioButton();
            this.m_IssuerStub = new System.Windows.Forms.Label();
            this.m_ContextStub = new System.Windows.Forms.Label();
            this.managerStub = new System.Windows.Forms.Label();
            this.bridgeStub = new System.Windows.Forms.NumericUpDown();
            this._MappingStub = new System.Windows.Forms.RadioButton();
            this.m_PropertyStub = new System.Windows.Forms.RadioButton();
            this._MapperStub = new System.Windows.Forms.NumericUpDown();
            this.m_AdvisorDescriptor = new mentor.Adapter.BaseList(this.m_ServerDescriptor);
            this.m_TagStub = new System.Windows.Forms.Button();
            this.accountDescriptor = new System.Windows.Forms.Label();
            this.m_ModelDescriptor = new System.Windows.Forms.Label();
            this._ServiceDescriptor = new System.Windows.Forms.NumericUpDown();
            this.regDescriptor = new System.Windows.Forms.RadioButton();
            this._AttrDescriptor = new System.Windows.Forms.RadioButton();
            this.processDescriptor = new System.Windows.Forms.NumericUpDown();
            this.m_MockDescriptor = new System.Windows.Forms.RichTextBox();
            this.m_MessageDescriptor = new System.Windows.Forms.RichTextBox();
            this.m_HelperDescriptor = new System.Windows.Forms.Panel();
            this._ConfigurationDescriptor = new System.Windows.Forms.Panel();
            this.m_RegistryDescriptor = new System.Windows.Forms.Label();
            this.descriptorStub = new System.Windows.Forms.Panel();
            this.m_FacadeDescriptor.SuspendLayout();
            this.m_StatusDescriptor.SuspendLayout();
            this.m_PageDescriptor.SuspendLayout();
            this.m_StubStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observerStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparatorDescriptor)).BeginInit();
            this._ReaderDescriptor.SuspendLayout();
            this.algoStub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDescriptor)).BeginInit();
            this.m_RuleStub.SuspendLayout();
            this.m_CallbackDescriptor.SuspendLayout();
            this.productDescriptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poolDescriptor)).BeginInit();
            this.poolDescriptor.Panel1.SuspendLayout();
            this.poolDescriptor.Panel2.SuspendLayout();
            this.poolDescriptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resolverStub)).BeginInit();
            this.m_SingletonDescriptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CollectionDescriptor)).BeginInit();
            this.m_AnnotationDescriptor.SuspendLayout();
            this.m_ImporterDescriptor.SuspendLayout();
            this.m_DispatcherDescriptor.SuspendLayout();
            this.m_BroadcasterDescriptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._VisitorStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bridgeStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MapperStub)).BeginInit();
            this.m_AdvisorDescriptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ServiceDescriptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processDescriptor)).BeginInit();
            this.m_HelperDescriptor.SuspendLayout();
            this._ConfigurationDescriptor.SuspendLayout();
            this.descriptorStub.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_FacadeDescriptor
            // 
            this.m_FacadeDescriptor.Controls.Add(this.m_ClientStub);
            this.m_FacadeDescriptor.Controls.Add(this._SpecificationDescriptor);
            this.m_FacadeDescriptor.Controls.Add(this._RequestDescriptor);
            this.m_FacadeDescriptor.Controls.Add(this.m_ParamsDescriptor);
            this.m_FacadeDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_FacadeDescriptor.Location = new System.Drawing.Point(0, 737);
            this.m_FacadeDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_FacadeDescriptor.Name = "m_FacadeDescriptor";
            this.m_FacadeDescriptor.Size = new System.Drawing.Size(1201, 42);
            this.m_FacadeDescriptor.TabIndex = 81;
            // 
            // m_ClientStub
            // 
            this.m_ClientStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_ClientStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_ClientStub.ForeColor = System.Drawing.Color.Silver;
            this.m_ClientStub.Location = new System.Drawing.Point(426, 6);
            this.m_ClientStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_ClientStub.Name = "m_ClientStub";
            this.m_ClientStub.Size = new System.Drawing.Size(154, 28);
            this.m_ClientStub.TabIndex = 79;
            this.m_ClientStub.Text = "Revert(Sets &&)";
            this.m_ClientStub.UseVisualStyleBackColor = false;
            this.m_ClientStub.Click += new System.EventHandler(this.PatchObserver);
            // 
            // _SpecificationDescriptor
            // 
            this._SpecificationDescriptor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._SpecificationDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._SpecificationDescriptor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._SpecificationDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._SpecificationDescriptor.ForeColor = System.Drawing.Color.Silver;
            this._SpecificationDescriptor.Image = ((System.Drawing.Image)(resources.GetObject("Button_Path.Image")));
            this._SpecificationDescriptor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._SpecificationDescriptor.Location = new System.Drawing.Point(1049, 6);
            this._SpecificationDescriptor.Name = "_SpecificationDescriptor";
            this._SpecificationDescriptor.Size = new System.Drawing.Size(142, 28);
            this._SpecificationDescriptor.TabIndex = 77;
            this._SpecificationDescriptor.Text = "Hide   ";
            this._SpecificationDescriptor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._SpecificationDescriptor.UseVisualStyleBackColor = false;
            this._SpecificationDescriptor.Click += new System.EventHandler(this.RateSerializer);
            // 
            // _RequestDescriptor
            // 
            this._RequestDescriptor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._RequestDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._RequestDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._RequestDescriptor.ForeColor = System.Drawing.Color.Silver;
            this._RequestDescriptor.Location = new System.Drawing.Point(896, 6);
            this._RequestDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this._RequestDescriptor.Name = "_RequestDescriptor";
            this._RequestDescriptor.Size = new System.Drawing.Size(147, 28);
            this._RequestDescriptor.TabIndex = 76;
            this._RequestDescriptor.Text = "Mock Server";
            this._RequestDescriptor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._RequestDescriptor.UseVisualStyleBackColor = false;
            this._RequestDescriptor.Click += new System.EventHandler(this.CountSerializer);
            // 
            // m_ParamsDescriptor
            // 
            this.m_ParamsDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_ParamsDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_ParamsDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_ParamsDescriptor.Location = new System.Drawing.Point(292, 6);
            this.m_ParamsDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_ParamsDescriptor.Name = "m_ParamsDescriptor";
            this.m_ParamsDescriptor.Size = new System.Drawing.Size(129, 28);
            this.m_ParamsDescriptor.TabIndex = 78;
            this.m_ParamsDescriptor.Text = "Group (Ctrl + R)";
            this.m_ParamsDescriptor.UseVisualStyleBackColor = false;
            this.m_ParamsDescriptor.Click += new System.EventHandler(this.CheckSerializer);
            // 
            // m_StatusDescriptor
            // 
            this.m_StatusDescriptor.Controls.Add(this.filterDescriptor);
            this.m_StatusDescriptor.Controls.Add(this.m_PageDescriptor);
            this.m_StatusDescriptor.Controls.Add(this.m_CallbackDescriptor);
            this.m_StatusDescriptor.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_StatusDescriptor.Location = new System.Drawing.Point(0, 0);
            this.m_StatusDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_StatusDescriptor.Name = "m_StatusDescriptor";
            this.m_StatusDescriptor.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.m_StatusDescriptor.Size = new System.Drawing.Size(288, 737);
            this.m_StatusDescriptor.TabIndex = 82;
            // 
            // filterDescriptor
            // 
            this.filterDescriptor.BackColor = System.Drawing.Color.Black;
            this.filterDescriptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filterDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.filterDescriptor.FormattingEnabled = true;
            this.filterDescriptor.IntegralHeight = false;
            this.filterDescriptor.ItemHeight = 12;
            this.filterDescriptor.Location = new System.Drawing.Point(8, 22);
            this.filterDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.filterDescriptor.Name = "filterDescriptor";
            this.filterDescriptor.Size = new System.Drawing.Size(272, 283);
            this.filterDescriptor.TabIndex = 55;
            this.filterDescriptor.SelectedIndexChanged += new System.EventHandler(this.ReflectSerializer);
            // 
            // m_PageDescriptor
            // 
            this.m_PageDescriptor.Controls.Add(this.m_MerchantStub);
            this.m_PageDescriptor.Controls.Add(this._RepositoryStub);
            this.m_PageDescriptor.Controls.Add(this._ReponseStub);
            this.m_PageDescriptor.Controls.Add(this.m_StubStub);
            this.m_PageDescriptor.Controls.Add(this._ReaderDescriptor);
            this.m_PageDescriptor.Controls.Add(this.m_RuleStub);
            this.m_PageDescriptor.Controls.Add(this.m_InterceptorDescriptor);
            this.m_PageDescriptor.Controls.Add(this.writerDescriptor);
            this.m_PageDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_PageDescriptor.Location = new System.Drawing.Point(8, 305);
            this.m_PageDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_PageDescriptor.Name = "m_PageDescriptor";
            this.m_PageDescriptor.Size = new System.Drawing.Size(272, 432);
            this.m_PageDescriptor.TabIndex = 75;
            // 
            // m_MerchantStub
            // 
            this.m_MerchantStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_MerchantStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_MerchantStub.ForeColor = System.Drawing.Color.Silver;
            this.m_MerchantStub.Location = new System.Drawing.Point(206, 7);
            this.m_MerchantStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_MerchantStub.Name = "m_MerchantStub";
            this.m_MerchantStub.Size = new System.Drawing.Size(66, 24);
            this.m_MerchantStub.TabIndex = 76;
            this.m_MerchantStub.Text = "&Test";
            this.m_MerchantStub.UseVisualStyleBackColor = false;
            this.m_MerchantStub.Click += new System.EventHandler(this.TestObserver);
            // 
            // _RepositoryStub
            // 
            this._RepositoryStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._RepositoryStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._RepositoryStub.ForeColor = System.Drawing.Color.Silver;
            this._RepositoryStub.Location = new System.Drawing.Point(134, 7);
            this._RepositoryStub.Margin = new System.Windows.Forms.Padding(2);
            this._RepositoryStub.Name = "_RepositoryStub";
            this._RepositoryStub.Size = new System.Drawing.Size(66, 24);
            this._RepositoryStub.TabIndex = 75;
            this._RepositoryStub.Text = "&Find";
            this._RepositoryStub.UseVisualStyleBackColor = false;
            this._RepositoryStub.Click += new System.EventHandler(this.SearchObserver);
            // 
            // _ReponseStub
            // 
            this._ReponseStub.AutoSize = true;
            this._ReponseStub.ForeColor = System.Drawing.Color.Silver;
            this._ReponseStub.Location = new System.Drawing.Point(-2, 348);
            this._ReponseStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._ReponseStub.Name = "_ReponseStub";
            this._ReponseStub.Size = new System.Drawing.Size(29, 12);
            this._ReponseStub.TabIndex = 74;
            this._ReponseStub.Text = "Info";
            // 
            // m_StubStub
            // 
            this.m_StubStub.PrintValue(System.Drawing.Color.Silver);
            this.m_StubStub.Controls.Add(this._SerializerStub);
            this.m_StubStub.Controls.Add(this.observerStub);
            this.m_StubStub.Controls.Add(this._ParamStub);
            this.m_StubStub.Controls.Add(this.workerDescriptor);
            this.m_StubStub.Controls.Add(this.getterDescriptor);
            this.m_StubStub.Controls.Add(this.comparatorDescriptor);
            this.m_StubStub.ForeColor = System.Drawing.Color.Silver;
            this.m_StubStub.Location = new System.Drawing.Point(0, 240);
            this.m_StubStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_StubStub.Name = "m_StubStub";
            this.m_StubStub.Padding = new System.Windows.Forms.Padding(2);
            this.m_StubStub.Size = new System.Drawing.Size(272, 98);
            this.m_StubStub.TabIndex = 66;
            this.m_StubStub.TabStop = false;
            this.m_StubStub.Text = "Statistics";
            // 
            // _SerializerStub
            // 
            this._SerializerStub.AutoSize = true;
            this._SerializerStub.ForeColor = System.Drawing.Color.Silver;
            this._SerializerStub.Location = new System.Drawing.Point(142, 30);
            this._SerializerStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._SerializerStub.Name = "_SerializerStub";
            this._SerializerStub.Size = new System.Drawing.Size(17, 12);
            this._SerializerStub.TabIndex = 77;
            this._SerializerStub.Text = "Day";
            // 
            // observerStub
            // 
            this.observerStub.BackColor = System.Drawing.Color.Black;
            this.observerStub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.observerStub.ForeColor = System.Drawing.Color.Silver;
            this.observerStub.Location = new System.Drawing.Point(75, 26);
            this.observerStub.Margin = new System.Windows.Forms.Padding(2);
            this.observerStub.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.observerStub.Name = "observerStub";
            this.observerStub.Size = new System.Drawing.Size(64, 21);
            this.observerStub.TabIndex = 76;
            this.observerStub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.observerStub.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.observerStub.Leave += new System.EventHandler(this.InitObserver);
            // 
            // _ParamStub
            // 
            this._ParamStub.AutoSize = true;
            this._ParamStub.ForeColor = System.Drawing.Color.Silver;
            this._ParamStub.Location = new System.Drawing.Point(14, 29);
            this._ParamStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._ParamStub.Name = "_ParamStub";
            this._ParamStub.Size = new System.Drawing.Size(59, 12);
            this._ParamStub.TabIndex = 75;
            this._ParamStub.Text = "Capacity";
            // 
            // workerDescriptor
            // 
            this.workerDescriptor.AutoSize = true;
            this.workerDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.workerDescriptor.Location = new System.Drawing.Point(20, 63);
            this.workerDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.workerDescriptor.Name = "workerDescriptor";
            this.workerDescriptor.Size = new System.Drawing.Size(53, 12);
            this.workerDescriptor.TabIndex = 66;
            this.workerDescriptor.Text = "Process";
            // 
            // getterDescriptor
            // 
            this.getterDescriptor.AutoSize = true;
            this.getterDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.getterDescriptor.Location = new System.Drawing.Point(142, 64);
            this.getterDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.getterDescriptor.Name = "getterDescriptor";
            this.getterDescriptor.Size = new System.Drawing.Size(89, 12);
            this.getterDescriptor.TabIndex = 68;
            this.getterDescriptor.Text = "Diffusion rate";
            // 
            // comparatorDescriptor
            // 
            this.comparatorDescriptor.BackColor = System.Drawing.Color.Black;
            this.comparatorDescriptor.DecimalPlaces = 2;
            this.comparatorDescriptor.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.comparatorDescriptor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.comparatorDescriptor.Location = new System.Drawing.Point(75, 59);
            this.comparatorDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.comparatorDescriptor.Name = "comparatorDescriptor";
            this.comparatorDescriptor.Size = new System.Drawing.Size(64, 21);
            this.comparatorDescriptor.TabIndex = 67;
            this.comparatorDescriptor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.comparatorDescriptor.Leave += new System.EventHandler(this.LogoutObserver);
            // 
            // _ReaderDescriptor
            // 
            this._ReaderDescriptor.PrintValue(System.Drawing.Color.Silver);
            this._ReaderDescriptor.Controls.Add(this.algoStub);
            this._ReaderDescriptor.Controls.Add(this.m_InstanceDescriptor);
            this._ReaderDescriptor.Controls.Add(this.methodDescriptor);
            this._ReaderDescriptor.Controls.Add(this.fieldDescriptor);
            this._ReaderDescriptor.Controls.Add(this._ProxyDescriptor);
            this._ReaderDescriptor.Controls.Add(this.m_QueueDescriptor);
            this._ReaderDescriptor.ForeColor = System.Drawing.Color.Silver;
            this._ReaderDescriptor.Location = new System.Drawing.Point(-1, 39);
            this._ReaderDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this._ReaderDescriptor.Name = "_ReaderDescriptor";
            this._ReaderDescriptor.Padding = new System.Windows.Forms.Padding(2);
            this._ReaderDescriptor.Size = new System.Drawing.Size(273, 190);
            this._ReaderDescriptor.TabIndex = 64;
            this._ReaderDescriptor.TabStop = false;
            this._ReaderDescriptor.Text = "Actions";
            // 
            // algoStub
            // 
            this.algoStub.PrintValue(System.Drawing.Color.FromArgb(220, 220, 220));
            this.algoStub.Controls.Add(this.templateStub);
            this.algoStub.Controls.Add(this.m_AttributeStub);
            this.algoStub.Location = new System.Drawing.Point(52, 53);
            this.algoStub.Name = "algoStub";
            this.algoStub.Size = new System.Drawing.Size(177, 55);
            this.algoStub.TabIndex = 72;
            this.algoStub.TabStop = false;
            this.algoStub.Text = "Url";
            this.algoStub.Enter += new System.EventHandler(this.VerifyObserver);
            // 
            // templateStub
            // 
            this.templateStub.AutoSize = true;
            this.templateStub.ForeColor = System.Drawing.Color.Silver;
            this.templateStub.Location = new System.Drawing.Point(95, 26);
            this.templateStub.Margin = new System.Windows.Forms.Padding(2);
            this.templateStub.Name = "templateStub";
            this.templateStub.Size = new System.Drawing.Size(71, 16);
            this.templateStub.TabIndex = 2;
            this.templateStub.Text = "Online";
            this.templateStub.UseVisualStyleBackColor = true;
            this.templateStub.CheckedChanged += new System.EventHandler(this.QueryObserver);
            // 
            // m_AttributeStub
            // 
            this.m_AttributeStub.AutoSize = true;
            this.m_AttributeStub.Checked = true;
            this.m_AttributeStub.ForeColor = System.Drawing.Color.Silver;
            this.m_AttributeStub.Location = new System.Drawing.Point(18, 25);
            this.m_AttributeStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_AttributeStub.Name = "m_AttributeStub";
            this.m_AttributeStub.Size = new System.Drawing.Size(71, 16);
            this.m_AttributeStub.TabIndex = 1;
            this.m_AttributeStub.TabStop = true;
            this.m_AttributeStub.Text = "Offline";
            this.m_AttributeStub.UseVisualStyleBackColor = true;
            this.m_AttributeStub.CheckedChanged += new System.EventHandler(this.DestroyObserver);
            // 
            // m_InstanceDescriptor
            // 
            this.m_InstanceDescriptor.AutoSize = true;
            this.m_InstanceDescriptor.Checked = true;
            this.m_InstanceDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_InstanceDescriptor.Location = new System.Drawing.Point(11, 123);
            this.m_InstanceDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_InstanceDescriptor.Name = "m_InstanceDescriptor";
            this.m_InstanceDescriptor.Size = new System.Drawing.Size(71, 16);
            this.m_InstanceDescriptor.TabIndex = 1;
            this.m_InstanceDescriptor.TabStop = true;
            this.m_InstanceDescriptor.Text = "Files";
            this.m_InstanceDescriptor.UseVisualStyleBackColor = true;
            this.m_InstanceDescriptor.CheckedChanged += new System.EventHandler(this.CustomizeObserver);
            // 
            // methodDescriptor
            // 
            this.methodDescriptor.AutoSize = true;
            this.methodDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.methodDescriptor.Location = new System.Drawing.Point(11, 30);
            this.methodDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.methodDescriptor.Name = "methodDescriptor";
            this.methodDescriptor.Size = new System.Drawing.Size(101, 16);
            this.methodDescriptor.TabIndex = 0;
            this.methodDescriptor.Text = "Environment";
            this.methodDescriptor.UseVisualStyleBackColor = true;
            this.methodDescriptor.CheckedChanged += new System.EventHandler(this.NewObserver);
            // 
            // fieldDescriptor
            // 
            this.fieldDescriptor.BackColor = System.Drawing.Color.Black;
            this.fieldDescriptor.DecimalPlaces = 2;
            this.fieldDescriptor.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.fieldDescriptor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.fieldDescriptor.Location = new System.Drawing.Point(86, 148);
            this.fieldDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.fieldDescriptor.Name = "fieldDescriptor";
            this.fieldDescriptor.Size = new System.Drawing.Size(54, 21);
            this.fieldDescriptor.TabIndex = 70;
            this.fieldDescriptor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fieldDescriptor.Enter += new System.EventHandler(this.CompareObserver);
            this.fieldDescriptor.Leave += new System.EventHandler(this.RemoveObserver);
            // 
            // _ProxyDescriptor
            // 
            this._ProxyDescriptor.AutoSize = true;
            this._ProxyDescriptor.ForeColor = System.Drawing.Color.Silver;
            this._ProxyDescriptor.Location = new System.Drawing.Point(143, 152);
            this._ProxyDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._ProxyDescriptor.Name = "_ProxyDescriptor";
            this._ProxyDescriptor.Size = new System.Drawing.Size(89, 12);
            this._ProxyDescriptor.TabIndex = 71;
            this._ProxyDescriptor.Text = "Tolerance(￦)";
            // 
            // m_QueueDescriptor
            // 
            this.m_QueueDescriptor.AutoSize = true;
            this.m_QueueDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_QueueDescriptor.Location = new System.Drawing.Point(51, 152);
            this.m_QueueDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_QueueDescriptor.Name = "m_QueueDescriptor";
            this.m_QueueDescriptor.Size = new System.Drawing.Size(41, 12);
            this.m_QueueDescriptor.TabIndex = 69;
            this.m_QueueDescriptor.Text = "Margin";
            // 
            // m_RuleStub
            // 
            this.m_RuleStub.BackColor = System.Drawing.Color.Gray;
            this.m_RuleStub.Controls.Add(this.m_InfoStub);
            this.m_RuleStub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_RuleStub.Location = new System.Drawing.Point(0, 365);
            this.m_RuleStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_RuleStub.Name = "m_RuleStub";
            this.m_RuleStub.Padding = new System.Windows.Forms.Padding(1);
            this.m_RuleStub.Size = new System.Drawing.Size(272, 67);
            this.m_RuleStub.TabIndex = 73;
            // 
            // m_InfoStub
            // 
            this.m_InfoStub.BackColor = System.Drawing.Color.Black;
            this.m_InfoStub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_InfoStub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_InfoStub.Font = new System.Drawing.Font("Lucida Console", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_InfoStub.ForeColor = System.Drawing.Color.Silver;
            this.m_InfoStub.Location = new System.Drawing.Point(1, 1);
            this.m_InfoStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_InfoStub.MaxLength = 10000;
            this.m_InfoStub.Name = "m_InfoStub";
            this.m_InfoStub.Size = new System.Drawing.Size(270, 65);
            this.m_InfoStub.TabIndex = 72;
            this.m_InfoStub.Text = "";
            this.m_InfoStub.Leave += new System.EventHandler(this.MapObserver);
            // 
            // m_InterceptorDescriptor
            // 
            this.m_InterceptorDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_InterceptorDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_InterceptorDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_InterceptorDescriptor.Location = new System.Drawing.Point(0, 7);
            this.m_InterceptorDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_InterceptorDescriptor.Name = "m_InterceptorDescriptor";
            this.m_InterceptorDescriptor.Size = new System.Drawing.Size(61, 24);
            this.m_InterceptorDescriptor.TabIndex = 57;
            this.m_InterceptorDescriptor.Text = "Routes";
            this.m_InterceptorDescriptor.UseVisualStyleBackColor = false;
            this.m_InterceptorDescriptor.Click += new System.EventHandler(this.ComputeSerializer);
            // 
            // writerDescriptor
            // 
            this.writerDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.writerDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.writerDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.writerDescriptor.Location = new System.Drawing.Point(66, 7);
            this.writerDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.writerDescriptor.Name = "writerDescriptor";
            this.writerDescriptor.Size = new System.Drawing.Size(64, 24);
            this.writerDescriptor.TabIndex = 58;
            this.writerDescriptor.Text = "Remove";
            this.writerDescriptor.UseVisualStyleBackColor = false;
            this.writerDescriptor.Click += new System.EventHandler(this.FillSerializer);
            // 
            // m_CallbackDescriptor
            // 
            this.m_CallbackDescriptor.Controls.Add(this.adapterDescriptor);
            this.m_CallbackDescriptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_CallbackDescriptor.Location = new System.Drawing.Point(8, 0);
            this.m_CallbackDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_CallbackDescriptor.Name = "m_CallbackDescriptor";
            this.m_CallbackDescriptor.Size = new System.Drawing.Size(272, 22);
            this.m_CallbackDescriptor.TabIndex = 74;
            // 
            // adapterDescriptor
            // 
            this.adapterDescriptor.AutoSize = true;
            this.adapterDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.adapterDescriptor.Location = new System.Drawing.Point(3, 7);
            this.adapterDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.adapterDescriptor.Name = "adapterDescriptor";
            this.adapterDescriptor.Size = new System.Drawing.Size(41, 12);
            this.adapterDescriptor.TabIndex = 56;
            this.adapterDescriptor.Text = "Service";
            // 
            // productDescriptor
            // 
            this.productDescriptor.Controls.Add(this.poolDescriptor);
            this.productDescriptor.Controls.Add(this.m_ImporterDescriptor);
            this.productDescriptor.Controls.Add(this.m_DispatcherDescriptor);
            this.productDescriptor.Dock = System.Windows.Forms.DockStyle.Right;
            this.productDescriptor.Location = new System.Drawing.Point(833, 0);
            this.productDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.productDescriptor.Name = "productDescriptor";
            this.productDescriptor.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.productDescriptor.Size = new System.Drawing.Size(368, 737);
            this.productDescriptor.TabIndex = 83;
            // 
            // poolDescriptor
            // 
            this.poolDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poolDescriptor.Location = new System.Drawing.Point(8, 0);
            this.poolDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.poolDescriptor.Name = "poolDescriptor";
            this.poolDescriptor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // poolDescriptor.Panel1
            // 
            this.poolDescriptor.Panel1.Controls.Add(this.resolverStub);
            this.poolDescriptor.Panel1.Controls.Add(this.m_SingletonDescriptor);
            // 
            // poolDescriptor.Panel2
            // 
            this.poolDescriptor.Panel2.Controls.Add(this._CollectionDescriptor);
            this.poolDescriptor.Panel2.Controls.Add(this.m_AnnotationDescriptor);
            this.poolDescriptor.Size = new System.Drawing.Size(352, 418);
            this.poolDescriptor.SplitterDistance = 206;
            this.poolDescriptor.SplitterWidth = 3;
            this.poolDescriptor.TabIndex = 74;
            // 
            // resolverStub
            // 
            this.resolverStub.AllowUserToAddRows = false;
            this.resolverStub.AllowUserToDeleteRows = false;
            this.resolverStub.AllowUserToOrderColumns = true;
            this.resolverStub.AllowUserToResizeRows = false;
            this.resolverStub.BackgroundColor = System.Drawing.Color.Black;
            this.resolverStub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.resolverStub.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("나눔고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resolverStub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.resolverStub.ColumnHeadersHeight = 26;
            this.resolverStub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.resolverStub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._DatabaseStub,
            this._ComposerStub});
            this.resolverStub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resolverStub.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.resolverStub.EnableHeadersVisualStyles = false;
            this.resolverStub.GridColor = System.Drawing.Color.Gray;
            this.resolverStub.Location = new System.Drawing.Point(0, 22);
            this.resolverStub.MultiSelect = false;
            this.resolverStub.Name = "resolverStub";
            this.resolverStub.RowHeadersVisible = false;
            this.resolverStub.RowHeadersWidth = 51;
            this.resolverStub.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this.resolverStub.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.resolverStub.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkBlue;
            this.resolverStub.RowTemplate.Height = 21;
            this.resolverStub.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.resolverStub.Size = new System.Drawing.Size(352, 184);
            this.resolverStub.TabIndex = 68;
            this.resolverStub.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MoveObserver);
            this.resolverStub.Leave += new System.EventHandler(this.RunObserver);
            // 
            // _DatabaseStub
            // 
            this._DatabaseStub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._DatabaseStub.FillWeight = 10F;
            this._DatabaseStub.HeaderText = "Parameter";
            this._DatabaseStub.MinimumWidth = 6;
            this._DatabaseStub.Name = "_DatabaseStub";
            this._DatabaseStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _ComposerStub
            // 
            this._ComposerStub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._ComposerStub.FillWeight = 10F;
            this._ComposerStub.HeaderText = "Status";
            this._ComposerStub.MinimumWidth = 6;
            this._ComposerStub.Name = "_ComposerStub";
            this._ComposerStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_SingletonDescriptor
            // 
            this.m_SingletonDescriptor.Controls.Add(this.invocationDescriptor);
            this.m_SingletonDescriptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_SingletonDescriptor.Location = new System.Drawing.Point(0, 0);
            this.m_SingletonDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_SingletonDescriptor.Name = "m_SingletonDescriptor";
            this.m_SingletonDescriptor.Size = new System.Drawing.Size(352, 22);
            this.m_SingletonDescriptor.TabIndex = 0;
            // 
            // invocationDescriptor
            // 
            this.invocationDescriptor.AutoSize = true;
            this.invocationDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.invocationDescriptor.Location = new System.Drawing.Point(3, 7);
            this.invocationDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.invocationDescriptor.Name = "invocationDescriptor";
            this.invocationDescriptor.Size = new System.Drawing.Size(53, 12);
            this.invocationDescriptor.TabIndex = 63;
            this.invocationDescriptor.Text = "Branches";
            // 
            // _CollectionDescriptor
            // 
            this._CollectionDescriptor.AllowUserToAddRows = false;
            this._CollectionDescriptor.AllowUserToDeleteRows = false;
            this._CollectionDescriptor.AllowUserToResizeRows = false;
            this._CollectionDescriptor.BackgroundColor = System.Drawing.Color.Black;
            this._CollectionDescriptor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._CollectionDescriptor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("나눔고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._CollectionDescriptor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._CollectionDescriptor.ColumnHeadersHeight = 26;
            this._CollectionDescriptor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._CollectionDescriptor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_ProcessorStub,
            this.m_ContainerStub,
            this.codeStub,
            this._ErrorStub,
            this.m_PrototypeStub,
            this._ParserStub});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("나눔고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._CollectionDescriptor.DefaultCellStyle = dataGridViewCellStyle3;
            this._CollectionDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._CollectionDescriptor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._CollectionDescriptor.EnableHeadersVisualStyles = false;
            this._CollectionDescriptor.GridColor = System.Drawing.Color.Gray;
            this._CollectionDescriptor.Location = new System.Drawing.Point(0, 50);
            this._CollectionDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this._CollectionDescriptor.MultiSelect = false;
            this._CollectionDescriptor.Name = "_CollectionDescriptor";
            this._CollectionDescriptor.RowHeadersVisible = false;
            this._CollectionDescriptor.RowHeadersWidth = 51;
            this._CollectionDescriptor.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this._CollectionDescriptor.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this._CollectionDescriptor.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkBlue;
            this._CollectionDescriptor.RowTemplate.Height = 27;
            this._CollectionDescriptor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._CollectionDescriptor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this._CollectionDescriptor.Size = new System.Drawing.Size(352, 159);
            this._CollectionDescriptor.TabIndex = 59;
            this._CollectionDescriptor.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ViewObserver);
            // 
            // m_ProcessorStub
            // 
            this.m_ProcessorStub.HeaderText = "Id";
            this.m_ProcessorStub.MinimumWidth = 6;
            this.m_ProcessorStub.Name = "m_ProcessorStub";
            this.m_ProcessorStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_ProcessorStub.Visible = false;
            this.m_ProcessorStub.Width = 80;
            // 
            // m_ContainerStub
            // 
            this.m_ContainerStub.HeaderText = "Schema";
            this.m_ContainerStub.MinimumWidth = 6;
            this.m_ContainerStub.Name = "m_ContainerStub";
            this.m_ContainerStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_ContainerStub.Visible = false;
            this.m_ContainerStub.Width = 80;
            // 
            // codeStub
            // 
            this.codeStub.HeaderText = "SetTime";
            this.codeStub.MinimumWidth = 6;
            this.codeStub.Name = "codeStub";
            this.codeStub.ReadOnly = true;
            this.codeStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.codeStub.Width = 80;
            // 
            // _ErrorStub
            // 
            this._ErrorStub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._ErrorStub.HeaderText = "EntryCode";
            this._ErrorStub.MinimumWidth = 6;
            this._ErrorStub.Name = "_ErrorStub";
            this._ErrorStub.ReadOnly = true;
            this._ErrorStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // m_PrototypeStub
            // 
            this.m_PrototypeStub.HeaderText = "WatchTime";
            this.m_PrototypeStub.MinimumWidth = 6;
            this.m_PrototypeStub.Name = "m_PrototypeStub";
            this.m_PrototypeStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.m_PrototypeStub.Width = 80;
            // 
            // _ParserStub
            // 
            this._ParserStub.HeaderText = "Watchcode";
            this._ParserStub.MinimumWidth = 6;
            this._ParserStub.Name = "_ParserStub";
            this._ParserStub.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._ParserStub.Width = 80;
            // 
            // m_AnnotationDescriptor
            // 
            this.m_AnnotationDescriptor.Controls.Add(this.m_StateStub);
            this.m_AnnotationDescriptor.Controls.Add(this._ProcDescriptor);
            this.m_AnnotationDescriptor.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_AnnotationDescriptor.Location = new System.Drawing.Point(0, 0);
            this.m_AnnotationDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_AnnotationDescriptor.Name = "m_AnnotationDescriptor";
            this.m_AnnotationDescriptor.Size = new System.Drawing.Size(352, 50);
            this.m_AnnotationDescriptor.TabIndex = 1;
            // 
            // m_StateStub
            // 
            this.m_StateStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_StateStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_StateStub.ForeColor = System.Drawing.Color.Silver;
            this.m_StateStub.Location = new System.Drawing.Point(230, 2);
            this.m_StateStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_StateStub.Name = "m_StateStub";
            this.m_StateStub.Size = new System.Drawing.Size(122, 28);
            this.m_StateStub.TabIndex = 80;
            this.m_StateStub.Text = "Call (F3)";
            this.m_StateStub.UseVisualStyleBackColor = false;
            this.m_StateStub.Click += new System.EventHandler(this.IncludeObserver);
            // 
            // _ProcDescriptor
            // 
            this._ProcDescriptor.AutoSize = true;
            this._ProcDescriptor.ForeColor = System.Drawing.Color.Silver;
            this._ProcDescriptor.Location = new System.Drawing.Point(3, 35);
            this._ProcDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._ProcDescriptor.Name = "_ProcDescriptor";
            this._ProcDescriptor.Size = new System.Drawing.Size(29, 12);
            this._ProcDescriptor.TabIndex = 63;
            this._ProcDescriptor.Text = "Time";
            // 
            // m_ImporterDescriptor
            // 
            this.m_ImporterDescriptor.Controls.Add(this.m_IdentifierStub);
            this.m_ImporterDescriptor.Controls.Add(this.classStub);
            this.m_ImporterDescriptor.Controls.Add(this.producerDescriptor);
            this.m_ImporterDescriptor.Controls.Add(this.exporterDescriptor);
            this.m_ImporterDescriptor.Controls.Add(this.m_CustomerDescriptor);
            this.m_ImporterDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_ImporterDescriptor.Location = new System.Drawing.Point(8, 418);
            this.m_ImporterDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_ImporterDescriptor.Name = "m_ImporterDescriptor";
            this.m_ImporterDescriptor.Size = new System.Drawing.Size(352, 63);
            this.m_ImporterDescriptor.TabIndex = 60;
            // 
            // m_IdentifierStub
            // 
            this.m_IdentifierStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_IdentifierStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_IdentifierStub.ForeColor = System.Drawing.Color.Silver;
            this.m_IdentifierStub.Location = new System.Drawing.Point(182, 34);
            this.m_IdentifierStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_IdentifierStub.Name = "m_IdentifierStub";
            this.m_IdentifierStub.Size = new System.Drawing.Size(170, 24);
            this.m_IdentifierStub.TabIndex = 64;
            this.m_IdentifierStub.Text = "Map[Concate(Space)]";
            this.m_IdentifierStub.UseVisualStyleBackColor = false;
            this.m_IdentifierStub.Click += new System.EventHandler(this.ConcatObserver);
            // 
            // classStub
            // 
            this.classStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.classStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.classStub.ForeColor = System.Drawing.Color.Silver;
            this.classStub.Location = new System.Drawing.Point(182, 5);
            this.classStub.Margin = new System.Windows.Forms.Padding(2);
            this.classStub.Name = "classStub";
            this.classStub.Size = new System.Drawing.Size(170, 24);
            this.classStub.TabIndex = 63;
            this.classStub.Text = "Map[Concate(Time)]";
            this.classStub.UseVisualStyleBackColor = false;
            this.classStub.Click += new System.EventHandler(this.PushObserver);
            // 
            // producerDescriptor
            // 
            this.producerDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.producerDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.producerDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.producerDescriptor.Location = new System.Drawing.Point(0, 5);
            this.producerDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.producerDescriptor.Name = "producerDescriptor";
            this.producerDescriptor.Size = new System.Drawing.Size(54, 24);
            this.producerDescriptor.TabIndex = 60;
            this.producerDescriptor.Text = "Add >>";
            this.producerDescriptor.UseVisualStyleBackColor = false;
            this.producerDescriptor.Click += new System.EventHandler(this.CollectSerializer);
            // 
            // exporterDescriptor
            // 
            this.exporterDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.exporterDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exporterDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.exporterDescriptor.Location = new System.Drawing.Point(59, 5);
            this.exporterDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.exporterDescriptor.Name = "exporterDescriptor";
            this.exporterDescriptor.Size = new System.Drawing.Size(54, 24);
            this.exporterDescriptor.TabIndex = 61;
            this.exporterDescriptor.Text = "Remove";
            this.exporterDescriptor.UseVisualStyleBackColor = false;
            this.exporterDescriptor.Click += new System.EventHandler(this.InvokeSerializer);
            // 
            // m_CustomerDescriptor
            // 
            this.m_CustomerDescriptor.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_CustomerDescriptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_CustomerDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_CustomerDescriptor.Location = new System.Drawing.Point(118, 5);
            this.m_CustomerDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_CustomerDescriptor.Name = "m_CustomerDescriptor";
            this.m_CustomerDescriptor.Size = new System.Drawing.Size(54, 24);
            this.m_CustomerDescriptor.TabIndex = 62;
            this.m_CustomerDescriptor.Text = "Clear";
            this.m_CustomerDescriptor.UseVisualStyleBackColor = false;
            this.m_CustomerDescriptor.Click += new System.EventHandler(this.SelectSerializer);
            // 
            // m_DispatcherDescriptor
            // 
            this.m_DispatcherDescriptor.Controls.Add(this.m_BroadcasterDescriptor);
            this.m_DispatcherDescriptor.Controls.Add(this.m_AdvisorDescriptor);
            this.m_DispatcherDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_DispatcherDescriptor.Location = new System.Drawing.Point(8, 481);
            this.m_DispatcherDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_DispatcherDescriptor.Name = "m_DispatcherDescriptor";
            this.m_DispatcherDescriptor.Size = new System.Drawing.Size(352, 256);
            this.m_DispatcherDescriptor.TabIndex = 72;
            // 
            // m_BroadcasterDescriptor
            // 
            this.m_BroadcasterDescriptor.PrintValue(System.Drawing.Color.Silver);
            this.m_BroadcasterDescriptor.Controls.Add(this.m_ExpressionStub);
            this.m_BroadcasterDescriptor.Controls.Add(this.m_ListenerStub);
            this.m_BroadcasterDescriptor.Controls.Add(this._VisitorStub);
            this.m_BroadcasterDescriptor.Controls.Add(this._InterpreterStub);
            this.m_BroadcasterDescriptor.Controls.Add(this.m_IssuerStub);
            this.m_BroadcasterDescriptor.Controls.Add(this.m_ContextStub);
            this.m_BroadcasterDescriptor.Controls.Add(this.managerStub);
            this.m_BroadcasterDescriptor.Controls.Add(this.bridgeStub);
            this.m_BroadcasterDescriptor.Controls.Add(this._MappingStub);
            this.m_BroadcasterDescriptor.Controls.Add(this.m_PropertyStub);
            this.m_BroadcasterDescriptor.Controls.Add(this._MapperStub);
            this.m_BroadcasterDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_BroadcasterDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_BroadcasterDescriptor.Location = new System.Drawing.Point(0, 95);
            this.m_BroadcasterDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_BroadcasterDescriptor.Name = "m_BroadcasterDescriptor";
            this.m_BroadcasterDescriptor.Padding = new System.Windows.Forms.Padding(2);
            this.m_BroadcasterDescriptor.Size = new System.Drawing.Size(352, 161);
            this.m_BroadcasterDescriptor.TabIndex = 73;
            this.m_BroadcasterDescriptor.TabStop = false;
            this.m_BroadcasterDescriptor.Text = "Processor";
            // 
            // m_ExpressionStub
            // 
            this.m_ExpressionStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_ExpressionStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_ExpressionStub.ForeColor = System.Drawing.Color.Silver;
            this.m_ExpressionStub.Location = new System.Drawing.Point(211, 120);
            this.m_ExpressionStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_ExpressionStub.Name = "m_ExpressionStub";
            this.m_ExpressionStub.Size = new System.Drawing.Size(122, 28);
            this.m_ExpressionStub.TabIndex = 89;
            this.m_ExpressionStub.Text = "Synchronize (F6)";
            this.m_ExpressionStub.UseVisualStyleBackColor = false;
            this.m_ExpressionStub.Click += new System.EventHandler(this.ResetObserver);
            // 
            // m_ListenerStub
            // 
            this.m_ListenerStub.AutoSize = true;
            this.m_ListenerStub.ForeColor = System.Drawing.Color.Silver;
            this.m_ListenerStub.Location = new System.Drawing.Point(257, 45);
            this.m_ListenerStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_ListenerStub.Name = "m_ListenerStub";
            this.m_ListenerStub.Size = new System.Drawing.Size(17, 12);
            this.m_ListenerStub.TabIndex = 88;
            this.m_ListenerStub.Text = "Sec";
            // 
            // _VisitorStub
            // 
            this._VisitorStub.BackColor = System.Drawing.Color.Black;
            this._VisitorStub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._VisitorStub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._VisitorStub.ForeColor = System.Drawing.Color.Silver;
            this._VisitorStub.Location = new System.Drawing.Point(182, 41);
            this._VisitorStub.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this._VisitorStub.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._VisitorStub.Name = "_VisitorStub";
            this._VisitorStub.Size = new System.Drawing.Size(70, 21);
            this._VisitorStub.TabIndex = 87;
            this._VisitorStub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._VisitorStub.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this._VisitorStub.Enter += new System.EventHandler(this.InterruptObserver);
            this._VisitorStub.Leave += new System.EventHandler(this.GetObserver);
            // 
            // _InterpreterStub
            // 
            this._InterpreterStub.AutoSize = true;
            this._InterpreterStub.Checked = true;
            this._InterpreterStub.ForeColor = System.Drawing.Color.Silver;
            this._InterpreterStub.Location = new System.Drawing.Point(37, 44);
            this._InterpreterStub.Margin = new System.Windows.Forms.Padding(2);
            this._InterpreterStub.Name = "_InterpreterStub";
            this._InterpreterStub.Size = new System.Drawing.Size(143, 16);
            this._InterpreterStub.TabIndex = 86;
            this._InterpreterStub.TabStop = true;
            this._InterpreterStub.Text = "Set Cycle";
            this._InterpreterStub.UseVisualStyleBackColor = true;
            this._InterpreterStub.CheckedChanged += new System.EventHandler(this.DefineObserver);
            // 
            // m_IssuerStub
            // 
            this.m_IssuerStub.AutoSize = true;
            this.m_IssuerStub.ForeColor = System.Drawing.Color.Silver;
            this.m_IssuerStub.Location = new System.Drawing.Point(15, 22);
            this.m_IssuerStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_IssuerStub.Name = "m_IssuerStub";
            this.m_IssuerStub.Size = new System.Drawing.Size(83, 12);
            this.m_IssuerStub.TabIndex = 85;
            this.m_IssuerStub.Text = "Update Options";
            // 
            // m_ContextStub
            // 
            this.m_ContextStub.AutoSize = true;
            this.m_ContextStub.ForeColor = System.Drawing.Color.Silver;
            this.m_ContextStub.Location = new System.Drawing.Point(258, 95);
            this.m_ContextStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_ContextStub.Name = "m_ContextStub";
            this.m_ContextStub.Size = new System.Drawing.Size(11, 12);
            this.m_ContextStub.TabIndex = 84;
            this.m_ContextStub.Text = "%";
            // 
            // managerStub
            // 
            this.managerStub.AutoSize = true;
            this.managerStub.ForeColor = System.Drawing.Color.Silver;
            this.managerStub.Location = new System.Drawing.Point(258, 70);
            this.managerStub.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.managerStub.Name = "managerStub";
            this.managerStub.Size = new System.Drawing.Size(11, 12);
            this.managerStub.TabIndex = 83;
            this.managerStub.Text = "%";
            // 
            // bridgeStub
            // 
            this.bridgeStub.BackColor = System.Drawing.Color.Black;
            this.bridgeStub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bridgeStub.DecimalPlaces = 2;
            this.bridgeStub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bridgeStub.ForeColor = System.Drawing.Color.Silver;
            this.bridgeStub.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.bridgeStub.Location = new System.Drawing.Point(182, 91);
            this.bridgeStub.Name = "bridgeStub";
            this.bridgeStub.Size = new System.Drawing.Size(70, 21);
            this.bridgeStub.TabIndex = 82;
            this.bridgeStub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bridgeStub.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.bridgeStub.Enter += new System.EventHandler(this.ExcludeObserver);
            this.bridgeStub.Leave += new System.EventHandler(this.CalcObserver);
            // 
            // _MappingStub
            // 
            this._MappingStub.AutoSize = true;
            this._MappingStub.ForeColor = System.Drawing.Color.Silver;
            this._MappingStub.Location = new System.Drawing.Point(37, 94);
            this._MappingStub.Margin = new System.Windows.Forms.Padding(2);
            this._MappingStub.Name = "_MappingStub";
            this._MappingStub.Size = new System.Drawing.Size(143, 16);
            this._MappingStub.TabIndex = 81;
            this._MappingStub.Text = "Monitor Status";
            this._MappingStub.UseVisualStyleBackColor = true;
            this._MappingStub.CheckedChanged += new System.EventHandler(this.PublishObserver);
            // 
            // m_PropertyStub
            // 
            this.m_PropertyStub.AutoSize = true;
            this.m_PropertyStub.ForeColor = System.Drawing.Color.Silver;
            this.m_PropertyStub.Location = new System.Drawing.Point(37, 69);
            this.m_PropertyStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_PropertyStub.Name = "m_PropertyStub";
            this.m_PropertyStub.Size = new System.Drawing.Size(143, 16);
            this.m_PropertyStub.TabIndex = 80;
            this.m_PropertyStub.Text = "Retry";
            this.m_PropertyStub.UseVisualStyleBackColor = true;
            this.m_PropertyStub.CheckedChanged += new System.EventHandler(this.UpdateObserver);
            // 
            // _MapperStub
            // 
            this._MapperStub.BackColor = System.Drawing.Color.Black;
            this._MapperStub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._MapperStub.DecimalPlaces = 2;
            this._MapperStub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._MapperStub.ForeColor = System.Drawing.Color.Silver;
            this._MapperStub.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this._MapperStub.Location = new System.Drawing.Point(182, 66);
            this._MapperStub.Name = "_MapperStub";
            this._MapperStub.Size = new System.Drawing.Size(70, 21);
            this._MapperStub.TabIndex = 79;
            this._MapperStub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._MapperStub.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this._MapperStub.Enter += new System.EventHandler(this.ValidateObserver);
            this._MapperStub.Leave += new System.EventHandler(this.DeleteObserver);
            // 
            // m_AdvisorDescriptor
            // 
            this.m_AdvisorDescriptor.PrintValue(System.Drawing.Color.Silver);
            this.m_AdvisorDescriptor.Controls.Add(this.m_TagStub);
            this.m_AdvisorDescriptor.Controls.Add(this.accountDescriptor);
            this.m_AdvisorDescriptor.Controls.Add(this.m_ModelDescriptor);
            this.m_AdvisorDescriptor.Controls.Add(this._ServiceDescriptor);
            this.m_AdvisorDescriptor.Controls.Add(this.regDescriptor);
            this.m_AdvisorDescriptor.Controls.Add(this._AttrDescriptor);
            this.m_AdvisorDescriptor.Controls.Add(this.processDescriptor);
            this.m_AdvisorDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_AdvisorDescriptor.Location = new System.Drawing.Point(0, 0);
            this.m_AdvisorDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_AdvisorDescriptor.Name = "m_AdvisorDescriptor";
            this.m_AdvisorDescriptor.Padding = new System.Windows.Forms.Padding(2);
            this.m_AdvisorDescriptor.Size = new System.Drawing.Size(352, 90);
            this.m_AdvisorDescriptor.TabIndex = 65;
            this.m_AdvisorDescriptor.TabStop = false;
            this.m_AdvisorDescriptor.Text = "Scheduler";
            // 
            // m_TagStub
            // 
            this.m_TagStub.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.m_TagStub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_TagStub.ForeColor = System.Drawing.Color.Silver;
            this.m_TagStub.Location = new System.Drawing.Point(211, 46);
            this.m_TagStub.Margin = new System.Windows.Forms.Padding(2);
            this.m_TagStub.Name = "m_TagStub";
            this.m_TagStub.Size = new System.Drawing.Size(122, 28);
            this.m_TagStub.TabIndex = 81;
            this.m_TagStub.Text = "Pause (F5)";
            this.m_TagStub.UseVisualStyleBackColor = false;
            this.m_TagStub.Click += new System.EventHandler(this.ConnectObserver);
            // 
            // accountDescriptor
            // 
            this.accountDescriptor.AutoSize = true;
            this.accountDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.accountDescriptor.Location = new System.Drawing.Point(116, 62);
            this.accountDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.accountDescriptor.Name = "accountDescriptor";
            this.accountDescriptor.Size = new System.Drawing.Size(17, 12);
            this.accountDescriptor.TabIndex = 26;
            this.accountDescriptor.Text = "Day";
            // 
            // m_ModelDescriptor
            // 
            this.m_ModelDescriptor.AutoSize = true;
            this.m_ModelDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_ModelDescriptor.Location = new System.Drawing.Point(116, 32);
            this.m_ModelDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_ModelDescriptor.Name = "m_ModelDescriptor";
            this.m_ModelDescriptor.Size = new System.Drawing.Size(29, 12);
            this.m_ModelDescriptor.TabIndex = 25;
            this.m_ModelDescriptor.Text = "Min";
            // 
            // _ServiceDescriptor
            // 
            this._ServiceDescriptor.BackColor = System.Drawing.Color.Black;
            this._ServiceDescriptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._ServiceDescriptor.ForeColor = System.Drawing.Color.Silver;
            this._ServiceDescriptor.Location = new System.Drawing.Point(54, 57);
            this._ServiceDescriptor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._ServiceDescriptor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ServiceDescriptor.Name = "_ServiceDescriptor";
            this._ServiceDescriptor.Size = new System.Drawing.Size(58, 21);
            this._ServiceDescriptor.TabIndex = 24;
            this._ServiceDescriptor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._ServiceDescriptor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._ServiceDescriptor.Enter += new System.EventHandler(this.RevertSerializer);
            this._ServiceDescriptor.Leave += new System.EventHandler(this.SetupObserver);
            // 
            // regDescriptor
            // 
            this.regDescriptor.AutoSize = true;
            this.regDescriptor.Location = new System.Drawing.Point(34, 61);
            this.regDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.regDescriptor.Name = "regDescriptor";
            this.regDescriptor.Size = new System.Drawing.Size(14, 13);
            this.regDescriptor.TabIndex = 23;
            this.regDescriptor.UseVisualStyleBackColor = true;
            this.regDescriptor.CheckedChanged += new System.EventHandler(this.EnableObserver);
            // 
            // _AttrDescriptor
            // 
            this._AttrDescriptor.AutoSize = true;
            this._AttrDescriptor.Checked = true;
            this._AttrDescriptor.Location = new System.Drawing.Point(34, 31);
            this._AttrDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this._AttrDescriptor.Name = "_AttrDescriptor";
            this._AttrDescriptor.Size = new System.Drawing.Size(14, 13);
            this._AttrDescriptor.TabIndex = 22;
            this._AttrDescriptor.TabStop = true;
            this._AttrDescriptor.UseVisualStyleBackColor = true;
            this._AttrDescriptor.CheckedChanged += new System.EventHandler(this.ManageObserver);
            // 
            // processDescriptor
            // 
            this.processDescriptor.BackColor = System.Drawing.Color.Black;
            this.processDescriptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.processDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.processDescriptor.Location = new System.Drawing.Point(54, 27);
            this.processDescriptor.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.processDescriptor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.processDescriptor.Name = "processDescriptor";
            this.processDescriptor.Size = new System.Drawing.Size(58, 21);
            this.processDescriptor.TabIndex = 21;
            this.processDescriptor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.processDescriptor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.processDescriptor.Enter += new System.EventHandler(this.FindSerializer);
            this.processDescriptor.Leave += new System.EventHandler(this.FlushSerializer);
            // 
            // m_MockDescriptor
            // 
            this.m_MockDescriptor.BackColor = System.Drawing.Color.Black;
            this.m_MockDescriptor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_MockDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_MockDescriptor.Font = new System.Drawing.Font("Lucida Console", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_MockDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_MockDescriptor.Location = new System.Drawing.Point(0, 0);
            this.m_MockDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_MockDescriptor.MaxLength = 100000;
            this.m_MockDescriptor.Name = "m_MockDescriptor";
            this.m_MockDescriptor.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.m_MockDescriptor.Size = new System.Drawing.Size(543, 582);
            this.m_MockDescriptor.TabIndex = 71;
            this.m_MockDescriptor.Text = "";
            this.m_MockDescriptor.WordWrap = false;
            this.m_MockDescriptor.SelectionChanged += new System.EventHandler(this.ForgotSerializer);
            this.m_MockDescriptor.TextChanged += new System.EventHandler(this.PopObserver);
            this.m_MockDescriptor.Leave += new System.EventHandler(this.CancelObserver);
            // 
            // m_MessageDescriptor
            // 
            this.m_MessageDescriptor.BackColor = System.Drawing.Color.Black;
            this.m_MessageDescriptor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_MessageDescriptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_MessageDescriptor.Font = new System.Drawing.Font("Lucida Console", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_MessageDescriptor.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.m_MessageDescriptor.Location = new System.Drawing.Point(1, 1);
            this.m_MessageDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_MessageDescriptor.MaxLength = 10000;
            this.m_MessageDescriptor.Name = "m_MessageDescriptor";
            this.m_MessageDescriptor.ReadOnly = true;
            this.m_MessageDescriptor.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.m_MessageDescriptor.Size = new System.Drawing.Size(543, 129);
            this.m_MessageDescriptor.TabIndex = 75;
            this.m_MessageDescriptor.Text = "";
            // 
            // m_HelperDescriptor
            // 
            this.m_HelperDescriptor.BackColor = System.Drawing.Color.Gray;
            this.m_HelperDescriptor.Controls.Add(this.m_MessageDescriptor);
            this.m_HelperDescriptor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_HelperDescriptor.Location = new System.Drawing.Point(288, 606);
            this.m_HelperDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this.m_HelperDescriptor.Name = "m_HelperDescriptor";
            this.m_HelperDescriptor.Padding = new System.Windows.Forms.Padding(1);
            this.m_HelperDescriptor.Size = new System.Drawing.Size(545, 131);
            this.m_HelperDescriptor.TabIndex = 86;
            // 
            // _ConfigurationDescriptor
            // 
            this._ConfigurationDescriptor.Controls.Add(this.m_RegistryDescriptor);
            this._ConfigurationDescriptor.Dock = System.Windows.Forms.DockStyle.Top;
            this._ConfigurationDescriptor.Location = new System.Drawing.Point(288, 0);
            this._ConfigurationDescriptor.Margin = new System.Windows.Forms.Padding(2);
            this._ConfigurationDescriptor.Name = "_ConfigurationDescriptor";
            this._ConfigurationDescriptor.Size = new System.Drawing.Size(545, 22);
            this._ConfigurationDescriptor.TabIndex = 87;
            // 
            // m_RegistryDescriptor
            // 
            this.m_RegistryDescriptor.AutoSize = true;
            this.m_RegistryDescriptor.ForeColor = System.Drawing.Color.Silver;
            this.m_RegistryDescriptor.Location = new System.Drawing.Point(4, 7);
            this.m_RegistryDescriptor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_RegistryDescriptor.Name = "m_RegistryDescriptor";
            this.m_RegistryDescriptor.Size = new System.Drawing.Size(89, 12);
            this.m_RegistryDescriptor.TabIndex = 56;
            this.m_RegistryDescriptor.Text = "Rules Template";
            // 
            // descriptorStub
            // 
            this.descriptorStub.BackColor = System.Drawing.Color.Silver;
            this.descriptorStub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.descriptorStub.Controls.Add(this.m_MockDescriptor);
            this.descriptorStub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptorStub.Location = new System.Drawing.Point(288, 22);
            this.descriptorStub.Margin = new System.Windows.Forms.Padding(2);
            this.descriptorStub.Name = "descriptorStub";
            this.descriptorStub.Size = new System.Drawing.Size(545, 584);
            this.descriptorStub.TabIndex = 88;
            // 
            // TaskManagerAdapter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this._SpecificationDescriptor;
            this.ClientSize = new System.Drawing.Size(1201, 779);
            this.Controls.Add(this.descriptorStub);
            this.Controls.Add(this.m_HelperDescriptor);
            this.Controls.Add(this._ConfigurationDescriptor);
            this.Controls.Add(this.productDescriptor);
            this.Controls.Add(this.m_StatusDescriptor);
            this.Controls.Add(this.m_FacadeDescriptor);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.Name = "Adapter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "인자 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VisitObserver);
            this.Load += new System.EventHandler(this.CallSerializer);
            this.Shown += new System.EventHandler(this.LoginObserver);
            this.m_FacadeDescriptor.ResumeLayout(false);
            this.m_StatusDescriptor.ResumeLayout(false);
            this.m_PageDescriptor.ResumeLayout(false);
            this.m_PageDescriptor.PerformLayout();
            this.m_StubStub.ResumeLayout(false);
            this.m_StubStub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observerStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparatorDescriptor)).EndInit();
            this._ReaderDescriptor.ResumeLayout(false);
            this._ReaderDescriptor.PerformLayout();
            this.algoStub.ResumeLayout(false);
            this.algoStub.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldDescriptor)).EndInit();
            this.m_RuleStub.ResumeLayout(false);
            this.m_CallbackDescriptor.ResumeLayout(false);
            this.m_CallbackDescriptor.PerformLayout();
            this.productDescriptor.ResumeLayout(false);
            this.poolDescriptor.Panel1.ResumeLayout(false);
            this.poolDescriptor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.poolDescriptor)).EndInit();
            this.poolDescriptor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resolverStub)).EndInit();
            this.m_SingletonDescriptor.ResumeLayout(false);
            this.m_SingletonDescriptor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CollectionDescriptor)).EndInit();
            this.m_AnnotationDescriptor.ResumeLayout(false);
            this.m_AnnotationDescriptor.PerformLayout();
            this.m_ImporterDescriptor.ResumeLayout(false);
            this.m_DispatcherDescriptor.ResumeLayout(false);
            this.m_BroadcasterDescriptor.ResumeLayout(false);
            this.m_BroadcasterDescriptor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._VisitorStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bridgeStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MapperStub)).EndInit();
            this.m_AdvisorDescriptor.ResumeLayout(false);
            this.m_AdvisorDescriptor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ServiceDescriptor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processDescriptor)).EndInit();
            this.m_HelperDescriptor.ResumeLayout(false);
            this._ConfigurationDescriptor.ResumeLayout(false);
            this._ConfigurationDescriptor.PerformLayout();
            this.descriptorStub.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion


        private System.Windows.Forms.Panel m_FacadeDescriptor;
        private System.Windows.Forms.Panel m_StatusDescriptor;
        internal System.Windows.Forms.Button _SpecificationDescriptor;
        private System.Windows.Forms.Panel productDescriptor;
        private System.Windows.Forms.SplitContainer poolDescriptor;
        private System.Windows.Forms.Panel m_ImporterDescriptor;
        private System.Windows.Forms.ListBox filterDescriptor;
        private System.Windows.Forms.DataGridView _CollectionDescriptor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ProcessorStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ContainerStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ErrorStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_PrototypeStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ParserStub;
        private System.Windows.Forms.Label adapterDescriptor;
        private System.Windows.Forms.Panel m_PageDescriptor;
        private BaseList m_AdvisorDescriptor;
        private System.Windows.Forms.Label accountDescriptor;
        private System.Windows.Forms.Label m_ModelDescriptor;
        private System.Windows.Forms.Panel m_DispatcherDescriptor;
        internal System.Windows.Forms.NumericUpDown _ServiceDescriptor;
        private System.Windows.Forms.RadioButton regDescriptor;
        private System.Windows.Forms.RadioButton _AttrDescriptor;
        internal System.Windows.Forms.NumericUpDown processDescriptor;
        internal mentor.Resolver.ConfigurationMapperResolver m_ConnectionDescriptor;
        private System.Windows.Forms.Panel m_SingletonDescriptor;
        private System.Windows.Forms.Label invocationDescriptor;
        private System.Windows.Forms.Label m_QueueDescriptor;
        private System.Windows.Forms.RadioButton methodDescriptor;
        private System.Windows.Forms.RadioButton m_InstanceDescriptor;
        private System.Windows.Forms.Label m_RegistryDescriptor;
        private System.Windows.Forms.NumericUpDown fieldDescriptor;
        private System.Windows.Forms.Label workerDescriptor;
        private System.Windows.Forms.Label _ProxyDescriptor;
        private System.Windows.Forms.NumericUpDown comparatorDescriptor;
        private System.Windows.Forms.Label getterDescriptor;
        private System.Windows.Forms.Panel m_CallbackDescriptor;
        private System.Windows.Forms.Button m_TagStub;
        internal System.Windows.Forms.DataGridView resolverStub;
        private System.Windows.Forms.Panel m_AnnotationDescriptor;
        private System.Windows.Forms.Label _ProcDescriptor;
        private System.Windows.Forms.Button m_IdentifierStub;
        private System.Windows.Forms.Button classStub;
        private System.Windows.Forms.Button m_CustomerDescriptor;
        private System.Windows.Forms.Panel m_RuleStub;
        private System.Windows.Forms.RichTextBox m_InfoStub;
        private System.Windows.Forms.Button _RequestDescriptor;
        private System.Windows.Forms.Button m_ParamsDescriptor;
        internal bool _ExceptionDescriptor;
        private System.Windows.Forms.Label m_ListenerStub;
        internal System.Windows.Forms.NumericUpDown _VisitorStub;
        private System.Windows.Forms.RadioButton _InterpreterStub;
        private System.Windows.Forms.Label m_IssuerStub;
        private System.Windows.Forms.Label m_ContextStub;
        private System.Windows.Forms.Label managerStub;
        internal System.Windows.Forms.NumericUpDown bridgeStub;
        private System.Windows.Forms.RadioButton _MappingStub;
        private System.Windows.Forms.RadioButton m_PropertyStub;
        internal System.Windows.Forms.NumericUpDown _MapperStub;
        private System.Windows.Forms.Button m_ExpressionStub;
        private mentor.Adapter.BaseList m_BroadcasterDescriptor;
        private System.Windows.Forms.Label _ReponseStub;
        private System.Windows.Forms.Button m_ClientStub;
        private System.Windows.Forms.Button m_StateStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn _DatabaseStub;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ComposerStub;
        private System.Windows.Forms.Button _RepositoryStub;
        private System.Windows.Forms.Button writerDescriptor;
        private mentor.Adapter.BaseList _ReaderDescriptor;
        private mentor.Adapter.BaseList algoStub;
        private System.Windows.Forms.RadioButton templateStub;
        private System.Windows.Forms.RadioButton m_AttributeStub;
        private System.Windows.Forms.Button m_InterceptorDescriptor;
        private System.Windows.Forms.Button producerDescriptor;
        private System.Windows.Forms.Button exporterDescriptor;
        private System.Windows.Forms.Button m_MerchantStub;
        private mentor.Adapter.BaseList m_StubStub;
        private System.Windows.Forms.Label _SerializerStub;
        private System.Windows.Forms.NumericUpDown observerStub;
        private System.Windows.Forms.Label _ParamStub;
        private System.Windows.Forms.RichTextBox m_MessageDescriptor;
        private System.Windows.Forms.Panel m_HelperDescriptor;
        private System.Windows.Forms.Panel _ConfigurationDescriptor;
        private System.Windows.Forms.RichTextBox m_MockDescriptor;
        private System.Windows.Forms.Panel descriptorStub;
    }
}
