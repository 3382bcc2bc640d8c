/*
 * Provides an editor panel for one request template: a header panel (name, secondary code, URL,
 * separator, unique value, parameter grid and definition text), a script editor and a read-only
 * output box. Edits to most fields append "*" to the owning page of the shared tab control that
 * ParameterReponse.OrderReponse() exposes, keyed by policyList, and SaveTemplate clears that
 * marker. SaveTemplate validates the fields and writes them into the shared
 * CollectionListenerConfig.mapperError array, adding or updating the entry whose _DefinitionValue
 * equals the name. CancelValue validates the grid, saves, runs CheckTemplate, copies its results
 * back into the entry, and writes a summary to the output box. Caret moves in the script look up
 * the word under the caret among saved templates and show that template's definition.
 */
namespace mentor.Resolver
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using mentor.Configurations;
    using mentor.Consumers;
    using mentor.Managers;
    using mentor.Mappers;
    using mentor.Shared;
    using mentor.Strategies;
    using mentor.Visitors;
    using mentor.Wrappers;

    /// <summary>
    /// Editor for a single template; subscribers are reached through three delegates (name change,
    /// script change, Enter key) registered with the add and remove method pairs below.
    /// </summary>
    internal class ClassList : UserControl
    {
        /// <summary>
        /// While true, SaveTemplate skips its first QW_ prefix check and treats the name as new, so
        /// a name already in mapperError is rejected. It is reset to false after the first
        /// successful add.
        /// </summary>
        internal bool testsList = false;

        /// <summary>
        /// Signature of the name-changed callback: the tab page key (policyList) followed by the
        /// current name text.
        /// </summary>
        internal delegate void RegListenerConfig(string TabPageName, string FormulaName);

        private RegListenerConfig nameChanged;

        /// <summary>
        /// Signature of the script-changed callback, raised from every TextChanged of the script
        /// box.
        /// </summary>
        internal delegate void MapListenerConfig(ClassList sender);

        private MapListenerConfig scriptChanged;

        /// <summary>
        /// Signature of the Enter callback, raised by ScriptTextBox_KeyPress and PopValue with the
        /// key character ('\r').
        /// </summary>
        internal delegate void RecordPropertyWrapper(ClassList sender, char KeyChr);

        private RecordPropertyWrapper enterPressed;

        /// <summary>
        /// Key of this editor's page in the shared tab control. The dirty-marking handlers do
        /// nothing while it is null; ViewValue and SaveTemplate index the tab pages with it without
        /// that check.
        /// </summary>
        internal string policyList;

        /// <summary>
        /// Script editor. Its trimmed text is stored as _BaseValue and must not be empty before
        /// CancelValue saves.
        /// </summary>
        internal RichTextBox processorList;
        internal ToolStripButton _ContainerList;
        internal ToolStripButton _CodeList;
        internal ToolStripButton m_ErrorList;
        internal ColorDialog m_PrototypeList;
        /// <summary>
        /// Read-only output box that receives CheckTemplate results from CancelValue and
        /// definitions from ShowDefinition.
        /// </summary>
        internal RichTextBox m_ParserList;
        private ContextMenuStrip paramContextMenuStrip;
        private ToolStripMenuItem cutParamToolStripMenuItem;
        private ToolStripMenuItem copyParamToolStripMenuItem;
        private ToolStripMenuItem pasteParamToolStripMenuItem;
        private ToolStripMenuItem deleteParamToolStripMenuItem;
        private ToolStripSeparator paramSeparatorToolStripMenuItem;
        private ToolStripMenuItem selectAllParamToolStripMenuItem;
        private IContainer components;
        internal mentor.Pools.TaskInterpreterPool m_ListList;
        internal Panel m_ConsumerList;
        internal Label _RulesList;
        private Panel responseTabPage;
        internal Label _SetterList;
        private Panel scriptTabPage;
        internal Label m_SystemList;
        private SplitContainer bottomSplitContainer;
        private Panel scriptPathPanel;
        /// <summary>
        /// Definition text, stored by SaveTemplate as m_PolicyValue; editing it marks the tab
        /// dirty.
        /// </summary>
        internal RichTextBox threadList;
        private Panel requestPanel;
        internal Label _ConfigList;
        /// <summary>
        /// Separator combo box; SaveTemplate rejects an empty value and stores it as
        /// tokenizerValue.
        /// </summary>
        internal mentor.Visitors.InfoBridgeVisitor valList;
        /// <summary>
        /// Parameter grid: cell 0 is a read-only sequence number, cells 1 to 5 are name, start,
        /// end, segment count and remark. Users cannot add or delete rows here.
        /// </summary>
        internal DataGridView _StructList;
        private DataGridViewTextBoxColumn seqParamsColumn;
        private DataGridViewTextBoxColumn nameParamsColumn;
        private DataGridViewTextBoxColumn firstParamsColumn;
        private DataGridViewTextBoxColumn endsParamsColumn;
        private DataGridViewTextBoxColumn lengthParamsColumn;
        private DataGridViewTextBoxColumn remarkParamsColumn;
        internal Label decoratorList;
        /// <summary>
        /// Read-only box that shows the entry's globalValue marker ("$", "/" or empty) after saves
        /// and checks.
        /// </summary>
        internal TextBox initializerList;
        internal Label _PrinterList;
        internal Label m_FactoryList;
        /// <summary>
        /// Disabled, read-only box whose text SaveTemplate stores as the entry's URL (_EventValue);
        /// an empty value blocks saving.
        /// </summary>
        internal TextBox recordList;
        /// <summary>
        /// Unique-value field stored as m_SchemaValue; an empty value blocks saving.
        /// </summary>
        internal TextBox definitionList;
        /// <summary>
        /// Template name field; it is the lookup key in mapperError and is disabled after every
        /// successful save, so the name cannot change later.
        /// </summary>
        internal TextBox m_ParameterList;
        internal Label m_EventList;
        internal Label indexerList;
        private Panel paramsTablePanel;

        internal ClassList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container's components when disposing, and always calls the base
        /// Dispose, even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Builds the layout: a toolbar whose three buttons run CancelValue, PopValue and
        /// ViewValue; a top-docked request panel with the fields, the grid and the definition box;
        /// and a horizontal split with the script editor above the output box. Layout is suspended
        /// while properties are set and resumed at the end, and the Fill-docked split is added
        /// before the top-docked panels so it takes the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ClassList));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            this.processorList = new RichTextBox();
            this.paramContextMenuStrip = new ContextMenuStrip(this.components);
            this.cutParamToolStripMenuItem = new ToolStripMenuItem();
            this.copyParamToolStripMenuItem = new ToolStripMenuItem();
            this.pasteParamToolStripMenuItem = new ToolStripMenuItem();
            this.deleteParamToolStripMenuItem = new ToolStripMenuItem();
            this.paramSeparatorToolStripMenuItem = new ToolStripSeparator();
            this.selectAllParamToolStripMenuItem = new ToolStripMenuItem();
            this.m_ParserList = new RichTextBox();
            this.m_ListList = new mentor.Pools.TaskInterpreterPool();
            this._ContainerList = new ToolStripButton();
            this._CodeList = new ToolStripButton();
            this.m_ErrorList = new ToolStripButton();
            this.m_PrototypeList = new ColorDialog();
            this.m_ConsumerList = new Panel();
            this.threadList = new RichTextBox();
            this.indexerList = new Label();
            this.requestPanel = new Panel();
            this.paramsTablePanel = new Panel();
            this._StructList = new DataGridView();
            this.seqParamsColumn = new DataGridViewTextBoxColumn();
            this.nameParamsColumn = new DataGridViewTextBoxColumn();
            this.firstParamsColumn = new DataGridViewTextBoxColumn();
            this.endsParamsColumn = new DataGridViewTextBoxColumn();
            this.lengthParamsColumn = new DataGridViewTextBoxColumn();
            this.remarkParamsColumn = new DataGridViewTextBoxColumn();
            this._ConfigList = new Label();
            this.valList = new mentor.Visitors.InfoBridgeVisitor();
            this.decoratorList = new Label();
            this.initializerList = new TextBox();
            this._PrinterList = new Label();
            this.m_FactoryList = new Label();
            this.recordList = new TextBox();
            this.definitionList = new TextBox();
            this.m_ParameterList = new TextBox();
            this.m_EventList = new Label();
            this._RulesList = new Label();
            this.responseTabPage = new Panel();
            this._SetterList = new Label();
            this.scriptTabPage = new Panel();
            this.m_SystemList = new Label();
            this.bottomSplitContainer = new SplitContainer();
            this.scriptPathPanel = new Panel();
            this.paramContextMenuStrip.SuspendLayout();
            this.m_ListList.SuspendLayout();
            this.m_ConsumerList.SuspendLayout();
            this.requestPanel.SuspendLayout();
            this.paramsTablePanel.SuspendLayout();
            (this._StructList as ISupportInitialize).BeginInit();
            this.responseTabPage.SuspendLayout();
            this.scriptTabPage.SuspendLayout();
            (this.bottomSplitContainer as ISupportInitialize).BeginInit();
            this.bottomSplitContainer.Panel1.SuspendLayout();
            this.bottomSplitContainer.Panel2.SuspendLayout();
            this.bottomSplitContainer.SuspendLayout();
            base.SuspendLayout();
            this.processorList.AcceptsTab = true;
            this.processorList.BackColor = Color.Black;
            this.processorList.BorderStyle = BorderStyle.None;
            this.processorList.ContextMenuStrip = this.paramContextMenuStrip;
            this.processorList.DetectUrls = false;
            this.processorList.Dock = DockStyle.Fill;
            this.processorList.Font = new Font("宋体", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.processorList.ForeColor = Color.FromArgb(0, 0xc0, 0xe8);
            this.processorList.Location = new Point(0x16, 0);
            this.processorList.Margin = new Padding(0);
            this.processorList.MaxLength = 0x10000;
            this.processorList.Name = "m_ScriptTextBox";
            this.processorList.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.processorList.Size = new Size(0x354, 250);
            this.processorList.TabIndex = 0;
            this.processorList.Text = "";
            this.processorList.WordWrap = false;
            this.processorList.SelectionChanged += new EventHandler(this.RunValue);
            this.processorList.TextChanged += new EventHandler(this.InitValue);
            this.processorList.KeyDown += new KeyEventHandler(this.WriteValue);
            this.processorList.KeyPress += new KeyPressEventHandler(this.ScriptTextBox_KeyPress);
            this.paramContextMenuStrip.ImageScalingSize = new Size(20, 20);
            this.paramContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.cutParamToolStripMenuItem, this.copyParamToolStripMenuItem, this.pasteParamToolStripMenuItem, this.deleteParamToolStripMenuItem, this.paramSeparatorToolStripMenuItem, this.selectAllParamToolStripMenuItem });
            this.paramContextMenuStrip.Name = "m_AParamContextMenuStrip";
            this.paramContextMenuStrip.Size = new Size(0x76, 120);
            this.paramContextMenuStrip.Opening += new CancelEventHandler(this.ParamContextMenuStrip_Opening);
            this.cutParamToolStripMenuItem.Name = "m_TCutParamToolStripMenuItem";
            this.cutParamToolStripMenuItem.Size = new Size(0x75, 0x16);
            this.cutParamToolStripMenuItem.Text = "剪切";
            this.cutParamToolStripMenuItem.Click += new EventHandler(this.CutParamMenuItem_Click);
            this.copyParamToolStripMenuItem.Name = "m_ACopyParamToolStripMenuItem";
            this.copyParamToolStripMenuItem.Size = new Size(0x75, 0x16);
            this.copyParamToolStripMenuItem.Text = "复制";
            this.copyParamToolStripMenuItem.Click += new EventHandler(this.CopyParamMenuItem_Click);
            this.pasteParamToolStripMenuItem.Name = "m_CPasteParamToolStripMenuItem";
            this.pasteParamToolStripMenuItem.Size = new Size(0x75, 0x16);
            this.pasteParamToolStripMenuItem.Text = "粘贴";
            this.pasteParamToolStripMenuItem.Click += new EventHandler(this.PasteParamMenuItem_Click);
            this.deleteParamToolStripMenuItem.Name = "m_ADeleteParamToolStripMenuItem";
            this.deleteParamToolStripMenuItem.Size = new Size(0x75, 0x16);
            this.deleteParamToolStripMenuItem.Text = "清空";
            this.deleteParamToolStripMenuItem.Click += new EventHandler(this.DeleteParamMenuItem_Click);
            this.paramSeparatorToolStripMenuItem.Name = "m_BParamSeperatorToolStripMenuItem";
            this.paramSeparatorToolStripMenuItem.Size = new Size(0x72, 6);
            this.selectAllParamToolStripMenuItem.Name = "m_DSelectAllParamToolStripMenuItem";
            this.selectAllParamToolStripMenuItem.Size = new Size(0x75, 0x16);
            this.selectAllParamToolStripMenuItem.Text = "全选";
            this.selectAllParamToolStripMenuItem.Click += new EventHandler(this.SelectAllParamMenuItem_Click);
            this.m_ParserList.BackColor = Color.Black;
            this.m_ParserList.BorderStyle = BorderStyle.None;
            this.m_ParserList.Dock = DockStyle.Fill;
            this.m_ParserList.Font = new Font("宋体", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.m_ParserList.ForeColor = Color.Silver;
            this.m_ParserList.Location = new Point(0x16, 0);
            this.m_ParserList.Margin = new Padding(2);
            this.m_ParserList.MaxLength = 0x10000;
            this.m_ParserList.Name = "m_AParamAccepter";
            this.m_ParserList.ReadOnly = true;
            this.m_ParserList.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.m_ParserList.Size = new Size(0x354, 0x43);
            this.m_ParserList.TabIndex = 100;
            this.m_ParserList.Text = "";
            this.m_ListList.AutoSize = false;
            this.m_ListList.BackColor = Color.Black;
            this.m_ListList.CanOverflow = false;
            this.m_ListList.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.m_ListList.GripStyle = ToolStripGripStyle.Hidden;
            this.m_ListList.ImageScalingSize = new Size(20, 20);
            this.m_ListList.Items.AddRange(new ToolStripItem[] { this._ContainerList, this._CodeList, this.m_ErrorList });
            this.m_ListList.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.m_ListList.Location = new Point(0, 0);
            this.m_ListList.Name = "toolStrip1";
            this.m_ListList.Padding = new Padding(4);
            this.m_ListList.RenderMode = ToolStripRenderMode.System;
            this.m_ListList.Size = new Size(0x36c, 0x1f);
            this.m_ListList.TabIndex = 0x60;
            this.m_ListList.Text = "toolStrip1";
            this._ContainerList.AutoToolTip = false;
            this._ContainerList.ForeColor = Color.Silver;
            this._ContainerList.Image = (Image)resources.GetObject("m_StopButton.Image");
            this._ContainerList.ImageScaling = ToolStripItemImageScaling.None;
            this._ContainerList.ImageTransparentColor = Color.Magenta;
            this._ContainerList.Margin = new Padding(5, 0, 0, 0);
            this._ContainerList.Name = "m_StopButton";
            this._ContainerList.Size = new Size(0x55, 0x17);
            this._ContainerList.Text = "  停 止  ";
            this._ContainerList.Click += new EventHandler(this.CancelValue);
            this._CodeList.AutoToolTip = false;
            this._CodeList.ForeColor = Color.Silver;
            this._CodeList.Image = (Image)resources.GetObject("m_LogButton.Image");
            this._CodeList.ImageScaling = ToolStripItemImageScaling.None;
            this._CodeList.ImageTransparentColor = Color.Magenta;
            this._CodeList.Margin = new Padding(5, 0, 0, 0);
            this._CodeList.Name = "m_LogButton";
            this._CodeList.Size = new Size(0x49, 0x17);
            this._CodeList.Text = "执 行 器";
            this._CodeList.Click += new EventHandler(this.PopValue);
            this.m_ErrorList.AutoToolTip = false;
            this.m_ErrorList.ForeColor = Color.Silver;
            this.m_ErrorList.Image = (Image)resources.GetObject("m_LogDisableButton.Image");
            this.m_ErrorList.ImageScaling = ToolStripItemImageScaling.None;
            this.m_ErrorList.ImageTransparentColor = Color.Magenta;
            this.m_ErrorList.Margin = new Padding(5, 0, 0, 0);
            this.m_ErrorList.Name = "m_LogDisableButton";
            this.m_ErrorList.Size = new Size(0x31, 0x17);
            this.m_ErrorList.Text = "日 志";
            this.m_ErrorList.Click += new EventHandler(this.ViewValue);
            this.m_ConsumerList.BackColor = Color.Black;
            this.m_ConsumerList.BorderStyle = BorderStyle.FixedSingle;
            this.m_ConsumerList.Controls.Add(this.threadList);
            this.m_ConsumerList.Controls.Add(this.indexerList);
            this.m_ConsumerList.Controls.Add(this.requestPanel);
            this.m_ConsumerList.Controls.Add(this._RulesList);
            this.m_ConsumerList.Dock = DockStyle.Top;
            this.m_ConsumerList.Location = new Point(0, 0x1f);
            this.m_ConsumerList.Margin = new Padding(0);
            this.m_ConsumerList.Name = "m_BaseTabPage";
            this.m_ConsumerList.Size = new Size(0x36c, 0x9c);
            this.m_ConsumerList.TabIndex = 0x63;
            this.m_ConsumerList.Paint += new PaintEventHandler(this.BaseTabPage_Paint);
            this.threadList.BackColor = Color.Black;
            this.threadList.BorderStyle = BorderStyle.None;
            this.threadList.Dock = DockStyle.Fill;
            this.threadList.Font = new Font("宋体", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.threadList.ForeColor = Color.Silver;
            this.threadList.Location = new Point(0x1fc, 0);
            this.threadList.Margin = new Padding(2);
            this.threadList.MaxLength = 0x10000;
            this.threadList.Name = "m_Response1Text";
            this.threadList.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.threadList.Size = new Size(0x16e, 0x9a);
            this.threadList.TabIndex = 0x65;
            this.threadList.Text = "";
            this.threadList.TextChanged += new EventHandler(this.DefineValue);
            this.indexerList.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.indexerList.BorderStyle = BorderStyle.FixedSingle;
            this.indexerList.Dock = DockStyle.Left;
            this.indexerList.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.indexerList.ForeColor = Color.Silver;
            this.indexerList.Location = new Point(0x1e6, 0);
            this.indexerList.Margin = new Padding(3);
            this.indexerList.Name = "m_HeaderText";
            this.indexerList.Size = new Size(0x16, 0x9a);
            this.indexerList.TabIndex = 0x6b;
            this.indexerList.Text = "内容";
            this.indexerList.TextAlign = ContentAlignment.MiddleCenter;
            this.requestPanel.Controls.Add(this.paramsTablePanel);
            this.requestPanel.Controls.Add(this._ConfigList);
            this.requestPanel.Controls.Add(this.valList);
            this.requestPanel.Controls.Add(this.decoratorList);
            this.requestPanel.Controls.Add(this.initializerList);
            this.requestPanel.Controls.Add(this._PrinterList);
            this.requestPanel.Controls.Add(this.m_FactoryList);
            this.requestPanel.Controls.Add(this.recordList);
            this.requestPanel.Controls.Add(this.definitionList);
            this.requestPanel.Controls.Add(this.m_ParameterList);
            this.requestPanel.Controls.Add(this.m_EventList);
            this.requestPanel.Dock = DockStyle.Left;
            this.requestPanel.Location = new Point(0x16, 0);
            this.requestPanel.Margin = new Padding(2);
            this.requestPanel.Name = "m_RequestPanel";
            this.requestPanel.Size = new Size(0x1d0, 0x9a);
            this.requestPanel.TabIndex = 0x68;
            this.paramsTablePanel.BackColor = Color.Gray;
            this.paramsTablePanel.BorderStyle = BorderStyle.FixedSingle;
            this.paramsTablePanel.Controls.Add(this._StructList);
            this.paramsTablePanel.Location = new Point(0xa5, 10);
            this.paramsTablePanel.Margin = new Padding(2);
            this.paramsTablePanel.Name = "m_ParamsTablePanel";
            this.paramsTablePanel.Size = new Size(0x11e, 0x86);
            this.paramsTablePanel.TabIndex = 0x6c;
            this._StructList.AllowUserToAddRows = false;
            this._StructList.AllowUserToDeleteRows = false;
            this._StructList.AllowUserToResizeColumns = false;
            this._StructList.AllowUserToResizeRows = false;
            this._StructList.BackgroundColor = Color.Black;
            this._StructList.BorderStyle = BorderStyle.None;
            this._StructList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            style.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = Color.Silver;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this._StructList.ColumnHeadersDefaultCellStyle = style;
            this._StructList.ColumnHeadersHeight = 0x19;
            this._StructList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._StructList.Columns.AddRange(new DataGridViewColumn[] { this.seqParamsColumn, this.nameParamsColumn, this.firstParamsColumn, this.endsParamsColumn, this.lengthParamsColumn, this.remarkParamsColumn });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.Black;
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = Color.Silver;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this._StructList.DefaultCellStyle = style2;
            this._StructList.Dock = DockStyle.Fill;
            this._StructList.EditMode = DataGridViewEditMode.EditOnEnter;
            this._StructList.EnableHeadersVisualStyles = false;
            this._StructList.GridColor = Color.Gray;
            this._StructList.Location = new Point(0, 0);
            this._StructList.Margin = new Padding(2);
            this._StructList.Name = "m_ParamsTable";
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this._StructList.RowHeadersDefaultCellStyle = style3;
            this._StructList.RowHeadersVisible = false;
            this._StructList.RowHeadersWidth = 0x33;
            this._StructList.RowTemplate.Height = 0x15;
            this._StructList.ScrollBars = ScrollBars.Vertical;
            this._StructList.Size = new Size(0x11c, 0x84);
            this._StructList.TabIndex = 0x5d;
            this._StructList.CellValueChanged += new DataGridViewCellEventHandler(this.RemoveValue);
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            style4.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.seqParamsColumn.DefaultCellStyle = style4;
            this.seqParamsColumn.FillWeight = 20f;
            this.seqParamsColumn.HeaderText = "序号";
            this.seqParamsColumn.MinimumWidth = 10;
            this.seqParamsColumn.Name = "m_SEQParamsColumn";
            this.seqParamsColumn.ReadOnly = true;
            this.seqParamsColumn.Resizable = DataGridViewTriState.False;
            this.seqParamsColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.seqParamsColumn.Width = 50;
            this.nameParamsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nameParamsColumn.FillWeight = 20f;
            this.nameParamsColumn.HeaderText = "参数名";
            this.nameParamsColumn.MinimumWidth = 10;
            this.nameParamsColumn.Name = "m_NameParamsColumn";
            this.nameParamsColumn.Resizable = DataGridViewTriState.False;
            this.nameParamsColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.firstParamsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.firstParamsColumn.DefaultCellStyle = style5;
            this.firstParamsColumn.FillWeight = 20f;
            this.firstParamsColumn.HeaderText = "开始";
            this.firstParamsColumn.MinimumWidth = 10;
            this.firstParamsColumn.Name = "m_FirstParamsColumn";
            this.firstParamsColumn.Resizable = DataGridViewTriState.False;
            this.firstParamsColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.endsParamsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.endsParamsColumn.DefaultCellStyle = style6;
            this.endsParamsColumn.FillWeight = 20f;
            this.endsParamsColumn.HeaderText = "结尾";
            this.endsParamsColumn.MinimumWidth = 10;
            this.endsParamsColumn.Name = "m_EndsParamsColumn";
            this.endsParamsColumn.Resizable = DataGridViewTriState.False;
            this.endsParamsColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.lengthParamsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lengthParamsColumn.DefaultCellStyle = style7;
            this.lengthParamsColumn.FillWeight = 20f;
            this.lengthParamsColumn.HeaderText = "分段次数";
            this.lengthParamsColumn.MinimumWidth = 10;
            this.lengthParamsColumn.Name = "m_LengthParamsColumn";
            this.lengthParamsColumn.Resizable = DataGridViewTriState.False;
            this.lengthParamsColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.remarkParamsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.remarkParamsColumn.FillWeight = 20f;
            this.remarkParamsColumn.HeaderText = "参数说明";
            this.remarkParamsColumn.MinimumWidth = 6;
            this.remarkParamsColumn.Name = "m_RemarkParamsColumn";
            this._ConfigList.AutoSize = true;
            this._ConfigList.ForeColor = Color.Silver;
            this._ConfigList.Location = new Point(11, 14);
            this._ConfigList.Margin = new Padding(2, 0, 2, 0);
            this._ConfigList.Name = "m_RequestLabel";
            this._ConfigList.Size = new Size(0x1d, 12);
            this._ConfigList.TabIndex = 0x52;
            this._ConfigList.Text = "请求名";
            this.valList.BackColor = Color.Black;
            this.valList.FlatStyle = FlatStyle.Flat;
            this.valList.ForeColor = Color.Silver;
            this.valList.FormattingEnabled = true;
            this.valList.Location = new Point(0x29, 0x61);
            this.valList.Margin = new Padding(2);
            this.valList.MaxDropDownItems = 0x19;
            this.valList.Name = "m_RespTypeComboBox";
            this.valList.Size = new Size(110, 20);
            this.valList.TabIndex = 14;
            this.valList.Text = "-------请选择数据分割方式-------";
            this.valList.TextChanged += new EventHandler(this.PublishValue);
            this.decoratorList.AutoSize = true;
            this.decoratorList.ForeColor = Color.Silver;
            this.decoratorList.Location = new Point(11, 0x63);
            this.decoratorList.Margin = new Padding(2, 0, 2, 0);
            this.decoratorList.Name = "m_RespTypeLabel";
            this.decoratorList.Size = new Size(0x1d, 12);
            this.decoratorList.TabIndex = 0x59;
            this.decoratorList.Text = "切割符";
            this.initializerList.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.initializerList.BorderStyle = BorderStyle.FixedSingle;
            this.initializerList.ForeColor = Color.Silver;
            this.initializerList.Location = new Point(0x29, 0x7c);
            this.initializerList.Margin = new Padding(2);
            this.initializerList.Name = "m_QuickIdTextBox";
            this.initializerList.ReadOnly = true;
            this.initializerList.Size = new Size(0x6d, 0x15);
            this.initializerList.TabIndex = 0x61;
            this.initializerList.Text = "<script>";
            this._PrinterList.AutoSize = true;
            this._PrinterList.ForeColor = Color.Silver;
            this._PrinterList.Location = new Point(11, 70);
            this._PrinterList.Margin = new Padding(2, 0, 2, 0);
            this._PrinterList.Name = "m_DelayLabel";
            this._PrinterList.Size = new Size(0x1d, 12);
            this._PrinterList.TabIndex = 0x5b;
            this._PrinterList.Text = "交易码";
            this.m_FactoryList.AutoSize = true;
            this.m_FactoryList.ForeColor = Color.Silver;
            this.m_FactoryList.Location = new Point(12, 0x7e);
            this.m_FactoryList.Margin = new Padding(2, 0, 2, 0);
            this.m_FactoryList.Name = "m_QuickIdLabel";
            this.m_FactoryList.Size = new Size(0x1d, 12);
            this.m_FactoryList.TabIndex = 0x62;
            this.m_FactoryList.Text = "唯一值";
            this.recordList.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.recordList.BorderStyle = BorderStyle.FixedSingle;
            this.recordList.Enabled = false;
            this.recordList.ForeColor = Color.Silver;
            this.recordList.Location = new Point(0x29, 0x44);
            this.recordList.Margin = new Padding(2);
            this.recordList.MaxLength = 50;
            this.recordList.Name = "m_DelayTextBox";
            this.recordList.ReadOnly = true;
            this.recordList.Size = new Size(0x6d, 0x15);
            this.recordList.TabIndex = 0x5f;
            this.recordList.Text = "JSONString";
            this.recordList.TextChanged += new EventHandler(this.UpdateValue);
            this.definitionList.BackColor = Color.Black;
            this.definitionList.BorderStyle = BorderStyle.FixedSingle;
            this.definitionList.ForeColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.definitionList.Location = new Point(0x29, 0x27);
            this.definitionList.Margin = new Padding(2);
            this.definitionList.MaxLength = 50;
            this.definitionList.Name = "m_RequestIdTextBox";
            this.definitionList.Size = new Size(0x6d, 0x15);
            this.definitionList.TabIndex = 12;
            this.definitionList.TextChanged += new EventHandler(this.LogoutValue);
            this.m_ParameterList.BackColor = Color.Black;
            this.m_ParameterList.BorderStyle = BorderStyle.FixedSingle;
            this.m_ParameterList.ForeColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.m_ParameterList.Location = new Point(0x29, 10);
            this.m_ParameterList.Margin = new Padding(2);
            this.m_ParameterList.MaxLength = 50;
            this.m_ParameterList.Name = "m_RequestNameTextBox";
            this.m_ParameterList.Size = new Size(0x6d, 0x15);
            this.m_ParameterList.TabIndex = 11;
            this.m_ParameterList.TextChanged += new EventHandler(this.NewValue);
            this.m_EventList.AutoSize = true;
            this.m_EventList.ForeColor = Color.Silver;
            this.m_EventList.Location = new Point(11, 42);
            this.m_EventList.Margin = new Padding(2, 0, 2, 0);
            this.m_EventList.Name = "m_RequestIdLabel";
            this.m_EventList.Size = new Size(0x1d, 12);
            this.m_EventList.TabIndex = 0x54;
            this.m_EventList.Text = "二级交易";
            this._RulesList.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this._RulesList.BorderStyle = BorderStyle.FixedSingle;
            this._RulesList.Dock = DockStyle.Left;
            this._RulesList.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this._RulesList.ForeColor = Color.Silver;
            this._RulesList.Location = new Point(0, 0);
            this._RulesList.Margin = new Padding(3);
            this._RulesList.Name = "m_HttpHeaderInfo";
            this._RulesList.Size = new Size(0x16, 0x9a);
            this._RulesList.TabIndex = 0x62;
            this._RulesList.Text = "请求";
            this._RulesList.TextAlign = ContentAlignment.MiddleCenter;
            this.responseTabPage.BackColor = Color.Gray;
            this.responseTabPage.BorderStyle = BorderStyle.FixedSingle;
            this.responseTabPage.Controls.Add(this.m_ParserList);
            this.responseTabPage.Controls.Add(this._SetterList);
            this.responseTabPage.Dock = DockStyle.Fill;
            this.responseTabPage.Location = new Point(0, 0);
            this.responseTabPage.Margin = new Padding(2);
            this.responseTabPage.Name = "m_Response1TabPage";
            this.responseTabPage.Size = new Size(0x36c, 0x45);
            this.responseTabPage.TabIndex = 100;
            this._SetterList.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this._SetterList.BorderStyle = BorderStyle.FixedSingle;
            this._SetterList.Dock = DockStyle.Left;
            this._SetterList.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this._SetterList.ForeColor = Color.Silver;
            this._SetterList.Location = new Point(0, 0);
            this._SetterList.Margin = new Padding(3);
            this._SetterList.Name = "m_HttpHeaderInfo1";
            this._SetterList.Size = new Size(0x16, 0x43);
            this._SetterList.TabIndex = 0x61;
            this._SetterList.Text = "定义";
            this._SetterList.TextAlign = ContentAlignment.MiddleCenter;
            this.scriptTabPage.BackColor = Color.Black;
            this.scriptTabPage.BorderStyle = BorderStyle.FixedSingle;
            this.scriptTabPage.Controls.Add(this.processorList);
            this.scriptTabPage.Controls.Add(this.m_SystemList);
            this.scriptTabPage.Dock = DockStyle.Fill;
            this.scriptTabPage.Location = new Point(0, 4);
            this.scriptTabPage.Margin = new Padding(0);
            this.scriptTabPage.Name = "m_ScriptTabPage";
            this.scriptTabPage.Size = new Size(0x36c, 0xfc);
            this.scriptTabPage.TabIndex = 0x65;
            this.m_SystemList.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.m_SystemList.BorderStyle = BorderStyle.FixedSingle;
            this.m_SystemList.Dock = DockStyle.Left;
            this.m_SystemList.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.m_SystemList.ForeColor = Color.Silver;
            this.m_SystemList.Location = new Point(0, 0);
            this.m_SystemList.Margin = new Padding(3);
            this.m_SystemList.Name = "m_HttpScriptInfo";
            this.m_SystemList.Size = new Size(0x16, 250);
            this.m_SystemList.TabIndex = 0x61;
            this.m_SystemList.Text = "脚本";
            this.m_SystemList.TextAlign = ContentAlignment.MiddleCenter;
            this.bottomSplitContainer.BackColor = Color.Black;
            this.bottomSplitContainer.Dock = DockStyle.Fill;
            this.bottomSplitContainer.Location = new Point(0, 0xbb);
            this.bottomSplitContainer.Margin = new Padding(0);
            this.bottomSplitContainer.Name = "m_BottomTabControl";
            this.bottomSplitContainer.Orientation = Orientation.Horizontal;
            this.bottomSplitContainer.Panel1.Controls.Add(this.scriptTabPage);
            this.bottomSplitContainer.Panel1.Controls.Add(this.scriptPathPanel);
            this.bottomSplitContainer.Panel2.Controls.Add(this.responseTabPage);
            this.bottomSplitContainer.Size = new Size(0x36c, 0x149);
            this.bottomSplitContainer.SplitterDistance = 0x100;
            this.bottomSplitContainer.TabIndex = 0x66;
            this.scriptPathPanel.Dock = DockStyle.Top;
            this.scriptPathPanel.Location = new Point(0, 0);
            this.scriptPathPanel.Margin = new Padding(2);
            this.scriptPathPanel.Name = "m_ScriptPathPanel";
            this.scriptPathPanel.Size = new Size(0x36c, 4);
            this.scriptPathPanel.TabIndex = 0x66;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.Controls.Add(this.bottomSplitContainer);
            base.Controls.Add(this.m_ConsumerList);
            base.Controls.Add(this.m_ListList);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.Margin = new Padding(0);
            this.Name = "userControl11";
            this.Size = new Size(0x36c, 0x204);
            base.Load += new EventHandler(this.CustomizeValue);
            this.paramContextMenuStrip.ResumeLayout(false);
            this.m_ListList.ResumeLayout(false);
            this.m_ListList.PerformLayout();
            this.m_ConsumerList.ResumeLayout(false);
            this.requestPanel.ResumeLayout(false);
            this.requestPanel.PerformLayout();
            this.paramsTablePanel.ResumeLayout(false);
            (this._StructList as ISupportInitialize).EndInit();
            this.responseTabPage.ResumeLayout(false);
            this.scriptTabPage.ResumeLayout(false);
            this.bottomSplitContainer.Panel1.ResumeLayout(false);
            this.bottomSplitContainer.Panel2.ResumeLayout(false);
            (this.bottomSplitContainer as ISupportInitialize).EndInit();
            this.bottomSplitContainer.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Add and remove pairs for the three delegates. Each pair combines or removes one handler
        /// with the += and -= operators, so one handler registered twice is called twice.
        /// </summary>
        [SpecialName]
        internal void ResetValue(RegListenerConfig handler)
        {
            this.nameChanged += handler;
        }

        [SpecialName]
        internal void InterruptValue(RegListenerConfig handler)
        {
            this.nameChanged -= handler;
        }

        [SpecialName]
        internal void ExcludeValue(MapListenerConfig handler)
        {
            this.scriptChanged += handler;
        }

        [SpecialName]
        internal void CompareValue(MapListenerConfig handler)
        {
            this.scriptChanged -= handler;
        }

        [SpecialName]
        internal void VerifyValue(RecordPropertyWrapper handler)
        {
            this.enterPressed += handler;
        }

        [SpecialName]
        internal void DestroyValue(RecordPropertyWrapper handler)
        {
            this.enterPressed -= handler;
        }

        /// <summary>
        /// Raised on every name-field TextChanged, including the default name set on Load; it
        /// reports the page key and the raw, untrimmed text.
        /// </summary>
        internal void NewValue(object sender, EventArgs e)
        {
            if (this.nameChanged != null) this.nameChanged.Invoke(this.policyList, this.m_ParameterList.Text);
        }

        /// <summary>
        /// Load handler. Assigning the name fires TextChanged, so nameChanged subscribers receive
        /// the default name once the control loads.
        /// </summary>
        internal void CustomizeValue(object sender, EventArgs e)
        {
            this.m_ParameterList.Text = "新模板";
            this.valList.RestartValue(1);
        }

        /// <summary>
        /// Closes the selected tab page. When this page is marked dirty, it asks whether to save:
        /// Cancel aborts, and a failed save shows the message and keeps the page open.
        /// </summary>
        internal void ViewValue(object sender, EventArgs e)
        {
            int index;
            if (ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*"))
            {
                DialogResult result = MessageBox.Show("模板未保存，是否保存?", "", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    string message = this.SaveTemplate(false);
                    if (message != "")
                    {
                        MessageBox.Show(message);
                        return;
                    }
                }
            }
            // The index is taken before removal so the selection can be restored. Example: with 4
            // pages and page 3 selected, 3 pages remain, 3 > 2, so page 2 is selected; otherwise
            // the same index now points to the next page.
            index = ParameterReponse.OrderReponse()._SchemaReponse.SelectedIndex;
            ParameterReponse.OrderReponse()._SchemaReponse.TabPages.Remove(ParameterReponse.OrderReponse()._SchemaReponse.SelectedTab);
            ParameterReponse.OrderReponse()._SchemaReponse.SelectedIndex = index > (ParameterReponse.OrderReponse()._SchemaReponse.TabPages.Count - 1) ? (index - 1) : index;
        }

        /// <summary>
        /// Validates the form and writes it to mapperError. It returns an error message, or "" on
        /// success. When isfirst is true the entry's globalValue becomes the root-node marker;
        /// otherwise it is reduced to "/" or "$".
        /// </summary>
        private string SaveTemplate(bool isfirst)
        {
            string name = this.m_ParameterList.Text.Trim();
            // The QW_ prefix rule applies only while ObserverError.classError is below 200; at 200
            // or more any non-empty name passes.
            if ((!this.testsList) && (!name.StartsWith("QW_")))
            {
                if (mentor.Visitors.ObserverError.classError < 200)
                {
                    return "请求名称只能以 QW_ 开头";
                }
            }
            string uniqueId = this.definitionList.Text.Trim();
            string script = this.processorList.Text.Trim();
            string definition = this.threadList.Text.Trim();
            string separator = this.valList.Text.Trim();
            string url = this.recordList.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                return "请求名称不能为空";
            }
            if (mentor.Visitors.ObserverError.classError < 200)
            {
                if (name.Length < 1)
                {
                    return "请求名称不能太短";
                }
                if (!name.StartsWith("QW_"))
                {
                    return "请求名称只能以 QW_ 开头";
                }
            }
            if (string.IsNullOrEmpty(url))
            {
                return "请求URL不能为空";
            }
            if (string.IsNullOrEmpty(uniqueId))
            {
                return "请求唯一标识值不能为空";
            }
            if (string.IsNullOrEmpty(separator))
            {
                return "请求切割符不能为空";
            }

            // Serialises the grid, stopping at the first row with an empty name. Example: row a,
            // 1, 5, 3 and an empty remark gives "a=1\x015\x013\x01\x01"; two more \x01 characters
            // end the whole string.
            string paramsText = "";
            for (int i = 0; i < this._StructList.Rows.Count; i++)
            {
                string paramName = Convert.ToString(this._StructList.Rows[i].Cells[1].Value);
                if (string.IsNullOrEmpty(paramName))
                {
                    break;
                }
                string paramFirst = Convert.ToString(this._StructList.Rows[i].Cells[2].Value);
                string paramEnd = Convert.ToString(this._StructList.Rows[i].Cells[3].Value);
                string paramLength = Convert.ToString(this._StructList.Rows[i].Cells[4].Value);
                string paramRemark = Convert.ToString(this._StructList.Rows[i].Cells[5].Value);
                paramsText = paramsText + paramName + "=" + paramFirst + "\x0001" + paramEnd + "\x0001" + paramLength + "\x0001" + ((paramRemark == null) ? "" : paramRemark) + "\x0001";
            }

            paramsText = paramsText + "\x0001";
            paramsText = paramsText + "\x0001";
            // Linear search for the name. index equal to count means no entry matched.
            int count = CollectionListenerConfig.mapperError.Length;
            int index = 0;
            while (index < count)
            {
                if (CollectionListenerConfig.mapperError[index]._DefinitionValue == name)
                {
                    break;
                }
                index++;
            }
            // Two outcomes lead to a new entry: no match at all, whatever testsList is. A match
            // while testsList is true is rejected as an existing name. A match while testsList is
            // false falls through to the update branch.
            if (this.testsList || ((!this.testsList) && (index == count)))
            {
                if (index == count)
                {
                    // New names must also pass LoginAttribute, whose non-empty result is returned
                    // as the error, and be at most 30 characters.
                    string error = CollectionListenerConfig.LoginAttribute(name);
                    if (error != "")
                    {
                        return error;
                    }
                    if (name.Length > 30)
                    {
                        return "请求名不能大于30位";
                    }
                    // The array grows by one, and the new last slot is filled. New entries start
                    // with an empty strategyValue and m_IndexerValue 2; CancelValue replaces these
                    // after a successful check.
                    Array.Resize<UtilsPropertyWrapper>(ref CollectionListenerConfig.mapperError, count + 1);
                    CollectionListenerConfig.mapperError[count]._DefinitionValue = name;
                    CollectionListenerConfig.mapperError[count].m_SchemaValue = uniqueId;
                    CollectionListenerConfig.mapperError[count].globalValue = "新模板";
                    this.initializerList.Text = "$";
                    CollectionListenerConfig.mapperError[count].m_PolicyValue = definition;
                    CollectionListenerConfig.mapperError[count]._EventValue = url;
                    CollectionListenerConfig.mapperError[count].testsValue = paramsText;
                    CollectionListenerConfig.mapperError[count]._BaseValue = script;
                    CollectionListenerConfig.mapperError[count].strategyValue = "";
                    CollectionListenerConfig.mapperError[count].tokenizerValue = separator; //请求切割符
                    CollectionListenerConfig.mapperError[count].m_IndexerValue = 2;
                    this.testsList = false;
                    this.m_ParameterList.Enabled = false;
                }
                else
                {
                    return "请求名已存在";
                }
            }
            else
            {
                // Update path: the name, unique value, URL, definition, parameters, script and
                // separator are overwritten. The values CancelValue copied in earlier, such as
                // strategyValue, are kept.
                CollectionListenerConfig.mapperError[index]._DefinitionValue = name;
                CollectionListenerConfig.mapperError[index].m_SchemaValue = uniqueId;
                CollectionListenerConfig.mapperError[index]._EventValue = url;
                if (isfirst)
                {
                    CollectionListenerConfig.mapperError[index].globalValue = "根节点";
                    this.initializerList.Text = "";
                }
                else
                {
                    // Keeps "/" if the stored marker starts with "/"; every other value, including
                    // the root-node text, becomes "$".
                    CollectionListenerConfig.mapperError[index].globalValue = (CollectionListenerConfig.mapperError[index].globalValue.Substring(0, 1) == "/") ? "/" : "$";
                    this.initializerList.Text = CollectionListenerConfig.mapperError[index].globalValue;
                }
                CollectionListenerConfig.mapperError[index].m_PolicyValue = definition;
                CollectionListenerConfig.mapperError[index].testsValue = paramsText;
                CollectionListenerConfig.mapperError[index]._BaseValue = script;
                CollectionListenerConfig.mapperError[index].tokenizerValue = separator;
                this.m_ParameterList.Enabled = false;
            }
            // Once mapperError has changed, CollectionListenerConfig.TestAttribute is called, and
            // then a dirty tab title is replaced by the trimmed-less name text, which drops the
            // "*".
            CollectionListenerConfig.TestAttribute();
            if (ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*"))
            {
                ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text = this.m_ParameterList.Text;
            }
            return "";
        }

        /// <summary>
        /// Replaces the box's selection by a font tag of the colour, then selects the tag. Used by
        /// PopValue and by RecordListener's colour button.
        /// </summary>
        internal static void InsertColourTag(RichTextBox box, Color colour)
        {
            string fontTag = "";
            fontTag = "<font color=\"#" + colour.R.ToString() + colour.G.ToString() + colour.B.ToString() + "\">WWW</font>";
            // Assigning Text resets the caret, so the start is saved first and the selection is
            // rebuilt over the inserted tag, with focus returned to the box.
            int selectionStart = box.SelectionStart;
            box.Text = box.Text.Remove(selectionStart, box.SelectionLength);
            box.Text = box.Text.Insert(selectionStart, fontTag);
            box.Focus();
            box.SelectionStart = selectionStart;
            box.SelectionLength = fontTag.Length;
        }

        internal void PopValue(object sender, EventArgs e)
        {
            // Cancelling the colour dialog does nothing; only a chosen colour inserts a tag.
            if (this.m_PrototypeList.ShowDialog() == DialogResult.Cancel)
            {
            }
            else
            {
                InsertColourTag(this.processorList, this.m_PrototypeList.Color);
                // Afterwards, enterPressed is raised with '\r' as though Enter had been typed.
                if (this.enterPressed != null)
                {
                    this.enterPressed.Invoke(this, '\r');
                }
            }
        }

        /// <summary>
        /// Toolbar handler: validates the grid, saves, checks the template and reports the result.
        /// The wait cursor is reset on every exit path that shows a message.
        /// </summary>
        internal void CancelValue(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string paramName = "";
            string first = "";
            string end = "";
            string length = "";
            List<string> paramNames = new List<string>();
            // Reads rows 0 to 15 at most and stops at the first row whose name is empty or blank.
            // Each validation message names the parameter, not a row number.
            for (int i = 0; i < 0x10; i++)
            {
                paramName = (this._StructList.Rows[i].Cells[0x1].Value == null) ? "" : this._StructList.Rows[i].Cells[0x1].Value.ToString();
                if (string.IsNullOrEmpty(paramName.Trim()))
                {
                    break;
                }
                paramNames.Add(paramName);
                first = (this._StructList.Rows[i].Cells[0x2].Value == null) ? "" : this._StructList.Rows[i].Cells[0x2].Value.ToString();
                if (first == "")
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的开始不能为空");
                    return;
                }
                // AdapterContainer.PostCode decides what counts as numeric; only after it passes
                // are the values parsed with float.Parse.
                if (!AdapterContainer.PostCode(first))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的开始只能是数字");
                    return;
                }
                end = (this._StructList.Rows[i].Cells[3].Value == null) ? "" : this._StructList.Rows[i].Cells[3].Value.ToString();
                if (end == "")
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的结尾不能为空");
                    return;
                }
                if (!AdapterContainer.PostCode(end))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的结尾只能是数字");
                    return;
                }
                if (float.Parse(first) > float.Parse(end))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的开始不能大于参数的结尾");
                    return;
                }
                length = (this._StructList.Rows[i].Cells[4].Value == null) ? "" : this._StructList.Rows[i].Cells[4].Value.ToString();
                if (length == "")
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的分段次数不能为空");
                    return;
                }
                if (!AdapterContainer.PostCode(length))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的分段次数只能是数字");
                    return;
                }
                // The segment count must lie between start and end inclusive. Example: start 1 and
                // end 10 accept 5 and 10, but reject 12 and 0.
                if ((float.Parse(length) < float.Parse(first)) || (float.Parse(end) < float.Parse(length)))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("第 " + paramName + " 行参数的分段次数应该大于等于开始并且小于等于结尾");
                    return;
                }
            }
            if (string.IsNullOrEmpty(this.processorList.Text.Trim()))
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("请求脚本不能为空");
            }
            else
            {
                string message = "";
                // The template is saved before it is checked, because the check reads the script,
                // URL and parameters back from mapperError.
                message = this.SaveTemplate(false);
                if (message != "")
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(message);
                }
                else
                {
                    string templateName = this.m_ParameterList.Text.Trim();
                    ClientMapperStrategy[] httpResultStrategy = new ClientMapperStrategy[0];
                    // RequestMappingMapper.SetupDic turns the name into the entry's index in
                    // mapperError, which all the following reads and writes use.
                    int httpRequestParamsIndex = RequestMappingMapper.SetupDic(templateName);
                    ManagerListenerConsumer grammar = CollectionListenerConfig.CheckTemplate(
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex]._BaseValue,
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex]._EventValue,
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].testsValue);
                    // A _TokenValue of 0 takes the success branch. It copies
                    // CollectionListenerConfig's static results and the fields of the
                    // BaseAttribute returned by StopCode into the entry.
                    if (grammar._TokenValue == 0)
                    {
                        this.initializerList.Text = "/";
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].globalValue = "根节点";
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].strategyValue = CollectionListenerConfig.interpreterError;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_AuthenticationValue = CollectionListenerConfig._ContextError;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex]._ExceptionValue = CollectionListenerConfig.m_ManagerError;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].facadeValue = CollectionListenerConfig.issuerError;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_ConnectionValue = grammar._RecordValue;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_IndexerValue = CollectionListenerConfig.m_BridgeError;
                        BaseAttribute httpParamsAttribute = ResolverListenerConsumer.StopCode(CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_ConnectionValue);
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex]._SpecificationValue = httpParamsAttribute._StrategyAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_RequestValue = httpParamsAttribute.connectionAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex]._ParamsValue = httpParamsAttribute.m_AuthenticationAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex]._AdapterValue = httpParamsAttribute.facadeAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_FilterValue = httpParamsAttribute.m_ServerAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].testValue = httpParamsAttribute._SpecificationAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].m_StatusValue = httpParamsAttribute.m_ExceptionAttribute;
                        CollectionListenerConfig.mapperError[httpRequestParamsIndex].writerValue = httpParamsAttribute._RequestAttribute;
                        // The strategies from DisableTemplate are kept for the output text. The
                        // second save (isfirst true) sets the root-node marker and clears
                        // initializerList; if it fails, the method stops before MapAttribute runs.
                        httpResultStrategy = CollectionListenerConfig.DisableTemplate();
                        message = this.SaveTemplate(true);
                        if (message != "")
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(message);
                            return;
                        }
                        else
                        {
                            HelperMapperResolver.RemovePrototype();
                        }
                    }
                    CollectionListenerConfig.MapAttribute(templateName);

                    string httpResultStringValue = "";
                    // Each strategy adds
                    // ";queryParam=<_WorkerValue>|<_ProxyValue.m_InitializerValue>|". Example: two
                    // strategies give two such segments, joined end to end.
                    for (int j = 0; j < httpResultStrategy.Length; j++)
                    {
                        httpResultStringValue += ";";
                        httpResultStringValue = httpResultStringValue + "queryParam=" + httpResultStrategy[j]._WorkerValue + "|";
                        httpResultStringValue = httpResultStringValue + httpResultStrategy[j]._ProxyValue.m_InitializerValue + "|";
                    }
                    if (grammar._TokenValue == 0)
                    {
                        if (httpResultStringValue == "")
                        {
                            // When no strategies exist, the output is the grammar text followed by
                            // a fixed RESULT line whose length is the entry's strategyValue.
                            this.m_ParserList.Text = grammar.m_InitializerValue + " RESULT select 'translateResult7' path=/ type=XML length=" + CollectionListenerConfig.mapperError[httpRequestParamsIndex].strategyValue;
                        }
                        else
                        {
                            this.m_ParserList.Text = httpResultStringValue;
                        }
                    }
                    else
                    {
                        // When _TokenValue is not 0, the grammar's m_InitializerValue is shown
                        // unchanged and the entry keeps the values saved above.
                        this.m_ParserList.Text = grammar.m_InitializerValue;
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Marks the tab dirty by appending "*" once; the EndsWith test stops the marker from
        /// repeating. UpdateValue, PublishValue, DefineValue and RemoveValue below do the same for
        /// other fields.
        /// </summary>
        internal void LogoutValue(object sender, EventArgs e)
        {
            if (this.policyList != null && !ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*")) ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text = ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text + "*";
        }

        internal void RemoveValue(object sender, DataGridViewCellEventArgs e)
        {
            if (this.policyList != null && !ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*")) ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text = ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text + "*";
        }

        /// <summary>
        /// Ctrl+V is suppressed and replaced by a paste in the Text format, so only plain text is
        /// pasted into the script box.
        /// </summary>
        internal void WriteValue(object sender, KeyEventArgs e)
        {
            if (e.Control & (e.KeyCode == Keys.V))
            {
                e.SuppressKeyPress = true;
                this.processorList.Paste(DataFormats.GetFormat(DataFormats.Text));
            }
        }

        /// <summary>
        /// On each caret or selection change, collects the word around the caret: it scans left and
        /// right until CollectionListenerConfig.SetupAttribute reports a boundary character.
        /// </summary>
        internal void RunValue(object sender, EventArgs e)
        {
            string before = "";
            string after = "";
            string ch;
            int selectionStart = this.processorList.SelectionStart;
            // Scanning left starts at the character before the caret, so a caret at position 0
            // adds nothing to before.
            for (int i = selectionStart; i > 0; i = i - 1)
            {
                ch = this.processorList.Text.Substring(i - 1, 1);
                if (CollectionListenerConfig.SetupAttribute(ch))
                {
                    break;
                }
                before = ch + before;
            }
            int length = this.processorList.Text.Length;
            if (length > 0)
            {
                for (int j = selectionStart; j < length; j++)
                {
                    ch = this.processorList.Text.Substring(j, 1);
                    if (CollectionListenerConfig.SetupAttribute(ch))
                    {
                        break;
                    }
                    after = after + ch;
                }
            }
            string word = before + after;
            // An empty word means the caret touches boundary characters on both sides, so no
            // lookup runs.
            if (word != "")
            {
                // Case-insensitive comparison against each saved name; only the first match is
                // shown.
                for (int k = 0; k < CollectionListenerConfig.mapperError.Length; k++)
                {
                    if (CollectionListenerConfig.mapperError[k]._DefinitionValue.ToUpper() == word.ToUpper())
                    {
                        this.ShowDefinition(k);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the definition to the output box, but only for entries that have a non-null
        /// m_AuthenticationValue, which CancelValue fills. For other entries the box is left as it
        /// is.
        /// </summary>
        private void ShowDefinition(int index)
        {
            if (CollectionListenerConfig.mapperError[index].m_AuthenticationValue != null)
            {
                string text = "";
                WorkerMapperResolver[] fields = CollectionListenerConfig.mapperError[index].m_AuthenticationValue;
                text = "/*begin(" + CollectionListenerConfig.mapperError[index].m_SchemaValue + ")(";
                text = text + CollectionListenerConfig.mapperError[index]._DefinitionValue + "){";
                for (int m = 0; m < fields.Length; m++)
                {
                    text = text + fields[m]._CollectionValue + ((m == (fields.Length - 1)) ? "" : ",");
                }
                text = text + "}\r\n";
                text = text + "init{\r\n";
                for (int i = 0; i < fields.Length; i++)
                {
                    // Each field is written as a comment line holding _ModelValue, then an
                    // assignment of _InvocationValue with m_ReaderValue after formatting by
                    // AdapterContainer.PublishCode.
                    text = text + "//" + fields[i]._ModelValue + ":\r\n    " + fields[i]._CollectionValue + "=\"" + fields[i]._InvocationValue + "\";//" + AdapterContainer.PublishCode(fields[i].m_ReaderValue);
                }
                text = text + "}\r\ncode{\r\n" + CollectionListenerConfig.mapperError[index].m_PolicyValue;
                this.m_ParserList.Text = text;
            }
        }

        /// <summary>
        /// Raised on every script TextChanged, including the Text assignments made by
        /// InsertColourTag.
        /// </summary>
        internal void InitValue(object sender, EventArgs e)
        {
            if (this.scriptChanged != null) this.scriptChanged.Invoke(this);
        }

        internal void DefineValue(object sender, EventArgs e)
        {
            if (this.policyList != null && !ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*")) ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text = ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text + "*";
        }

        internal void UpdateValue(object sender, EventArgs e)
        {
            if (this.policyList != null && !ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*")) ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text = ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text + "*";
        }

        internal void PublishValue(object sender, EventArgs e)
        {
            if (this.policyList != null && !ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text.EndsWith("*")) ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text = ParameterReponse.OrderReponse()._SchemaReponse.TabPages[this.policyList].Text + "*";
        }

        private void CutParamMenuItem_Click(object sender, EventArgs e)
        {
            this.processorList.Cut();
        }

        private void CopyParamMenuItem_Click(object sender, EventArgs e)
        {
            this.processorList.Copy();
        }

        private void PasteParamMenuItem_Click(object sender, EventArgs e)
        {
            this.processorList.Paste(System.Windows.Forms.DataFormats.GetFormat(System.Windows.Forms.DataFormats.Text));
        }

        /// <summary>
        /// Replacing the selection with an empty string deletes it without touching the clipboard.
        /// </summary>
        private void DeleteParamMenuItem_Click(object sender, EventArgs e)
        {
            this.processorList.SelectedText = "";
        }

        private void SelectAllParamMenuItem_Click(object sender, EventArgs e)
        {
            this.processorList.SelectAll();
        }

        /// <summary>
        /// Paste is enabled only when the clipboard holds text; cut, copy and clear are enabled
        /// only when text is selected.
        /// </summary>
        private void ParamContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (this.processorList.CanPaste(DataFormats.GetFormat(DataFormats.Text)))
            {
                this.pasteParamToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.pasteParamToolStripMenuItem.Enabled = false;
            }
            if (!string.IsNullOrEmpty(this.processorList.SelectedText))
            {
                this.cutParamToolStripMenuItem.Enabled = true;
                this.copyParamToolStripMenuItem.Enabled = true;
                this.deleteParamToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.cutParamToolStripMenuItem.Enabled = false;
                this.copyParamToolStripMenuItem.Enabled = false;
                this.deleteParamToolStripMenuItem.Enabled = false;
            }
        }

        private void BaseTabPage_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the script box notifies enterPressed subscribers; the key is not suppressed, so
        /// the newline is still inserted.
        /// </summary>
        private void ScriptTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.enterPressed != null)
                {
                    this.enterPressed.Invoke(this, e.KeyChar);
                }
            }
        }
    }
}
