/*
 * A dialog where the user ticks instruments in a two-level checkbox tree, picks a day from a
 * month/day tree, sets a time of day and submits the result as an IssuerTask to a background
 * worker on the main client. Load reads shared static settings and clears both trees. Shown fills
 * the instrument tree through RemoveBridge. Every change to the ticks rebuilds the static
 * selection in InitBridge, and InitBridge then rebuilds the month nodes from the dates that
 * ServerMappingMapper.ListError returns for that selection. Day nodes are created only when a
 * month is expanded, and the selection stays in static fields after the form closes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mentor.Composer;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Shared;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mentor.Serialization
{
	/// <summary>
	/// Only one instance is registered at a time, in indexerContext. The controls and their
	/// handlers are wired in EnableBridge, and most handlers read or write static state held on
	/// AdapterContainer and ServerMappingMapper.
	/// </summary>
	internal class VisitorIssuerDeSerializer : Form
	{
		/// <summary>
		/// Standard form disposal: when the form is disposed explicitly, the component container
		/// and the context menus it owns are released first.
		/// </summary>
		protected override void Dispose(bool createdef)
		{
			try
			{
				// createdef is false when called from a finalizer, so the managed container is
				// touched only on an explicit Dispose.
				if (createdef && this._WatcherContext != null)
				{
					this._WatcherContext.Dispose();
				}
			}
			finally
			{
				// Runs in finally so the base form still frees its own resources if disposing the
				// container throws.
				base.Dispose(createdef);
			}
		}

		/// <summary>
		/// Creates and configures every control, menu and worker and wires their events; the
		/// constructor calls it before any other member touches the controls.
		/// </summary>
		private void EnableBridge()
		{
			// Both context menus are constructed with this container so that Dispose releases them
			// together.
			this._WatcherContext = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(VisitorIssuerDeSerializer));
			this._TokenContext = new ContextMenuStrip(this._WatcherContext);
			this._DecoratorContext = new ToolStripMenuItem();
			this.paramContext = new Label();
			this._CandidateContext = new ContextMenuStrip(this._WatcherContext);
			this._PredicateContext = new ToolStripMenuItem();
			this.setterContext = new ToolStripMenuItem();
			this.systemContext = new ToolStripMenuItem();
			this.infoContext = new Panel();
			this.utilsContext = new Label();
			this.m_CreatorContext = new NumericUpDown();
			this.m_IteratorContext = new TrackBar();
			this.rulesContext = new System.Windows.Forms.Button();
			this.publisherContext = new System.Windows.Forms.Button();
			this.expressionContext = new System.Windows.Forms.Button();
			this.m_TagContext = new System.Windows.Forms.Button();
			this._ReponseContext = new Label();
			this.m_DatabaseContext = new Label();
			this.composerContext = new Label();
			this.m_RepositoryContext = new NumericUpDown();
			this._MerchantContext = new NumericUpDown();
			this.clientContext = new NumericUpDown();
			this.parserContext = new TrackBar();
			this._AlgoContext = new TrackBar();
			this.m_TemplateContext = new TrackBar();
			this.m_StateContext = new Label();
			this._ClassContext = new System.Windows.Forms.Button();
			this.processorContext = new System.Windows.Forms.Button();
			this._ContainerContext = new Label();
			this.codeContext = new BackgroundWorker();
			this.errorContext = new Panel();
			this.itemContext = new System.Windows.Forms.Button();
			this._FactoryContext = new Panel();
			this._DefinitionContext = new RadioButton();
			this._ParameterContext = new RadioButton();
			this.eventContext = new RadioButton();
			this.recordContext = new RadioButton();
			this._PrinterContext = new DateTimePicker();
			this.m_InitializerContext = new Label();
			this.refContext = new System.Windows.Forms.Button();
			this.m_StructContext = new System.Windows.Forms.Button();
			this._ValContext = new Label();
			this._ConfigContext = new Label();
			this.wrapperContext = new System.Windows.Forms.Button();
			this._PrototypeContext = new Label();
			this._ConsumerContext = new System.Windows.Forms.Button();
			this.attributeContext = new Panel();
			this.m_RoleContext = new Label();
			this._ThreadContext = new Label();
			this.dicContext = new RadioButton();
			this.m_ValueContext = new RadioButton();
			this._IdentifierContext = new Label();
			this._TaskContext = new BackgroundWorker();
			this._RuleContext = new StubIssuerDeSerializer();
			this.observerContext = new StubIssuerDeSerializer();
			// Layout is suspended and the NumericUpDown and TrackBar controls are put into
			// initialisation mode, so their Maximum and Value can be set in any order before
			// EndInit and ResumeLayout apply everything at once.
			this._TokenContext.SuspendLayout();
			this._CandidateContext.SuspendLayout();
			this.infoContext.SuspendLayout();
			((ISupportInitialize)this.m_CreatorContext).BeginInit();
			((ISupportInitialize)this.m_IteratorContext).BeginInit();
			((ISupportInitialize)this.m_RepositoryContext).BeginInit();
			((ISupportInitialize)this._MerchantContext).BeginInit();
			((ISupportInitialize)this.clientContext).BeginInit();
			((ISupportInitialize)this.parserContext).BeginInit();
			((ISupportInitialize)this._AlgoContext).BeginInit();
			((ISupportInitialize)this.m_TemplateContext).BeginInit();
			this.errorContext.SuspendLayout();
			this._FactoryContext.SuspendLayout();
			this.attributeContext.SuspendLayout();
			base.SuspendLayout();
			// The instrument tree's menu has a single item, which opens the instrument-adding
			// dialog through AddBridge.
			this._TokenContext.Items.AddRange(new ToolStripItem[]
			{
				this._DecoratorContext
			});
			this._TokenContext.Name = "Instrument_Menu";
			this._TokenContext.Size = new Size(158, 26);
			this._DecoratorContext.Name = "Option_AddInstrument";
			this._DecoratorContext.ShortcutKeys = (Keys.Control | Keys.F);
			this._DecoratorContext.Size = new Size(157, 22);
			this._DecoratorContext.Text = "Add instrument(&F)";
			this._DecoratorContext.Click += new EventHandler(this.AddBridge);
			this.paramContext.AutoSize = true;
			this.paramContext.Location = new Point(216, 12);
			this.paramContext.Name = "Label_Instrument";
			this.paramContext.Size = new Size(77, 12);
			this.paramContext.TabIndex = 65;
			this.paramContext.Text = "Y2: vid";
			this._CandidateContext.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this._CandidateContext.ImageScalingSize = new Size(20, 20);
			// The day tree's menu has three items: one adds the selected day to the marked list
			// (DestroyBridge), one removes it (VerifyBridge) and one empties the list
			// (QueryBridge).
			this._CandidateContext.Items.AddRange(new ToolStripItem[]
			{
				this._PredicateContext,
				this.setterContext,
				this.systemContext
			});
			this._CandidateContext.Name = "HisQuery_Menu";
			this._CandidateContext.Size = new Size(147, 82);
			this._PredicateContext.Image = (Image)componentResourceManager.GetObject("RBMain_Edit_Delete.Image");
			this._PredicateContext.Name = "RBMain_Candidate_Menu_Delete";
			this._PredicateContext.Size = new Size(146, 26);
			this._PredicateContext.Text = "Mark off(&D)";
			this._PredicateContext.Click += new EventHandler(this.DestroyBridge);
			this.setterContext.Image = (Image)componentResourceManager.GetObject("RBMain_Tool_OK.Image");
			this.setterContext.Name = "RBMain_Candidate_Menu_Verify";
			this.setterContext.Size = new Size(146, 26);
			this.setterContext.Text = "Mark on(&V)";
			this.setterContext.Click += new EventHandler(this.VerifyBridge);
			this.systemContext.Image = (Image)componentResourceManager.GetObject("FrmMarkset_Menu_Reset.Image");
			this.systemContext.Name = "RBMain_Candidate_Menu_Clear";
			this.systemContext.Size = new Size(146, 26);
			this.systemContext.Text = "Clear(&C)";
			this.systemContext.Click += new EventHandler(this.QueryBridge);
			// Panel holding the time-of-day editor: four NumericUpDown and TrackBar pairs for
			// hour, minute, second and millisecond, plus four preset buttons.
			this.infoContext.BackColor = SystemColors.Control;
			this.infoContext.BorderStyle = BorderStyle.Fixed3D;
			this.infoContext.Controls.Add(this.utilsContext);
			this.infoContext.Controls.Add(this.m_CreatorContext);
			this.infoContext.Controls.Add(this.m_IteratorContext);
			this.infoContext.Controls.Add(this.rulesContext);
			this.infoContext.Controls.Add(this.publisherContext);
			this.infoContext.Controls.Add(this.expressionContext);
			this.infoContext.Controls.Add(this.m_TagContext);
			this.infoContext.Controls.Add(this._ReponseContext);
			this.infoContext.Controls.Add(this.m_DatabaseContext);
			this.infoContext.Controls.Add(this.composerContext);
			this.infoContext.Controls.Add(this.m_RepositoryContext);
			this.infoContext.Controls.Add(this._MerchantContext);
			this.infoContext.Controls.Add(this.clientContext);
			this.infoContext.Controls.Add(this.parserContext);
			this.infoContext.Controls.Add(this._AlgoContext);
			this.infoContext.Controls.Add(this.m_TemplateContext);
			this.infoContext.Location = new Point(427, 27);
			this.infoContext.Name = "Panel_Limit";
			this.infoContext.Size = new Size(359, 180);
			this.infoContext.TabIndex = 3;
			this.utilsContext.AutoSize = true;
			this.utilsContext.Location = new Point(4, 141);
			this.utilsContext.Name = "Label_Time";
			this.utilsContext.Size = new Size(35, 12);
			this.utilsContext.TabIndex = 26;
			this.utilsContext.Text = "Time";
			this.m_CreatorContext.Location = new Point(285, 138);
			// The decimal(int[]) constructor takes low, middle and high 32-bit words and a flags
			// word, so {999, 0, 0, 0} is the integer 999 with scale zero.
			this.m_CreatorContext.Maximum = new decimal(new int[]
			{
				999,
				0,
				0,
				0
			});
			this.m_CreatorContext.Name = "cNult_Millisecond";
			this.m_CreatorContext.Size = new Size(57, 21);
			this.m_CreatorContext.TabIndex = 28;
			this.m_CreatorContext.TextAlign = HorizontalAlignment.Right;
			// Each NumericUpDown copies its value into its TrackBar, and each TrackBar's Scroll
			// copies back; the pairs are hour, minute, second and millisecond.
			this.m_CreatorContext.ValueChanged += new EventHandler(this.PrepareBridge);
			this.m_IteratorContext.AutoSize = false;
			this.m_IteratorContext.BackColor = SystemColors.Control;
			this.m_IteratorContext.Location = new Point(34, 137);
			this.m_IteratorContext.Maximum = 999;
			this.m_IteratorContext.Name = "kTrail_Millisecond";
			this.m_IteratorContext.Size = new Size(242, 23);
			this.m_IteratorContext.TabIndex = 27;
			this.m_IteratorContext.TickStyle = TickStyle.None;
			// Scroll fires only on user interaction, not when Value is set in code, so the two
			// mirror handlers do not call each other endlessly.
			this.m_IteratorContext.Scroll += new EventHandler(this.PostBridge);
			this.rulesContext.Location = new Point(270, 11);
			this.rulesContext.Name = "GtlBasis_Seconds";
			this.rulesContext.Size = new Size(72, 24);
			this.rulesContext.TabIndex = 15;
			this.rulesContext.Text = "Seconds";
			this.rulesContext.UseVisualStyleBackColor = true;
			// The four preset buttons each call PublishBridge with a fixed hour and minute 55,
			// with seconds and milliseconds at zero.
			this.rulesContext.Click += new EventHandler(this.GetBridge);
			this.publisherContext.Location = new Point(183, 11);
			this.publisherContext.Name = "DZgCompletes_Hours";
			this.publisherContext.Size = new Size(72, 24);
			this.publisherContext.TabIndex = 13;
			this.publisherContext.Text = "Hours";
			this.publisherContext.UseVisualStyleBackColor = true;
			this.publisherContext.Click += new EventHandler(this.MapBridge);
			this.expressionContext.Location = new Point(6, 11);
			this.expressionContext.Name = "btnfgt_Milliseconds";
			this.expressionContext.Size = new Size(72, 24);
			this.expressionContext.TabIndex = 6;
			this.expressionContext.Text = "Milliseconds";
			this.expressionContext.UseVisualStyleBackColor = true;
			this.expressionContext.Click += new EventHandler(this.DeleteBridge);
			this.m_TagContext.Location = new Point(93, 11);
			this.m_TagContext.Name = "DlgConfig_Minutes";
			this.m_TagContext.Size = new Size(72, 24);
			this.m_TagContext.TabIndex = 10;
			this.m_TagContext.Text = "Minutes";
			this.m_TagContext.UseVisualStyleBackColor = true;
			this.m_TagContext.Click += new EventHandler(this.CalcBridge);
			this._ReponseContext.AutoSize = true;
			this._ReponseContext.Location = new Point(10, 113);
			this._ReponseContext.Name = "Label6";
			this._ReponseContext.Size = new Size(23, 12);
			this._ReponseContext.TabIndex = 11;
			this._ReponseContext.Text = "Sec";
			this.m_DatabaseContext.AutoSize = true;
			this.m_DatabaseContext.Location = new Point(10, 84);
			this.m_DatabaseContext.Name = "Label5";
			this.m_DatabaseContext.Size = new Size(23, 12);
			this.m_DatabaseContext.TabIndex = 10;
			this.m_DatabaseContext.Text = "Min";
			this.composerContext.AutoSize = true;
			this.composerContext.Location = new Point(10, 56);
			this.composerContext.Name = "Label4";
			this.composerContext.Size = new Size(23, 12);
			this.composerContext.TabIndex = 9;
			this.composerContext.Text = "Hr";
			this.m_RepositoryContext.Location = new Point(285, 50);
			// The hour box allows 0 to 23; the minute and second boxes below allow 0 to 59,
			// matching their TrackBars.
			this.m_RepositoryContext.Maximum = new decimal(new int[]
			{
				23,
				0,
				0,
				0
			});
			this.m_RepositoryContext.Name = "cNum_Hour";
			this.m_RepositoryContext.Size = new Size(57, 21);
			this.m_RepositoryContext.TabIndex = 21;
			this.m_RepositoryContext.TextAlign = HorizontalAlignment.Right;
			this.m_RepositoryContext.ValueChanged += new EventHandler(this.LoginBridge);
			this._MerchantContext.Location = new Point(285, 79);
			this._MerchantContext.Maximum = new decimal(new int[]
			{
				59,
				0,
				0,
				0
			});
			this._MerchantContext.Name = "dNum_Minute";
			this._MerchantContext.Size = new Size(57, 21);
			this._MerchantContext.TabIndex = 23;
			this._MerchantContext.TextAlign = HorizontalAlignment.Right;
			this._MerchantContext.ValueChanged += new EventHandler(this.PatchBridge);
			this.clientContext.Location = new Point(285, 108);
			this.clientContext.Maximum = new decimal(new int[]
			{
				59,
				0,
				0,
				0
			});
			this.clientContext.Name = "eNum_Second";
			this.clientContext.Size = new Size(57, 21);
			this.clientContext.TabIndex = 25;
			this.clientContext.TextAlign = HorizontalAlignment.Right;
			this.clientContext.ValueChanged += new EventHandler(this.IncludeBridge);
			this.parserContext.AutoSize = false;
			this.parserContext.BackColor = SystemColors.Control;
			this.parserContext.Location = new Point(34, 108);
			// TrackBar maxima equal the matching NumericUpDown maxima, so the casts in the mirror
			// handlers never go out of range.
			this.parserContext.Maximum = 59;
			this.parserContext.Name = "eTrail_Second";
			this.parserContext.Size = new Size(242, 23);
			this.parserContext.TabIndex = 24;
			this.parserContext.TickStyle = TickStyle.None;
			this.parserContext.Scroll += new EventHandler(this.InterruptBridge);
			this._AlgoContext.AutoSize = false;
			this._AlgoContext.BackColor = SystemColors.Control;
			this._AlgoContext.Location = new Point(34, 79);
			this._AlgoContext.Maximum = 59;
			this._AlgoContext.Name = "dTrail_Minute";
			this._AlgoContext.Size = new Size(242, 23);
			this._AlgoContext.TabIndex = 22;
			this._AlgoContext.TickStyle = TickStyle.None;
			this._AlgoContext.Scroll += new EventHandler(this.ResetBridge);
			this.m_TemplateContext.AutoSize = false;
			this.m_TemplateContext.BackColor = SystemColors.Control;
			this.m_TemplateContext.Location = new Point(34, 51);
			this.m_TemplateContext.Maximum = 23;
			this.m_TemplateContext.Name = "cTrail_Hour";
			this.m_TemplateContext.Size = new Size(242, 23);
			this.m_TemplateContext.TabIndex = 20;
			this.m_TemplateContext.TickStyle = TickStyle.None;
			this.m_TemplateContext.Scroll += new EventHandler(this.ConnectBridge);
			this.m_StateContext.AutoSize = true;
			this.m_StateContext.Location = new Point(425, 12);
			this.m_StateContext.Name = "Label_Instrument_Type";
			this.m_StateContext.Size = new Size(77, 12);
			this.m_StateContext.TabIndex = 66;
			this.m_StateContext.Text = "Y2: vid";
			this._ClassContext.Image = (Image)componentResourceManager.GetObject("btnfgt_OK.Image");
			this._ClassContext.ImageAlign = ContentAlignment.MiddleRight;
			this._ClassContext.Location = new Point(598, 505);
			this._ClassContext.Name = "btnfgt_OK";
			this._ClassContext.Size = new Size(90, 24);
			this._ClassContext.TabIndex = 32;
			this._ClassContext.Text = "Ok";
			this._ClassContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this._ClassContext.UseVisualStyleBackColor = true;
			this._ClassContext.Click += new EventHandler(this.UpdateBridge);
			// This button both sets DialogResult.Cancel and closes the form through DefineBridge;
			// it is also the form's CancelButton, so Escape triggers it.
			this.processorContext.DialogResult = DialogResult.Cancel;
			this.processorContext.Image = (Image)componentResourceManager.GetObject("DlgConfig_Cancel.Image");
			this.processorContext.ImageAlign = ContentAlignment.MiddleRight;
			this.processorContext.Location = new Point(694, 505);
			this.processorContext.Name = "DlgConfig_Cancel";
			this.processorContext.Size = new Size(90, 24);
			this.processorContext.TabIndex = 33;
			this.processorContext.Text = "Cancel";
			this.processorContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.processorContext.UseVisualStyleBackColor = true;
			this.processorContext.Click += new EventHandler(this.DefineBridge);
			this._ContainerContext.AutoSize = true;
			this._ContainerContext.Location = new Point(8, 12);
			this._ContainerContext.Name = "Label_R_Instrument";
			this._ContainerContext.Size = new Size(53, 12);
			this._ContainerContext.TabIndex = 71;
			this._ContainerContext.Text = "Instrument";
			// This worker runs ObserverError.AddAttribute off the UI thread for the View button,
			// and PopBridge refreshes the trees when it finishes.
			this.codeContext.DoWork += new DoWorkEventHandler(this.VisitBridge);
			this.codeContext.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.PopBridge);
			this.errorContext.Controls.Add(this.itemContext);
			this.errorContext.Controls.Add(this._FactoryContext);
			this.errorContext.Controls.Add(this.m_InitializerContext);
			this.errorContext.Controls.Add(this.refContext);
			this.errorContext.Controls.Add(this.m_StructContext);
			this.errorContext.Controls.Add(this._ValContext);
			this.errorContext.Controls.Add(this._ConfigContext);
			this.errorContext.Controls.Add(this.wrapperContext);
			this.errorContext.Controls.Add(this._RuleContext);
			this.errorContext.Controls.Add(this.paramContext);
			this.errorContext.Controls.Add(this._PrototypeContext);
			this.errorContext.Controls.Add(this._ConsumerContext);
			this.errorContext.Controls.Add(this.observerContext);
			this.errorContext.Controls.Add(this.attributeContext);
			this.errorContext.Controls.Add(this.infoContext);
			this.errorContext.Controls.Add(this._IdentifierContext);
			this.errorContext.Controls.Add(this._ContainerContext);
			this.errorContext.Controls.Add(this.processorContext);
			this.errorContext.Controls.Add(this._ClassContext);
			this.errorContext.Controls.Add(this.m_StateContext);
			// Main panel that fills the form and contains every control; disabling it during long
			// operations disables all children at once.
			this.errorContext.Dock = DockStyle.Fill;
			this.errorContext.Location = new Point(0, 0);
			this.errorContext.Name = "Main";
			this.errorContext.Size = new Size(798, 542);
			this.errorContext.TabIndex = 73;
			this.itemContext.ImageAlign = ContentAlignment.MiddleRight;
			this.itemContext.Location = new Point(112, 505);
			this.itemContext.Name = "btnRead";
			this.itemContext.Size = new Size(154, 24);
			this.itemContext.TabIndex = 85;
			this.itemContext.Text = "Read before instruments";
			this.itemContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.itemContext.UseVisualStyleBackColor = true;
			this.itemContext.Click += new EventHandler(this.ReadBridge);
			// Panel with four radio buttons, whose checked state maps to
			// ServerMappingMapper._QueueCode values 0 to 3, and a date picker bound to
			// ServerMappingMapper.poolCode.
			this._FactoryContext.BorderStyle = BorderStyle.Fixed3D;
			this._FactoryContext.Controls.Add(this._DefinitionContext);
			this._FactoryContext.Controls.Add(this._ParameterContext);
			this._FactoryContext.Controls.Add(this.eventContext);
			this._FactoryContext.Controls.Add(this.recordContext);
			this._FactoryContext.Controls.Add(this._PrinterContext);
			this._FactoryContext.Location = new Point(428, 235);
			this._FactoryContext.Name = "Panel_Set";
			this._FactoryContext.Size = new Size(358, 86);
			this._FactoryContext.TabIndex = 88;
			this._DefinitionContext.AutoSize = true;
			this._DefinitionContext.Location = new Point(10, 17);
			this._DefinitionContext.Name = "RBAll";
			this._DefinitionContext.Size = new Size(59, 16);
			this._DefinitionContext.TabIndex = 90;
			this._DefinitionContext.TabStop = true;
			this._DefinitionContext.Text = "Delete";
			this._DefinitionContext.UseVisualStyleBackColor = true;
			this._ParameterContext.AutoSize = true;
			this._ParameterContext.Location = new Point(187, 17);
			this._ParameterContext.Name = "RBWorks";
			this._ParameterContext.Size = new Size(71, 16);
			this._ParameterContext.TabIndex = 90;
			this._ParameterContext.TabStop = true;
			this._ParameterContext.Text = "Disabled";
			this._ParameterContext.UseVisualStyleBackColor = true;
			this.eventContext.AutoSize = true;
			this.eventContext.Location = new Point(97, 17);
			this.eventContext.Name = "RBDaily";
			this.eventContext.Size = new Size(71, 16);
			this.eventContext.TabIndex = 89;
			this.eventContext.TabStop = true;
			this.eventContext.Text = "Disabled";
			this.eventContext.UseVisualStyleBackColor = true;
			this.recordContext.AutoSize = true;
			this.recordContext.Location = new Point(10, 52);
			this.recordContext.Name = "RBMonthly";
			this.recordContext.Size = new Size(107, 16);
			this.recordContext.TabIndex = 88;
			this.recordContext.TabStop = true;
			this.recordContext.Text = "Newly created";
			this.recordContext.UseVisualStyleBackColor = true;
			// The picker rejects values outside MinDate and MaxDate with
			// ArgumentOutOfRangeException, which constrains what ServerMappingMapper.poolCode may
			// hold when it is assigned at load.
			this._PrinterContext.Format = DateTimePickerFormat.Short;
			this._PrinterContext.Location = new Point(120, 50);
			this._PrinterContext.MaxDate = new DateTime(2049, 12, 31, 0, 0, 0, 0);
			this._PrinterContext.MinDate = new DateTime(1990, 1, 1, 0, 0, 0, 0);
			this._PrinterContext.Name = "dtDate_Time";
			this._PrinterContext.Size = new Size(195, 21);
			this._PrinterContext.TabIndex = 87;
			this.m_InitializerContext.AutoSize = true;
			this.m_InitializerContext.Location = new Point(426, 220);
			this.m_InitializerContext.Name = "Label1";
			this.m_InitializerContext.Size = new Size(53, 12);
			this.m_InitializerContext.TabIndex = 86;
			this.m_InitializerContext.Text = "Instrument";
			this.refContext.ImageAlign = ContentAlignment.MiddleRight;
			this.refContext.Location = new Point(406, 505);
			this.refContext.Name = "btnSave";
			this.refContext.Size = new Size(90, 24);
			this.refContext.TabIndex = 84;
			this.refContext.Text = "Save";
			this.refContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.refContext.UseVisualStyleBackColor = true;
			this.refContext.Click += new EventHandler(this.RegisterBridge);
			this.m_StructContext.ImageAlign = ContentAlignment.MiddleRight;
			this.m_StructContext.Location = new Point(502, 505);
			this.m_StructContext.Name = "DlgConfig_Save";
			this.m_StructContext.Size = new Size(90, 24);
			this.m_StructContext.TabIndex = 83;
			this.m_StructContext.Text = "Save as";
			this.m_StructContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.m_StructContext.UseVisualStyleBackColor = true;
			this.m_StructContext.Click += new EventHandler(this.InsertBridge);
			this._ValContext.AutoSize = true;
			this._ValContext.ForeColor = Color.Blue;
			this._ValContext.Location = new Point(67, 12);
			this._ValContext.Name = "RL_Instrument";
			this._ValContext.Size = new Size(113, 12);
			this._ValContext.TabIndex = 82;
			this._ValContext.Text = "Y2: vid";
			this._ConfigContext.AutoSize = true;
			this._ConfigContext.BackColor = SystemColors.Control;
			this._ConfigContext.Cursor = Cursors.Hand;
			this._ConfigContext.Font = new Font("Microsoft YaHei", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this._ConfigContext.ForeColor = Color.Blue;
			this._ConfigContext.ImageAlign = ContentAlignment.MiddleLeft;
			this._ConfigContext.Location = new Point(509, 12);
			this._ConfigContext.Name = "btnRestart";
			this._ConfigContext.Size = new Size(89, 12);
			this._ConfigContext.TabIndex = 78;
			this._ConfigContext.Text = "Skip to today";
			this._ConfigContext.TextAlign = ContentAlignment.MiddleCenter;
			this._ConfigContext.Click += new EventHandler(this.RestartBridge);
			this.wrapperContext.Image = (Image)componentResourceManager.GetObject("DlgConfig_Report.Image");
			this.wrapperContext.ImageAlign = ContentAlignment.MiddleRight;
			this.wrapperContext.Location = new Point(310, 505);
			this.wrapperContext.Name = "DlgConfig_Report";
			this.wrapperContext.Size = new Size(90, 24);
			this.wrapperContext.TabIndex = 30;
			this.wrapperContext.Text = "View";
			this.wrapperContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.wrapperContext.UseVisualStyleBackColor = true;
			this.wrapperContext.Click += new EventHandler(this.ValidateBridge);
			this._PrototypeContext.AutoSize = true;
			this._PrototypeContext.BackColor = SystemColors.Control;
			this._PrototypeContext.Cursor = Cursors.Hand;
			this._PrototypeContext.Font = new Font("Microsoft YaHei", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
			this._PrototypeContext.ForeColor = Color.Blue;
			this._PrototypeContext.ImageAlign = ContentAlignment.MiddleLeft;
			this._PrototypeContext.Location = new Point(296, 12);
			this._PrototypeContext.Name = "btnSearch";
			this._PrototypeContext.Size = new Size(101, 12);
			this._PrototypeContext.TabIndex = 73;
			this._PrototypeContext.Text = "04-27 (Wednesday)";
			this._PrototypeContext.TextAlign = ContentAlignment.MiddleCenter;
			this._PrototypeContext.Click += new EventHandler(this.SearchBridge);
			this._ConsumerContext.ImageAlign = ContentAlignment.MiddleRight;
			this._ConsumerContext.Location = new Point(12, 505);
			this._ConsumerContext.Name = "btnIncorporate";
			this._ConsumerContext.Size = new Size(94, 24);
			this._ConsumerContext.TabIndex = 28;
			this._ConsumerContext.Text = "Incorporate";
			this._ConsumerContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			this._ConsumerContext.UseVisualStyleBackColor = true;
			this._ConsumerContext.Click += new EventHandler(this.PushBridge);
			// Panel with two radio buttons: m_ValueContext maps to IssuerTask.m_BridgeTask 0 and
			// dicContext to 1.
			this.attributeContext.BackColor = SystemColors.Control;
			this.attributeContext.BorderStyle = BorderStyle.Fixed3D;
			this.attributeContext.Controls.Add(this.m_RoleContext);
			this.attributeContext.Controls.Add(this._ThreadContext);
			this.attributeContext.Controls.Add(this.dicContext);
			this.attributeContext.Controls.Add(this.m_ValueContext);
			this.attributeContext.Location = new Point(427, 349);
			this.attributeContext.Name = "Panel_Content";
			this.attributeContext.Size = new Size(359, 146);
			this.attributeContext.TabIndex = 76;
			this.m_RoleContext.Location = new Point(30, 101);
			this.m_RoleContext.Margin = new Padding(2, 0, 2, 0);
			this.m_RoleContext.Name = "lblDetail2";
			this.m_RoleContext.Size = new Size(312, 33);
			this.m_RoleContext.TabIndex = 78;
			this.m_RoleContext.Text = "K lines will be stored in a copy of the format every minute, using the current market time";
			this._ThreadContext.Location = new Point(32, 35);
			this._ThreadContext.Margin = new Padding(2, 0, 2, 0);
			this._ThreadContext.Name = "lblDetail1";
			this._ThreadContext.Size = new Size(310, 36);
			this._ThreadContext.TabIndex = 77;
			this._ThreadContext.Text = "The historical sequence of market depth table is stored based on the K-line creation cycle";
			this.dicContext.AutoSize = true;
			this.dicContext.Location = new Point(11, 77);
			this.dicContext.Name = "rbDictionary";
			this.dicContext.Size = new Size(71, 16);
			this.dicContext.TabIndex = 27;
			this.dicContext.TabStop = true;
			this.dicContext.Text = "Ohara";
			this.dicContext.UseVisualStyleBackColor = true;
			this.m_ValueContext.AutoSize = true;
			this.m_ValueContext.Location = new Point(11, 15);
			this.m_ValueContext.Name = "rbValue";
			this.m_ValueContext.Size = new Size(149, 16);
			this.m_ValueContext.TabIndex = 26;
			this.m_ValueContext.TabStop = true;
			this.m_ValueContext.Text = "Actual record of price";
			this.m_ValueContext.UseVisualStyleBackColor = true;
			this.m_ValueContext.CheckedChanged += new EventHandler(this.CloneBridge);
			this._IdentifierContext.AutoSize = true;
			this._IdentifierContext.Location = new Point(425, 334);
			this._IdentifierContext.Name = "lbContent";
			this._IdentifierContext.Size = new Size(53, 12);
			this._IdentifierContext.TabIndex = 75;
			this._IdentifierContext.Text = "Detail";
			// Second worker; its completion handler opens the TestsContext dialog.
			this._TaskContext.DoWork += new DoWorkEventHandler(this.ExcludeBridge);
			this._TaskContext.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CompareBridge);
			// Day tree: months at level 0 and days at level 1. The context menu assigned here is
			// replaced or removed at load, depending on AdapterContainer.m_ExpressionCode.
			this._RuleContext.BackColor = SystemColors.Window;
			this._RuleContext.ContextMenuStrip = this._CandidateContext;
			this._RuleContext.DrawMode = TreeViewDrawMode.OwnerDrawText;
			this._RuleContext.HideSelection = false;
			this._RuleContext.HotTracking = true;
			this._RuleContext.Indent = 16;
			this._RuleContext.ItemHeight = 19;
			this._RuleContext.Location = new Point(218, 27);
			this._RuleContext.Name = "treeTime";
			this._RuleContext.Size = new Size(202, 468);
			this._RuleContext.TabIndex = 2;
			// BeforeExpand fills a month's day nodes on demand, replacing the empty placeholder
			// child that InitBridge adds.
			this._RuleContext.BeforeExpand += new TreeViewCancelEventHandler(this.InstantiateBridge);
			this._RuleContext.DrawNode += new DrawTreeNodeEventHandler(this.SetBridge);
			// Selecting a day node resets the time editor and records the day in m_ObjectContext.
			this._RuleContext.AfterSelect += new TreeViewEventHandler(this.TestBridge);
			// Mouse clicks with any button select the clicked node, so a right-click acts on the
			// node under the cursor before the context menu opens.
			this._RuleContext.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.ConcatBridge);
			this.observerContext.BackColor = SystemColors.Window;
			// Instrument tree: groups at level 0 and instruments at level 1, each with a checkbox.
			this.observerContext.CheckBoxes = true;
			this.observerContext.ContextMenuStrip = this._TokenContext;
			this.observerContext.DrawMode = TreeViewDrawMode.OwnerDrawText;
			this.observerContext.ForeColor = SystemColors.WindowText;
			this.observerContext.HideSelection = false;
			this.observerContext.HotTracking = true;
			this.observerContext.Indent = 16;
			this.observerContext.ItemHeight = 19;
			this.observerContext.Location = new Point(12, 27);
			this.observerContext.Name = "treeClasses";
			this.observerContext.Size = new Size(203, 468);
			this.observerContext.TabIndex = 1;
			// RunBridge is registered through the tree's own ConcatWrapper member rather than
			// through a standard TreeView event.
			this.observerContext.ConcatWrapper(new EventHandler<TreeNode>(this.RunBridge));
			// Only user-caused check changes cascade; see WriteBridge.
			this.observerContext.AfterCheck += new TreeViewEventHandler(this.WriteBridge);
			this.observerContext.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.PrintBridge);
			// Enter triggers OK (UpdateBridge) and Escape triggers Cancel.
			base.AcceptButton = this._ClassContext;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoSize = true;
			this.BackColor = SystemColors.Control;
			base.CancelButton = this.processorContext;
			base.ClientSize = new Size(798, 542);
			base.Controls.Add(this.errorContext);
			this.DoubleBuffered = true;
			this.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmInstrument";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Mint token";
			// Load runs before the first display and clears both trees; Shown runs afterwards and
			// fills them, so the form first appears empty and is then populated under a wait
			// cursor.
			base.Load += new EventHandler(this.CustomizeBridge);
			base.Shown += new EventHandler(this.ViewBridge);
			// ResumeLayout(false) applies the suspended changes without an immediate layout pass;
			// PerformLayout then lays out each panel once.
			this._TokenContext.ResumeLayout(false);
			this._CandidateContext.ResumeLayout(false);
			this.infoContext.ResumeLayout(false);
			this.infoContext.PerformLayout();
			((ISupportInitialize)this.m_CreatorContext).EndInit();
			((ISupportInitialize)this.m_IteratorContext).EndInit();
			((ISupportInitialize)this.m_RepositoryContext).EndInit();
			((ISupportInitialize)this._MerchantContext).EndInit();
			((ISupportInitialize)this.clientContext).EndInit();
			((ISupportInitialize)this.parserContext).EndInit();
			((ISupportInitialize)this._AlgoContext).EndInit();
			((ISupportInitialize)this.m_TemplateContext).EndInit();
			this.errorContext.ResumeLayout(false);
			this.errorContext.PerformLayout();
			this._FactoryContext.ResumeLayout(false);
			this._FactoryContext.PerformLayout();
			this.attributeContext.ResumeLayout(false);
			this.attributeContext.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The first instance built registers itself as the shared instance only if none is
		/// registered; later instances leave the registration unchanged.
		/// </summary>
		internal VisitorIssuerDeSerializer()
		{
			this.EnableBridge();
			if (VisitorIssuerDeSerializer.indexerContext == null)
			{
				VisitorIssuerDeSerializer.indexerContext = this;
			}
		}

		/// <summary>
		/// Returns the registered instance, creating one if needed. Only instances created here get
		/// the FormClosed hook that clears the registration, so the next call after closing builds
		/// a fresh form.
		/// </summary>
		internal static VisitorIssuerDeSerializer CreateBridge()
		{
			if (VisitorIssuerDeSerializer.indexerContext == null)
			{
				VisitorIssuerDeSerializer.indexerContext = new VisitorIssuerDeSerializer();
				VisitorIssuerDeSerializer.indexerContext.FormClosed += new FormClosedEventHandler(VisitorIssuerDeSerializer.NewBridge);
			}
			return VisitorIssuerDeSerializer.indexerContext;
		}

		/// <summary>
		/// Replaces the registered instance unconditionally, including with null.
		/// </summary>
		internal static void SortBridge(VisitorIssuerDeSerializer setup)
		{
			VisitorIssuerDeSerializer.indexerContext = setup;
		}

		/// <summary>
		/// FormClosed hook: forgets the closed instance so CreateBridge does not return it again.
		/// </summary>
		private static void NewBridge(object value, FormClosedEventArgs attr)
		{
			VisitorIssuerDeSerializer.indexerContext = null;
		}

		/// <summary>
		/// Load handler: reads shared settings into the controls and clears both trees. ViewBridge
		/// fills them once the form is shown.
		/// </summary>
		internal void CustomizeBridge(object config, EventArgs reg)
		{
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				base.TopMost = true;
			}
			// AdapterContainer._ConfigCode is reset to zero on every load.
			AdapterContainer._ConfigCode = 0;
			// The reference time is refreshed from mdlRunFormula2.CurrentDateTime only when
			// m_StructCode is false; UpdateBridge clears that flag, so the load after a submission
			// always takes a fresh time.
			if (!AdapterContainer.m_StructCode)
			{
				AdapterContainer.m_RegContainer = mdlRunFormula2.CurrentDateTime;
			}
			// globalContext keeps the reference time for the whole life of the form;
			// m_ObjectContext starts at the same value and follows later day selections.
			this.globalContext = AdapterContainer.m_RegContainer;
			this._ConfigContext.Text = "Next " + AdapterContainer.IncludeCode(this.globalContext) + " years";
			this._PrototypeContext.Text = "" + AdapterContainer.SearchCode(this.globalContext) + " (";
			this.m_ObjectContext = AdapterContainer.m_RegContainer;
			// In writer modes 3 and 4 the price-record option is disabled and the dictionary
			// option is forced on; otherwise ServerMappingMapper.configurationCode 0 selects the
			// price-record option and any other value selects the dictionary option.
			if (AdapterContainer.m_WriterContainer == 3 || AdapterContainer.m_WriterContainer == 4)
			{
				this.m_ValueContext.Enabled = false;
				this.dicContext.Checked = true;
			}
			else
			{
				if (ServerMappingMapper.configurationCode == 0)
				{
					this.m_ValueContext.Checked = true;
				}
				else
				{
					this.dicContext.Checked = true;
				}
			}
			// A _QueueCode outside 0 to 3 leaves all four radio buttons unchecked.
			switch (ServerMappingMapper._QueueCode)
			{
			case 0:
				this._DefinitionContext.Checked = true;
				break;
			case 1:
				this.eventContext.Checked = true;
				break;
			case 2:
				this._ParameterContext.Checked = true;
				break;
			case 3:
				this.recordContext.Checked = true;
				break;
			}
			this._PrinterContext.Value = ServerMappingMapper.poolCode;
			// The Save button is visible only in writer modes 3 and 4, and the read-before button
			// is hidden in mode 3.
			if (AdapterContainer.m_WriterContainer != 3 && AdapterContainer.m_WriterContainer != 4)
			{
				this.refContext.Visible = false;
			}
			if (AdapterContainer.m_WriterContainer == 3)
			{
				this.itemContext.Visible = false;
			}
			this.errorContext.Enabled = true;
			ManagerDatabase.GetClient().Cursor = Cursors.Default;
			this.Cursor = Cursors.Default;
			// Without m_ExpressionCode the day tree has no marking menu, and InstantiateBridge
			// also skips the bold highlighting.
			if (AdapterContainer.m_ExpressionCode)
			{
				this._RuleContext.ContextMenuStrip = this._CandidateContext;
			}
			else
			{
				this._RuleContext.ContextMenuStrip = null;
			}
			this.observerContext.Nodes.Clear();
			this._RuleContext.Nodes.Clear();
			// The static selection is seeded from AdapterContainer.messageContainer only when it
			// is still null, so later openings keep the previous selection. The field-by-field
			// copy into a freshly allocated array works only because ListenerAttribute is a value
			// type; elements of a reference-type array would be null.
			if (VisitorIssuerDeSerializer._TokenizerContext == null)
			{
				VisitorIssuerDeSerializer._TokenizerContext = new ListenerAttribute[AdapterContainer.messageContainer.Length];
				for (int num = 0; num < AdapterContainer.messageContainer.Length; num++)
				{
					VisitorIssuerDeSerializer._TokenizerContext[num].m_VisitorAttribute = AdapterContainer.messageContainer[num].m_VisitorAttribute;
					VisitorIssuerDeSerializer._TokenizerContext[num]._InterpreterAttribute = AdapterContainer.messageContainer[num]._InterpreterAttribute;
					VisitorIssuerDeSerializer._TokenizerContext[num].issuerAttribute = AdapterContainer.messageContainer[num].issuerAttribute;
				}
			}
		}

		/// <summary>
		/// Shown handler: disables input and shows a wait cursor while RemoveBridge builds the
		/// instrument tree, which in turn rebuilds the day tree through InitBridge.
		/// </summary>
		internal void ViewBridge(object setup, EventArgs pol)
		{
			this.errorContext.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			this.RemoveBridge();
			this.errorContext.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs on the worker thread, so it touches no controls and reports only through Result:
		/// the exception message on failure, or an empty string on success.
		/// </summary>
		internal void VisitBridge(object key, DoWorkEventArgs token)
		{
			try
			{
				ObserverError.AddAttribute();
			}
			catch (Exception ex)
			{
				token.Result = ex.Message;
				return;
			}
			token.Result = "";
		}

		/// <summary>
		/// Runs on the UI thread after VisitBridge. Result is always a string because VisitBridge
		/// sets it on both paths.
		/// </summary>
		internal void PopBridge(object sender, RunWorkerCompletedEventArgs cfg)
		{
			string text = (string)cfg.Result;
			if (text != "")
			{
				// On failure the trees are left as they are and only the input is re-enabled.
				MessageBox.Show(text);
				this.errorContext.Enabled = true;
				this.Cursor = Cursors.Default;
				return;
			}
			this.RemoveBridge();
			this.errorContext.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Expands the month node that contains the given date and selects its first day node whose
		/// date is on or after that date. Nothing happens when the tree is empty or the month is
		/// missing.
		/// </summary>
		private void CancelBridge(DateTime date)
		{
			bool flag = false;
			if (this._RuleContext.Nodes.Count <= 0)
			{
				return;
			}
			for (int num = 0; num < this._RuleContext.Nodes.Count; num++)
			{
				// Month node names are year, a hyphen, then month without zero padding; month 5
				// gives the suffix "-5".
				if (this._RuleContext.Nodes[num].Name == date.Year.ToString() + "-" + date.Month.ToString())
				{
					// Expand raises BeforeExpand, so InstantiateBridge has already swapped the
					// placeholder for real day nodes before the inner loop reads their names.
					this._RuleContext.Nodes[num].Expand();
					for (int j = 0; j < this._RuleContext.Nodes[num].Nodes.Count; j++)
					{
						// Day node names come from AdapterContainer.SearchCode and must be
						// parseable by DateTime.Parse. If no day in the month is on or after the
						// date, nothing is selected.
						if (DateTime.Parse(this._RuleContext.Nodes[num].Nodes[j].Name) >= date.Date)
						{
							this._RuleContext.SelectedNode = this._RuleContext.Nodes[num].Nodes[j];
							flag = true;
							break;
						}
					}
					if (flag)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the instrument tree from AdapterContainer._MockContainer in its own order, with
		/// no sorting. Entries are grouped under a parent named by m_VisitorAttribute, and each
		/// child is ticked when it is in the static selection. BeginUpdate and EndUpdate suppress
		/// repainting while nodes are added.
		/// </summary>
		internal void LogoutBridge()
		{
			this.observerContext.BeginUpdate();
			this.observerContext.Nodes.Clear();
			for (int i = 0; i < AdapterContainer._MockContainer.Length; i++)
			{
				string text = AdapterContainer._MockContainer[i].m_VisitorAttribute;
				string text2 = AdapterContainer._MockContainer[i]._InterpreterAttribute;
				int count = this.observerContext.Nodes.Count;
				int j;
				// Linear search for an existing group node with the same name.
				for (j = 0; j < count; j++)
				{
					if (this.observerContext.Nodes[j].Name == text)
					{
						break;
					}
				}
				// j equals count when no group matched; Add then appends at index count, so j
				// indexes the new node in the following line.
				if (j >= count)
				{
					this.observerContext.Nodes.Add(text, text + "[" + ServerMappingMapper.NewError(text));
				}
				TreeNode treeNode = this.observerContext.Nodes[j].Nodes.Add(text2, text2 + "[" + ServerMappingMapper.SetupError(text2));
				// A child is ticked when any selection entry matches both its group name and its
				// own name.
				for (int num = 0; num < VisitorIssuerDeSerializer._TokenizerContext.Length; num++)
				{
					if (VisitorIssuerDeSerializer._TokenizerContext[num].m_VisitorAttribute == text && VisitorIssuerDeSerializer._TokenizerContext[num]._InterpreterAttribute == text2)
					{
						treeNode.Checked = true;
					}
				}
			}
			this.observerContext.ExpandAll();
			this.observerContext.EndUpdate();
			// Rebuilds the static selection and the day tree from the ticks just set.
			this.InitBridge();
		}

		/// <summary>
		/// Brings the existing instrument tree into line with AdapterContainer._MockContainer
		/// without clearing it: stale nodes are removed, missing ones are inserted in sorted
		/// position, and ticks are set from the static selection. Kept nodes keep their current
		/// tick state.
		/// </summary>
		internal void RemoveBridge()
		{
			// Both passes run from the last index down, so removing a node never shifts indices
			// that are still to be visited.
			for (int num = this.observerContext.Nodes.Count - 1; num >= 0; num--)
			{
				for (int num2 = this.observerContext.Nodes[num].Nodes.Count - 1; num2 >= 0; num2--)
				{
					int num3;
					// A child is kept if its name matches the _InterpreterAttribute of any entry,
					// whichever group that entry belongs to.
					for (num3 = 0; num3 < AdapterContainer._MockContainer.Length; num3++)
					{
						if (this.observerContext.Nodes[num].Nodes[num2].Name == AdapterContainer._MockContainer[num3]._InterpreterAttribute)
						{
							break;
						}
					}
					if (num3 >= AdapterContainer._MockContainer.Length)
					{
						this.observerContext.Nodes[num].Nodes[num2].Remove();
					}
				}
				// A group left with no children is removed as well.
				if (this.observerContext.Nodes[num].Nodes.Count == 0)
				{
					this.observerContext.Nodes[num].Remove();
				}
			}
			for (int num4 = 0; num4 < AdapterContainer._MockContainer.Length; num4++)
			{
				string text = AdapterContainer._MockContainer[num4].m_VisitorAttribute;
				string text2 = AdapterContainer._MockContainer[num4]._InterpreterAttribute;
				int num5;
				for (num5 = 0; num5 < this.observerContext.Nodes.Count; num5++)
				{
					// string.Compare is culture-sensitive. The loop stops at the first group whose
					// name is not less than the key and inserts before it unless the names are
					// equal, so an already sorted list stays sorted; the children below are
					// handled the same way.
					if (string.Compare(text, this.observerContext.Nodes[num5].Name) <= 0)
					{
						if (text != this.observerContext.Nodes[num5].Name)
						{
							this.observerContext.Nodes.Insert(num5, text, text + "[" + ServerMappingMapper.NewError(text));
						}
						break;
					}
				}
				// When every existing name is smaller, the group is appended; num5 then equals the
				// old count, which is the index of the appended node.
				if (num5 >= this.observerContext.Nodes.Count)
				{
					this.observerContext.Nodes.Add(text, text + "[" + ServerMappingMapper.NewError(text));
				}
				int num6;
				for (num6 = 0; num6 < this.observerContext.Nodes[num5].Nodes.Count; num6++)
				{
					if (string.Compare(text2, this.observerContext.Nodes[num5].Nodes[num6].Name) <= 0)
					{
						if (text2 != this.observerContext.Nodes[num5].Nodes[num6].Name)
						{
							this.observerContext.Nodes[num5].Nodes.Insert(num6, text2, text2 + "[" + ServerMappingMapper.SetupError(text2));
						}
						break;
					}
				}
				if (num6 >= this.observerContext.Nodes[num5].Nodes.Count)
				{
					this.observerContext.Nodes[num5].Nodes.Add(text2, text2 + "[" + ServerMappingMapper.SetupError(text2));
				}
				// Setting Checked in code raises AfterCheck with TreeViewAction.Unknown, which
				// WriteBridge ignores, so no cascade runs and parent colours are not recomputed
				// here.
				for (int num7 = 0; num7 < VisitorIssuerDeSerializer._TokenizerContext.Length; num7++)
				{
					if (VisitorIssuerDeSerializer._TokenizerContext[num7].m_VisitorAttribute == text && VisitorIssuerDeSerializer._TokenizerContext[num7]._InterpreterAttribute == text2)
					{
						this.observerContext.Nodes[num5].Nodes[num6].Checked = true;
					}
				}
			}
			this.observerContext.ExpandAll();
			// The static selection is rebuilt from the tree, so ticks added above and ticks
			// already present both end up in the selection.
			this.InitBridge();
		}

		/// <summary>
		/// Reacts only to user-caused tick changes. The changes that MoveBridge makes in code
		/// arrive with Action Unknown and are ignored, which stops the recursion from re-entering
		/// itself.
		/// </summary>
		internal void WriteBridge(object first, TreeViewEventArgs second)
		{
			if (second.Action != TreeViewAction.Unknown)
			{
				this.MoveBridge(second.Node, second.Node.Checked);
				this.InitBridge();
			}
		}

		/// <summary>
		/// Same cascade as WriteBridge but without the Action filter, for notifications coming
		/// through the tree's ConcatWrapper member.
		/// </summary>
		private void RunBridge(object instance, TreeNode connection)
		{
			this.MoveBridge(connection, connection.Checked);
			this.InitBridge();
		}

		/// <summary>
		/// Propagates a tick down to all descendants. For a leaf it recomputes the parent: ticked
		/// when all siblings are ticked, unticked when none are, and left unchanged but drawn dim
		/// gray when only some are.
		/// </summary>
		private void MoveBridge(TreeNode first, bool secondinstall)
		{
			if (first.Checked != secondinstall)
			{
				first.Checked = secondinstall;
			}
			// For a group node each child is visited in turn; the parent recomputation in the last
			// child's call sees the final state of all siblings.
			if (first.Nodes.Count != 0)
			{
				for (int num = 0; num < first.Nodes.Count; num++)
				{
					this.MoveBridge(first.Nodes[num], secondinstall);
				}
				return;
			}
			// A node with no children is assumed to have a parent. In this tree, every group keeps
			// at least one child, because empty groups are removed or never created.
			int count = first.Parent.Nodes.Count;
			int num2 = 0;
			for (int num3 = 0; num3 < count; num3++)
			{
				if (first.Parent.Nodes[num3].Checked)
				{
					num2++;
				}
			}
			// For example, 3 of 3 ticked ticks the parent, 0 of 3 unticks it, and 2 of 3 leaves
			// its tick alone but greys its text.
			if (num2 >= count)
			{
				if (!first.Parent.Checked)
				{
					first.Parent.Checked = true;
				}
				first.Parent.ForeColor = Color.Black;
				return;
			}
			if (num2 == 0)
			{
				if (first.Parent.Checked)
				{
					first.Parent.Checked = false;
				}
				first.Parent.ForeColor = Color.Black;
				return;
			}
			first.Parent.ForeColor = Color.DimGray;
		}

		/// <summary>
		/// Rebuilds the static selection from the ticked instruments, asks
		/// ServerMappingMapper.ListError for the matching dates, and rebuilds the month nodes from
		/// the dates starting at policyContext. It returns early when the dates look unchanged,
		/// then reselects m_ObjectContext.
		/// </summary>
		internal void InitBridge()
		{
			// The selection is rebuilt from scratch on every call, growing by one element per
			// ticked instrument.
			VisitorIssuerDeSerializer._TokenizerContext = new ListenerAttribute[0];
			for (int i = 0; i < this.observerContext.Nodes.Count; i++)
			{
				string name = this.observerContext.Nodes[i].Name;
				for (int j = 0; j < this.observerContext.Nodes[i].Nodes.Count; j++)
				{
					string name2 = this.observerContext.Nodes[i].Nodes[j].Name;
					if (this.observerContext.Nodes[i].Nodes[j].Checked)
					{
						int num = VisitorIssuerDeSerializer._TokenizerContext.Length;
						Array.Resize<ListenerAttribute>(ref VisitorIssuerDeSerializer._TokenizerContext, num + 1);
						VisitorIssuerDeSerializer._TokenizerContext[num].m_VisitorAttribute = name;
						VisitorIssuerDeSerializer._TokenizerContext[num]._InterpreterAttribute = name2;
						// The class type is looked up from mdlRunFormula2.Product by the
						// instrument name.
						VisitorIssuerDeSerializer._TokenizerContext[num].issuerAttribute = mdlRunFormula2.Product[mdlRunFormula2.getProductIndex(VisitorIssuerDeSerializer._TokenizerContext[num]._InterpreterAttribute)].ClassType;
					}
				}
			}
			DateTime[] array = ServerMappingMapper.ListError(VisitorIssuerDeSerializer._TokenizerContext);
			// Change test: when the date arrays have equal length, only every 30th element is
			// compared; for 100 dates that is indices 0, 30, 60 and 90. If all of these match, the
			// day tree is left untouched.
			if (this._SchemaContext != null && this._SchemaContext.Length == array.Length)
			{
				int i;
				for (i = 0; i < this._SchemaContext.Length; i += 30)
				{
					if (this._SchemaContext[i] != array[i])
					{
						break;
					}
				}
				if (i >= this._SchemaContext.Length)
				{
					return;
				}
			}
			this._SchemaContext = array;
			// policyContext is the first date index shown. It is zero when
			// ObserverError.classError is at least 100 or when _ProducerContainer is set;
			// otherwise only the last _MapperCode dates are shown, for example 500 dates with
			// _MapperCode 250 start at index 250, never below zero.
			if (ObserverError.classError >= 100 || AdapterContainer._ProducerContainer)
			{
				this.policyContext = 0;
			}
			else
			{
				this.policyContext = Math.Max(0, this._SchemaContext.Length - AdapterContainer._MapperCode);
			}
			this._RuleContext.BeginUpdate();
			// Every existing month node is first tagged 1, meaning stale; months still present are
			// retagged 0 and the rest are removed below.
			for (int j = 0; j < this._RuleContext.Nodes.Count; j++)
			{
				this._RuleContext.Nodes[j].Tag = 1;
			}
			for (int i = this.policyContext; i < this._SchemaContext.Length; i++)
			{
				// Only the first shown date and each date whose year or month differs from the
				// previous one open a month, so each month is handled once.
				if (i == this.policyContext || !(this._SchemaContext[i - 1].Year == this._SchemaContext[i].Year) || !(this._SchemaContext[i - 1].Month == this._SchemaContext[i].Month))
				{
					int j;
					for (j = 0; j < this._RuleContext.Nodes.Count; j++)
					{
						if (this._RuleContext.Nodes[j].Name == this._SchemaContext[i].Year.ToString() + "-" + this._SchemaContext[i].Month.ToString())
						{
							this._RuleContext.Nodes[j].Tag = 0;
							break;
						}
						string text = this._RuleContext.Nodes[j].Name;
						// Month names are converted to the key year*100+month, so month 9 sorts
						// before month 11 numerically, whereas comparing the text would put "-11"
						// first. A new month is inserted before the first node with a larger key.
						int num2 = int.Parse(text.Substring(0, text.IndexOf("-"))) * 100 + int.Parse(text.Substring(text.IndexOf("-") + 1));
						if (num2 > this._SchemaContext[i].Year * 100 + this._SchemaContext[i].Month)
						{
							this._RuleContext.Nodes.Insert(j, this._SchemaContext[i].Year.ToString() + "-" + this._SchemaContext[i].Month.ToString(), this._SchemaContext[i].Year.ToString() + "." + this._SchemaContext[i].Month.ToString() + " (current)");
							this._RuleContext.Nodes[j].Tag = 0;
							// The empty child only makes the node expandable; InstantiateBridge
							// replaces it with day nodes on expand.
							this._RuleContext.Nodes[j].Nodes.Add("");
							break;
						}
					}
					// A month later than all existing nodes is appended and tagged as current.
					if (j >= this._RuleContext.Nodes.Count)
					{
						this._RuleContext.Nodes.Add(this._SchemaContext[i].Year.ToString() + "-" + this._SchemaContext[i].Month.ToString(), this._SchemaContext[i].Year.ToString() + "." + this._SchemaContext[i].Month.ToString() + " (current)");
						j = this._RuleContext.Nodes.Count - 1;
						this._RuleContext.Nodes[j].Tag = 0;
						this._RuleContext.Nodes[j].Nodes.Add("");
					}
				}
			}
			for (int j = this._RuleContext.Nodes.Count - 1; j >= 0; j--)
			{
				if (this._RuleContext.Nodes[j].IsExpanded)
				{
					// Expanded months are collapsed, so the next expand runs BeforeExpand again
					// and lists days from the new dates.
					this._RuleContext.Nodes[j].Collapse();
				}
				// Every node was tagged above, so the int cast cannot meet a null Tag.
				if ((int)this._RuleContext.Nodes[j].Tag == 1)
				{
					this._RuleContext.Nodes[j].Remove();
				}
			}
			this._RuleContext.EndUpdate();
			// Re-expands and reselects the day last chosen, or the reference time on first load.
			this.CancelBridge(this.m_ObjectContext);
		}

		internal void DefineBridge(object instance, EventArgs result)
		{
			// Closing raises FormClosed, which clears the registered instance only for forms
			// created by CreateBridge.
			base.Close();
		}

		/// <summary>
		/// OK handler: checks that at least one instrument is ticked, that a day node is selected
		/// and that the hour and minute boxes have text. It then builds an IssuerTask from the
		/// selection and the chosen time, stores the radio and date settings in
		/// ServerMappingMapper, and starts the client's _AttributeComposer worker with it.
		/// </summary>
		internal void UpdateBridge(object sender, EventArgs reg)
		{
			bool flag = false;
			for (int i = 0; i < this.observerContext.Nodes.Count; i++)
			{
				for (int j = 0; j < this.observerContext.Nodes[i].Nodes.Count; j++)
				{
					if (this.observerContext.Nodes[i].Nodes[j].Checked)
					{
						flag = true;
					}
				}
			}
			if (!flag)
			{
				MessageBox.Show("Please select at least one variety");
				return;
			}
			try
			{
				// Level 1 means a day node; a selected month node is rejected.
				if (this._RuleContext.SelectedNode == null || this._RuleContext.SelectedNode.Level != 1)
				{
					MessageBox.Show("Please select to view the token index rule");
					return;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("[Token index rule] setting error");
				return;
			}
			// The condition reduces to: hour box text empty or minute box text empty.
			if (!(!string.IsNullOrEmpty(this.m_RepositoryContext.Text) && !string.IsNullOrEmpty(this._MerchantContext.Text)) || string.IsNullOrEmpty(this._MerchantContext.Text))
			{
				MessageBox.Show("The results of the time control are not complete and can't be saved");
				return;
			}
			ManagerDatabase.prototypeRepository = false;
			// Input is left disabled with a wait cursor; this method never re-enables it.
			this.errorContext.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			// IssuerTask is a value type, so default() gives a zeroed task whose array is
			// allocated below.
			IssuerTask issuerTask = default(IssuerTask);
			issuerTask.contextTask = new ListenerAttribute[VisitorIssuerDeSerializer._TokenizerContext.Length];
			for (int j = 0; j < VisitorIssuerDeSerializer._TokenizerContext.Length; j++)
			{
				issuerTask.contextTask[j].m_VisitorAttribute = VisitorIssuerDeSerializer._TokenizerContext[j].m_VisitorAttribute;
				issuerTask.contextTask[j]._InterpreterAttribute = VisitorIssuerDeSerializer._TokenizerContext[j]._InterpreterAttribute;
				issuerTask.contextTask[j].issuerAttribute = VisitorIssuerDeSerializer._TokenizerContext[j].issuerAttribute;
				// Each entry is copied from the static selection with _ContextAttribute cleared,
				// so later changes to the selection do not affect the task.
				issuerTask.contextTask[j]._ContextAttribute = false;
			}
			// Day plus time, for example hour 8, minute 55, seconds and milliseconds 0 give that
			// day at 08:55:00.000.
			DateTime date = DateTime.Parse(this._RuleContext.SelectedNode.Name).Date;
			date = date.AddHours(Convert.ToDouble(this.m_RepositoryContext.Value));
			date = date.AddMinutes(Convert.ToDouble(this._MerchantContext.Value));
			date = date.AddSeconds(Convert.ToDouble(this.clientContext.Value));
			date = date.AddMilliseconds(Convert.ToDouble(this.m_CreatorContext.Value));
			// An all-zero time equals midnight, so it is moved forward by 1 ms; the submitted time
			// never equals the start of the day.
			if (date == date.Date)
			{
				date = date.AddMilliseconds(1.0);
			}
			// When _BroadcasterCode is not SYBeginDate and the trade date of the chosen time is
			// later than it, the time is replaced by ServerMappingMapper.LogoutError for the
			// selection.
			if (ServerMappingMapper._BroadcasterCode != mdlRunFormula2.SYBeginDate && mdlRunFormula2.getTradeDate(date) > ServerMappingMapper._BroadcasterCode)
			{
				date = ServerMappingMapper.LogoutError(issuerTask.contextTask, ServerMappingMapper._BroadcasterCode);
			}
			issuerTask.managerTask = date;
			// Clearing m_StructCode makes the next load take a fresh reference time.
			AdapterContainer.m_StructCode = false;
			AdapterContainer.m_ValCode = 0;
			// The radio buttons are exclusive within their panel, so at most one of these
			// assignments runs; if none is checked, _QueueCode keeps its old value.
			if (this._DefinitionContext.Checked)
			{
				ServerMappingMapper._QueueCode = 0;
			}
			if (this.eventContext.Checked)
			{
				ServerMappingMapper._QueueCode = 1;
			}
			if (this._ParameterContext.Checked)
			{
				ServerMappingMapper._QueueCode = 2;
			}
			if (this.recordContext.Checked)
			{
				ServerMappingMapper._QueueCode = 3;
			}
			ServerMappingMapper.poolCode = this._PrinterContext.Value;
			if (this.m_ValueContext.Checked)
			{
				issuerTask.m_BridgeTask = 0;
			}
			else
			{
				issuerTask.m_BridgeTask = 1;
			}
			// The task struct is boxed as the worker argument. RunWorkerAsync throws
			// InvalidOperationException if that worker is already busy.
			ManagerDatabase.GetClient()._AttributeComposer.RunWorkerAsync(issuerTask);
		}

		/// <summary>
		/// Fills the four time boxes; their ValueChanged handlers move the TrackBars. Values must
		/// lie within each box's range (hour 0 to 23, minute and second 0 to 59, millisecond 0 to
		/// 999), or NumericUpDown throws ArgumentOutOfRangeException.
		/// </summary>
		private void PublishBridge(int instancemax, int insert_CFGAt, int min_consumer, int reference2_counter)
		{
			this.m_RepositoryContext.Value = instancemax;
			this._MerchantContext.Value = insert_CFGAt;
			this.clientContext.Value = min_consumer;
			this.m_CreatorContext.Value = reference2_counter;
		}

		internal void GetBridge(object ident, EventArgs selection)
		{
			// Preset: 20:55:00.000.
			this.PublishBridge(20, 55, 0, 0);
		}

		internal void DeleteBridge(object first, EventArgs cust)
		{
			// Preset: 08:55:00.000.
			this.PublishBridge(8, 55, 0, 0);
		}

		internal void CalcBridge(object asset, EventArgs token)
		{
			// Preset: 12:55:00.000.
			this.PublishBridge(12, 55, 0, 0);
		}

		internal void MapBridge(object config, EventArgs pred)
		{
			// Preset: 16:55:00.000.
			this.PublishBridge(16, 55, 0, 0);
		}

		internal void SearchBridge(object config, EventArgs result)
		{
			// Link label handler: jumps the day tree back to the day of the load-time reference
			// time.
			this.CancelBridge(this.globalContext);
		}

		/// <summary>
		/// AfterSelect handler for the day tree. For a day node, the time editor is filled with the
		/// current reference time when the day is the reference day, and with zeros otherwise; the
		/// day then becomes the one InitBridge reselects.
		/// </summary>
		internal void TestBridge(object spec, TreeViewEventArgs pred)
		{
			if (this._RuleContext.SelectedNode.Level == 1)
			{
				if (DateTime.Parse(this._RuleContext.SelectedNode.Name).Date == this.globalContext.Date)
				{
					// RestartBridge reads AdapterContainer.m_RegContainer again, not
					// globalContext.
					this.RestartBridge(null, null);
				}
				else
				{
					this.PublishBridge(0, 0, 0, 0);
				}
				this.m_ObjectContext = DateTime.Parse(this._RuleContext.SelectedNode.Name).Date;
			}
		}

		/// <summary>
		/// The casts from decimal to int are exact because the boxes hold whole numbers within the
		/// TrackBar range.
		/// </summary>
		internal void LoginBridge(object key, EventArgs result)
		{
			this.m_TemplateContext.Value = (int)this.m_RepositoryContext.Value;
		}

		internal void PatchBridge(object init, EventArgs token)
		{
			this._AlgoContext.Value = (int)this._MerchantContext.Value;
		}

		internal void IncludeBridge(object def, EventArgs cont)
		{
			this.parserContext.Value = (int)this.clientContext.Value;
		}

		internal void ConnectBridge(object last, EventArgs pred)
		{
			this.m_RepositoryContext.Value = this.m_TemplateContext.Value;
		}

		internal void ResetBridge(object sender, EventArgs caller)
		{
			this._MerchantContext.Value = this._AlgoContext.Value;
		}

		internal void InterruptBridge(object info, EventArgs ivk)
		{
			this.clientContext.Value = this.parserContext.Value;
		}

		/// <summary>
		/// View button: disables input and runs VisitBridge in the background. The disabled panel
		/// also stops a second click from starting the busy worker again before PopBridge
		/// re-enables it.
		/// </summary>
		internal void ValidateBridge(object value, EventArgs visitor)
		{
			this.errorContext.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			this.codeContext.RunWorkerAsync();
		}

		internal void ExcludeBridge(object def, DoWorkEventArgs reg)
		{
		}

		/// <summary>
		/// Opens the TestsContext dialog modally when _TaskContext finishes.
		/// </summary>
		internal void CompareBridge(object def, RunWorkerCompletedEventArgs col)
		{
			TestsContext.ReflectBridge().ShowDialog();
		}

		/// <summary>
		/// Hands the shared instrument list to the MapperBridgeVisitor dialog, shows it modally,
		/// takes back whatever list it ends with, and resyncs the instrument tree with
		/// RemoveBridge.
		/// </summary>
		internal void PushBridge(object ident, EventArgs ord)
		{
			MapperBridgeVisitor.m_CreatorExpression = AdapterContainer._MockContainer;
			MapperBridgeVisitor.CollectExpression().ShowDialog();
			AdapterContainer._MockContainer = MapperBridgeVisitor.m_CreatorExpression;
			this.RemoveBridge();
		}

		/// <summary>
		/// Removes the selected day from AdapterContainer.m_StateCode and restores the node's
		/// default colour and font. With no selection, the NullReferenceException is caught and
		/// nothing happens.
		/// </summary>
		internal void VerifyBridge(object def, EventArgs cfg)
		{
			try
			{
				if (this._RuleContext.SelectedNode.Level != 1)
				{
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			DateTime selectedDate = default(DateTime);
			selectedDate = DateTime.Parse(this._RuleContext.SelectedNode.Name).Date;
			for (int i = 0; i < AdapterContainer.m_StateCode.Length; i++)
			{
				if (AdapterContainer.m_StateCode[i] == selectedDate)
				{
					// Only the first match is removed, by shifting later entries left and
					// shrinking the array by one; for example [a, b, c] without b becomes [a, c,
					// c] and then [a, c].
					for (int j = i; j < AdapterContainer.m_StateCode.Length - 1; j++)
					{
						AdapterContainer.m_StateCode[j] = AdapterContainer.m_StateCode[j + 1];
					}
					Array.Resize<DateTime>(ref AdapterContainer.m_StateCode, AdapterContainer.m_StateCode.Length - 1);
					break;
				}
			}
			this._RuleContext.SelectedNode.ForeColor = this._RuleContext.ForeColor;
			this._RuleContext.SelectedNode.NodeFont = this._RuleContext.Font;
		}

		/// <summary>
		/// Adds the selected day to AdapterContainer.m_StateCode if it is not already there, and
		/// shows the node in bold dark blue. With no selection, nothing happens.
		/// </summary>
		internal void DestroyBridge(object res, EventArgs attr)
		{
			try
			{
				if (this._RuleContext.SelectedNode.Level != 1)
				{
					return;
				}
			}
			catch (Exception)
			{
				return;
			}
			DateTime selectedDate = default(DateTime);
			selectedDate = DateTime.Parse(this._RuleContext.SelectedNode.Name).Date;
			int num = AdapterContainer.m_StateCode.Length;
			int i;
			for (i = 0; i < num; i++)
			{
				if (AdapterContainer.m_StateCode[i] == selectedDate)
				{
					break;
				}
			}
			// i equals num only when no entry matched, so duplicates are never added.
			if (i >= num)
			{
				Array.Resize<DateTime>(ref AdapterContainer.m_StateCode, num + 1);
				AdapterContainer.m_StateCode[num] = selectedDate;
			}
			this._RuleContext.SelectedNode.ForeColor = Color.DarkBlue;
			this._RuleContext.SelectedNode.NodeFont = new Font(this._RuleContext.Font.Name, this._RuleContext.Font.Size, FontStyle.Bold);
		}

		/// <summary>
		/// Empties the marked-day list and asks InitBridge to rebuild the day tree.
		/// </summary>
		internal void QueryBridge(object first, EventArgs counter)
		{
			AdapterContainer.m_StateCode = new DateTime[0];
			this.InitBridge();
		}

		/// <summary>
		/// Selects the clicked node when it is not already selected, which also raises AfterSelect
		/// and so TestBridge. A level-2 node would set m_ObjectContext directly.
		/// </summary>
		internal void ConcatBridge(object task, TreeNodeMouseClickEventArgs ivk)
		{
			if (!ivk.Node.IsSelected)
			{
				this._RuleContext.SelectedNode = ivk.Node;
				if (this._RuleContext.SelectedNode.Level == 2)
				{
					this.m_ObjectContext = DateTime.Parse(this._RuleContext.SelectedNode.Name).Date;
				}
			}
		}

		/// <summary>
		/// Same click-to-select behaviour for the instrument tree, so the context menu acts on the
		/// node under the cursor.
		/// </summary>
		internal void PrintBridge(object init, TreeNodeMouseClickEventArgs ivk)
		{
			if (!ivk.Node.IsSelected)
			{
				this.observerContext.SelectedNode = ivk.Node;
			}
		}

		private void CloneBridge(object param, EventArgs cfg)
		{
		}

		/// <summary>
		/// Fills the time editor with the time of day of AdapterContainer.m_RegContainer.
		/// </summary>
		private void RestartBridge(object spec, EventArgs token)
		{
			this.PublishBridge(AdapterContainer.m_RegContainer.Hour, AdapterContainer.m_RegContainer.Minute, AdapterContainer.m_RegContainer.Second, AdapterContainer.m_RegContainer.Millisecond);
		}

		/// <summary>
		/// Starts the client's identifierComposer with argument 1 under a wait cursor and closes
		/// the form at once, without waiting for the worker.
		/// </summary>
		private void InsertBridge(object param, EventArgs selection)
		{
			ManagerDatabase.GetClient().Cursor = Cursors.WaitCursor;
			ManagerDatabase.GetClient().identifierComposer.RunWorkerAsync(1);
			this.Close();
		}

		/// <summary>
		/// Same as InsertBridge but passes argument 2 to the worker.
		/// </summary>
		private void RegisterBridge(object res, EventArgs args)
		{
			ManagerDatabase.GetClient().Cursor = Cursors.WaitCursor;
			ManagerDatabase.GetClient().identifierComposer.RunWorkerAsync(2);
			this.Close();
		}

		/// <summary>
		/// Builds a selection covering every product in mdlRunFormula2.Product and passes it to
		/// ServerMappingMapper.PostError with 0. A non-empty result is shown in the TestsContext
		/// dialog; an empty one gives a message box.
		/// </summary>
		private void ReadBridge(object spec, EventArgs reg)
		{
			this.Cursor = Cursors.WaitCursor;
			ListenerAttribute[] array = new ListenerAttribute[mdlRunFormula2.Product.Count];
			for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
			{
				array[i].m_VisitorAttribute = mdlRunFormula2.Product[i].ExchangeID;
				array[i]._InterpreterAttribute = mdlRunFormula2.Product[i].ProductID;
				array[i].issuerAttribute = mdlRunFormula2.Product[i].ClassType;
			}
			List<ServerContextWorker> list = ServerMappingMapper.PostError(array, 0);
			if (list.Count > 0)
			{
				TestsContext.ReflectBridge().interceptorContext = list;
				TestsContext.ReflectBridge().ShowDialog();
			}
			else
			{
				MessageBox.Show("No nonexistent tokens");
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Millisecond pair: TrackBar to box.
		/// </summary>
		private void PostBridge(object info, EventArgs ord)
		{
			this.m_CreatorContext.Value = this.m_IteratorContext.Value;
		}

		/// <summary>
		/// Millisecond pair: box to TrackBar.
		/// </summary>
		private void PrepareBridge(object setup, EventArgs args)
		{
			this.m_IteratorContext.Value = (int)this.m_CreatorContext.Value;
		}

		/// <summary>
		/// BeforeExpand handler: for a month node, replaces its children with one node per shown
		/// date in that month. Day nodes are keyed by AdapterContainer.SearchCode of the date and
		/// labelled with a weekday name.
		/// </summary>
		private void InstantiateBridge(object info, TreeViewCancelEventArgs pol)
		{
			if (pol.Node.Level != 0)
			{
				return;
			}
			// Clearing removes the empty placeholder as well as any older day nodes.
			pol.Node.Nodes.Clear();
			// Starting at policyContext keeps the day list consistent with the months that
			// InitBridge created.
			for (int i = this.policyContext; i < this._SchemaContext.Length; i++)
			{
				if (pol.Node.Name == this._SchemaContext[i].Year.ToString() + "-" + this._SchemaContext[i].Month.ToString())
				{
					string text = "";
					// Weekday names are fixed English text, whatever the current culture.
					switch (this._SchemaContext[i].DayOfWeek)
					{
					case DayOfWeek.Monday:
						text = "Monday";
						break;
					case DayOfWeek.Tuesday:
						text = "Tuesday";
						break;
					case DayOfWeek.Wednesday:
						text = "Wednesday";
						break;
					case DayOfWeek.Thursday:
						text = "Thursday";
						break;
					case DayOfWeek.Friday:
						text = "Friday";
						break;
					case DayOfWeek.Saturday:
						text = "Saturday";
						break;
					case DayOfWeek.Sunday:
						text = "Sunday";
						break;
					default:
						text = "";
						break;
					}
					TreeNode treeNode = pol.Node.Nodes.Add(AdapterContainer.SearchCode(this._SchemaContext[i]), AdapterContainer.SearchCode(this._SchemaContext[i]) + " (" + text);
					if (AdapterContainer.m_ExpressionCode)
					{
						for (int j = 0; j < AdapterContainer.m_StateCode.Length; j++)
						{
							// The match uses exact DateTime equality, time of day included,
							// against the dates from ListError.
							if (AdapterContainer.m_StateCode[j] == this._SchemaContext[i])
							{
								treeNode.ForeColor = Color.DarkBlue;
								treeNode.NodeFont = new Font(this._RuleContext.Font.Name, this._RuleContext.Font.Size, FontStyle.Bold);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the instrument-adding dialog owned by this form, giving it the instrument tree of
		/// the registered instance.
		/// </summary>
		private void AddBridge(object info, EventArgs token)
		{
			ServerInterpreter.AssetIssuer().requestInterpreter = VisitorIssuerDeSerializer.CreateBridge().observerContext;
			ServerInterpreter.AssetIssuer().ShowDialog(this);
		}

		private void SetBridge(object reference, DrawTreeNodeEventArgs connection)
		{
		}

		internal Label paramContext;

		/// <summary>
		/// Instrument tree: group nodes with ticked child nodes; its ticks are the source of
		/// _TokenizerContext.
		/// </summary>
		internal StubIssuerDeSerializer observerContext;

		internal System.Windows.Forms.Button _ClassContext;

		internal Panel infoContext;

		private Container _WatcherContext;

		internal Label m_StateContext;

		/// <summary>
		/// Day tree: month nodes tagged during InitBridge, with day children created lazily.
		/// </summary>
		internal StubIssuerDeSerializer _RuleContext;

		internal System.Windows.Forms.Button processorContext;

		internal Label _ValContext;

		internal Label _ContainerContext;

		internal Label _ConfigContext;

		/// <summary>
		/// Background worker for the View button.
		/// </summary>
		internal BackgroundWorker codeContext;

		/// <summary>
		/// Main panel, disabled while long operations run.
		/// </summary>
		internal Panel errorContext;

		internal Label _ReponseContext;

		internal Label m_DatabaseContext;

		internal Label _PrototypeContext;

		internal Label composerContext;

		internal System.Windows.Forms.Button expressionContext;

		/// <summary>
		/// Hour box, kept in step with m_TemplateContext.
		/// </summary>
		internal NumericUpDown m_RepositoryContext;

		internal TrackBar parserContext;

		/// <summary>
		/// Minute box, kept in step with _AlgoContext.
		/// </summary>
		internal NumericUpDown _MerchantContext;

		internal TrackBar _AlgoContext;

		/// <summary>
		/// Second box, kept in step with parserContext.
		/// </summary>
		internal NumericUpDown clientContext;

		internal TrackBar m_TemplateContext;

		internal System.Windows.Forms.Button itemContext;

		internal System.Windows.Forms.Button m_TagContext;

		internal Panel attributeContext;

		private Label m_RoleContext;

		private Label _ThreadContext;

		internal System.Windows.Forms.Button publisherContext;

		internal Label _IdentifierContext;

		internal RadioButton dicContext;

		internal RadioButton m_ValueContext;

		internal System.Windows.Forms.Button wrapperContext;

		internal System.Windows.Forms.Button _ConsumerContext;

		internal System.Windows.Forms.Button rulesContext;

		internal BackgroundWorker _TaskContext;

		internal System.Windows.Forms.Button m_StructContext;

		internal System.Windows.Forms.Button refContext;

		internal ContextMenuStrip _CandidateContext;

		internal Label utilsContext;

		internal ToolStripMenuItem setterContext;

		/// <summary>
		/// Millisecond box, kept in step with m_IteratorContext.
		/// </summary>
		internal NumericUpDown m_CreatorContext;

		internal ToolStripMenuItem _PredicateContext;

		internal TrackBar m_IteratorContext;

		internal ToolStripMenuItem systemContext;

		private ContextMenuStrip _TokenContext;

		private ToolStripMenuItem _DecoratorContext;

		internal Label m_InitializerContext;

		private DateTimePicker _PrinterContext;

		private Panel _FactoryContext;

		private RadioButton recordContext;

		private RadioButton _DefinitionContext;

		private RadioButton _ParameterContext;

		private RadioButton eventContext;

		/// <summary>
		/// The one registered instance, set by the first constructor call or by CreateBridge,
		/// cleared on FormClosed for forms made by CreateBridge, and replaceable through
		/// SortBridge.
		/// </summary>
		private static VisitorIssuerDeSerializer indexerContext;

		/// <summary>
		/// Current instrument selection, shared by all instances and kept after the form closes. It
		/// is rebuilt from the ticks by InitBridge and copied into the IssuerTask by UpdateBridge.
		/// </summary>
		internal static ListenerAttribute[] _TokenizerContext;

		/// <summary>
		/// Reference time captured at load; used by the jump-to-today link and by TestBridge to
		/// recognise the reference day.
		/// </summary>
		private DateTime globalContext;

		/// <summary>
		/// Day that InitBridge reselects after rebuilding; updated when a day is selected.
		/// </summary>
		private DateTime m_ObjectContext;

		/// <summary>
		/// Dates from ServerMappingMapper.ListError for the current selection; InitBridge compares
		/// against it to skip rebuilds, and the day nodes are built from it.
		/// </summary>
		private DateTime[] _SchemaContext;

		/// <summary>
		/// Index of the first date in _SchemaContext that is shown in the day tree.
		/// </summary>
		private int policyContext;
	}
}
