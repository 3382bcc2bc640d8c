/*
 * A settings dialog that mirrors shared static settings. On Load it copies values from static
 * fields on AdapterContainer, AdapterTask, mdlRunFormula2 and ServerMappingMapper into its
 * controls. The accept button validates two numeric boxes, writes every control back to those
 * statics, updates other open windows and each account entry, and then closes. A static default
 * instance lets callers reuse one open dialog, and closing a dialog made by SetClient clears that
 * instance.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace mentor.Consumers
{
	/// <summary>
	/// Every control is built in code by InitializeComponent, and displayed texts and names come
	/// from PublisherConsumer.CollectWrapper.
	/// </summary>
	class SingletonConsumer : Form
	{
		/// <summary>
		/// Cancel button: it is the form's CancelButton and closes without saving through
		/// ReadClient.
		/// </summary>
		internal Button valRepository;
		/// <summary>
		/// Accept button: it is the form's AcceptButton, saves through PrepareClient and gets focus
		/// when the form is shown.
		/// </summary>
		internal Button structRepository;
		internal Label refRepository;
		/// <summary>
		/// Limited to 1..100000 and stored in AdapterContainer._ImporterContainer as an int.
		/// </summary>
		internal NumericUpDown _ItemRepository;
		internal Label _UtilsRepository;
		internal CheckBox creatorRepository;
		internal TabControl m_IteratorRepository;
		internal TabPage m_TokenRepository;
		internal TabPage m_DecoratorRepository;
		internal mentor.Adapter.BaseList initializerRepository;
		internal RadioButton printerRepository;
		internal RadioButton m_FactoryRepository;
		internal TabPage _RecordRepository;
		internal CheckBox definitionRepository;
		internal CheckBox _ParameterRepository;
		internal CheckBox eventRepository;
		internal mentor.Adapter.BaseList m_IndexerRepository;
		internal Label tokenizerRepository;
		/// <summary>
		/// Limited to 0..3600 (Minimum left at its default of 0) and stored in
		/// AdapterContainer._ManagerCode.
		/// </summary>
		internal NumericUpDown _GlobalRepository;
		internal Label _ObjectRepository;
		internal mentor.Adapter.BaseList _SchemaRepository;
		internal Label m_PolicyRepository;
		internal Label _TestsRepository;
		/// <summary>
		/// Limited to 0..10 and stored in ServerMappingMapper._RegistryCode.
		/// </summary>
		internal NumericUpDown baseRepository;
		internal Label m_StrategyRepository;
		internal mentor.Adapter.BaseList connectionRepository;
		internal RadioButton _AuthenticationRepository;
		internal RadioButton exceptionRepository;
		internal CheckBox serverRepository;
		internal CheckBox _FacadeRepository;
		internal CheckBox m_SpecificationRepository;
		internal CheckBox m_RequestRepository;
		internal CheckBox m_ParamsRepository;
		private System.ComponentModel.IContainer components;
		private TabPage modeTabPage;
		/// <summary>
		/// Item indexes 0, 1 and 2 map to AdapterContainer.tokenCode values 1, 2 and 3.
		/// </summary>
		private ComboBox modeComboBox;
		private Label modeLabel;
		internal CheckBox interceptorRepository;
		internal CheckBox productRepository;
		internal CheckBox producerRepository;
		internal CheckBox customerRepository;
		/// <summary>
		/// Shared instance returned by SetClient; null when no instance has been registered or
		/// after the one from SetClient closed.
		/// </summary>
		private static SingletonConsumer defaultInstance;
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null)
				{
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Layout is suspended and the NumericUpDowns sit inside BeginInit/EndInit, so Minimum,
		/// Maximum and Value can be set in any order without being clamped in between.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingletonConsumer));
			valRepository = new Button();
			structRepository = new Button();
			refRepository = new Label();
			_ItemRepository = new NumericUpDown();
			_UtilsRepository = new Label();
			creatorRepository = new CheckBox();
			m_IteratorRepository = new TabControl();
			m_TokenRepository = new TabPage();
			customerRepository = new CheckBox();
			producerRepository = new CheckBox();
			interceptorRepository = new CheckBox();
			m_RequestRepository = new CheckBox();
			serverRepository = new CheckBox();
			_ParameterRepository = new CheckBox();
			connectionRepository = new mentor.Adapter.BaseList(components);
			_AuthenticationRepository = new RadioButton();
			exceptionRepository = new RadioButton();
			m_DecoratorRepository = new TabPage();
			productRepository = new CheckBox();
			m_ParamsRepository = new CheckBox();
			m_SpecificationRepository = new CheckBox();
			m_IndexerRepository = new mentor.Adapter.BaseList(components);
			_GlobalRepository = new NumericUpDown();
			_FacadeRepository = new CheckBox();
			tokenizerRepository = new Label();
			_ObjectRepository = new Label();
			eventRepository = new CheckBox();
			initializerRepository = new mentor.Adapter.BaseList(components);
			printerRepository = new RadioButton();
			m_FactoryRepository = new RadioButton();
			_RecordRepository = new TabPage();
			_SchemaRepository = new mentor.Adapter.BaseList(components);
			baseRepository = new NumericUpDown();
			m_PolicyRepository = new Label();
			_TestsRepository = new Label();
			m_StrategyRepository = new Label();
			definitionRepository = new CheckBox();
			modeTabPage = new TabPage();
			modeComboBox = new ComboBox();
			modeLabel = new Label();
			((System.ComponentModel.ISupportInitialize) _ItemRepository).BeginInit();
			m_IteratorRepository.SuspendLayout();
			m_TokenRepository.SuspendLayout();
			connectionRepository.SuspendLayout();
			m_DecoratorRepository.SuspendLayout();
			m_IndexerRepository.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) _GlobalRepository).BeginInit();
			initializerRepository.SuspendLayout();
			_RecordRepository.SuspendLayout();
			_SchemaRepository.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) baseRepository).BeginInit();
			modeTabPage.SuspendLayout();
			this.SuspendLayout();
			valRepository.DialogResult = DialogResult.Cancel;
			valRepository.Image = (Image) resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67218821));
			valRepository.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			valRepository.Location = new System.Drawing.Point(331, 409);
			valRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089839701);
			valRepository.Size = new System.Drawing.Size(100, 25);
			valRepository.TabIndex = 6;
			valRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082314128);
			valRepository.TextImageRelation = TextImageRelation.ImageBeforeText;
			valRepository.UseVisualStyleBackColor = true;
			valRepository.Click += ReadClient;
			structRepository.Image = (Image) resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662191244));
			structRepository.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			structRepository.Location = new System.Drawing.Point(225, 409);
			structRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17121021);
			structRepository.Size = new System.Drawing.Size(100, 25);
			structRepository.TabIndex = 5;
			structRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089840059);
			structRepository.TextImageRelation = TextImageRelation.ImageBeforeText;
			structRepository.UseVisualStyleBackColor = true;
			structRepository.Click += PrepareClient;
			refRepository.AutoSize = true;
			refRepository.Location = new System.Drawing.Point(21, 25);
			refRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751595108);
			refRepository.Size = new System.Drawing.Size(113, 12);
			refRepository.TabIndex = 30;
			refRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508843945);
			_ItemRepository.Location = new System.Drawing.Point(138, 21);
			_ItemRepository.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			_ItemRepository.Minimum = new decimal(new int[] {1, 0, 0, 0});
			_ItemRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174225144);
			_ItemRepository.Size = new System.Drawing.Size(84, 21);
			_ItemRepository.TabIndex = 3;
			_ItemRepository.TextAlign = HorizontalAlignment.Right;
			_ItemRepository.Value = new decimal(new int[] {1, 0, 0, 0});
			_UtilsRepository.AutoSize = true;
			_UtilsRepository.Location = new System.Drawing.Point(224, 26);
			_UtilsRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117787803);
			_UtilsRepository.Size = new System.Drawing.Size(101, 12);
			_UtilsRepository.TabIndex = 33;
			_UtilsRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362153302);
			creatorRepository.AutoSize = true;
			creatorRepository.Location = new System.Drawing.Point(19, 151);
			creatorRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968854998);
			creatorRepository.Size = new System.Drawing.Size(132, 16);
			creatorRepository.TabIndex = 40;
			creatorRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867090444);
			creatorRepository.UseVisualStyleBackColor = true;
			creatorRepository.CheckedChanged += OnCreatorCheckedChanged;
			m_IteratorRepository.Controls.Add(m_TokenRepository);
			m_IteratorRepository.Controls.Add(m_DecoratorRepository);
			m_IteratorRepository.Controls.Add(_RecordRepository);
			m_IteratorRepository.Controls.Add(modeTabPage);
			m_IteratorRepository.Location = new System.Drawing.Point(8, 8);
			m_IteratorRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856368895);
			m_IteratorRepository.SelectedIndex = 0;
			m_IteratorRepository.Size = new System.Drawing.Size(428, 395);
			m_IteratorRepository.TabIndex = 42;
			m_TokenRepository.BackColor = Color.White;
			m_TokenRepository.Controls.Add(customerRepository);
			m_TokenRepository.Controls.Add(producerRepository);
			m_TokenRepository.Controls.Add(interceptorRepository);
			m_TokenRepository.Controls.Add(m_RequestRepository);
			m_TokenRepository.Controls.Add(serverRepository);
			m_TokenRepository.Controls.Add(_ParameterRepository);
			m_TokenRepository.Controls.Add(connectionRepository);
			m_TokenRepository.Controls.Add(creatorRepository);
			m_TokenRepository.Location = new System.Drawing.Point(4, 22);
			m_TokenRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712812726);
			m_TokenRepository.Padding = new Padding(3);
			m_TokenRepository.Size = new System.Drawing.Size(420, 369);
			m_TokenRepository.TabIndex = 0;
			m_TokenRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722854725);
			customerRepository.AutoSize = true;
			customerRepository.Location = new System.Drawing.Point(19, 41);
			customerRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722740543);
			customerRepository.Size = new System.Drawing.Size(156, 16);
			customerRepository.TabIndex = 57;
			customerRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466165498);
			customerRepository.UseVisualStyleBackColor = true;
			producerRepository.AutoSize = true;
			producerRepository.Location = new System.Drawing.Point(19, 19);
			producerRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712812754);
			producerRepository.Size = new System.Drawing.Size(174, 16);
			producerRepository.TabIndex = 56;
			producerRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -930028864);
			producerRepository.UseVisualStyleBackColor = true;
			interceptorRepository.AutoSize = true;
			interceptorRepository.Location = new System.Drawing.Point(19, 237);
			interceptorRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662241618);
			interceptorRepository.Size = new System.Drawing.Size(180, 16);
			interceptorRepository.TabIndex = 46;
			interceptorRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510896647);
			interceptorRepository.UseVisualStyleBackColor = true;
			m_RequestRepository.AutoSize = true;
			m_RequestRepository.Location = new System.Drawing.Point(19, 215);
			m_RequestRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256790716);
			m_RequestRepository.Size = new System.Drawing.Size(168, 16);
			m_RequestRepository.TabIndex = 45;
			m_RequestRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825536385);
			m_RequestRepository.UseVisualStyleBackColor = true;
			serverRepository.AutoSize = true;
			serverRepository.Location = new System.Drawing.Point(19, 193);
			serverRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308360515);
			serverRepository.Size = new System.Drawing.Size(168, 16);
			serverRepository.TabIndex = 44;
			serverRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182119190);
			serverRepository.UseVisualStyleBackColor = true;
			_ParameterRepository.AutoSize = true;
			_ParameterRepository.Location = new System.Drawing.Point(19, 172);
			_ParameterRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185874653);
			_ParameterRepository.Size = new System.Drawing.Size(204, 16);
			_ParameterRepository.TabIndex = 1;
			_ParameterRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064179774);
			_ParameterRepository.UseVisualStyleBackColor = true;
			connectionRepository.BackColor = Color.White;
			connectionRepository.PrintValue(Color.FromArgb(220, 220, 220));
			connectionRepository.Controls.Add(_AuthenticationRepository);
			connectionRepository.Controls.Add(exceptionRepository);
			connectionRepository.Location = new System.Drawing.Point(19, 75);
			connectionRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495891906);
			connectionRepository.Size = new System.Drawing.Size(190, 57);
			connectionRepository.TabIndex = 43;
			connectionRepository.TabStop = false;
			connectionRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082389286);
			_AuthenticationRepository.AutoSize = true;
			_AuthenticationRepository.Location = new System.Drawing.Point(81, 22);
			_AuthenticationRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293297277);
			_AuthenticationRepository.Size = new System.Drawing.Size(35, 16);
			_AuthenticationRepository.TabIndex = 1;
			_AuthenticationRepository.TabStop = true;
			_AuthenticationRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178993848);
			_AuthenticationRepository.UseVisualStyleBackColor = true;
			exceptionRepository.AutoSize = true;
			exceptionRepository.Location = new System.Drawing.Point(20, 22);
			exceptionRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163165222);
			exceptionRepository.Size = new System.Drawing.Size(35, 16);
			exceptionRepository.TabIndex = 0;
			exceptionRepository.TabStop = true;
			exceptionRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932540530);
			exceptionRepository.UseVisualStyleBackColor = true;
			m_DecoratorRepository.BackColor = Color.White;
			m_DecoratorRepository.Controls.Add(productRepository);
			m_DecoratorRepository.Controls.Add(m_ParamsRepository);
			m_DecoratorRepository.Controls.Add(_ItemRepository);
			m_DecoratorRepository.Controls.Add(m_SpecificationRepository);
			m_DecoratorRepository.Controls.Add(refRepository);
			m_DecoratorRepository.Controls.Add(_UtilsRepository);
			m_DecoratorRepository.Controls.Add(m_IndexerRepository);
			m_DecoratorRepository.Controls.Add(initializerRepository);
			m_DecoratorRepository.Location = new System.Drawing.Point(4, 22);
			m_DecoratorRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058574661);
			m_DecoratorRepository.Padding = new Padding(3);
			m_DecoratorRepository.Size = new System.Drawing.Size(420, 369);
			m_DecoratorRepository.TabIndex = 1;
			m_DecoratorRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932601766);
			productRepository.AutoSize = true;
			productRepository.Location = new System.Drawing.Point(23, 308);
			productRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147771433);
			productRepository.Size = new System.Drawing.Size(108, 16);
			productRepository.TabIndex = 55;
			productRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479486828);
			productRepository.UseVisualStyleBackColor = true;
			m_ParamsRepository.AutoSize = true;
			m_ParamsRepository.Location = new System.Drawing.Point(23, 279);
			m_ParamsRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178674959);
			m_ParamsRepository.Size = new System.Drawing.Size(114, 16);
			m_ParamsRepository.TabIndex = 51;
			m_ParamsRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1879006605);
			m_ParamsRepository.UseVisualStyleBackColor = true;
			m_SpecificationRepository.AutoSize = true;
			m_SpecificationRepository.Location = new System.Drawing.Point(23, 55);
			m_SpecificationRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064180084);
			m_SpecificationRepository.Size = new System.Drawing.Size(204, 16);
			m_SpecificationRepository.TabIndex = 41;
			m_SpecificationRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362153620);
			m_SpecificationRepository.UseVisualStyleBackColor = true;
			m_IndexerRepository.PrintValue(Color.FromArgb(220, 220, 220));
			m_IndexerRepository.Controls.Add(_GlobalRepository);
			m_IndexerRepository.Controls.Add(_FacadeRepository);
			m_IndexerRepository.Controls.Add(tokenizerRepository);
			m_IndexerRepository.Controls.Add(_ObjectRepository);
			m_IndexerRepository.Controls.Add(eventRepository);
			m_IndexerRepository.Location = new System.Drawing.Point(12, 174);
			m_IndexerRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619073448);
			m_IndexerRepository.Size = new System.Drawing.Size(393, 90);
			m_IndexerRepository.TabIndex = 47;
			m_IndexerRepository.TabStop = false;
			m_IndexerRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1553029416);
			_GlobalRepository.Location = new System.Drawing.Point(178, 26);
			_GlobalRepository.Maximum = new decimal(new int[] {3600, 0, 0, 0});
			_GlobalRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619073480);
			_GlobalRepository.Size = new System.Drawing.Size(75, 21);
			_GlobalRepository.TabIndex = 48;
			_GlobalRepository.TextAlign = HorizontalAlignment.Right;
			_FacadeRepository.AutoSize = true;
			_FacadeRepository.Location = new System.Drawing.Point(11, 60);
			_FacadeRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631983316);
			_FacadeRepository.Size = new System.Drawing.Size(108, 16);
			_FacadeRepository.TabIndex = 50;
			_FacadeRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48932937);
			_FacadeRepository.UseVisualStyleBackColor = true;
			tokenizerRepository.AutoSize = true;
			tokenizerRepository.Location = new System.Drawing.Point(255, 29);
			tokenizerRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619146444);
			tokenizerRepository.Size = new System.Drawing.Size(77, 12);
			tokenizerRepository.TabIndex = 49;
			tokenizerRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968853930);
			_ObjectRepository.AutoSize = true;
			_ObjectRepository.Location = new System.Drawing.Point(133, 29);
			_ObjectRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256842692);
			_ObjectRepository.Size = new System.Drawing.Size(41, 12);
			_ObjectRepository.TabIndex = 47;
			_ObjectRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255709757);
			eventRepository.AutoSize = true;
			eventRepository.Location = new System.Drawing.Point(11, 27);
			eventRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174226092);
			eventRepository.Size = new System.Drawing.Size(108, 16);
			eventRepository.TabIndex = 46;
			eventRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680533641);
			eventRepository.UseVisualStyleBackColor = true;
			initializerRepository.PrintValue(Color.FromArgb(220, 220, 220));
			initializerRepository.Controls.Add(printerRepository);
			initializerRepository.Controls.Add(m_FactoryRepository);
			initializerRepository.Location = new System.Drawing.Point(12, 87);
			initializerRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722739687);
			initializerRepository.Size = new System.Drawing.Size(393, 81);
			initializerRepository.TabIndex = 45;
			initializerRepository.TabStop = false;
			initializerRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12470182);
			printerRepository.AutoSize = true;
			printerRepository.Location = new System.Drawing.Point(11, 50);
			printerRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820082089);
			printerRepository.Size = new System.Drawing.Size(263, 16);
			printerRepository.TabIndex = 1;
			printerRepository.TabStop = true;
			printerRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009361249);
			printerRepository.UseVisualStyleBackColor = true;
			m_FactoryRepository.AutoSize = true;
			m_FactoryRepository.Location = new System.Drawing.Point(11, 25);
			m_FactoryRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29039448);
			m_FactoryRepository.Size = new System.Drawing.Size(263, 16);
			m_FactoryRepository.TabIndex = 0;
			m_FactoryRepository.TabStop = true;
			m_FactoryRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383992272);
			m_FactoryRepository.UseVisualStyleBackColor = true;
			_RecordRepository.BackColor = Color.White;
			_RecordRepository.Controls.Add(_SchemaRepository);
			_RecordRepository.Controls.Add(definitionRepository);
			_RecordRepository.Location = new System.Drawing.Point(4, 22);
			_RecordRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28436746);
			_RecordRepository.Padding = new Padding(3);
			_RecordRepository.Size = new System.Drawing.Size(420, 369);
			_RecordRepository.TabIndex = 2;
			_RecordRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216769146);
			_SchemaRepository.PrintValue(Color.FromArgb(220, 220, 220));
			_SchemaRepository.Controls.Add(baseRepository);
			_SchemaRepository.Controls.Add(m_PolicyRepository);
			_SchemaRepository.Controls.Add(_TestsRepository);
			_SchemaRepository.Controls.Add(m_StrategyRepository);
			_SchemaRepository.Location = new System.Drawing.Point(18, 61);
			_SchemaRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29039290);
			_SchemaRepository.Size = new System.Drawing.Size(383, 137);
			_SchemaRepository.TabIndex = 5;
			_SchemaRepository.TabStop = false;
			_SchemaRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216686854);
			baseRepository.Location = new System.Drawing.Point(154, 27);
			baseRepository.Maximum = new decimal(new int[] {10, 0, 0, 0});
			baseRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898397499);
			baseRepository.Size = new System.Drawing.Size(49, 21);
			baseRepository.TabIndex = 4;
			baseRepository.Value = new decimal(new int[] {1, 0, 0, 0});
			m_PolicyRepository.ForeColor = Color.Red;
			m_PolicyRepository.Location = new System.Drawing.Point(6, 55);
			m_PolicyRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28988736);
			m_PolicyRepository.Size = new System.Drawing.Size(371, 80);
			m_PolicyRepository.TabIndex = 5;
			m_PolicyRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655433982);
			_TestsRepository.AutoSize = true;
			_TestsRepository.Location = new System.Drawing.Point(206, 31);
			_TestsRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355301005);
			_TestsRepository.Size = new System.Drawing.Size(89, 12);
			_TestsRepository.TabIndex = 3;
			_TestsRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898397813);
			m_StrategyRepository.AutoSize = true;
			m_StrategyRepository.Location = new System.Drawing.Point(6, 31);
			m_StrategyRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064242750);
			m_StrategyRepository.Size = new System.Drawing.Size(125, 12);
			m_StrategyRepository.TabIndex = 2;
			m_StrategyRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400796185);
			definitionRepository.AutoSize = true;
			definitionRepository.Location = new System.Drawing.Point(18, 24);
			definitionRepository.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282474664);
			definitionRepository.Size = new System.Drawing.Size(270, 16);
			definitionRepository.TabIndex = 0;
			definitionRepository.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12582854);
			definitionRepository.UseVisualStyleBackColor = true;
			modeTabPage.Controls.Add(modeComboBox);
			modeTabPage.Controls.Add(modeLabel);
			modeTabPage.Location = new System.Drawing.Point(4, 22);
			modeTabPage.Margin = new Padding(2);
			modeTabPage.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48999777);
			modeTabPage.Padding = new Padding(2);
			modeTabPage.Size = new System.Drawing.Size(420, 369);
			modeTabPage.TabIndex = 3;
			modeTabPage.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223807547);
			modeTabPage.UseVisualStyleBackColor = true;
			modeComboBox.FormattingEnabled = true;
			modeComboBox.Items.AddRange(new object[] {mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093249770), mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223721311), mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95931046)});
			modeComboBox.Location = new System.Drawing.Point(191, 18);
			modeComboBox.Margin = new Padding(2);
			modeComboBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088867566);
			modeComboBox.Size = new System.Drawing.Size(156, 20);
			modeComboBox.TabIndex = 1;
			modeLabel.AutoSize = true;
			modeLabel.Location = new System.Drawing.Point(16, 22);
			modeLabel.Margin = new Padding(2, 0, 2, 0);
			modeLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057430004);
			modeLabel.Size = new System.Drawing.Size(173, 12);
			modeLabel.TabIndex = 0;
			modeLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688651491);
			base.AcceptButton = structRepository;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoSize = true;
			base.CancelButton = valRepository;
			this.ClientSize = new System.Drawing.Size(443, 446);
			this.Controls.Add(m_IteratorRepository);
			this.Controls.Add(valRepository);
			this.Controls.Add(structRepository);
			this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986925949), (float) 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508842165);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476960844);
			this.Load += PostClient;
			this.Shown += InstantiateClient;
			((System.ComponentModel.ISupportInitialize) _ItemRepository).EndInit();
			m_IteratorRepository.ResumeLayout(false);
			m_TokenRepository.ResumeLayout(false);
			m_TokenRepository.PerformLayout();
			connectionRepository.ResumeLayout(false);
			connectionRepository.PerformLayout();
			m_DecoratorRepository.ResumeLayout(false);
			m_DecoratorRepository.PerformLayout();
			m_IndexerRepository.ResumeLayout(false);
			m_IndexerRepository.PerformLayout();
			((System.ComponentModel.ISupportInitialize) _GlobalRepository).EndInit();
			initializerRepository.ResumeLayout(false);
			initializerRepository.PerformLayout();
			_RecordRepository.ResumeLayout(false);
			_RecordRepository.PerformLayout();
			_SchemaRepository.ResumeLayout(false);
			_SchemaRepository.PerformLayout();
			((System.ComponentModel.ISupportInitialize) baseRepository).EndInit();
			modeTabPage.ResumeLayout(false);
			modeTabPage.PerformLayout();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Only the first instance built registers itself as the default; later instances leave it
		/// unchanged.
		/// </summary>
		internal SingletonConsumer() : base ()
		{
			{
				InitializeComponent();
				if (defaultInstance == null)
					defaultInstance = this;
			}
		}
		/// <summary>
		/// Creates the dialog lazily and hooks FormClosed so the static is cleared when that form
		/// closes.
		/// </summary>
		internal static SingletonConsumer SetClient()
		{
			if (defaultInstance == null) {
				defaultInstance = new SingletonConsumer();
				defaultInstance.FormClosed += OnDefaultInstanceClosed;
			}
			return defaultInstance;
		}
		/// <summary>
		/// Replaces the default directly and does not itself attach OnDefaultInstanceClosed.
		/// </summary>
		internal static void CreateClient(SingletonConsumer instance)
		{
			defaultInstance = instance;
		}
		/// <summary>
		/// Clearing the field makes the next SetClient call build a new form instead of returning
		/// the closed one.
		/// </summary>
		private static void OnDefaultInstanceClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		internal void ReadClient(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Load handler that fills the controls from the statics. NumericUpDown.Value throws
		/// ArgumentOutOfRangeException if a stored value lies outside its control's range, for
		/// example 0 for _ItemRepository.
		/// </summary>
		internal void PostClient(object sender, System.EventArgs e)
		{
			if (!mentor.Visitors.AdapterContainer._AttributeCode && AdapterTask._AdvisorTask) {
				TopMost = true;
			}
			// tokenCode 1 selects index 0 and 2 selects index 1; any other value, such as 0 or 3,
			// selects index 2.
			if ((mentor.Visitors.AdapterContainer.tokenCode == 1)) {
				modeComboBox.SelectedIndex = 0;
			} else if ((mentor.Visitors.AdapterContainer.tokenCode == 2)) {
				modeComboBox.SelectedIndex = 1;
			} else {
				modeComboBox.SelectedIndex = 2;
			}
			_ItemRepository.Value = (decimal) mentor.Visitors.AdapterContainer._ImporterContainer;
			creatorRepository.Checked = AdapterTask.invocationTask;
			m_SpecificationRepository.Checked = mentor.Visitors.AdapterContainer.m_IssuerCode;
			serverRepository.Checked = AdapterTask.dispatcherTask;
			m_RequestRepository.Checked = AdapterTask.readerTask;
			interceptorRepository.Checked = AdapterTask._AdvisorTask;
			// Each radio pair gets exactly one checked button, so saving one button's state is
			// enough to restore the pair.
			if (mdlRunFormula2.IsNoteCurrent) {
				m_FactoryRepository.Checked = true;
			} else {
				printerRepository.Checked = true;
			}
			if (mentor.Visitors.AdapterContainer.m_MappingCode) {
				exceptionRepository.Checked = true;
			} else {
				_AuthenticationRepository.Checked = true;
			}
			definitionRepository.Checked = mentor.Visitors.AdapterContainer.m_ExpressionCode;
			_ParameterRepository.Checked = mentor.Visitors.AdapterContainer._ProcessorCode;
			eventRepository.Checked = mentor.Visitors.AdapterContainer._ContextCode;
			_GlobalRepository.Value = (decimal) mentor.Visitors.AdapterContainer._ManagerCode;
			_FacadeRepository.Checked = mentor.Visitors.AdapterContainer.bridgeCode;
			baseRepository.Value = (decimal) mentor.Mappers.ServerMappingMapper._RegistryCode;
			m_ParamsRepository.Checked = mentor.Visitors.AdapterContainer.m_IdentifierCode;
			productRepository.Checked = mentor.Visitors.AdapterContainer.dicCode;
			producerRepository.Checked = mentor.Visitors.AdapterContainer._ValueCode;
			customerRepository.Checked = mentor.Visitors.AdapterContainer.wrapperCode;
		}
		/// <summary>
		/// Both Text checks run before any write, so an empty box only shows a message and changes
		/// nothing. The dialog then stays open.
		/// </summary>
		internal void PrepareClient(object sender, System.EventArgs e)
		{
			// Text is checked because clearing the box leaves Value holding its last number.
			if ((string.IsNullOrEmpty(_ItemRepository.Text.Trim()))) {
				MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439822539));
			} else if ((string.IsNullOrEmpty(_GlobalRepository.Text.Trim()))) {
				MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607913502));
			} else {
				mentor.Visitors.AdapterContainer._ImporterContainer = (int) _ItemRepository.Value;
				AdapterTask.invocationTask = creatorRepository.Checked;
				AdapterTask.dispatcherTask = serverRepository.Checked;
				AdapterTask.readerTask = m_RequestRepository.Checked;
				mentor.Visitors.AdapterContainer.m_IssuerCode = m_SpecificationRepository.Checked;
				AdapterTask._AdvisorTask = interceptorRepository.Checked;
				// The main window's TopMost follows the new setting only while that window is
				// visible and _AttributeCode is false.
				if (!mentor.Visitors.AdapterContainer._AttributeCode && mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible) {
					if (AdapterTask._AdvisorTask) {
						mentor.Adapter.ConsumerManagerAdapter.CountContainer().TopMost = true;
					} else {
						mentor.Adapter.ConsumerManagerAdapter.CountContainer().TopMost = false;
					}
				}
				mdlRunFormula2.IsNoteCurrent = m_FactoryRepository.Checked;
				mentor.Visitors.AdapterContainer.m_ExpressionCode = definitionRepository.Checked;
				mentor.Visitors.AdapterContainer._ContextCode = eventRepository.Checked;
				mentor.Visitors.AdapterContainer._ManagerCode = (int) _GlobalRepository.Value;
				mentor.Visitors.AdapterContainer.bridgeCode = _FacadeRepository.Checked;
				mentor.Visitors.AdapterContainer.m_IdentifierCode = m_ParamsRepository.Checked;
				mentor.Visitors.AdapterContainer.dicCode = productRepository.Checked;
				mentor.Mappers.ServerMappingMapper._RegistryCode = (int) baseRepository.Value;
				// The main window's title is rebuilt only when this flag actually changed.
				if (!(mentor.Visitors.AdapterContainer._ProcessorCode == _ParameterRepository.Checked)) {
					mentor.Visitors.AdapterContainer._ProcessorCode = _ParameterRepository.Checked;
					if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible) {
						mentor.Adapter.ConsumerManagerAdapter.CountContainer().Text = mentor.Visitors.AdapterContainer.RestartCode();
					}
				}
				mentor.Visitors.AdapterContainer.m_MappingCode = exceptionRepository.Checked;
				mentor.Visitors.AdapterContainer._ValueCode = producerRepository.Checked;
				mentor.Visitors.AdapterContainer.wrapperCode = customerRepository.Checked;
				// If nothing is selected (SelectedIndex -1), this falls through to tokenCode 3.
				if (modeComboBox.SelectedIndex == 0) {
					mentor.Visitors.AdapterContainer.tokenCode = 1;
				} else if (modeComboBox.SelectedIndex == 1) {
					mentor.Visitors.AdapterContainer.tokenCode = 2;
				} else {
					mentor.Visitors.AdapterContainer.tokenCode = 3;
				}
				if (mentor.Workers.ThreadIssuer.QueryManager().Visible) {
					mentor.Workers.ThreadIssuer.QueryManager().LogoutManager();
				}
				// Null slots are skipped. Each account runs MapMapping, has its flag reset and its
				// control re-enabled, then runs ReadMapping, so all entries pick up the saved
				// settings.
				for (int index = 0; index < mentor.Visitors.AdapterContainer._AccountContainer.Length; index++) {
					if (mentor.Visitors.AdapterContainer._AccountContainer[index] != null) {
						mentor.Visitors.AdapterContainer._AccountContainer[index].MapMapping();
						mentor.Visitors.AdapterContainer._AccountContainer[index]._EventManager = false;
						mentor.Visitors.AdapterContainer._AccountContainer[index]._RegistryContext.Enabled = true;
						mentor.Visitors.AdapterContainer._AccountContainer[index].ReadMapping();
					}
				}
				// Closing comes last, after every setting has been stored and every account
				// refreshed.
				Close();
			}
		}
		/// <summary>
		/// The Shown handler moves focus to the accept button.
		/// </summary>
		internal void InstantiateClient(object sender, System.EventArgs e)
		{
			structRepository.Focus();
		}
		private void OnCreatorCheckedChanged(object sender, System.EventArgs e)
		{
		}
	}
	
	
}
