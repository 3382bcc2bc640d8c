namespace mentor.Workers
{
    partial class ObjectContextWorker
    {
        private void CalculateClient()
        {
            this.poolRepository = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectContextWorker));
            this._CollectionRepository = new System.Windows.Forms.ColorDialog();
            this.proxyRepository = new System.Windows.Forms.Label();
            this.callbackRepository = new System.Windows.Forms.Label();
            this.helperRepository = new System.Windows.Forms.Label();
            this.m_ConfigurationRepository = new System.Windows.Forms.Label();
            this.getterRepository = new System.Windows.Forms.Panel();
            this._QueueRepository = new System.Windows.Forms.ContextMenuStrip(this.poolRepository);
            this.m_SingletonRepository = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AnnotationRepository = new System.Windows.Forms.ToolStripMenuItem();
            this._ResolverMerchant = new System.Windows.Forms.ToolStripMenuItem();
            this.procRepository = new System.Windows.Forms.ToolStripMenuItem();
            this._ImporterRepository = new mentor.Visitors.ReponseBridgeVisitor();
            this.m_PageRepository = new mentor.Pools.SpecificationList();
            this.m_InvocationRepository = new mentor.Pools.TaskInterpreterPool();
            this._BroadcasterRepository = new System.Windows.Forms.ToolStripButton();
            this.mockRepository = new System.Windows.Forms.ToolStripButton();
            this.dispatcherRepository = new System.Windows.Forms.ToolStripButton();
            this.processRepository = new System.Windows.Forms.ToolStripButton();
            this._ReaderRepository = new System.Windows.Forms.ToolStripButton();
            this._ServiceRepository = new System.Windows.Forms.ToolStripButton();
            this.instanceRepository = new System.Windows.Forms.ToolStripButton();
            this.methodRepository = new System.Windows.Forms.ToolStripButton();
            this.advisorRepository = new System.Windows.Forms.ToolStripButton();
            this.accountRepository = new System.Windows.Forms.ToolStripButton();
            this.m_ModelRepository = new System.Windows.Forms.ToolStripButton();
            this.m_MessageRepository = new System.Windows.Forms.ToolStripButton();
            this.m_RegRepository = new System.Windows.Forms.ToolStripButton();
            this.attrRepository = new System.Windows.Forms.ToolStripButton();
            this.m_RegistryRepository = new System.Windows.Forms.ToolStripButton();
            this.workerRepository = new System.Windows.Forms.ToolStripButton();
            this.m_ComparatorRepository = new System.Windows.Forms.ToolStripButton();
            this.fieldRepository = new System.Windows.Forms.ToolStripButton();
            this._ListenerMerchant = new System.Windows.Forms.ToolStripButton();
            this.getterRepository.SuspendLayout();
            this._QueueRepository.SuspendLayout();
            this.m_InvocationRepository.SuspendLayout();
            this.SuspendLayout();
            // 
            // proxyRepository
            // 
            this.proxyRepository.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.proxyRepository.Location = new System.Drawing.Point(53, 111);
            this.proxyRepository.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169791010);
            this.proxyRepository.Size = new System.Drawing.Size(82, 22);
            this.proxyRepository.TabIndex = 18;
            this.proxyRepository.Click += new System.EventHandler(this.FlushClient);
            // 
            // callbackRepository
            // 
            this.callbackRepository.AutoSize = true;
            this.callbackRepository.Location = new System.Drawing.Point(16, 117);
            this.callbackRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372886808);
            this.callbackRepository.Size = new System.Drawing.Size(29, 12);
            this.callbackRepository.TabIndex = 21;
            this.callbackRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655348676);
            // 
            // helperRepository
            // 
            this.helperRepository.AutoSize = true;
            this.helperRepository.Location = new System.Drawing.Point(18, 74);
            this.helperRepository.Name = Definitions.PublisherConsumer.CollectWrapper((-1472682636 + 1289640606) ^ -183030162);
            this.helperRepository.Size = new System.Drawing.Size(29, 12);
            this.helperRepository.TabIndex = 22;
            this.helperRepository.Text = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33657466);
            // 
            // m_ConfigurationRepository
            // 
            this.m_ConfigurationRepository.AutoSize = true;
            this.m_ConfigurationRepository.Location = new System.Drawing.Point(18, 37);
            this.m_ConfigurationRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875159289);
            this.m_ConfigurationRepository.Size = new System.Drawing.Size(29, 12);
            this.m_ConfigurationRepository.TabIndex = 23;
            this.m_ConfigurationRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100133419);
            // 
            // getterRepository
            // 
            this.getterRepository.BackColor = System.Drawing.Color.WhiteSmoke;
            this.getterRepository.ContextMenuStrip = this._QueueRepository;
            this.getterRepository.Controls.Add(this.m_ConfigurationRepository);
            this.getterRepository.Controls.Add(this.proxyRepository);
            this.getterRepository.Controls.Add(this._ImporterRepository);
            this.getterRepository.Controls.Add(this.m_PageRepository);
            this.getterRepository.Controls.Add(this.callbackRepository);
            this.getterRepository.Controls.Add(this.helperRepository);
            this.getterRepository.Dock = System.Windows.Forms.DockStyle.Fill;
            this.getterRepository.ForeColor = System.Drawing.Color.Black;
            this.getterRepository.Location = new System.Drawing.Point(94, 0);
            this.getterRepository.Margin = new System.Windows.Forms.Padding(0);
            this.getterRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057428366);
            this.getterRepository.Size = new System.Drawing.Size(152, 227);
            this.getterRepository.TabIndex = 28;
            // 
            // _QueueRepository
            // 
            this._QueueRepository.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_SingletonRepository,
            this.m_AnnotationRepository,
            this._ResolverMerchant,
            this.procRepository});
            this._QueueRepository.Name = Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471621364);
            this._QueueRepository.Size = new System.Drawing.Size(125, 92);
            // 
            // m_SingletonRepository
            // 
            this.m_SingletonRepository.Name = Definitions.PublisherConsumer.CollectWrapper((848751081 - -329863724) ^ 1178674071);
            this.m_SingletonRepository.Size = new System.Drawing.Size(124, 22);
            this.m_SingletonRepository.Text = Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282474842);
            this.m_SingletonRepository.Click += new System.EventHandler(this.PopState);
            // 
            // m_AnnotationRepository
            // 
            this.m_AnnotationRepository.Name = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255709609);
            this.m_AnnotationRepository.Size = new System.Drawing.Size(124, 22);
            this.m_AnnotationRepository.Text = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064181230);
            this.m_AnnotationRepository.Click += new System.EventHandler(this.CancelState);
            // 
            // _ResolverMerchant
            // 
            this._ResolverMerchant.Name = Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680604011);
            this._ResolverMerchant.Size = new System.Drawing.Size(124, 22);
            this._ResolverMerchant.Text = Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009430123);
            this._ResolverMerchant.Click += new System.EventHandler(this.LogoutState);
            // 
            // procRepository
            // 
            this.procRepository.Name = Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654077994);
            this.procRepository.Size = new System.Drawing.Size(124, 22);
            this.procRepository.Text = Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771777510);
            this.procRepository.Click += new System.EventHandler(this.RunState);
            // 
            // _ImporterRepository
            // 
            this._ImporterRepository.BackColor = System.Drawing.Color.White;
            this._ImporterRepository.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._ImporterRepository.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ImporterRepository.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._ImporterRepository.ForeColor = System.Drawing.Color.Black;
            this._ImporterRepository.FormattingEnabled = true;
            this._ImporterRepository.Items.AddRange(new object[] {
            Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898434511),
            Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185966023),
            Definitions.PublisherConsumer.CollectWrapper((848751081 - -329863724) ^ 1178607471),
            Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65865255),
            Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680558569),
            Definitions.PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671096167),
            Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945766936),
            Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057459458)});
            this._ImporterRepository.Location = new System.Drawing.Point(55, 71);
            this._ImporterRepository.Name = Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553006534);
            this._ImporterRepository.Size = new System.Drawing.Size(80, 22);
            this._ImporterRepository.TabIndex = 19;
            this._ImporterRepository.SelectedIndexChanged += new System.EventHandler(this.FindClient);
            // 
            // m_PageRepository
            // 
            this.m_PageRepository.BackColor = System.Drawing.Color.White;
            this.m_PageRepository.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.m_PageRepository.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_PageRepository.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_PageRepository.ForeColor = System.Drawing.Color.Black;
            this.m_PageRepository.FormattingEnabled = true;
            this.m_PageRepository.Items.AddRange(new object[] {
            Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2088808380),
            Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910171270),
            Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796800915),
            Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986934721),
            Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280720192)});
            this.m_PageRepository.Location = new System.Drawing.Point(55, 33);
            this.m_PageRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360570777);
            this.m_PageRepository.Size = new System.Drawing.Size(80, 22);
            this.m_PageRepository.TabIndex = 20;
            this.m_PageRepository.SelectedIndexChanged += new System.EventHandler(this.RevertClient);
            // 
            // m_InvocationRepository
            // 
            this.m_InvocationRepository.AutoSize = false;
            this.m_InvocationRepository.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_InvocationRepository.ContextMenuStrip = this._QueueRepository;
            this.m_InvocationRepository.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_InvocationRepository.Enabled = false;
            this.m_InvocationRepository.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.m_InvocationRepository.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.m_InvocationRepository.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._BroadcasterRepository,
            this.mockRepository,
            this.dispatcherRepository,
            this.processRepository,
            this._ReaderRepository,
            this._ServiceRepository,
            this.instanceRepository,
            this.methodRepository,
            this.advisorRepository,
            this.accountRepository,
            this.m_ModelRepository,
            this.m_MessageRepository,
            this.m_RegRepository,
            this.attrRepository,
            this.m_RegistryRepository,
            this.workerRepository,
            this.m_ComparatorRepository,
            this.fieldRepository,
            this._ListenerMerchant});
            this.m_InvocationRepository.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.m_InvocationRepository.Location = new System.Drawing.Point(0, 0);
            this.m_InvocationRepository.Name = Definitions.PublisherConsumer.CollectWrapper(1495819650 ^ 1495890520);
            this.m_InvocationRepository.Padding = new System.Windows.Forms.Padding(2);
            this.m_InvocationRepository.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.m_InvocationRepository.Size = new System.Drawing.Size(94, 227);
            this.m_InvocationRepository.TabIndex = 13;
            this.m_InvocationRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28998168);
            // 
            // _BroadcasterRepository
            // 
            this._BroadcasterRepository.AutoSize = false;
            this._BroadcasterRepository.BackColor = System.Drawing.Color.Transparent;
            this._BroadcasterRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._BroadcasterRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239740339))));
            this._BroadcasterRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._BroadcasterRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._BroadcasterRepository.Margin = new System.Windows.Forms.Padding(0);
            this._BroadcasterRepository.Name = Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216764668);
            this._BroadcasterRepository.Size = new System.Drawing.Size(30, 30);
            this._BroadcasterRepository.Text = Definitions.PublisherConsumer.CollectWrapper((-1209614737 - -1027427993) ^ -182127548);
            this._BroadcasterRepository.Click += new System.EventHandler(this.EnableState);
            // 
            // mockRepository
            // 
            this.mockRepository.AutoSize = false;
            this.mockRepository.BackColor = System.Drawing.Color.Transparent;
            this.mockRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mockRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360591273))));
            this.mockRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mockRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mockRepository.Margin = new System.Windows.Forms.Padding(0);
            this.mockRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663189339);
            this.mockRepository.Size = new System.Drawing.Size(30, 30);
            this.mockRepository.Text = Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255599317);
            this.mockRepository.Click += new System.EventHandler(this.AwakeClient);
            // 
            // dispatcherRepository
            // 
            this.dispatcherRepository.AutoSize = false;
            this.dispatcherRepository.BackColor = System.Drawing.Color.Transparent;
            this.dispatcherRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dispatcherRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696097442))));
            this.dispatcherRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dispatcherRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dispatcherRepository.Margin = new System.Windows.Forms.Padding(0);
            this.dispatcherRepository.Name = Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111690481);
            this.dispatcherRepository.Size = new System.Drawing.Size(30, 30);
            this.dispatcherRepository.Text = Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216764728);
            this.dispatcherRepository.Click += new System.EventHandler(this.CallClient);
            // 
            // processRepository
            // 
            this.processRepository.AutoSize = false;
            this.processRepository.BackColor = System.Drawing.Color.Transparent;
            this.processRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.processRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651170226))));
            this.processRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.processRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.processRepository.Margin = new System.Windows.Forms.Padding(0);
            this.processRepository.Name = Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217858774);
            this.processRepository.Size = new System.Drawing.Size(30, 30);
            this.processRepository.Text = Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082390174);
            this.processRepository.Click += new System.EventHandler(this.ForgotClient);
            // 
            // _ReaderRepository
            // 
            this._ReaderRepository.AutoSize = false;
            this._ReaderRepository.BackColor = System.Drawing.Color.Transparent;
            this._ReaderRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ReaderRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068362717))));
            this._ReaderRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._ReaderRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ReaderRepository.Margin = new System.Windows.Forms.Padding(0);
            this._ReaderRepository.Name = Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487861235);
            this._ReaderRepository.Size = new System.Drawing.Size(30, 30);
            this._ReaderRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362279718);
            this._ReaderRepository.Click += new System.EventHandler(this.ReflectClient);
            // 
            // _ServiceRepository
            // 
            this._ServiceRepository.AutoSize = false;
            this._ServiceRepository.BackColor = System.Drawing.Color.Transparent;
            this._ServiceRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ServiceRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-1655371632 ^ -1655314776))));
            this._ServiceRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._ServiceRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ServiceRepository.Margin = new System.Windows.Forms.Padding(0);
            this._ServiceRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842624660);
            this._ServiceRepository.Size = new System.Drawing.Size(30, 30);
            this._ServiceRepository.Text = Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058530583);
            this._ServiceRepository.Click += new System.EventHandler(this.FillClient);
            // 
            // instanceRepository
            // 
            this.instanceRepository.AutoSize = false;
            this.instanceRepository.BackColor = System.Drawing.Color.Transparent;
            this.instanceRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.instanceRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680546431))));
            this.instanceRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.instanceRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.instanceRepository.Margin = new System.Windows.Forms.Padding(0);
            this.instanceRepository.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607934394);
            this.instanceRepository.Size = new System.Drawing.Size(30, 30);
            this.instanceRepository.Text = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169804272);
            this.instanceRepository.Click += new System.EventHandler(this.ResolveClient);
            // 
            // methodRepository
            // 
            this.methodRepository.AutoSize = false;
            this.methodRepository.BackColor = System.Drawing.Color.Transparent;
            this.methodRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.methodRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950102981))));
            this.methodRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.methodRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.methodRepository.Margin = new System.Windows.Forms.Padding(0);
            this.methodRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622977941);
            this.methodRepository.Size = new System.Drawing.Size(30, 30);
            this.methodRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28318562);
            this.methodRepository.Click += new System.EventHandler(this.CollectClient);
            // 
            // advisorRepository
            // 
            this.advisorRepository.AutoSize = false;
            this.advisorRepository.BackColor = System.Drawing.Color.Transparent;
            this.advisorRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.advisorRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-631920422 ^ -631945332))));
            this.advisorRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.advisorRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.advisorRepository.Margin = new System.Windows.Forms.Padding(0);
            this.advisorRepository.Name = Definitions.PublisherConsumer.CollectWrapper(2089830559 ^ 2089854945);
            this.advisorRepository.Size = new System.Drawing.Size(30, 30);
            this.advisorRepository.Text = Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064231350);
            this.advisorRepository.Click += new System.EventHandler(this.InvokeClient);
            // 
            // accountRepository
            // 
            this.accountRepository.AutoSize = false;
            this.accountRepository.BackColor = System.Drawing.Color.Transparent;
            this.accountRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.accountRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95828986))));
            this.accountRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.accountRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.accountRepository.Margin = new System.Windows.Forms.Padding(0);
            this.accountRepository.Name = Definitions.PublisherConsumer.CollectWrapper((848751081 - -329863724) ^ 1178653663);
            this.accountRepository.Size = new System.Drawing.Size(30, 30);
            this.accountRepository.Text = Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508928069);
            this.accountRepository.Click += new System.EventHandler(this.SelectClient);
            // 
            // m_ModelRepository
            // 
            this.m_ModelRepository.AutoSize = false;
            this.m_ModelRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_ModelRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619166712))));
            this.m_ModelRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m_ModelRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ModelRepository.Margin = new System.Windows.Forms.Padding(0);
            this.m_ModelRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163077764);
            this.m_ModelRepository.Size = new System.Drawing.Size(30, 30);
            this.m_ModelRepository.Text = Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477004628);
            this.m_ModelRepository.ToolTipText = Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117853409);
            this.m_ModelRepository.Click += new System.EventHandler(this.ComputeClient);
            // 
            // m_MessageRepository
            // 
            this.m_MessageRepository.AutoSize = false;
            this.m_MessageRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_MessageRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712851546))));
            this.m_MessageRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m_MessageRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_MessageRepository.Margin = new System.Windows.Forms.Padding(0);
            this.m_MessageRepository.Name = Definitions.PublisherConsumer.CollectWrapper((-784628502 + -35335343) ^ -819943255);
            this.m_MessageRepository.Size = new System.Drawing.Size(30, 30);
            this.m_MessageRepository.Text = Definitions.PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671080671);
            this.m_MessageRepository.Click += new System.EventHandler(this.CheckClient);
            // 
            // m_RegRepository
            // 
            this.m_RegRepository.AutoSize = false;
            this.m_RegRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_RegRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper((478703976 + 158313102) ^ 637070152))));
            this.m_RegRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m_RegRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_RegRepository.Margin = new System.Windows.Forms.Padding(0);
            this.m_RegRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267689203);
            this.m_RegRepository.Size = new System.Drawing.Size(30, 30);
            this.m_RegRepository.Text = Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680046533);
            this.m_RegRepository.Click += new System.EventHandler(this.RateClient);
            // 
            // attrRepository
            // 
            this.attrRepository.AutoSize = false;
            this.attrRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.attrRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468728620))));
            this.attrRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.attrRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.attrRepository.Margin = new System.Windows.Forms.Padding(0);
            this.attrRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842625462);
            this.attrRepository.Size = new System.Drawing.Size(30, 30);
            this.attrRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -132535);
            this.attrRepository.Click += new System.EventHandler(this.CountClient);
            // 
            // m_RegistryRepository
            // 
            this.m_RegistryRepository.AutoSize = false;
            this.m_RegistryRepository.BackColor = System.Drawing.Color.Transparent;
            this.m_RegistryRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_RegistryRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796817933))));
            this.m_RegistryRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m_RegistryRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_RegistryRepository.Margin = new System.Windows.Forms.Padding(0);
            this.m_RegistryRepository.Name = Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95823322);
            this.m_RegistryRepository.Size = new System.Drawing.Size(30, 30);
            this.m_RegistryRepository.Text = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670764607);
            this.m_RegistryRepository.Click += new System.EventHandler(this.SetupState);
            // 
            // workerRepository
            // 
            this.workerRepository.AutoSize = false;
            this.workerRepository.BackColor = System.Drawing.Color.Transparent;
            this.workerRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.workerRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297059022))));
            this.workerRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.workerRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.workerRepository.Margin = new System.Windows.Forms.Padding(0);
            this.workerRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680541389);
            this.workerRepository.Size = new System.Drawing.Size(30, 30);
            this.workerRepository.Text = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67206015);
            this.workerRepository.Click += new System.EventHandler(this.NewState);
            // 
            // m_ComparatorRepository
            // 
            this.m_ComparatorRepository.AutoSize = false;
            this.m_ComparatorRepository.BackColor = System.Drawing.Color.Transparent;
            this.m_ComparatorRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.m_ComparatorRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816043405))));
            this.m_ComparatorRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m_ComparatorRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_ComparatorRepository.Margin = new System.Windows.Forms.Padding(0);
            this.m_ComparatorRepository.Name = Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479562486);
            this.m_ComparatorRepository.Size = new System.Drawing.Size(30, 30);
            this.m_ComparatorRepository.Text = Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604303672);
            this.m_ComparatorRepository.Click += new System.EventHandler(this.ViewState);
            // 
            // fieldRepository
            // 
            this.fieldRepository.AutoSize = false;
            this.fieldRepository.BackColor = System.Drawing.Color.Transparent;
            this.fieldRepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fieldRepository.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper((848751081 - -329863724) ^ 1178652381))));
            this.fieldRepository.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fieldRepository.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fieldRepository.Margin = new System.Windows.Forms.Padding(0);
            this.fieldRepository.Name = Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688677095);
            this.fieldRepository.Size = new System.Drawing.Size(30, 30);
            this.fieldRepository.Text = Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239745765);
            this.fieldRepository.Click += new System.EventHandler(this.VisitState);
            // 
            // _ListenerMerchant
            // 
            this._ListenerMerchant.AutoSize = false;
            this._ListenerMerchant.BackColor = System.Drawing.Color.Transparent;
            this._ListenerMerchant.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ListenerMerchant.Image = ((System.Drawing.Image)(resources.GetObject(Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956289046))));
            this._ListenerMerchant.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._ListenerMerchant.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ListenerMerchant.Margin = new System.Windows.Forms.Padding(0);
            this._ListenerMerchant.Name = Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327190476);
            this._ListenerMerchant.Size = new System.Drawing.Size(30, 30);
            this._ListenerMerchant.Text = Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058530925);
            this._ListenerMerchant.Click += new System.EventHandler(this.MoveState);
            // 
            // ObjectContextWorker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(246, 227);
            this.Controls.Add(this.getterRepository);
            this.Controls.Add(this.m_InvocationRepository);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424832889), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654139278);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094963229);
            this.Activated += new System.EventHandler(this.CustomizeState);
            this.Load += new System.EventHandler(this.OrderClient);
            this.LocationChanged += new System.EventHandler(this.DisableClient);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StopClient);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ManageState);
            this.getterRepository.ResumeLayout(false);
            this.getterRepository.PerformLayout();
            this._QueueRepository.ResumeLayout(false);
            this.m_InvocationRepository.ResumeLayout(false);
            this.m_InvocationRepository.PerformLayout();
            this.ResumeLayout(false);

        }

        private mentor.Visitors.ReponseBridgeVisitor _ImporterRepository;
        private mentor.Pools.SpecificationList m_PageRepository;
        internal mentor.Pools.TaskInterpreterPool m_InvocationRepository;
        internal System.Windows.Forms.ToolStripButton _BroadcasterRepository;
        internal System.Windows.Forms.ToolStripButton mockRepository;
        internal System.Windows.Forms.ToolStripButton dispatcherRepository;
        internal System.Windows.Forms.ToolStripButton processRepository;
        internal System.Windows.Forms.ToolStripButton _ReaderRepository;
        internal System.Windows.Forms.ToolStripButton _ServiceRepository;
        internal System.Windows.Forms.ToolStripButton instanceRepository;
        private System.Windows.Forms.Label callbackRepository;
        private System.Windows.Forms.Label helperRepository;
        private System.Windows.Forms.Label m_ConfigurationRepository;
        internal System.Windows.Forms.ToolStripButton methodRepository;
        internal System.Windows.Forms.ToolStripButton advisorRepository;
        internal System.Windows.Forms.ToolStripButton accountRepository;
        internal System.Windows.Forms.ToolStripButton m_ModelRepository;
        internal System.Windows.Forms.ToolStripButton m_MessageRepository;
        internal System.Windows.Forms.ToolStripButton m_RegRepository;
        internal System.Windows.Forms.ToolStripButton attrRepository;
        internal System.Windows.Forms.ToolStripButton m_RegistryRepository;
        internal System.Windows.Forms.ToolStripButton _ListenerMerchant;
        internal System.Windows.Forms.ToolStripButton workerRepository;
        internal System.Windows.Forms.Label proxyRepository;
        internal System.Windows.Forms.ToolStripButton m_ComparatorRepository;
        internal System.Windows.Forms.ToolStripButton fieldRepository;
        internal System.Windows.Forms.ColorDialog _CollectionRepository;
        private System.Windows.Forms.Panel getterRepository;
        private System.Windows.Forms.ContextMenuStrip _QueueRepository;
        private System.ComponentModel.IContainer poolRepository;
        private System.Windows.Forms.ToolStripMenuItem m_SingletonRepository;
        private System.Windows.Forms.ToolStripMenuItem m_AnnotationRepository;
        private System.Windows.Forms.ToolStripMenuItem procRepository;
        private System.Windows.Forms.ToolStripMenuItem _ResolverMerchant;
    }
}
