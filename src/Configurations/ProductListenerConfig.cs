/*
 * Edits the ordered list of entries held in reponseAttribute of one worker, picked by _TaskBridge
 * and candidateBridge inside AdapterContainer._AccountContainer. On Load, FlushMapping copies
 * those entries field by field into the new _SetterBridge array, and ManageProperty draws one
 * checkable tree node per entry. Selecting a node stores its index in rulesBridge, and
 * EnableProperty then spreads that entry's wrapperValue items across three grids and sets the
 * option controls on a fourth tab. The move, remove and add handlers change the array and the tree
 * together, so a node's Index is also its array index. Grid edits, colour picks and option clicks
 * write straight into _SetterBridge; only WriteProperty stores the array into the worker, and
 * cancelling just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Configurations
{
	internal class ProductListenerConfig : Form
	{

		/// <summary>
		/// Shared instance handed out by CalcProperty. It is set by the first constructor run or by
		/// MapProperty, and set back to null by CheckMapping when the instance created in
		/// CalcProperty closes.
		/// </summary>
		private static ProductListenerConfig wrapperBridge;

		internal Label m_AnnotationManager;

		internal Button _ProcManager;

		internal Button _ResolverBridge;

		internal Button _ListenerBridge;

		internal Button m_VisitorBridge;

		internal Button interpreterBridge;

		internal Button issuerBridge;

		/// <summary>
		/// First radio on the fourth tab; when checked, the selected entry's _IdentifierValue is
		/// false (NewProperty stores its inverse).
		/// </summary>
		internal RadioButton _ContextBridge;

		/// <summary>
		/// Second radio; its checked state is stored directly as _IdentifierValue by
		/// CustomizeProperty.
		/// </summary>
		internal RadioButton managerBridge;

		/// <summary>
		/// Colour dialog that VisitProperty seeds with a cell's current text colour before showing
		/// it.
		/// </summary>
		internal ColorDialog bridgeBridge;

		/// <summary>
		/// Index into AdapterContainer._AccountContainer of the account whose worker is edited;
		/// FlushMapping and WriteProperty both read it.
		/// </summary>
		internal int _TaskBridge = 0;

		/// <summary>
		/// Index of the selected tree node, which is also the index of the edited entry in
		/// _SetterBridge; -1 means no selection. Only UpdateProperty sets it to a node index, so
		/// handlers reading it depend on the AfterSelect event having fired first.
		/// </summary>
		internal int rulesBridge = -1;

		/// <summary>
		/// Index of the worker inside m_ThreadManager. It starts at -1 and must be set to a valid
		/// index before the form loads, because FlushMapping indexes with it without a check;
		/// InitProperty and DefineProperty return early while it is negative.
		/// </summary>
		internal int candidateBridge = -1;

		/// <summary>
		/// Tree of entries; node order must match _SetterBridge order, because MoveProperty and the
		/// selection logic use the node Index as the array index.
		/// </summary>
		internal TreeView mappingBridge;

		internal Button m_PropertyBridge;

		internal Button mapperBridge;

		internal Button descriptorBridge;

		/// <summary>
		/// Check box on the fourth tab mirroring the selected entry's _DicValue.
		/// </summary>
		private CheckBox _StubBridge;

		/// <summary>
		/// Component container disposed by Dispose when it is not null.
		/// </summary>
		private IContainer serializerBridge;

		internal DataGridView m_ObserverBridge;

		/// <summary>
		/// Second-tab grid for P items; the hidden _Function cell holds each row's item index and
		/// column_Error its m_ServiceValue as text.
		/// </summary>
		internal DataGridView paramBridge;

		internal DataGridView m_RuleBridge;

		private TabControl m_InfoBridge;

		private TabPage _ReponseBridge;

		private TabPage _DatabaseBridge;

		private TabPage m_ComposerBridge;

		private DataGridViewTextBoxColumn _RepositoryBridge;

		private DataGridViewTextBoxColumn m_MerchantBridge;

		private DataGridViewTextBoxColumn m_ClientBridge;

		private DataGridViewTextBoxColumn _StateBridge;

		private DataGridViewTextBoxColumn _ExpressionBridge;

		private DataGridViewTextBoxColumn tagBridge;

		private DataGridViewTextBoxColumn _ClassBridge;

		private DataGridViewTextBoxColumn processorBridge;

		private DataGridViewTextBoxColumn containerBridge;

		private DataGridViewTextBoxColumn _CodeBridge;

		private DataGridViewTextBoxColumn errorBridge;

		private DataGridViewTextBoxColumn prototypeBridge;

		private DataGridViewTextBoxColumn m_ParserBridge;

		private DataGridViewTextBoxColumn m_AlgoBridge;

		private DataGridViewTextBoxColumn m_TemplateBridge;

		private DataGridViewTextBoxColumn m_AttributeBridge;

		private DataGridViewTextBoxColumn identifierBridge;

		private DataGridViewTextBoxColumn m_DicBridge;

		private TabPage valueBridge;

		/// <summary>
		/// Working copy of the worker's entries, kept in the same order as the tree nodes. It
		/// starts empty and is replaced on every Load.
		/// </summary>
		internal ContextListenerConsumer[] _SetterBridge = new ContextListenerConsumer[0];

		/// <summary>
		/// Copied from the account's m_SetterManager on Load and given as m_TaskValue to each entry
		/// that RemoveProperty appends.
		/// </summary>
		internal float m_ConsumerBridge;

		/// <summary>
		/// Disposes the component container only on an explicit dispose (true argument). The
		/// finally block makes sure the base Form cleanup still runs if that dispose throws.
		/// </summary>
		protected override void Dispose(bool containsvalue)
		{
			try
			{
				if (containsvalue && serializerBridge != null)
				{
					serializerBridge.Dispose();
				}
			}
			finally
			{
				base.Dispose(containsvalue);
			}
		}

		/// <summary>
		/// Creates and lays out every control, styles the three grids and attaches every event
		/// handler; the constructor calls it before any other member touches a control. The
		/// BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the end,
		/// so grid setup and layout are applied in one pass.
		/// </summary>
		private void DisableMapping()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ProductListenerConfig));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			m_AnnotationManager = new Label();
			_ProcManager = new Button();
			_ResolverBridge = new Button();
			_ListenerBridge = new Button();
			m_VisitorBridge = new Button();
			interpreterBridge = new Button();
			issuerBridge = new Button();
			bridgeBridge = new ColorDialog();
			mappingBridge = new TreeView();
			m_PropertyBridge = new Button();
			mapperBridge = new Button();
			descriptorBridge = new Button();
			m_ObserverBridge = new DataGridView();
			_RepositoryBridge = new DataGridViewTextBoxColumn();
			m_MerchantBridge = new DataGridViewTextBoxColumn();
			m_ClientBridge = new DataGridViewTextBoxColumn();
			_StateBridge = new DataGridViewTextBoxColumn();
			_ExpressionBridge = new DataGridViewTextBoxColumn();
			tagBridge = new DataGridViewTextBoxColumn();
			paramBridge = new DataGridView();
			_ClassBridge = new DataGridViewTextBoxColumn();
			processorBridge = new DataGridViewTextBoxColumn();
			containerBridge = new DataGridViewTextBoxColumn();
			_CodeBridge = new DataGridViewTextBoxColumn();
			errorBridge = new DataGridViewTextBoxColumn();
			prototypeBridge = new DataGridViewTextBoxColumn();
			m_RuleBridge = new DataGridView();
			m_ParserBridge = new DataGridViewTextBoxColumn();
			m_AlgoBridge = new DataGridViewTextBoxColumn();
			m_TemplateBridge = new DataGridViewTextBoxColumn();
			m_AttributeBridge = new DataGridViewTextBoxColumn();
			identifierBridge = new DataGridViewTextBoxColumn();
			m_DicBridge = new DataGridViewTextBoxColumn();
			m_InfoBridge = new TabControl();
			_ReponseBridge = new TabPage();
			_DatabaseBridge = new TabPage();
			m_ComposerBridge = new TabPage();
			valueBridge = new TabPage();
			_StubBridge = new CheckBox();
			_ContextBridge = new RadioButton();
			managerBridge = new RadioButton();
			((ISupportInitialize)m_ObserverBridge).BeginInit();
			((ISupportInitialize)paramBridge).BeginInit();
			((ISupportInitialize)m_RuleBridge).BeginInit();
			m_InfoBridge.SuspendLayout();
			_ReponseBridge.SuspendLayout();
			_DatabaseBridge.SuspendLayout();
			m_ComposerBridge.SuspendLayout();
			valueBridge.SuspendLayout();
			SuspendLayout();
			m_AnnotationManager.AutoSize = true;
			m_AnnotationManager.Location = new Point(10, 10);
			m_AnnotationManager.Name = "label_Model";
			m_AnnotationManager.Size = new Size(113, 12);
			m_AnnotationManager.TabIndex = 36;
			m_AnnotationManager.Text = "절점정의/자료항목";
			// Because the form's CancelButton points here, Esc also triggers this button, and its
			// Click only closes the form (RunProperty).
			_ProcManager.DialogResult = DialogResult.Cancel;
			_ProcManager.Image = (Image)componentResourceManager.GetObject("_Procedure.Image");
			_ProcManager.ImageAlign = ContentAlignment.MiddleRight;
			_ProcManager.Location = new Point(399, 376);
			_ProcManager.Name = "_Procedure";
			_ProcManager.Size = new Size(100, 25);
			_ProcManager.TabIndex = 14;
			_ProcManager.Text = "취 소";
			_ProcManager.TextImageRelation = TextImageRelation.ImageBeforeText;
			_ProcManager.UseVisualStyleBackColor = true;
			_ProcManager.Click += RunProperty;
			_ResolverBridge.Image = (Image)componentResourceManager.GetObject("_Resolver.Image");
			_ResolverBridge.ImageAlign = ContentAlignment.MiddleRight;
			_ResolverBridge.Location = new Point(293, 376);
			_ResolverBridge.Name = "_Resolver";
			_ResolverBridge.Size = new Size(100, 25);
			_ResolverBridge.TabIndex = 13;
			_ResolverBridge.Text = "확 인";
			_ResolverBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
			_ResolverBridge.UseVisualStyleBackColor = true;
			// Enter triggers this button through AcceptButton; its Click stores the edited entries
			// into the worker (WriteProperty).
			_ResolverBridge.Click += WriteProperty;
			_ListenerBridge.ImageAlign = ContentAlignment.MiddleRight;
			_ListenerBridge.Location = new Point(8, 341);
			_ListenerBridge.Name = "_Listener";
			_ListenerBridge.Size = new Size(54, 25);
			_ListenerBridge.TabIndex = 5;
			_ListenerBridge.Text = "삭제...";
			_ListenerBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
			_ListenerBridge.UseVisualStyleBackColor = true;
			// This button's Click appends a new entry chosen in another dialog (RemoveProperty).
			_ListenerBridge.Click += RemoveProperty;
			m_VisitorBridge.ImageAlign = ContentAlignment.MiddleRight;
			m_VisitorBridge.Location = new Point(68, 341);
			m_VisitorBridge.Name = "button_Visitor";
			m_VisitorBridge.Size = new Size(54, 25);
			m_VisitorBridge.TabIndex = 6;
			m_VisitorBridge.Text = "초기..";
			m_VisitorBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
			m_VisitorBridge.UseVisualStyleBackColor = true;
			// This button's Click removes the selected entry (SetupProperty).
			m_VisitorBridge.Click += SetupProperty;
			interpreterBridge.Image = (Image)componentResourceManager.GetObject("_Translator.Image");
			interpreterBridge.Location = new Point(186, 60);
			interpreterBridge.Name = "_Translator";
			interpreterBridge.Size = new Size(27, 27);
			interpreterBridge.TabIndex = 4;
			interpreterBridge.UseVisualStyleBackColor = true;
			// Moves the selected entry one place down (RevertMapping).
			interpreterBridge.Click += RevertMapping;
			issuerBridge.Image = (Image)componentResourceManager.GetObject("_Printer.Image");
			issuerBridge.Location = new Point(186, 26);
			issuerBridge.Name = "_Printer";
			issuerBridge.Size = new Size(27, 28);
			issuerBridge.TabIndex = 3;
			issuerBridge.UseVisualStyleBackColor = true;
			// Moves the selected entry one place up (FindMapping).
			issuerBridge.Click += FindMapping;
			mappingBridge.BackColor = Color.LightBlue;
			// Node check boxes carry each entry's m_ListValue; MoveProperty copies every toggle
			// back by node index.
			mappingBridge.CheckBoxes = true;
			mappingBridge.HideSelection = false;
			mappingBridge.Location = new Point(8, 26);
			mappingBridge.Name = "treeview_TransList";
			mappingBridge.ShowLines = false;
			mappingBridge.ShowRootLines = false;
			mappingBridge.Size = new Size(174, 309);
			mappingBridge.TabIndex = 2;
			// AfterSelect drives both rulesBridge and the grid refresh through UpdateProperty.
			mappingBridge.AfterCheck += MoveProperty;
			mappingBridge.AfterSelect += UpdateProperty;
			m_PropertyBridge.ImageAlign = ContentAlignment.MiddleRight;
			m_PropertyBridge.Location = new Point(218, 341);
			m_PropertyBridge.Name = "button_Property";
			m_PropertyBridge.Size = new Size(137, 25);
			m_PropertyBridge.TabIndex = 11;
			m_PropertyBridge.Text = "정의초기화";
			m_PropertyBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
			m_PropertyBridge.UseVisualStyleBackColor = true;
			// The button starts hidden, so DefineProperty can't be reached by a click unless other
			// code shows it.
			m_PropertyBridge.Visible = false;
			m_PropertyBridge.Click += DefineProperty;
			mapperBridge.ImageAlign = ContentAlignment.MiddleRight;
			mapperBridge.Location = new Point(358, 341);
			mapperBridge.Name = "button_Modeler";
			mapperBridge.Size = new Size(141, 25);
			mapperBridge.TabIndex = 10;
			mapperBridge.Text = "사전변환요청편집";
			mapperBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
			mapperBridge.UseVisualStyleBackColor = true;
			// Resets the selected entry's items from its stored definition (InitProperty).
			mapperBridge.Click += InitProperty;
			descriptorBridge.ImageAlign = ContentAlignment.MiddleRight;
			descriptorBridge.Location = new Point(128, 341);
			descriptorBridge.Name = "button_Descriptor";
			descriptorBridge.Size = new Size(54, 25);
			descriptorBridge.TabIndex = 72;
			descriptorBridge.Text = "사전...";
			descriptorBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
			descriptorBridge.UseVisualStyleBackColor = true;
			// Opens the ParameterReponse window for the selected entry (GetProperty).
			descriptorBridge.Click += GetProperty;
			m_ObserverBridge.AllowUserToAddRows = false;
			m_ObserverBridge.AllowUserToDeleteRows = false;
			m_ObserverBridge.AllowUserToOrderColumns = true;
			m_ObserverBridge.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(224, 224, 224);
			m_ObserverBridge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			m_ObserverBridge.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			m_ObserverBridge.BorderStyle = BorderStyle.Fixed3D;
			m_ObserverBridge.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			m_ObserverBridge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			m_ObserverBridge.ColumnHeadersHeight = 26;
			m_ObserverBridge.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// The column Name values set below are the keys that EnableProperty and the edit
			// handlers use to read and write cells, so renaming one breaks those lookups.
			m_ObserverBridge.Columns.AddRange(_RepositoryBridge, m_MerchantBridge, m_ClientBridge, _StateBridge, _ExpressionBridge, tagBridge);
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle3.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			m_ObserverBridge.DefaultCellStyle = dataGridViewCellStyle3;
			m_ObserverBridge.Dock = DockStyle.Fill;
			m_ObserverBridge.Location = new Point(3, 3);
			m_ObserverBridge.MultiSelect = false;
			m_ObserverBridge.Name = "dataGridView_Input";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			m_ObserverBridge.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			m_ObserverBridge.RowHeadersVisible = false;
			m_ObserverBridge.RowTemplate.Height = 21;
			m_ObserverBridge.Size = new Size(270, 281);
			m_ObserverBridge.TabIndex = 9;
			m_ObserverBridge.CellContentClick += ViewProperty;
			// Only CellEndEdit does work on this grid; PopProperty writes each edited result back
			// into the entry.
			m_ObserverBridge.CellEndEdit += PopProperty;
			_RepositoryBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			_RepositoryBridge.FillWeight = 81.21827f;
			_RepositoryBridge.HeaderText = "절점";
			_RepositoryBridge.Name = "_Node";
			_RepositoryBridge.ReadOnly = true;
			_RepositoryBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			// Hidden columns carry data rather than display: the item text, model letter, service
			// flag and item index.
			_RepositoryBridge.Visible = false;
			_RepositoryBridge.Width = 59;
			m_MerchantBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			m_MerchantBridge.FillWeight = 67.77383f;
			m_MerchantBridge.HeaderText = "요청명";
			m_MerchantBridge.MinimumWidth = 120;
			m_MerchantBridge.Name = "column_Mapping";
			m_MerchantBridge.ReadOnly = true;
			m_MerchantBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			m_MerchantBridge.Width = 120;
			m_ClientBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			m_ClientBridge.FillWeight = 151.8887f;
			m_ClientBridge.HeaderText = "자료요소";
			m_ClientBridge.Name = "code";
			m_ClientBridge.ReadOnly = true;
			m_ClientBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			m_ClientBridge.Visible = false;
			m_ClientBridge.Width = 35;
			_StateBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			_StateBridge.FillWeight = 99.11923f;
			_StateBridge.HeaderText = "결과";
			// The result column is the only one not marked read-only here; EnableProperty then
			// locks or unlocks each cell per item.
			_StateBridge.Name = "column_Process";
			_StateBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			_ExpressionBridge.HeaderText = "코드";
			_ExpressionBridge.Name = "column_Code";
			_ExpressionBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			_ExpressionBridge.Visible = false;
			tagBridge.HeaderText = "식별자";
			tagBridge.Name = "column_Token";
			tagBridge.Visible = false;
			paramBridge.AllowUserToAddRows = false;
			paramBridge.AllowUserToDeleteRows = false;
			paramBridge.AllowUserToOrderColumns = true;
			paramBridge.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(224, 224, 224);
			paramBridge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			paramBridge.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			paramBridge.BorderStyle = BorderStyle.Fixed3D;
			paramBridge.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Control;
			dataGridViewCellStyle6.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			paramBridge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
			paramBridge.ColumnHeadersHeight = 26;
			paramBridge.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			paramBridge.Columns.AddRange(_ClassBridge, processorBridge, containerBridge, _CodeBridge, errorBridge, prototypeBridge);
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle7.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
			paramBridge.DefaultCellStyle = dataGridViewCellStyle7;
			paramBridge.Dock = DockStyle.Fill;
			paramBridge.Location = new Point(3, 3);
			paramBridge.MultiSelect = false;
			paramBridge.Name = "dataGridView_Output";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = SystemColors.Control;
			dataGridViewCellStyle8.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
			paramBridge.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			paramBridge.RowHeadersVisible = false;
			paramBridge.RowTemplate.Height = 21;
			paramBridge.Size = new Size(270, 281);
			paramBridge.TabIndex = 10;
			// Clicking a btn cell may open the colour dialog (VisitProperty).
			paramBridge.CellContentClick += VisitProperty;
			paramBridge.CellEndEdit += CancelProperty;
			_ClassBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			_ClassBridge.FillWeight = 81.21827f;
			_ClassBridge.HeaderText = "절점";
			_ClassBridge.Name = "_Task";
			_ClassBridge.ReadOnly = true;
			_ClassBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			_ClassBridge.Visible = false;
			_ClassBridge.Width = 59;
			processorBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			processorBridge.FillWeight = 156.3452f;
			processorBridge.HeaderText = "처리결과";
			processorBridge.MinimumWidth = 120;
			processorBridge.Name = "column_Response";
			processorBridge.ReadOnly = true;
			processorBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			processorBridge.Width = 120;
			containerBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			containerBridge.FillWeight = 151.8887f;
			containerBridge.HeaderText = "자료요소";
			containerBridge.Name = "_Code";
			containerBridge.ReadOnly = true;
			containerBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			containerBridge.Visible = false;
			containerBridge.Width = 35;
			_CodeBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			_CodeBridge.FillWeight = 10.54784f;
			_CodeBridge.HeaderText = "작업선택";
			// Per-row colour column; EnableProperty makes its cells read-only, so a click reaches
			// VisitProperty instead of starting an edit.
			_CodeBridge.Name = "btn";
			_CodeBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			errorBridge.HeaderText = "코드";
			errorBridge.Name = "column_Error";
			errorBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			errorBridge.Visible = false;
			prototypeBridge.HeaderText = "식별자";
			prototypeBridge.Name = "_Function";
			prototypeBridge.Visible = false;
			m_RuleBridge.AllowUserToAddRows = false;
			m_RuleBridge.AllowUserToDeleteRows = false;
			m_RuleBridge.AllowUserToOrderColumns = true;
			m_RuleBridge.AllowUserToResizeRows = false;
			dataGridViewCellStyle9.BackColor = Color.FromArgb(224, 224, 224);
			m_RuleBridge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
			m_RuleBridge.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			m_RuleBridge.BorderStyle = BorderStyle.Fixed3D;
			m_RuleBridge.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = SystemColors.Control;
			dataGridViewCellStyle10.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
			m_RuleBridge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			m_RuleBridge.ColumnHeadersHeight = 26;
			m_RuleBridge.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			m_RuleBridge.Columns.AddRange(m_ParserBridge, m_AlgoBridge, m_TemplateBridge, m_AttributeBridge, identifierBridge, m_DicBridge);
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle11.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
			m_RuleBridge.DefaultCellStyle = dataGridViewCellStyle11;
			m_RuleBridge.Dock = DockStyle.Fill;
			m_RuleBridge.Location = new Point(3, 3);
			m_RuleBridge.MultiSelect = false;
			m_RuleBridge.Name = "dataGridView_Modeler";
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = SystemColors.Control;
			dataGridViewCellStyle12.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
			m_RuleBridge.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
			m_RuleBridge.RowHeadersVisible = false;
			m_RuleBridge.RowTemplate.Height = 21;
			m_RuleBridge.Size = new Size(270, 281);
			m_RuleBridge.TabIndex = 10;
			// Setting edits on the third tab are checked and stored by LogoutProperty.
			m_RuleBridge.CellEndEdit += LogoutProperty;
			m_ParserBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			m_ParserBridge.FillWeight = 81.21827f;
			m_ParserBridge.HeaderText = "절점";
			m_ParserBridge.Name = "prototype";
			m_ParserBridge.ReadOnly = true;
			m_ParserBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			m_ParserBridge.Visible = false;
			m_ParserBridge.Width = 59;
			m_AlgoBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			m_AlgoBridge.FillWeight = 156.3452f;
			m_AlgoBridge.HeaderText = "처리결과";
			m_AlgoBridge.MinimumWidth = 120;
			m_AlgoBridge.Name = "configuration";
			m_AlgoBridge.ReadOnly = true;
			m_AlgoBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			m_AlgoBridge.Width = 120;
			m_TemplateBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			m_TemplateBridge.FillWeight = 151.8887f;
			m_TemplateBridge.HeaderText = "자료요소";
			m_TemplateBridge.Name = "_Type";
			m_TemplateBridge.ReadOnly = true;
			m_TemplateBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			m_TemplateBridge.Visible = false;
			m_TemplateBridge.Width = 35;
			m_AttributeBridge.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			m_AttributeBridge.FillWeight = 10.54784f;
			m_AttributeBridge.HeaderText = "설 정";
			// Typed settings are capped at two characters before LogoutProperty checks them.
			m_AttributeBridge.MaxInputLength = 2;
			m_AttributeBridge.Name = "column_Setuping";
			m_AttributeBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			identifierBridge.HeaderText = "코드";
			identifierBridge.Name = "_Enumeration";
			identifierBridge.SortMode = DataGridViewColumnSortMode.NotSortable;
			identifierBridge.Visible = false;
			m_DicBridge.HeaderText = "식별자";
			m_DicBridge.Name = "column_Dic";
			m_DicBridge.Visible = false;
			m_InfoBridge.Controls.Add(_ReponseBridge);
			m_InfoBridge.Controls.Add(_DatabaseBridge);
			m_InfoBridge.Controls.Add(m_ComposerBridge);
			m_InfoBridge.Controls.Add(valueBridge);
			m_InfoBridge.Location = new Point(219, 26);
			m_InfoBridge.Name = "tabControl_Goto";
			m_InfoBridge.SelectedIndex = 0;
			m_InfoBridge.Size = new Size(284, 313);
			m_InfoBridge.TabIndex = 75;
			_ReponseBridge.Controls.Add(m_ObserverBridge);
			_ReponseBridge.Location = new Point(4, 22);
			_ReponseBridge.Name = "tabPage_GridView";
			_ReponseBridge.Padding = new Padding(3);
			_ReponseBridge.Size = new Size(276, 287);
			_ReponseBridge.TabIndex = 0;
			_ReponseBridge.Text = "정의";
			_ReponseBridge.UseVisualStyleBackColor = true;
			_DatabaseBridge.Controls.Add(paramBridge);
			_DatabaseBridge.Location = new Point(4, 22);
			_DatabaseBridge.Name = "tabPage_ParamView";
			_DatabaseBridge.Padding = new Padding(3);
			_DatabaseBridge.Size = new Size(276, 287);
			_DatabaseBridge.TabIndex = 1;
			_DatabaseBridge.Text = "작업선택";
			_DatabaseBridge.UseVisualStyleBackColor = true;
			m_ComposerBridge.Controls.Add(m_RuleBridge);
			m_ComposerBridge.Location = new Point(4, 22);
			m_ComposerBridge.Name = "tabPage_Style";
			m_ComposerBridge.Padding = new Padding(3);
			m_ComposerBridge.Size = new Size(276, 287);
			m_ComposerBridge.TabIndex = 2;
			m_ComposerBridge.Text = "설 정";
			m_ComposerBridge.UseVisualStyleBackColor = true;
			valueBridge.Controls.Add(_StubBridge);
			valueBridge.Controls.Add(_ContextBridge);
			valueBridge.Controls.Add(managerBridge);
			valueBridge.Location = new Point(4, 22);
			valueBridge.Name = "tabPage_Code";
			valueBridge.Padding = new Padding(3);
			valueBridge.Size = new Size(276, 287);
			valueBridge.TabIndex = 3;
			valueBridge.Text = "코드";
			valueBridge.UseVisualStyleBackColor = true;
			_StubBridge.AutoSize = true;
			_StubBridge.Location = new Point(17, 111);
			_StubBridge.Margin = new Padding(2);
			_StubBridge.Name = "checkBox_Magic";
			_StubBridge.Size = new Size(168, 16);
			_StubBridge.TabIndex = 9;
			_StubBridge.Text = "사전변환시 딕셔내리 사용(&D)";
			_StubBridge.UseVisualStyleBackColor = true;
			// The check box and both radio buttons write the selected entry's _DicValue or
			// _IdentifierValue as soon as they change.
			_StubBridge.CheckedChanged += DeleteProperty;
			_ContextBridge.AutoSize = true;
			// Checked is set before the CheckedChanged handler is attached below, so this initial
			// value writes nothing into an entry.
			_ContextBridge.Checked = true;
			_ContextBridge.Location = new Point(17, 27);
			_ContextBridge.Name = "radio_Margin";
			_ContextBridge.Size = new Size(119, 16);
			_ContextBridge.TabIndex = 7;
			_ContextBridge.TabStop = true;
			_ContextBridge.Text = "일반 출력코드(&N)";
			_ContextBridge.UseVisualStyleBackColor = true;
			_ContextBridge.CheckedChanged += NewProperty;
			managerBridge.AutoSize = true;
			managerBridge.Location = new Point(17, 58);
			managerBridge.Name = "radio_Spec";
			managerBridge.Size = new Size(131, 16);
			managerBridge.TabIndex = 8;
			managerBridge.Text = "사용자 환경인코드(&S)";
			managerBridge.UseVisualStyleBackColor = true;
			managerBridge.CheckedChanged += CustomizeProperty;
			// Enter confirms through the OK button and Esc cancels through _ProcManager.
			AcceptButton = _ResolverBridge;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			CancelButton = _ProcManager;
			ClientSize = new Size(510, 413);
			Controls.Add(m_InfoBridge);
			Controls.Add(mapperBridge);
			Controls.Add(m_PropertyBridge);
			Controls.Add(descriptorBridge);
			Controls.Add(mappingBridge);
			Controls.Add(_ProcManager);
			Controls.Add(_ResolverBridge);
			Controls.Add(_ListenerBridge);
			Controls.Add(m_VisitorBridge);
			Controls.Add(interpreterBridge);
			Controls.Add(issuerBridge);
			Controls.Add(m_AnnotationManager);
			Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ProductListenerConfig";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Property";
			// Load fills the form from the worker (FlushMapping); Shown moves focus to the OK
			// button.
			Load += FlushMapping;
			Shown += PublishProperty;
			((ISupportInitialize)m_ObserverBridge).EndInit();
			((ISupportInitialize)paramBridge).EndInit();
			((ISupportInitialize)m_RuleBridge).EndInit();
			m_InfoBridge.ResumeLayout(false);
			_ReponseBridge.ResumeLayout(false);
			_DatabaseBridge.ResumeLayout(false);
			m_ComposerBridge.ResumeLayout(false);
			valueBridge.ResumeLayout(false);
			valueBridge.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Returns the shared instance and creates it on first use. The FormClosed hook clears the
		/// static field, so the next call after closing builds a new form.
		/// </summary>
		internal static ProductListenerConfig CalcProperty()
		{
			if (wrapperBridge == null)
			{
				wrapperBridge = new ProductListenerConfig();
				wrapperBridge.FormClosed += CheckMapping;
			}
			return wrapperBridge;
		}

		/// <summary>
		/// Replaces the shared instance with the given form, or with null; unlike CalcProperty it
		/// attaches no FormClosed hook.
		/// </summary>
		internal static void MapProperty(ProductListenerConfig init)
		{
			wrapperBridge = init;
		}

		/// <summary>
		/// Builds the controls, then registers this form as the shared instance only if none is
		/// registered, so a second construction leaves the first in place.
		/// </summary>
		internal ProductListenerConfig()
		{
			DisableMapping();
			if (wrapperBridge == null)
			{
				wrapperBridge = this;
			}
		}

		/// <summary>
		/// Runs on FormClosed of the instance created in CalcProperty and drops the shared
		/// reference.
		/// </summary>
		private static void CheckMapping(object spec, FormClosedEventArgs cust)
		{
			wrapperBridge = null;
		}

		/// <summary>
		/// Load handler. It clears every view, then copies each entry of the chosen worker's
		/// reponseAttribute into a new _SetterBridge array of the same length, field by field,
		/// passing wrapperValue through RequestMappingMapper.CustomizeDic. ManageProperty then
		/// rebuilds the tree, and its selection event fills the grids.
		/// </summary>
		internal void FlushMapping(object key, EventArgs cont)
		{
			// TopMost is set only when _AttributeCode is false and _AdvisorTask is true.
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				TopMost = true;
			}
			mappingBridge.Nodes.Clear();
			m_ObserverBridge.Rows.Clear();
			paramBridge.Rows.Clear();
			m_RuleBridge.Rows.Clear();
			// A negative or out-of-range _TaskBridge or candidateBridge makes this line fail, so
			// both must be set before the form is shown.
			_SetterBridge = new ContextListenerConsumer[AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute.Length];
			for (int i = 0; i < AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute.Length; i++)
			{
				_SetterBridge[i]._IdentifierValue = AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute[i]._IdentifierValue;
				_SetterBridge[i]._DicValue = AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute[i]._DicValue;
				_SetterBridge[i].m_ListValue = AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute[i].m_ListValue;
				_SetterBridge[i]._ValueValue = AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute[i]._ValueValue;
				_SetterBridge[i].m_TaskValue = AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute[i].m_TaskValue;
				_SetterBridge[i].wrapperValue = RequestMappingMapper.CustomizeDic(AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge].reponseAttribute[i].wrapperValue);
			}
			m_ConsumerBridge = AdapterContainer._AccountContainer[_TaskBridge].m_SetterManager;
			// Must come after _SetterBridge is filled, because node text and check states are read
			// from it.
			ManageProperty();
		}

		/// <summary>
		/// Moves the selected entry one place up by swapping it with its predecessor in both
		/// _SetterBridge and the tree. Example: with rulesBridge 2, array slots 1 and 2 swap, the
		/// node is reinserted at 1 and selected, and the AfterSelect event then sets rulesBridge to
		/// 1.
		/// </summary>
		internal void FindMapping(object spec, EventArgs map)
		{
			int num = rulesBridge;
			// Index 0 can't move up and -1 means no selection, so both cases do nothing.
			if (num > 0)
			{
				TreeNode treeNode = mappingBridge.Nodes[num];
				ContextListenerConsumer contextListenerConsumer = _SetterBridge[num];
				_SetterBridge[num] = _SetterBridge[num - 1];
				_SetterBridge[num - 1] = contextListenerConsumer;
				// The node is removed and reinserted rather than recreated, so its Name, text and
				// check state move with it.
				treeNode.Remove();
				mappingBridge.Nodes.Insert(num - 1, treeNode);
				mappingBridge.SelectedNode = mappingBridge.Nodes[num - 1];
			}
		}

		/// <summary>
		/// Moves the selected entry one place down, mirroring FindMapping. Example: with 4 nodes
		/// and rulesBridge 1, slots 1 and 2 swap and node 2 is selected; rulesBridge 3 is the last
		/// node and fails the test, as does -1.
		/// </summary>
		internal void RevertMapping(object first, EventArgs cfg)
		{
			int num = rulesBridge;
			int count = mappingBridge.Nodes.Count;
			if (num < count - 1 && num >= 0)
			{
				TreeNode treeNode = mappingBridge.Nodes[num];
				ContextListenerConsumer contextListenerConsumer = _SetterBridge[num];
				_SetterBridge[num] = _SetterBridge[num + 1];
				_SetterBridge[num + 1] = contextListenerConsumer;
				treeNode.Remove();
				mappingBridge.Nodes.Insert(num + 1, treeNode);
				mappingBridge.SelectedNode = mappingBridge.Nodes[num + 1];
			}
		}

		/// <summary>
		/// Removes the selected entry. Later slots shift down by one, the array shrinks by one, and
		/// the node at the same index is removed, so array and tree stay aligned. The selection
		/// then stays at the same index or moves to the new last node; for example, removing index
		/// 2 of 3 leaves 2 nodes, so node 1 is selected.
		/// </summary>
		internal void SetupProperty(object res, EventArgs caller)
		{
			int num = rulesBridge;
			int num2 = 0;
			if (num >= 0)
			{
				// The shift overwrites slot num, and Array.Resize then drops the duplicated last
				// slot.
				for (int i = num; i < _SetterBridge.Length - 1; i++)
				{
					_SetterBridge[i] = _SetterBridge[i + 1];
				}
				Array.Resize(ref _SetterBridge, _SetterBridge.Length - 1);
				mappingBridge.Nodes[num].Remove();
				num2 = mappingBridge.Nodes.Count;
				if (num2 > 0)
				{
					if (num < num2)
					{
						// Selecting raises AfterSelect, which sets rulesBridge and redraws the
						// grids for the entry now at that index.
						mappingBridge.SelectedNode = mappingBridge.Nodes[num];
					}
					else
					{
						mappingBridge.SelectedNode = mappingBridge.Nodes[num2 - 1];
					}
				}
				else
				{
					// Nothing is left to select, so selection is marked empty; the grids are
					// cleared just below.
					rulesBridge = -1;
				}
			}
			if (mappingBridge.Nodes.Count == 0)
			{
				m_ObserverBridge.Rows.Clear();
				paramBridge.Rows.Clear();
				m_RuleBridge.Rows.Clear();
			}
		}

		/// <summary>
		/// Rebuilds one tree node per entry in array order. The node text is the m_SchemaValue of
		/// the definition that RequestMappingMapper.SetupDic finds for the entry's _ValueValue, the
		/// node Name is that _ValueValue, and the check box mirrors m_ListValue. It then restores
		/// the previous selection clamped to the last node, or else selects the first node; for
		/// example, rulesBridge 5 with 3 nodes selects node 2.
		/// </summary>
		private void ManageProperty()
		{
			mappingBridge.Nodes.Clear();
			for (int i = 0; i < _SetterBridge.Length; i++)
			{
				TreeNode node = mappingBridge.Nodes.Add(CollectionListenerConfig.mapperError[RequestMappingMapper.SetupDic(_SetterBridge[i]._ValueValue)].m_SchemaValue);
				node.Name = _SetterBridge[i]._ValueValue;
				// Setting Checked raises AfterCheck, and MoveProperty writes the same value back
				// into the slot at the node's index.
				node.Checked = _SetterBridge[i].m_ListValue;
			}
			if (mappingBridge.Nodes.Count > 0)
			{
				if (rulesBridge >= 0)
				{
					if (mappingBridge.Nodes.Count > rulesBridge)
					{
						// Setting SelectedNode raises AfterSelect, which is what sets rulesBridge
						// and fills the grids.
						mappingBridge.SelectedNode = mappingBridge.Nodes[rulesBridge];
					}
					else
					{
						mappingBridge.SelectedNode = mappingBridge.Nodes[mappingBridge.Nodes.Count - 1];
					}
				}
				else
				{
					mappingBridge.SelectedNode = mappingBridge.Nodes[0];
				}
			}
			else
			{
				m_ObserverBridge.Rows.Clear();
				paramBridge.Rows.Clear();
				m_RuleBridge.Rows.Clear();
			}
		}

		/// <summary>
		/// Shows the entry at rulesBridge. It sets the option controls from the entry's flags, then
		/// sorts each wrapperValue item into one of the three grids by its _ModelValue and
		/// _CollectionValue, storing the item index in a hidden cell of each row.
		/// </summary>
		private void EnableProperty(string item)
		{
			// Setting these controls raises their CheckedChanged handlers, which write the flags
			// back into this entry. In the else branch, a check box that changes from checked also
			// writes false into _DicValue.
			if (_SetterBridge[rulesBridge]._IdentifierValue)
			{
				_ContextBridge.Checked = false;
				managerBridge.Checked = true;
				_StubBridge.Checked = _SetterBridge[rulesBridge]._DicValue;
			}
			else
			{
				_ContextBridge.Checked = true;
				managerBridge.Checked = false;
				_StubBridge.Checked = false;
			}
			m_ObserverBridge.Rows.Clear();
			paramBridge.Rows.Clear();
			m_RuleBridge.Rows.Clear();
			WorkerMapperResolver[] wrapperValue = _SetterBridge[rulesBridge].wrapperValue;
			for (int i = 0; i < wrapperValue.Length; i++)
			{
				string text = wrapperValue[i]._CollectionValue;
				string invocationValue = wrapperValue[i]._InvocationValue;
				string text2 = wrapperValue[i].dispatcherValue;
				string modelValue = wrapperValue[i]._ModelValue;
				bool service = wrapperValue[i].m_ServiceValue;
				// The item's reader values are joined with no separator into text3, which is the
				// shown value; the edit handlers write back into element 0 only.
				string text3 = "";
				for (int j = 0; j < wrapperValue[i].m_ReaderValue.Length; j++)
				{
					text3 += wrapperValue[i].m_ReaderValue[j];
				}
				int index;
				if (text.EndsWith(":") && modelValue == "I")
				{
					index = m_RuleBridge.Rows.Add();
					m_RuleBridge.Rows[index].Cells["prototype"].Value = text;
					m_RuleBridge.Rows[index].Cells["configuration"].Value = invocationValue;
					m_RuleBridge.Rows[index].Cells["_Type"].Value = modelValue;
					// Stores the item index so LogoutProperty can map the row back to its item.
					m_RuleBridge.Rows[index].Cells["column_Dic"].Value = i;
					// Only items with m_ServiceValue set get an editable, highlighted cell; the
					// hidden _Enumeration text records the flag.
					if (service)
					{
						m_RuleBridge.Rows[index].Cells["_Enumeration"].Value = "true";
						m_RuleBridge.Rows[index].Cells["column_Setuping"].Value = text3;
						m_RuleBridge.Rows[index].Cells["column_Setuping"].ReadOnly = false;
						m_RuleBridge.Rows[index].Cells["column_Setuping"].Style.BackColor = Color.FromArgb(192, 255, 255);
					}
					else
					{
						m_RuleBridge.Rows[index].Cells["_Enumeration"].Value = "false";
						m_RuleBridge.Rows[index].Cells["column_Setuping"].Value = text3;
						m_RuleBridge.Rows[index].Cells["column_Setuping"].ReadOnly = true;
						m_RuleBridge.Rows[index].Cells["column_Setuping"].Style.BackColor = m_RuleBridge.DefaultCellStyle.BackColor;
					}
				}
				else if (modelValue == "P")
				{
					index = paramBridge.Rows.Add();
					paramBridge.Rows[index].Cells["_Task"].Value = text;
					paramBridge.Rows[index].Cells["column_Response"].Value = invocationValue;
					paramBridge.Rows[index].Cells["_Code"].Value = modelValue;
					paramBridge.Rows[index].Cells["_Function"].Value = i;
					// The btn cell is read-only in both branches; clicks are handled by
					// VisitProperty, which acts only when column_Error holds "true".
					paramBridge.Rows[index].Cells["btn"].ReadOnly = true;
					if (service)
					{
						paramBridge.Rows[index].Cells["column_Error"].Value = "true";
						paramBridge.Rows[index].Cells["btn"].Value = "프로파일...";
						paramBridge.Rows[index].Cells["btn"].Style.BackColor = Color.FromArgb(192, 255, 255);
						// The text colour is built from reader elements 2, 4 and 6 as red, green
						// and blue. The item needs at least seven elements, each a whole number
						// that Convert.ToInt32 accepts and within 0 to 255 for Color.FromArgb.
						paramBridge.Rows[index].Cells["btn"].Style.ForeColor = Color.FromArgb(Convert.ToInt32(wrapperValue[i].m_ReaderValue[2]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[4]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[6]));
						paramBridge.Rows[index].Cells["btn"].Style.SelectionForeColor = Color.FromArgb(Convert.ToInt32(wrapperValue[i].m_ReaderValue[2]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[4]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[6]));
					}
					else
					{
						paramBridge.Rows[index].Cells["column_Error"].Value = "false";
						paramBridge.Rows[index].Cells["btn"].Value = "프로파일...";
						paramBridge.Rows[index].Cells["btn"].Style.BackColor = paramBridge.DefaultCellStyle.BackColor;
						paramBridge.Rows[index].Cells["btn"].Style.ForeColor = Color.FromArgb(Convert.ToInt32(wrapperValue[i].m_ReaderValue[2]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[4]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[6]));
						paramBridge.Rows[index].Cells["btn"].Style.SelectionForeColor = Color.FromArgb(Convert.ToInt32(wrapperValue[i].m_ReaderValue[2]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[4]), Convert.ToInt32(wrapperValue[i].m_ReaderValue[6]));
					}
				}
				else
				{
					// First-tab rows also take model letters other than I, E and V; those rows get
					// no result value.
					index = m_ObserverBridge.Rows.Add();
					m_ObserverBridge.Rows[index].Cells["_Node"].Value = text;
					m_ObserverBridge.Rows[index].Cells["column_Mapping"].Value = invocationValue;
					m_ObserverBridge.Rows[index].Cells["code"].Value = modelValue;
					m_ObserverBridge.Rows[index].Cells["column_Token"].Value = i;
					if (modelValue == "I")
					{
						if (service)
						{
							m_ObserverBridge.Rows[index].Cells["column_Code"].Value = "true";
							m_ObserverBridge.Rows[index].Cells["column_Process"].Value = text3;
							m_ObserverBridge.Rows[index].Cells["column_Process"].ReadOnly = false;
							m_ObserverBridge.Rows[index].Cells["column_Process"].Style.BackColor = Color.FromArgb(192, 255, 255);
						}
						else
						{
							m_ObserverBridge.Rows[index].Cells["column_Code"].Value = "false";
							m_ObserverBridge.Rows[index].Cells["column_Process"].Value = text3;
							m_ObserverBridge.Rows[index].Cells["column_Process"].ReadOnly = true;
							m_ObserverBridge.Rows[index].Cells["column_Process"].Style.BackColor = m_ObserverBridge.DefaultCellStyle.BackColor;
						}
					}
					// E items show their value without its first and last characters, so a stored
					// "\"abc\"" appears as abc. A value of two characters shows as empty, and a
					// shorter one makes Substring throw.
					if (modelValue == "E")
					{
						if (service)
						{
							m_ObserverBridge.Rows[index].Cells["column_Code"].Value = "true";
							m_ObserverBridge.Rows[index].Cells["column_Process"].Value = text3.Substring(1, text3.Length - 2);
							m_ObserverBridge.Rows[index].Cells["column_Process"].ReadOnly = false;
							m_ObserverBridge.Rows[index].Cells["column_Process"].Style.BackColor = Color.FromArgb(192, 255, 255);
						}
						else
						{
							m_ObserverBridge.Rows[index].Cells["column_Code"].Value = "false";
							m_ObserverBridge.Rows[index].Cells["column_Process"].Value = text3.Substring(1, text3.Length - 2);
							m_ObserverBridge.Rows[index].Cells["column_Process"].ReadOnly = true;
							m_ObserverBridge.Rows[index].Cells["column_Process"].Style.BackColor = m_ObserverBridge.DefaultCellStyle.BackColor;
						}
					}
					if (modelValue == "V")
					{
						bool wrapperValue2;
						// After upper-casing, only "F" and "FALSE" give false. "ON" and every
						// other text show as checked.
						switch (text3.ToUpper())
						{
						case "ON":
							wrapperValue2 = true;
							break;
						case "F":
							wrapperValue2 = false;
							break;
						case "TRUE":
							wrapperValue2 = true;
							break;
						case "FALSE":
							wrapperValue2 = false;
							break;
						default:
							wrapperValue2 = true;
							break;
						}
						// The text cell is replaced by a check box cell so the value shows as a
						// tick; PopProperty later reads it back as a bool.
						m_ObserverBridge.Rows[index].Cells["column_Process"] = new DataGridViewCheckBoxCell();
						if (service)
						{
							m_ObserverBridge.Rows[index].Cells["column_Code"].Value = "true";
							m_ObserverBridge.Rows[index].Cells["column_Process"].Value = wrapperValue2;
							m_ObserverBridge.Rows[index].Cells["column_Process"].ReadOnly = false;
							m_ObserverBridge.Rows[index].Cells["column_Process"].Style.BackColor = Color.FromArgb(192, 255, 255);
						}
						else
						{
							m_ObserverBridge.Rows[index].Cells["column_Code"].Value = "false";
							m_ObserverBridge.Rows[index].Cells["column_Process"].Value = wrapperValue2;
							m_ObserverBridge.Rows[index].Cells["column_Process"].ReadOnly = true;
							m_ObserverBridge.Rows[index].Cells["column_Process"].Style.BackColor = m_ObserverBridge.DefaultCellStyle.BackColor;
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the inverse of the first radio into the selected entry's _IdentifierValue. It is
		/// skipped while the tree is empty, when no entry exists to write.
		/// </summary>
		internal void NewProperty(object info, EventArgs col)
		{
			if (mappingBridge.Nodes.Count <= 0)
			{
				return;
			}
			_SetterBridge[rulesBridge]._IdentifierValue = !_ContextBridge.Checked;
		}

		/// <summary>
		/// Stores the second radio's state into the same _IdentifierValue flag, so a change to
		/// either radio updates it.
		/// </summary>
		internal void CustomizeProperty(object config, EventArgs visitor)
		{
			if (mappingBridge.Nodes.Count <= 0)
			{
				return;
			}
			_SetterBridge[rulesBridge]._IdentifierValue = managerBridge.Checked;
		}

		internal void ViewProperty(object first, DataGridViewCellEventArgs connection)
		{
		}

		/// <summary>
		/// Colour pick for a second-tab row. It acts only when the row's hidden flag is "true", its
		/// model is P and the click is on the btn column. The dialog starts at the cell's current
		/// colour; on OK the cell takes the chosen colour and the item's reader values become
		/// CollectionListenerConfig.GetAttribute of text such as "255,0,128," for red 255, green 0
		/// and blue 128. Cancel changes nothing.
		/// </summary>
		private void VisitProperty(object task, DataGridViewCellEventArgs reg)
		{
			// Clicks on the header row report RowIndex -1.
			if (reg.RowIndex < 0)
			{
				return;
			}
			string left = (string)paramBridge.Rows[reg.RowIndex].Cells["column_Error"].Value;
			string right = (string)paramBridge.Rows[reg.RowIndex].Cells["_Code"].Value;
			if (left == "true" && right == "P" && paramBridge.Columns[reg.ColumnIndex].Name == "btn")
			{
				bridgeBridge.Color = paramBridge.Rows[reg.RowIndex].Cells[reg.ColumnIndex].Style.ForeColor;
				if (bridgeBridge.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				// Rebuilding the colour from R, G and B drops the alpha channel and gives full
				// opacity.
				paramBridge.Rows[reg.RowIndex].Cells["btn"].Style.ForeColor = Color.FromArgb(bridgeBridge.Color.R, bridgeBridge.Color.G, bridgeBridge.Color.B);
				paramBridge.Rows[reg.RowIndex].Cells["btn"].Style.SelectionForeColor = Color.FromArgb(bridgeBridge.Color.R, bridgeBridge.Color.G, bridgeBridge.Color.B);
				string wrapperValue = "" + bridgeBridge.Color.R + "," + bridgeBridge.Color.G + "," + bridgeBridge.Color.B + ",";
				// The item is located through the hidden _Function index, which EnableProperty
				// stored as an int.
				int index = (int)paramBridge.Rows[reg.RowIndex].Cells["_Function"].Value;
				_SetterBridge[rulesBridge].wrapperValue[index].m_ReaderValue = CollectionListenerConfig.GetAttribute(wrapperValue);
			}
		}

		/// <summary>
		/// After a first-tab edit, writes the cell back into element 0 of the matching item's
		/// reader values, in a form that depends on the model letter. The item is found through the
		/// hidden column_Token index, not the row position.
		/// </summary>
		internal void PopProperty(object value, DataGridViewCellEventArgs token)
		{
			int num = rulesBridge;
			int index = (int)m_ObserverBridge.Rows[token.RowIndex].Cells["column_Token"].Value;
			if (_SetterBridge[num].wrapperValue[index]._ModelValue == "I")
			{
				if (!AdapterContainer.PostCode((string)m_ObserverBridge.Rows[token.RowIndex].Cells["column_Process"].Value))
				{
					MessageBox.Show("사용자 정의 기능의 대상과 명칭이 일치 합니다. 다른 이름으로 변경하십시요");
					m_ObserverBridge.Rows[token.RowIndex].Cells["column_Process"].Value = _SetterBridge[num].wrapperValue[index].m_ReaderValue[0];
				}
				else
				{
					_SetterBridge[num].wrapperValue[index].m_ReaderValue[0] = (string)m_ObserverBridge.Rows[token.RowIndex].Cells["column_Process"].Value;
				}
			}
			if (_SetterBridge[num].wrapperValue[index]._ModelValue == "E")
			{
				// E values are stored wrapped in double quotes, so abc becomes "\"abc\"";
				// EnableProperty strips the quotes again for display.
				_SetterBridge[num].wrapperValue[index].m_ReaderValue[0] = "\"" + (string)m_ObserverBridge.Rows[token.RowIndex].Cells["column_Process"].Value + "\"";
			}
			if (_SetterBridge[num].wrapperValue[index]._ModelValue == "V")
			{
				// V cells are check box cells holding a bool, stored as the text true or false.
				if (!(bool)m_ObserverBridge.Rows[token.RowIndex].Cells["column_Process"].Value)
				{
					_SetterBridge[num].wrapperValue[index].m_ReaderValue[0] = "false";
				}
				else
				{
					_SetterBridge[num].wrapperValue[index].m_ReaderValue[0] = "true";
				}
			}
		}

		private void CancelProperty(object task, DataGridViewCellEventArgs ivk)
		{
		}

		/// <summary>
		/// After a third-tab edit, checks the setting text with AdapterContainer.PostCode. A value
		/// that passes is stored in element 0 of the item found by the hidden column_Dic index; a
		/// rejected one shows a message and the cell is restored from that element.
		/// </summary>
		private void LogoutProperty(object ident, DataGridViewCellEventArgs cust)
		{
			int num = rulesBridge;
			int index = (int)m_RuleBridge.Rows[cust.RowIndex].Cells["column_Dic"].Value;
			if (!AdapterContainer.PostCode((string)m_RuleBridge.Rows[cust.RowIndex].Cells["column_Setuping"].Value))
			{
				MessageBox.Show("정의문에 실행문이 없습니다 (작업은 직접변환요청된 실행문 형태이어야 합니다)");
				m_RuleBridge.Rows[cust.RowIndex].Cells["column_Setuping"].Value = _SetterBridge[num].wrapperValue[index].m_ReaderValue[0];
			}
			else
			{
				_SetterBridge[num].wrapperValue[index].m_ReaderValue[0] = (string)m_RuleBridge.Rows[cust.RowIndex].Cells["column_Setuping"].Value;
			}
		}

		/// <summary>
		/// Appends an entry. It sets FactoryVisitorDef._CustomerReponse to 2, shows that dialog
		/// modally and reads the name left in m_DispatcherReponse. The definition found by SetupDic
		/// supplies the node text, and CustomizeDic of its m_AuthenticationValue supplies the
		/// items. The new entry gets both flags set to true and m_TaskValue from m_ConsumerBridge.
		/// </summary>
		internal void RemoveProperty(object init, EventArgs connection)
		{
			FactoryVisitorDef._CustomerReponse = 2;
			new FactoryVisitorDef().ShowDialog();
			string dispatcherReponse = FactoryVisitorDef.m_DispatcherReponse;
			// If m_DispatcherReponse is empty, nothing is added.
			if (dispatcherReponse == "")
			{
				return;
			}
			int num = RequestMappingMapper.SetupDic(dispatcherReponse);
			string left = CollectionListenerConfig.mapperError[num].m_SchemaValue;
			WorkerMapperResolver[] wrapperValue = RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[num].m_AuthenticationValue);
			int num2 = _SetterBridge.Length;
			// The array grows before the node is added, because selecting and checking the node
			// raise events that index _SetterBridge by node position.
			Array.Resize(ref _SetterBridge, num2 + 1);
			_SetterBridge[num2]._IdentifierValue = true;
			_SetterBridge[num2]._DicValue = true;
			_SetterBridge[num2]._ValueValue = dispatcherReponse;
			_SetterBridge[num2].wrapperValue = wrapperValue;
			_SetterBridge[num2].m_TaskValue = m_ConsumerBridge;
			// The node key is the entry name, matching the Name that ManageProperty gives nodes,
			// and the text is the definition's m_SchemaValue.
			TreeNode treeNode = mappingBridge.Nodes.Add(dispatcherReponse, left);
			// The selection goes through the shared instance's tree; when this form is that
			// instance, the new node is selected and UpdateProperty fills the grids for it.
			TreeView treeView = CalcProperty().mappingBridge;
			treeView.SelectedNode = treeNode;
			// Checking raises AfterCheck, and MoveProperty sets the new entry's m_ListValue to
			// true, a field the lines above leave unset.
			treeNode.Checked = true;
		}

		/// <summary>
		/// OK handler. It reads the worker, points its reponseAttribute at the _SetterBridge array
		/// itself, stores the worker back in the same slot, calls PublishMapping(false) on the
		/// account, then closes the form.
		/// </summary>
		internal void WriteProperty(object param, EventArgs selection)
		{
			StrategyContextWorker value = AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge];
			value.reponseAttribute = _SetterBridge;
			// Storing the worker back is what updates m_ThreadManager if its elements are value
			// types; in that case the assignment above changed only the local copy.
			AdapterContainer._AccountContainer[_TaskBridge].m_ThreadManager[candidateBridge] = value;
			AdapterContainer._AccountContainer[_TaskBridge].PublishMapping(false);
			Close();
		}

		/// <summary>
		/// Cancel and Esc handler: closes without storing _SetterBridge into the worker.
		/// </summary>
		internal void RunProperty(object spec, EventArgs col)
		{
			Close();
		}

		/// <summary>
		/// Copies a node's check state into m_ListValue of the entry at the same index; this
		/// depends on tree order matching array order.
		/// </summary>
		internal void MoveProperty(object param, TreeViewEventArgs connection)
		{
			_SetterBridge[connection.Node.Index].m_ListValue = connection.Node.Checked;
		}

		/// <summary>
		/// Resets the selected entry's items from the first definition whose _DefinitionValue
		/// equals the entry's _ValueValue, then redraws the grids through EnableProperty. If no
		/// definition matches, the items stay as they were, but the grids are still rebuilt.
		/// </summary>
		internal void InitProperty(object setup, EventArgs connection)
		{
			if (candidateBridge < 0 || rulesBridge < 0)
			{
				return;
			}
			string valueValue = _SetterBridge[rulesBridge]._ValueValue;
			int num = CollectionListenerConfig.mapperError.Length;
			int num2 = num - 1;
			for (int i = 0; i <= num2; i++)
			{
				if (CollectionListenerConfig.mapperError[i]._DefinitionValue == valueValue)
				{
					_SetterBridge[rulesBridge].wrapperValue = RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[i].m_AuthenticationValue);
					break;
				}
			}
			EnableProperty(valueValue);
		}

		/// <summary>
		/// Pushes the selected entry's items back into the matching definition in
		/// CollectionListenerConfig.mapperError. It then records each item with m_ServiceValue set
		/// in CollectionListenerConfig.serializerError, keyed by the entry name and the item's
		/// _CollectionValue.
		/// </summary>
		internal void DefineProperty(object value, EventArgs token)
		{
			if (candidateBridge < 0 || rulesBridge < 0)
			{
				return;
			}
			string valueValue = _SetterBridge[rulesBridge]._ValueValue;
			int num = CollectionListenerConfig.mapperError.Length;
			int num2 = num - 1;
			for (int i = 0; i <= num2; i++)
			{
				if (CollectionListenerConfig.mapperError[i]._DefinitionValue == valueValue)
				{
					// Only the first matching definition is updated; the loop breaks after it.
					CollectionListenerConfig.mapperError[i].m_AuthenticationValue = RequestMappingMapper.CustomizeDic(_SetterBridge[rulesBridge].wrapperValue);
					break;
				}
			}
			string fieldValue = "";
			string getterValue = "";
			num = _SetterBridge[rulesBridge].wrapperValue.Length;
			int num3 = 0;
			int num4 = num - 1;
			for (int i = 0; i <= num4; i++)
			{
				if (_SetterBridge[rulesBridge].wrapperValue[i].m_ServiceValue)
				{
					fieldValue = _SetterBridge[rulesBridge].wrapperValue[i]._CollectionValue;
					getterValue = "";
					int num5 = _SetterBridge[rulesBridge].wrapperValue[i].m_ReaderValue.Length;
					for (int j = 0; j < num5; j++)
					{
						// The stored text is all reader values joined together, the same string
						// EnableProperty shows.
						getterValue += _SetterBridge[rulesBridge].wrapperValue[i].m_ReaderValue[j];
					}
					int num6 = CollectionListenerConfig.serializerError.Length;
					for (num3 = 0; num3 < num6; num3++)
					{
						if (CollectionListenerConfig.serializerError[num3].comparatorValue == valueValue && CollectionListenerConfig.serializerError[num3].fieldValue == fieldValue)
						{
							CollectionListenerConfig.serializerError[num3].getterValue = getterValue;
							break;
						}
					}
					// num3 below num6 means the search broke on a record that was updated in
					// place; otherwise a record is appended. Example: with 3 records and a match
					// at 1, num3 is 1 and the item is done; with no match, num3 is 3, the array
					// grows to 4 and slot 3 is written.
					if (num3 < num6)
					{
						continue;
					}
					Array.Resize(ref CollectionListenerConfig.serializerError, num6 + 1);
					CollectionListenerConfig.serializerError[num6].comparatorValue = valueValue;
					CollectionListenerConfig.serializerError[num6].fieldValue = fieldValue;
					CollectionListenerConfig.serializerError[num6].getterValue = getterValue;
				}
			}
		}

		/// <summary>
		/// AfterSelect handler and the only place rulesBridge takes a node index. It reads the
		/// index from the tree's SelectedNode rather than from the event arguments, then fills the
		/// grids for that entry.
		/// </summary>
		internal void UpdateProperty(object reference, TreeViewEventArgs ord)
		{
			if (mappingBridge.SelectedNode.Index >= 0)
			{
				rulesBridge = mappingBridge.SelectedNode.Index;
				string name = mappingBridge.Nodes[mappingBridge.SelectedNode.Index].Name;
				EnableProperty(name);
				return;
			}
			m_ObserverBridge.Rows.Clear();
			paramBridge.Rows.Clear();
			m_RuleBridge.Rows.Clear();
		}

		/// <summary>
		/// Shown handler: focuses the OK button once the form appears.
		/// </summary>
		internal void PublishProperty(object ident, EventArgs counter)
		{
			_ResolverBridge.Focus();
		}

		/// <summary>
		/// Opens the shared ParameterReponse window for the selected entry's name. Nothing happens
		/// when SetupDic returns a negative index, and a definition with m_IndexerValue 1 shows a
		/// message instead. A visible window is focused, otherwise it is shown with
		/// ManagerDatabase.GetClient() as owner; an _EventValue starting with "regacy" selects
		/// RegisterReponse, and any other selects InsertReponse.
		/// </summary>
		private void GetProperty(object config, EventArgs second)
		{
			if (rulesBridge < 0)
			{
				return;
			}
			// The name comes from the selected node's Name, which ManageProperty and
			// RemoveProperty set to the entry's _ValueValue.
			string name = mappingBridge.Nodes[mappingBridge.SelectedNode.Index].Name;
			int num = RequestMappingMapper.SetupDic(name);
			if (num >= 0)
			{
				if (CollectionListenerConfig.mapperError[num].m_IndexerValue == 1)
				{
					MessageBox.Show("기본형은 사전으로 수정할 수 없습니다.");
				}
				else
				{
					if (ParameterReponse.OrderReponse().Visible)
					{
						ParameterReponse.OrderReponse().Focus();
					}
					else
					{
						ParameterReponse.OrderReponse().Show(ManagerDatabase.GetClient());
					}
					string eventValue = CollectionListenerConfig.mapperError[num]._EventValue;
					if (eventValue.StartsWith("regacy"))
					{
						ParameterReponse.OrderReponse().RegisterReponse(name);
					}
					else
					{
						ParameterReponse.OrderReponse().InsertReponse(name);
					}
				}
			}
		}

		/// <summary>
		/// Stores the check box state into the selected entry's _DicValue; the empty-tree guard
		/// skips the write when no entry exists.
		/// </summary>
		private void DeleteProperty(object key, EventArgs connection)
		{
			if (mappingBridge.Nodes.Count <= 0)
			{
				return;
			}
			_SetterBridge[rulesBridge]._DicValue = _StubBridge.Checked;
		}
	}
}
