/*
 * Builds the CustomerContext window in one pass: a 941x493 form with a 280-pixel column on its
 * right, made of stacked black panels holding text labels and two read-only grids split one above
 * the other, plus a 20-pixel strip along the bottom of the area that remains. Every control is
 * created first. The containers are then frozen with SuspendLayout or BeginInit, each control gets
 * its look, position, parent and event handlers, and the containers are thawed at the end. Each
 * Name, label text, column header and font family name comes from
 * PublisherConsumer.CollectWrapper, given a constant integer expression.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using mentor.Definitions;

namespace mentor.Workers
{
    internal partial class CustomerContext : Form
    {

        /// <summary>
        /// Must run before the form is shown or any of its control fields is touched, because every
        /// one of those fields is null until it is assigned below. Statement order matters.
        /// Controls are constructed before any cross-reference such as Controls.Add or
        /// ContextMenuStrip is made, and every container is frozen before its children are added.
        /// This lets all the docking below be resolved in one layout pass when the form is thawed,
        /// instead of once per property change.
        /// </summary>
        private void InvokeBridge()
        {
            // Components that are not controls, namely the timer and the context menu, take this
            // container in their constructors. Disposing the container therefore disposes them
            // too. The controls themselves are disposed through the form's Controls tree instead.
            _ReponseManager = new System.ComponentModel.Container();
            // Fifteen separate style objects, one per styled target. Styles 1 to 5 belong to the
            // two grids: header and row header for _PoolContext, then header, default cell and row
            // header for visitorManager. Styles 6 to 15 go one each to the ten columns, in the
            // order the columns are configured further down.
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            // Serves only the Icon lookup near the end of this method, where the key string again
            // comes from CollectWrapper.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerContext));
            // The labels, panels, grids, split container, menu items and columns are all created
            // here with default settings. None is placed on the form until Controls.Add runs, so
            // this block by itself shows nothing.
            _ExporterContext = new System.Windows.Forms.Label();
            m_CollectionContext = new System.Windows.Forms.Label();
            m_InvocationContext = new System.Windows.Forms.Label();
            dispatcherContext = new System.Windows.Forms.Label();
            _ReaderContext = new System.Windows.Forms.Label();
            m_InstanceContext = new System.Windows.Forms.Label();
            _MethodContext = new System.Windows.Forms.Label();
            m_AdvisorContext = new System.Windows.Forms.Label();
            m_AccountContext = new System.Windows.Forms.Panel();
            modelContext = new System.Windows.Forms.Panel();
            _AttrContext = new System.Windows.Forms.Label();
            m_ServiceContext = new System.Windows.Forms.Label();
            _RegContext = new System.Windows.Forms.Label();
            _ProcessContext = new System.Windows.Forms.Panel();
            _MockContext = new System.Windows.Forms.Panel();
            importerContext = new System.Windows.Forms.Label();
            m_PageContext = new System.Windows.Forms.Label();
            messageContext = new System.Windows.Forms.Label();
            paramManager = new System.Windows.Forms.Label();
            m_CallbackContext = new System.Windows.Forms.Panel();
            m_HelperContext = new System.Windows.Forms.Panel();
            configurationContext = new System.Windows.Forms.Label();
            // A Windows Forms timer registered in the container, so it is disposed together with
            // the form's components.
            _RegistryContext = new System.Windows.Forms.Timer(_ReponseManager);
            _BroadcasterContext = new System.Windows.Forms.Label();
            workerContext = new System.Windows.Forms.Label();
            proxyContext = new System.Windows.Forms.Label();
            comparatorContext = new System.Windows.Forms.Label();
            m_FieldContext = new System.Windows.Forms.Label();
            m_GetterContext = new System.Windows.Forms.Label();
            m_QueueContext = new System.Windows.Forms.Label();
            // The first of two grids with identical read-only settings. It ends up in the upper
            // half of the split container.
            _PoolContext = new System.Windows.Forms.DataGridView();
            _SingletonContext = new System.Windows.Forms.Label();
            m_AnnotationContext = new System.Windows.Forms.Label();
            _ProcContext = new System.Windows.Forms.Label();
            _ResolverManager = new System.Windows.Forms.Label();
            // Stacks the two grids vertically. It is frozen with BeginInit as well as
            // SuspendLayout because it implements ISupportInitialize.
            m_ListenerManager = new System.Windows.Forms.SplitContainer();
            // The right-click menu for the split container. Its three items are created on the
            // next lines.
            m_DescriptorManager = new System.Windows.Forms.ContextMenuStrip(_ReponseManager);
            m_StubManager = new System.Windows.Forms.ToolStripMenuItem();
            serializerManager = new System.Windows.Forms.ToolStripMenuItem();
            _ObserverManager = new System.Windows.Forms.ToolStripMenuItem();
            visitorManager = new System.Windows.Forms.DataGridView();
            _InterpreterManager = new System.Windows.Forms.Panel();
            _MapperManager = new System.Windows.Forms.Panel();
            issuerManager = new System.Windows.Forms.Panel();
            m_ContextManager = new System.Windows.Forms.Panel();
            m_DatabaseManager = new System.Windows.Forms.Label();
            _ComposerManager = new System.Windows.Forms.Label();
            merchantManager = new System.Windows.Forms.Label();
            infoManager = new System.Windows.Forms.Label();
            m_RuleManager = new System.Windows.Forms.Label();
            repositoryManager = new System.Windows.Forms.Label();
            m_ManagerManager = new System.Windows.Forms.Label();
            bridgeManager = new System.Windows.Forms.Label();
            _MappingManager = new System.Windows.Forms.Label();
            _PropertyManager = new System.Windows.Forms.PictureBox();
            // Ten text columns. The first five are added to _PoolContext and the last five to
            // visitorManager, and each is given one of cell styles 6 to 15.
            clientManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_StateManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ExpressionManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_TagManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ClassManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ProcessorManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ContainerManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            codeManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ErrorManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_PrototypeManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Every panel that receives children is frozen before any child is added. The matching
            // ResumeLayout calls at the end release them, so no intermediate layout runs against
            // half-configured sizes.
            m_AccountContext.SuspendLayout();
            modelContext.SuspendLayout();
            _ProcessContext.SuspendLayout();
            _MockContext.SuspendLayout();
            m_CallbackContext.SuspendLayout();
            m_HelperContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_PoolContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ListenerManager).BeginInit();
            // Panel1 and Panel2 of the split container are separate containers with their own
            // layout, so each is suspended on its own in addition to the split container itself.
            m_ListenerManager.Panel1.SuspendLayout();
            m_ListenerManager.Panel2.SuspendLayout();
            m_ListenerManager.SuspendLayout();
            m_DescriptorManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)visitorManager).BeginInit();
            _InterpreterManager.SuspendLayout();
            _MapperManager.SuspendLayout();
            issuerManager.SuspendLayout();
            m_ContextManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_PropertyManager).BeginInit();
            // The form is suspended last and resumed last, so its docking pass sees every child
            // already at its final settings.
            this.SuspendLayout();
            // 
            // _ExporterContext
            // 
            _ExporterContext.AutoSize = true;
            // Transparent labels let the black panel behind them show through, so only the text is
            // drawn against the dark background.
            _ExporterContext.BackColor = Color.Transparent;
            _ExporterContext.ForeColor = Color.Silver;
            // The labels in m_ContextManager form a grid of seven rows spaced 20 pixels apart and
            // four columns. Captions sit at x=3 and x=143 on rows y=7, 27, 47, 67, 87, 107 and
            // 127. Fixed-width values sit at x=39 and x=180 one pixel lower. This one is the left
            // caption of the fourth row.
            _ExporterContext.Location = new Point(3, 67);
            // The string assigned is whatever CollectWrapper returns for the integer the
            // expression evaluates to. Every Name, Text, HeaderText and font family in this method
            // is produced the same way.
            _ExporterContext.Name = PublisherConsumer.CollectWrapper((-1770866582 ^ -561830015) ^ 1223802791);
            _ExporterContext.Size = new Size(35, 19);
            _ExporterContext.TabIndex = 57;
            _ExporterContext.Text = PublisherConsumer.CollectWrapper((-1757729043 - -1936650555) ^ 178945836);
            // 
            // m_CollectionContext
            // 
            m_CollectionContext.BackColor = Color.Transparent;
            // Value labels set their own 10.8-point font, larger than the 9.5-point font the
            // caption labels inherit from _InterpreterManager. The last Font argument is the GDI
            // character-set byte, here 0.
            m_CollectionContext.Font = new Font(PublisherConsumer.CollectWrapper((94195047 << 5) ^ -1280725844), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            // Colour (192,192,0) is one of three fill colours used for value labels, together with
            // Color.Red and (0,192,0). Which label gets which colour is fixed here and not changed
            // in this method.
            m_CollectionContext.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            m_CollectionContext.Location = new Point(39, 128);
            m_CollectionContext.Name = PublisherConsumer.CollectWrapper((94195047 << 5) ^ -1280707604);
            m_CollectionContext.Size = new Size(83, 17);
            m_CollectionContext.TabIndex = 79;
            m_CollectionContext.Text = PublisherConsumer.CollectWrapper((1537227377 << 4) ^ -1174166546);
            // AutoSize stays off, so the box keeps its fixed 83x17 size and MiddleRight pushes the
            // text against its right edge. For a label at x=39 that edge is x=122, so values of
            // any length end in the same column.
            m_CollectionContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // m_InvocationContext
            // 
            m_InvocationContext.BackColor = Color.Transparent;
            m_InvocationContext.Font = new Font(PublisherConsumer.CollectWrapper(-696088460 ^ -696088520), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            m_InvocationContext.ForeColor = Color.Red;
            // The right-hand value column starts at x=180 and ends at 263, leaving 16 pixels
            // before the 279-pixel-wide black panel ends.
            m_InvocationContext.Location = new Point(180, 48);
            m_InvocationContext.Name = PublisherConsumer.CollectWrapper(910192922 ^ 910175784);
            m_InvocationContext.Size = new Size(83, 17);
            m_InvocationContext.TabIndex = 78;
            m_InvocationContext.Text = PublisherConsumer.CollectWrapper(1845708199 ^ 1845707097);
            m_InvocationContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dispatcherContext
            // 
            dispatcherContext.BackColor = Color.Transparent;
            dispatcherContext.Font = new Font(PublisherConsumer.CollectWrapper((-800765876 >> 3) ^ -100095675), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            dispatcherContext.ForeColor = Color.Red;
            dispatcherContext.Location = new Point(180, 8);
            dispatcherContext.Name = PublisherConsumer.CollectWrapper(-163098292 ^ -163115490);
            dispatcherContext.Size = new Size(83, 17);
            dispatcherContext.TabIndex = 76;
            dispatcherContext.Text = PublisherConsumer.CollectWrapper(1945809164 ^ 1945810418);
            dispatcherContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _ReaderContext
            // 
            _ReaderContext.BackColor = Color.Transparent;
            _ReaderContext.Font = new Font(PublisherConsumer.CollectWrapper((-1568049671 >> 5) ^ -49001501), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            _ReaderContext.ForeColor = Color.Red;
            _ReaderContext.Location = new Point(180, 68);
            _ReaderContext.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696068352);
            _ReaderContext.Size = new Size(83, 17);
            _ReaderContext.TabIndex = 75;
            _ReaderContext.Text = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819962683);
            _ReaderContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // m_InstanceContext
            // 
            m_InstanceContext.BackColor = Color.Transparent;
            m_InstanceContext.Font = new Font(PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303989), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            m_InstanceContext.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            m_InstanceContext.Location = new Point(39, 28);
            m_InstanceContext.Name = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510945523);
            m_InstanceContext.Size = new Size(83, 17);
            m_InstanceContext.TabIndex = 74;
            m_InstanceContext.Text = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178613995);
            m_InstanceContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _MethodContext
            // 
            _MethodContext.BackColor = Color.Transparent;
            _MethodContext.Font = new Font(PublisherConsumer.CollectWrapper(206256826 ^ 206256886), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            _MethodContext.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            _MethodContext.Location = new Point(39, 108);
            _MethodContext.Name = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688700893);
            _MethodContext.Size = new Size(83, 17);
            _MethodContext.TabIndex = 73;
            _MethodContext.Text = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773372477);
            _MethodContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // m_AdvisorContext
            // 
            m_AdvisorContext.BackColor = Color.Transparent;
            // Fills the whole 279x32 black title panel, and MiddleCenter centres the text in it
            // both ways.
            m_AdvisorContext.Dock = DockStyle.Fill;
            // At 14.25 points this is the largest font on the form. The character-set byte is 134
            // rather than the 0 used by most value labels.
            m_AdvisorContext.Font = new Font(PublisherConsumer.CollectWrapper(-384376539 ^ -384376475), 14.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            m_AdvisorContext.ForeColor = Color.FromArgb(Conversions.ToInteger(224), Conversions.ToInteger(224), Conversions.ToInteger(224));
            m_AdvisorContext.Location = new Point(0, 0);
            m_AdvisorContext.Name = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600199631);
            m_AdvisorContext.Size = new Size(279, 32);
            m_AdvisorContext.TabIndex = 24;
            m_AdvisorContext.Text = PublisherConsumer.CollectWrapper(~-992330104 ^ 992321165);
            m_AdvisorContext.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // m_AccountContext
            // 
            m_AccountContext.BackColor = Color.Silver;
            // Each header band follows the same pattern: a Silver panel with Padding(0,1,1,0)
            // around a black panel docked to fill it. The 1-pixel gap along the top and the right
            // edge lets the Silver show through as a thin border. For this 280x28 band the black
            // child comes out at (0,1) with size 279x27.
            m_AccountContext.Controls.Add(modelContext);
            m_AccountContext.Dock = DockStyle.Top;
            // y=61 is the 33-pixel title band plus the 28-pixel band above it. Docking recomputes
            // this position anyway.
            m_AccountContext.Location = new Point(0, 61);
            m_AccountContext.Name = PublisherConsumer.CollectWrapper(466093610 ^ 466118170);
            m_AccountContext.Padding = new Padding(0, 1, 1, 0);
            m_AccountContext.Size = new Size(280, 28);
            m_AccountContext.TabIndex = 45;
            // 
            // modelContext
            // 
            modelContext.BackColor = Color.Black;
            // One caption and two value labels share this band. The caption sits at x=0, the red
            // value at x=70 and the yellow value at x=134.
            modelContext.Controls.Add(_AttrContext);
            modelContext.Controls.Add(m_ServiceContext);
            modelContext.Controls.Add(_RegContext);
            modelContext.Dock = DockStyle.Fill;
            modelContext.Location = new Point(0, 1);
            modelContext.Name = PublisherConsumer.CollectWrapper(206256826 ^ 206264966);
            modelContext.Size = new Size(279, 27);
            modelContext.TabIndex = 0;
            // 
            // _AttrContext
            // 
            _AttrContext.AutoSize = true;
            _AttrContext.BackColor = Color.Transparent;
            _AttrContext.ForeColor = Color.FromArgb(Conversions.ToInteger(224), Conversions.ToInteger(224), Conversions.ToInteger(224));
            _AttrContext.Location = new Point(0, 0);
            _AttrContext.Name = PublisherConsumer.CollectWrapper(651230404 ^ 651205774);
            _AttrContext.Padding = new Padding(5);
            _AttrContext.Size = new Size(45, 29);
            _AttrContext.TabIndex = 49;
            _AttrContext.Text = PublisherConsumer.CollectWrapper(255643143 ^ 255643109);
            // 
            // m_ServiceContext
            // 
            m_ServiceContext.BackColor = Color.Transparent;
            m_ServiceContext.Font = new Font(PublisherConsumer.CollectWrapper((94195047 << 5) ^ -1280726746), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            m_ServiceContext.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            // x=134 with width 59 ends at x=193. The red value beside it spans x=70 to 129, so the
            // two boxes leave a 5-pixel gap between them.
            m_ServiceContext.Location = new Point(134, 0);
            m_ServiceContext.Name = PublisherConsumer.CollectWrapper((1837913594 << 1) ^ -619131986);
            m_ServiceContext.Padding = new Padding(0, 5, 0, 5);
            m_ServiceContext.Size = new Size(59, 24);
            m_ServiceContext.TabIndex = 51;
            // messageContext.Text is set from the same argument, so both labels start with
            // identical text.
            m_ServiceContext.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67210707);
            m_ServiceContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _RegContext
            // 
            _RegContext.BackColor = Color.Transparent;
            _RegContext.Font = new Font(PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812147), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            _RegContext.ForeColor = Color.Red;
            _RegContext.Location = new Point(70, 0);
            _RegContext.Name = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443804805);
            _RegContext.Padding = new Padding(0, 5, 0, 5);
            _RegContext.Size = new Size(59, 24);
            _RegContext.TabIndex = 50;
            _RegContext.Text = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607977864);
            _RegContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _ProcessContext
            // 
            _ProcessContext.BackColor = Color.Silver;
            _ProcessContext.Controls.Add(_MockContext);
            _ProcessContext.Dock = DockStyle.Top;
            // Placed directly under m_CallbackContext, whose height is 33, so y=33.
            _ProcessContext.Location = new Point(0, 33);
            _ProcessContext.Name = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223819105);
            _ProcessContext.Padding = new Padding(0, 1, 1, 0);
            _ProcessContext.Size = new Size(280, 28);
            _ProcessContext.TabIndex = 42;
            // 
            // _MockContext
            // 
            _MockContext.BackColor = Color.Black;
            // Four labels share this band. paramManager is the extra one: an auto-sized LimeGreen
            // label at x=40, between the caption at x=0 and the red value at x=70.
            _MockContext.Controls.Add(importerContext);
            _MockContext.Controls.Add(m_PageContext);
            _MockContext.Controls.Add(messageContext);
            _MockContext.Controls.Add(paramManager);
            _MockContext.Dock = DockStyle.Fill;
            _MockContext.Location = new Point(0, 1);
            _MockContext.Name = PublisherConsumer.CollectWrapper(-218733230 ^ -218757692);
            _MockContext.Size = new Size(279, 27);
            _MockContext.TabIndex = 52;
            // 
            // importerContext
            // 
            importerContext.BackColor = Color.Transparent;
            // Unlike the value labels in the grid area, this one passes 134 as the character-set
            // byte.
            importerContext.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600696), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            importerContext.ForeColor = Color.Red;
            importerContext.Location = new Point(70, 0);
            importerContext.Name = PublisherConsumer.CollectWrapper(-163098292 ^ -163106328);
            importerContext.Padding = new Padding(0, 5, 0, 5);
            importerContext.Size = new Size(59, 24);
            importerContext.TabIndex = 41;
            // configurationContext.Text further down receives the same argument, so both start
            // with the same text.
            importerContext.Text = PublisherConsumer.CollectWrapper(680025811 ^ 680024621);
            importerContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // m_PageContext
            // 
            m_PageContext.AutoSize = true;
            m_PageContext.BackColor = Color.Transparent;
            m_PageContext.ForeColor = Color.FromArgb(Conversions.ToInteger(224), Conversions.ToInteger(224), Conversions.ToInteger(224));
            m_PageContext.Location = new Point(0, 0);
            m_PageContext.Name = PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844486772);
            m_PageContext.Padding = new Padding(5);
            m_PageContext.Size = new Size(45, 29);
            m_PageContext.TabIndex = 0;
            m_PageContext.Text = PublisherConsumer.CollectWrapper(654081944 ^ 654081068);
            // 
            // messageContext
            // 
            messageContext.BackColor = Color.Transparent;
            messageContext.Font = new Font(PublisherConsumer.CollectWrapper(-193735 ^ -192769), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            messageContext.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            messageContext.Location = new Point(134, 0);
            messageContext.Name = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826514028);
            messageContext.Padding = new Padding(0, 5, 0, 5);
            messageContext.Size = new Size(59, 24);
            messageContext.TabIndex = 42;
            messageContext.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67210707);
            messageContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // paramManager
            // 
            paramManager.AutoSize = true;
            paramManager.BackColor = Color.Transparent;
            paramManager.Font = new Font(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223793197), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            paramManager.ForeColor = Color.LimeGreen;
            paramManager.Location = new Point(40, 2);
            paramManager.Name = PublisherConsumer.CollectWrapper((625869748 << 1) ^ 1251764098);
            paramManager.Padding = new Padding(0, 5, 0, 5);
            paramManager.Size = new Size(41, 22);
            paramManager.TabIndex = 43;
            paramManager.Text = PublisherConsumer.CollectWrapper(654081944 ^ 654057316);
            paramManager.TextAlign = ContentAlignment.MiddleRight;
            // 
            // m_CallbackContext
            // 
            m_CallbackContext.BackColor = Color.Silver;
            // Height 33 is the 1-pixel top padding plus the 32-pixel title label that fills
            // m_HelperContext.
            m_CallbackContext.Controls.Add(m_HelperContext);
            m_CallbackContext.Dock = DockStyle.Top;
            m_CallbackContext.Location = new Point(0, 0);
            m_CallbackContext.Name = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655346788);
            m_CallbackContext.Padding = new Padding(0, 1, 1, 0);
            m_CallbackContext.Size = new Size(280, 33);
            m_CallbackContext.TabIndex = 41;
            // 
            // m_HelperContext
            // 
            m_HelperContext.BackColor = Color.Black;
            m_HelperContext.Controls.Add(m_AdvisorContext);
            m_HelperContext.Dock = DockStyle.Fill;
            m_HelperContext.Location = new Point(0, 1);
            m_HelperContext.Name = PublisherConsumer.CollectWrapper((-774542018 << 6) ^ 1968909976);
            m_HelperContext.Size = new Size(279, 32);
            m_HelperContext.TabIndex = 25;
            // 
            // configurationContext
            // 
            configurationContext.BackColor = Color.Transparent;
            configurationContext.Font = new Font(PublisherConsumer.CollectWrapper(~578237711 ^ -578237764), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            configurationContext.ForeColor = Color.Red;
            configurationContext.Location = new Point(180, 28);
            configurationContext.Name = PublisherConsumer.CollectWrapper(~-992330104 ^ 992321617);
            configurationContext.Size = new Size(83, 17);
            configurationContext.TabIndex = 77;
            // Same CollectWrapper argument as importerContext.Text.
            configurationContext.Text = PublisherConsumer.CollectWrapper(680025811 ^ 680024621);
            configurationContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _RegistryContext
            // 
            _RegistryContext.Interval = 20;
            // A Windows Forms timer raises Tick on the UI thread, so RegisterMapping can touch
            // these controls directly without marshalling.
            _RegistryContext.Tick += new EventHandler(RegisterMapping);
            // 
            // _BroadcasterContext
            // 
            _BroadcasterContext.BackColor = Color.Transparent;
            _BroadcasterContext.Font = new Font(PublisherConsumer.CollectWrapper(1282978579 ^ 1282978655), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            _BroadcasterContext.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            _BroadcasterContext.Location = new Point(39, 88);
            _BroadcasterContext.Name = PublisherConsumer.CollectWrapper(236375648 ^ 236367656);
            _BroadcasterContext.Size = new Size(83, 17);
            _BroadcasterContext.TabIndex = 71;
            _BroadcasterContext.Text = PublisherConsumer.CollectWrapper(-267676675 ^ -267675901);
            _BroadcasterContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // workerContext
            // 
            workerContext.BackColor = Color.Transparent;
            workerContext.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637017018), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            workerContext.ForeColor = Color.Red;
            workerContext.Location = new Point(39, 68);
            workerContext.Name = PublisherConsumer.CollectWrapper((742385778 << 5) ^ -2013434072);
            workerContext.Size = new Size(83, 17);
            workerContext.TabIndex = 70;
            workerContext.Text = PublisherConsumer.CollectWrapper(654081944 ^ 654080870);
            workerContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // proxyContext
            // 
            proxyContext.BackColor = Color.Transparent;
            proxyContext.Font = new Font(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622950641), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            proxyContext.ForeColor = Color.Red;
            proxyContext.Location = new Point(39, 48);
            proxyContext.Name = PublisherConsumer.CollectWrapper(1111744931 ^ 1111719971);
            proxyContext.Size = new Size(83, 17);
            proxyContext.TabIndex = 69;
            proxyContext.Text = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477032434);
            proxyContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comparatorContext
            // 
            comparatorContext.BackColor = Color.Transparent;
            comparatorContext.Font = new Font(PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626587), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            comparatorContext.ForeColor = Color.Red;
            comparatorContext.Location = new Point(39, 8);
            comparatorContext.Name = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747740584);
            comparatorContext.Size = new Size(83, 17);
            comparatorContext.TabIndex = 40;
            comparatorContext.Text = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600209129);
            comparatorContext.TextAlign = ContentAlignment.MiddleRight;
            // 
            // m_FieldContext
            // 
            m_FieldContext.AutoSize = true;
            m_FieldContext.BackColor = Color.Transparent;
            m_FieldContext.ForeColor = Color.FromArgb(Conversions.ToInteger(224), Conversions.ToInteger(224), Conversions.ToInteger(224));
            m_FieldContext.Location = new Point(3, 27);
            m_FieldContext.Name = PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169769694);
            m_FieldContext.Size = new Size(35, 19);
            m_FieldContext.TabIndex = 68;
            m_FieldContext.Text = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088823268);
            // 
            // m_GetterContext
            // 
            m_GetterContext.AutoSize = true;
            m_GetterContext.BackColor = Color.Transparent;
            m_GetterContext.ForeColor = Color.Silver;
            m_GetterContext.Location = new Point(3, 127);
            m_GetterContext.Name = PublisherConsumer.CollectWrapper(19681376 ^ 19673530);
            m_GetterContext.Size = new Size(35, 19);
            m_GetterContext.TabIndex = 67;
            m_GetterContext.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662716290);
            // 
            // m_QueueContext
            // 
            m_QueueContext.AutoSize = true;
            m_QueueContext.BackColor = Color.Transparent;
            m_QueueContext.ForeColor = Color.Silver;
            m_QueueContext.Location = new Point(143, 67);
            m_QueueContext.Name = PublisherConsumer.CollectWrapper(-875163803 ^ -875163469);
            m_QueueContext.Size = new Size(35, 19);
            m_QueueContext.TabIndex = 49;
            m_QueueContext.Text = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400741845);
            // 
            // _PoolContext
            // 
            _PoolContext.AllowUserToAddRows = false;
            _PoolContext.AllowUserToDeleteRows = false;
            _PoolContext.AllowUserToResizeColumns = false;
            _PoolContext.AllowUserToResizeRows = false;
            _PoolContext.BackgroundColor = Color.Black;
            _PoolContext.BorderStyle = BorderStyle.None;
            // Only vertical lines separate the cells. Horizontal separation comes from the
            // 27-pixel row height alone.
            _PoolContext.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            _PoolContext.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Style 1 is the column-header style: black background, Silver text, centred and
            // allowed to wrap inside the fixed 25-pixel header.
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = Color.Black;
            DataGridViewCellStyle1.Font = new Font(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663216659), 9.5f);
            DataGridViewCellStyle1.ForeColor = Color.Silver;
            DataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            _PoolContext.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            _PoolContext.ColumnHeadersHeight = 25;
            _PoolContext.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Column order here is display order: clientManager, m_StateManager,
            // _ExpressionManager, m_TagManager, _ClassManager.
            _PoolContext.Columns.AddRange(new DataGridViewColumn[] { clientManager, m_StateManager, _ExpressionManager, m_TagManager, _ClassManager });
            _PoolContext.Dock = DockStyle.Fill;
            // A disabled grid takes neither focus nor mouse input, so FullRowSelect and
            // MultiSelect=false only matter for selection set from code.
            _PoolContext.Enabled = false;
            // Must be false for the black header background to show. With visual styles on, the
            // system theme draws the headers and ignores ColumnHeadersDefaultCellStyle.BackColor.
            _PoolContext.EnableHeadersVisualStyles = false;
            _PoolContext.GridColor = Color.FromArgb(Conversions.ToInteger(64), Conversions.ToInteger(64), Conversions.ToInteger(64));
            _PoolContext.Location = new Point(0, 0);
            _PoolContext.Margin = new Padding(0);
            _PoolContext.MultiSelect = false;
            _PoolContext.Name = PublisherConsumer.CollectWrapper((2022095374 >> 5) ^ 63198252);
            _PoolContext.ReadOnly = true;
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210007), 9.5f);
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            _PoolContext.RowHeadersDefaultCellStyle = DataGridViewCellStyle2;
            // Row headers are hidden, so style 2 and RowHeadersWidth=51 have no visible effect
            // unless RowHeadersVisible is turned back on.
            _PoolContext.RowHeadersVisible = false;
            _PoolContext.RowHeadersWidth = 51;
            // At 107 pixels tall with a 25-pixel header and 27-pixel rows, (107 - 25) / 27 gives 3
            // full rows. With ScrollBars set to None below, any further rows are simply cut off.
            _PoolContext.RowTemplate.Height = 27;
            _PoolContext.ScrollBars = ScrollBars.None;
            _PoolContext.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _PoolContext.ShowCellErrors = false;
            _PoolContext.ShowCellToolTips = false;
            _PoolContext.ShowEditingIcon = false;
            _PoolContext.ShowRowErrors = false;
            _PoolContext.Size = new Size(279, 107);
            _PoolContext.TabIndex = 41;
            // SizeChanged also fires whenever the splitter or form resizing changes the grid's
            // size, including during the first layout pass, so PrepareMapping can run before Load
            // has finished.
            _PoolContext.SizeChanged += new EventHandler(PrepareMapping);
            // 
            // _SingletonContext
            // 
            _SingletonContext.AutoSize = true;
            _SingletonContext.BackColor = Color.Transparent;
            _SingletonContext.ForeColor = Color.Silver;
            _SingletonContext.Location = new Point(143, 7);
            _SingletonContext.Name = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631916734);
            _SingletonContext.Size = new Size(35, 19);
            _SingletonContext.TabIndex = 51;
            _SingletonContext.Text = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370666);
            // 
            // m_AnnotationContext
            // 
            m_AnnotationContext.AutoSize = true;
            m_AnnotationContext.BackColor = Color.Transparent;
            m_AnnotationContext.ForeColor = Color.Silver;
            m_AnnotationContext.Location = new Point(3, 107);
            m_AnnotationContext.Name = PublisherConsumer.CollectWrapper((-871962594 << 6) ^ 28992916);
            m_AnnotationContext.Size = new Size(35, 19);
            m_AnnotationContext.TabIndex = 65;
            m_AnnotationContext.Text = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722521);
            // 
            // _ProcContext
            // 
            _ProcContext.AutoSize = true;
            _ProcContext.BackColor = Color.Transparent;
            _ProcContext.ForeColor = Color.Silver;
            _ProcContext.Location = new Point(143, 27);
            _ProcContext.Name = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856422431);
            _ProcContext.Size = new Size(35, 19);
            _ProcContext.TabIndex = 55;
            _ProcContext.Text = PublisherConsumer.CollectWrapper(712880184 ^ 712881398);
            // 
            // _ResolverManager
            // 
            _ResolverManager.AutoSize = true;
            _ResolverManager.BackColor = Color.Transparent;
            _ResolverManager.ForeColor = Color.FromArgb(Conversions.ToInteger(224), Conversions.ToInteger(224), Conversions.ToInteger(224));
            _ResolverManager.Location = new Point(3, 7);
            _ResolverManager.Name = PublisherConsumer.CollectWrapper((94195047 << 5) ^ -1280724420);
            _ResolverManager.Size = new Size(35, 19);
            _ResolverManager.TabIndex = 46;
            _ResolverManager.Text = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607970128);
            // 
            // m_ListenerManager
            // 
            m_ListenerManager.BackColor = Color.Silver;
            // The menu is attached to the split container as a whole, not to either grid, and it
            // opens with the Opening check wired below.
            m_ListenerManager.ContextMenuStrip = m_DescriptorManager;
            m_ListenerManager.Dock = DockStyle.Fill;
            m_ListenerManager.Location = new Point(0, 1);
            m_ListenerManager.Margin = new Padding(0);
            m_ListenerManager.Name = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011634233);
            // Horizontal orientation places Panel1 above Panel2, with the splitter as a horizontal
            // bar between them.
            m_ListenerManager.Orientation = Orientation.Horizontal;
            // 
            // m_ListenerManager.Panel1
            // 
            m_ListenerManager.Panel1.Controls.Add(_PoolContext);
            // 
            // m_ListenerManager.Panel2
            // 
            m_ListenerManager.Panel2.Controls.Add(visitorManager);
            // Size is assigned before SplitterDistance, so the 107 distance applies against the
            // final 247-pixel height. Panel2 gets 247 - 107 - 1 (the splitter width) = 139 pixels,
            // which is exactly visitorManager's recorded height.
            m_ListenerManager.Size = new Size(279, 247);
            m_ListenerManager.SplitterDistance = 107;
            m_ListenerManager.SplitterWidth = 1;
            m_ListenerManager.TabIndex = 46;
            // 
            // m_DescriptorManager
            // 
            m_DescriptorManager.Font = new Font(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956245754), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            m_DescriptorManager.ImageScalingSize = new Size(20, 20);
            // Item order in this array is the order of the menu from top to bottom.
            m_DescriptorManager.Items.AddRange(new ToolStripItem[] { m_StubManager, serializerManager, _ObserverManager });
            m_DescriptorManager.Name = PublisherConsumer.CollectWrapper(1778028235 ^ 1778052239);
            m_DescriptorManager.Size = new Size(161, 70);
            // Opening passes a CancelEventArgs, so AddMapping can stop the menu from appearing by
            // setting e.Cancel, and can adjust the items before they are drawn.
            m_DescriptorManager.Opening += new CancelEventHandler(AddMapping);
            // 
            // m_StubManager
            // 
            m_StubManager.ImageScaling = ToolStripItemImageScaling.None;
            m_StubManager.Name = PublisherConsumer.CollectWrapper((-953852391 << 2) ^ 479533582);
            m_StubManager.Size = new Size(160, 22);
            m_StubManager.Text = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308263543);
            m_StubManager.Click += new EventHandler(InstantiateMapping);
            // 
            // serializerManager
            // 
            serializerManager.ImageScaling = ToolStripItemImageScaling.None;
            serializerManager.Name = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856410293);
            serializerManager.Size = new Size(160, 22);
            serializerManager.Text = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631911918);
            serializerManager.Click += new EventHandler(SetMapping);
            // 
            // _ObserverManager
            // 
            _ObserverManager.ImageScaling = ToolStripItemImageScaling.None;
            _ObserverManager.Name = PublisherConsumer.CollectWrapper(1778028235 ^ 1778052139);
            _ObserverManager.Size = new Size(160, 22);
            _ObserverManager.Text = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671051627);
            _ObserverManager.Click += new EventHandler(CreateMapping);
            // 
            // visitorManager
            // 
            visitorManager.AllowUserToAddRows = false;
            visitorManager.AllowUserToDeleteRows = false;
            visitorManager.AllowUserToResizeColumns = false;
            visitorManager.AllowUserToResizeRows = false;
            visitorManager.BackgroundColor = Color.Black;
            visitorManager.BorderStyle = BorderStyle.None;
            visitorManager.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            visitorManager.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle3.BackColor = Color.Black;
            DataGridViewCellStyle3.Font = new Font(PublisherConsumer.CollectWrapper(-1747715642 ^ -1747715706), 9.5f);
            DataGridViewCellStyle3.ForeColor = Color.Silver;
            DataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            visitorManager.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle3;
            visitorManager.ColumnHeadersHeight = 25;
            visitorManager.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            visitorManager.Columns.AddRange(new DataGridViewColumn[] { _ProcessorManager, m_ContainerManager, codeManager, _ErrorManager, m_PrototypeManager });
            // Style 4 gives cells a black background, Silver text, system highlight colours for
            // the selected row, and no wrapping, so long values are cut off at the column edge.
            // _PoolContext gets no default cell style, so its cells combine their column style
            // with the grid's built-in defaults.
            DataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = Color.Black;
            DataGridViewCellStyle4.Font = new Font(PublisherConsumer.CollectWrapper(~-58467288 ^ 58467223), 9.5f);
            DataGridViewCellStyle4.ForeColor = Color.Silver;
            DataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            visitorManager.DefaultCellStyle = DataGridViewCellStyle4;
            visitorManager.Dock = DockStyle.Fill;
            visitorManager.Enabled = false;
            visitorManager.EnableHeadersVisualStyles = false;
            visitorManager.GridColor = Color.FromArgb(Conversions.ToInteger(64), Conversions.ToInteger(64), Conversions.ToInteger(64));
            visitorManager.Location = new Point(0, 0);
            visitorManager.Margin = new Padding(0);
            visitorManager.MultiSelect = false;
            visitorManager.Name = PublisherConsumer.CollectWrapper(-790105775 ^ -790130101);
            visitorManager.ReadOnly = true;
            DataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle5.Font = new Font(PublisherConsumer.CollectWrapper(508907435 ^ 508907499), 9.5f);
            DataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            visitorManager.RowHeadersDefaultCellStyle = DataGridViewCellStyle5;
            visitorManager.RowHeadersVisible = false;
            visitorManager.RowHeadersWidth = 51;
            // (139 - 25) / 27 is about 4.2, so four full rows fit, with part of a fifth cut off
            // because scrolling is disabled.
            visitorManager.RowTemplate.Height = 27;
            visitorManager.ScrollBars = ScrollBars.None;
            visitorManager.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            visitorManager.ShowCellErrors = false;
            visitorManager.ShowCellToolTips = false;
            visitorManager.ShowEditingIcon = false;
            visitorManager.ShowRowErrors = false;
            visitorManager.Size = new Size(279, 139);
            visitorManager.TabIndex = 42;
            // Counterpart of the PrepareMapping hook on the upper grid. It fires for the lower
            // grid's size changes, including when the splitter moves.
            visitorManager.SizeChanged += new EventHandler(PostMapping);
            // 
            // _InterpreterManager
            // 
            _InterpreterManager.BackColor = Color.Gray;
            // Docked children are laid out from the last one added to the first. So
            // m_CallbackContext takes y=0 to 33, _ProcessContext 33 to 61, m_AccountContext 61 to
            // 89 and issuerManager 89 to 244. _MapperManager, added first, fills what is left, 244
            // to 493. Changing the Add order changes this stacking.
            _InterpreterManager.Controls.Add(_MapperManager);
            _InterpreterManager.Controls.Add(issuerManager);
            _InterpreterManager.Controls.Add(m_AccountContext);
            _InterpreterManager.Controls.Add(_ProcessContext);
            _InterpreterManager.Controls.Add(m_CallbackContext);
            // Docked right with a 280-pixel minimum width, the column keeps its width while the
            // form grows or shrinks, and only the area to its left changes size.
            _InterpreterManager.Dock = DockStyle.Right;
            // Controls that set no Font of their own inherit this 9.5-point font. That covers
            // every auto-sized caption label, which is why the captions are smaller than the
            // 10.8-point values.
            _InterpreterManager.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093534961), 9.5f);
            _InterpreterManager.Location = new Point(661, 0);
            _InterpreterManager.Margin = new Padding(0);
            _InterpreterManager.MinimumSize = new Size(280, 0);
            _InterpreterManager.Name = PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600202533);
            _InterpreterManager.Size = new Size(280, 493);
            _InterpreterManager.TabIndex = 3;
            // PrintMapping receives clicks on the panel's own surface only. Clicks on its child
            // panels, labels and grids are raised on those children instead.
            _InterpreterManager.Click += new EventHandler(PrintMapping);
            // 
            // _MapperManager
            // 
            _MapperManager.BackColor = Color.Silver;
            _MapperManager.Controls.Add(m_ListenerManager);
            _MapperManager.Dock = DockStyle.Fill;
            // y=244 is 89 + 155 from the bands above, and the height 249 is the form's 493 minus
            // 244.
            _MapperManager.Location = new Point(0, 244);
            _MapperManager.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28350312);
            // Unlike the header bands, the padding here also has a bottom pixel. The split
            // container inside therefore gets 279x247: one pixel off the right edge, and one each
            // off the top and the bottom.
            _MapperManager.Padding = new Padding(0, 1, 1, 1);
            _MapperManager.Size = new Size(280, 249);
            _MapperManager.TabIndex = 47;
            // 
            // issuerManager
            // 
            issuerManager.BackColor = Color.Silver;
            issuerManager.Controls.Add(m_ContextManager);
            issuerManager.Dock = DockStyle.Top;
            // y=89 is the bottom of m_AccountContext, which starts at 61 and is 28 tall.
            issuerManager.Location = new Point(0, 89);
            issuerManager.Name = PublisherConsumer.CollectWrapper(1424833727 ^ 1424842731);
            issuerManager.Padding = new Padding(0, 1, 1, 0);
            issuerManager.Size = new Size(280, 155);
            issuerManager.TabIndex = 44;
            // 
            // m_ContextManager
            // 
            m_ContextManager.BackColor = Color.Black;
            // Adds all 28 labels of the four-by-seven grid: 7 captions at x=3, 7 values at x=39, 7
            // captions at x=143 and 7 values at x=180. These labels do not dock, so the Add order
            // sets only their z-order, not their positions.
            m_ContextManager.Controls.Add(m_DatabaseManager);
            m_ContextManager.Controls.Add(_ComposerManager);
            m_ContextManager.Controls.Add(merchantManager);
            m_ContextManager.Controls.Add(infoManager);
            m_ContextManager.Controls.Add(m_InstanceContext);
            m_ContextManager.Controls.Add(m_QueueContext);
            m_ContextManager.Controls.Add(m_RuleManager);
            m_ContextManager.Controls.Add(m_FieldContext);
            m_ContextManager.Controls.Add(_ReaderContext);
            m_ContextManager.Controls.Add(repositoryManager);
            m_ContextManager.Controls.Add(_ExporterContext);
            m_ContextManager.Controls.Add(m_CollectionContext);
            m_ContextManager.Controls.Add(m_InvocationContext);
            m_ContextManager.Controls.Add(configurationContext);
            m_ContextManager.Controls.Add(dispatcherContext);
            m_ContextManager.Controls.Add(_MethodContext);
            m_ContextManager.Controls.Add(_BroadcasterContext);
            m_ContextManager.Controls.Add(workerContext);
            m_ContextManager.Controls.Add(proxyContext);
            m_ContextManager.Controls.Add(comparatorContext);
            m_ContextManager.Controls.Add(m_GetterContext);
            m_ContextManager.Controls.Add(_SingletonContext);
            m_ContextManager.Controls.Add(m_AnnotationContext);
            m_ContextManager.Controls.Add(m_ManagerManager);
            m_ContextManager.Controls.Add(_ProcContext);
            m_ContextManager.Controls.Add(_ResolverManager);
            m_ContextManager.Controls.Add(bridgeManager);
            m_ContextManager.Controls.Add(_MappingManager);
            m_ContextManager.Dock = DockStyle.Fill;
            m_ContextManager.Location = new Point(0, 1);
            m_ContextManager.Name = PublisherConsumer.CollectWrapper((-591342539 >> 2) ^ -147827091);
            m_ContextManager.Size = new Size(279, 154);
            m_ContextManager.TabIndex = 69;
            // 
            // m_DatabaseManager
            // 
            m_DatabaseManager.BackColor = Color.Transparent;
            m_DatabaseManager.Font = new Font(PublisherConsumer.CollectWrapper((-871962594 << 6) ^ 28968908), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            m_DatabaseManager.ForeColor = Color.Red;
            m_DatabaseManager.Location = new Point(180, 108);
            m_DatabaseManager.Name = PublisherConsumer.CollectWrapper((-1849492733 << 1) ^ 595957096);
            m_DatabaseManager.Size = new Size(83, 17);
            m_DatabaseManager.TabIndex = 87;
            m_DatabaseManager.Text = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799432);
            m_DatabaseManager.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _ComposerManager
            // 
            _ComposerManager.BackColor = Color.Transparent;
            _ComposerManager.Font = new Font(PublisherConsumer.CollectWrapper(508907435 ^ 508907495), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            // (0,192,0) is used by this label only. All the other values are red or (192,192,0).
            _ComposerManager.ForeColor = Color.FromArgb(Conversions.ToInteger(0), Conversions.ToInteger(192), 0);
            _ComposerManager.Location = new Point(180, 128);
            _ComposerManager.Name = PublisherConsumer.CollectWrapper(439760775 ^ 439768081);
            _ComposerManager.Size = new Size(83, 17);
            _ComposerManager.TabIndex = 86;
            _ComposerManager.Text = PublisherConsumer.CollectWrapper(1111744931 ^ 1111745885);
            _ComposerManager.TextAlign = ContentAlignment.MiddleRight;
            // 
            // merchantManager
            // 
            merchantManager.AutoSize = true;
            merchantManager.BackColor = Color.Transparent;
            merchantManager.ForeColor = Color.Silver;
            merchantManager.Location = new Point(143, 127);
            merchantManager.Name = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183016532);
            merchantManager.Size = new Size(35, 19);
            merchantManager.TabIndex = 84;
            merchantManager.Text = PublisherConsumer.CollectWrapper(1282978579 ^ 1282986179);
            // 
            // infoManager
            // 
            infoManager.AutoSize = true;
            infoManager.BackColor = Color.Transparent;
            infoManager.ForeColor = Color.Silver;
            infoManager.Location = new Point(143, 87);
            infoManager.Name = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327217960);
            infoManager.Size = new Size(35, 19);
            infoManager.TabIndex = 82;
            infoManager.Text = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842654496);
            // 
            // m_RuleManager
            // 
            m_RuleManager.BackColor = Color.Transparent;
            m_RuleManager.Font = new Font(PublisherConsumer.CollectWrapper(~217886587 ^ -217886520), 10.8f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            m_RuleManager.ForeColor = Color.FromArgb(Conversions.ToInteger(192), Conversions.ToInteger(192), 0);
            m_RuleManager.Location = new Point(180, 88);
            m_RuleManager.Name = PublisherConsumer.CollectWrapper((1421440634 << 6) ^ 777911648);
            m_RuleManager.Size = new Size(83, 17);
            m_RuleManager.TabIndex = 83;
            m_RuleManager.Text = PublisherConsumer.CollectWrapper(-163098292 ^ -163097166);
            m_RuleManager.TextAlign = ContentAlignment.MiddleRight;
            // 
            // repositoryManager
            // 
            repositoryManager.AutoSize = true;
            repositoryManager.BackColor = Color.Transparent;
            repositoryManager.ForeColor = Color.Silver;
            repositoryManager.Location = new Point(143, 107);
            repositoryManager.Name = PublisherConsumer.CollectWrapper(~-308220313 ^ 308245908);
            repositoryManager.Size = new Size(35, 19);
            repositoryManager.TabIndex = 85;
            repositoryManager.Text = PublisherConsumer.CollectWrapper(439760775 ^ 439767961);
            // 
            // m_ManagerManager
            // 
            m_ManagerManager.AutoSize = true;
            m_ManagerManager.BackColor = Color.Transparent;
            m_ManagerManager.ForeColor = Color.Silver;
            m_ManagerManager.Location = new Point(3, 47);
            m_ManagerManager.Name = PublisherConsumer.CollectWrapper((-745788104 >> 1) ^ -372887972);
            m_ManagerManager.Size = new Size(35, 19);
            m_ManagerManager.TabIndex = 53;
            m_ManagerManager.Text = PublisherConsumer.CollectWrapper((1421440634 << 6) ^ 777910950);
            // 
            // bridgeManager
            // 
            bridgeManager.AutoSize = true;
            bridgeManager.BackColor = Color.Transparent;
            bridgeManager.ForeColor = Color.Silver;
            bridgeManager.Location = new Point(3, 87);
            bridgeManager.Name = PublisherConsumer.CollectWrapper((-31534796 >> 1) ^ -15790924);
            bridgeManager.Size = new Size(35, 19);
            bridgeManager.TabIndex = 61;
            bridgeManager.Text = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094932531);
            // 
            // _MappingManager
            // 
            _MappingManager.AutoSize = true;
            _MappingManager.BackColor = Color.Transparent;
            _MappingManager.ForeColor = Color.Silver;
            _MappingManager.Location = new Point(143, 47);
            _MappingManager.Name = PublisherConsumer.CollectWrapper(-384376539 ^ -384384709);
            _MappingManager.Size = new Size(35, 19);
            _MappingManager.TabIndex = 59;
            _MappingManager.Text = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370682);
            // 
            // _PropertyManager
            // 
            _PropertyManager.BackColor = Color.Black;
            // Docked to the bottom, it spans only the 661 pixels left of _InterpreterManager,
            // because the form docks _InterpreterManager first. That gives 941 - 280 = 661, and
            // its top is 493 - 20 = 473.
            _PropertyManager.Dock = DockStyle.Bottom;
            _PropertyManager.Location = new Point(0, 473);
            _PropertyManager.Name = PublisherConsumer.CollectWrapper(1845708199 ^ 1845699055);
            _PropertyManager.Size = new Size(661, 20);
            _PropertyManager.TabIndex = 2;
            // TabStop false keeps keyboard focus from cycling onto this picture box. It reacts
            // only to the mouse, through RestartMapping.
            _PropertyManager.TabStop = false;
            _PropertyManager.Click += new EventHandler(RestartMapping);
            // 
            // clientManager
            // 
            DataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle6.Font = new Font(PublisherConsumer.CollectWrapper(2009429965 ^ 2009429889), 10.8f);
            clientManager.DefaultCellStyle = DataGridViewCellStyle6;
            // FillWeight takes effect only for columns whose AutoSizeMode is Fill. This column
            // keeps the fixed Width set below.
            clientManager.FillWeight = 23.09645f;
            clientManager.HeaderText = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878926035);
            clientManager.MinimumWidth = 10;
            clientManager.Name = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878926047);
            clientManager.ReadOnly = true;
            clientManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            clientManager.Width = 70;
            // 
            // m_StateManager
            // 
            m_StateManager.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle7.Font = new Font(PublisherConsumer.CollectWrapper((2022095374 >> 5) ^ 63190428), 10.8f);
            m_StateManager.DefaultCellStyle = DataGridViewCellStyle7;
            m_StateManager.FillWeight = 13.2606f;
            m_StateManager.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655346122);
            m_StateManager.MinimumWidth = 10;
            m_StateManager.Name = PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844487684);
            m_StateManager.ReadOnly = true;
            m_StateManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // _ExpressionManager
            // 
            DataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle8.Font = new Font(PublisherConsumer.CollectWrapper(~-216759383 ^ 216759322), 10.8f);
            _ExpressionManager.DefaultCellStyle = DataGridViewCellStyle8;
            _ExpressionManager.FillWeight = 10.1974f;
            _ExpressionManager.HeaderText = PublisherConsumer.CollectWrapper(-696088460 ^ -696062820);
            _ExpressionManager.MinimumWidth = 10;
            _ExpressionManager.Name = PublisherConsumer.CollectWrapper((2067899414 << 1) ^ -159175460);
            _ExpressionManager.ReadOnly = true;
            _ExpressionManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ExpressionManager.Width = 45;
            // 
            // m_TagManager
            // 
            DataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle9.Font = new Font(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956244848), 10.8f);
            m_TagManager.DefaultCellStyle = DataGridViewCellStyle9;
            m_TagManager.FillWeight = 10.3754f;
            m_TagManager.HeaderText = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956253746);
            m_TagManager.MinimumWidth = 10;
            m_TagManager.Name = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796847727);
            m_TagManager.ReadOnly = true;
            m_TagManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            m_TagManager.Width = 50;
            // 
            // _ClassManager
            // 
            DataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle10.Font = new Font(PublisherConsumer.CollectWrapper((1153799506 << 3) ^ 640461520), 9.5f);
            _ClassManager.DefaultCellStyle = DataGridViewCellStyle10;
            _ClassManager.FillWeight = 8.070152f;
            _ClassManager.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607977950);
            _ClassManager.MinimumWidth = 10;
            _ClassManager.Name = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094932771);
            _ClassManager.ReadOnly = true;
            _ClassManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ClassManager.Width = 40;
            // 
            // _ProcessorManager
            // 
            DataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle11.Font = new Font(PublisherConsumer.CollectWrapper((-784077456 >> 4) ^ -49004901), 10.8f);
            _ProcessorManager.DefaultCellStyle = DataGridViewCellStyle11;
            _ProcessorManager.FillWeight = 17f;
            _ProcessorManager.HeaderText = PublisherConsumer.CollectWrapper(185934115 ^ 185943361);
            _ProcessorManager.MinimumWidth = 10;
            _ProcessorManager.Name = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207523099);
            _ProcessorManager.ReadOnly = true;
            _ProcessorManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ProcessorManager.Width = 70;
            // 
            // m_ContainerManager
            // 
            m_ContainerManager.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle12.Font = new Font(PublisherConsumer.CollectWrapper((1537227377 << 4) ^ -1174165668), 10.8f);
            m_ContainerManager.DefaultCellStyle = DataGridViewCellStyle12;
            m_ContainerManager.FillWeight = 14.0f;
            m_ContainerManager.HeaderText = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722819387);
            m_ContainerManager.MinimumWidth = 10;
            m_ContainerManager.Name = PublisherConsumer.CollectWrapper(19681376 ^ 19674566);
            m_ContainerManager.ReadOnly = true;
            m_ContainerManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // codeManager
            // 
            DataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle13.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671060005), 10.8f);
            codeManager.DefaultCellStyle = DataGridViewCellStyle13;
            codeManager.FillWeight = 12.0f;
            codeManager.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169768664);
            // This column's MinimumWidth is 15, where every other column uses 10. It does not
            // limit the fixed Width of 45 set below.
            codeManager.MinimumWidth = 15;
            codeManager.Name = PublisherConsumer.CollectWrapper(~-216759383 ^ 216734086);
            codeManager.ReadOnly = true;
            codeManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            codeManager.Width = 45;
            // 
            // _ErrorManager
            // 
            DataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle14.Font = new Font(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842629300), 10.8f);
            _ErrorManager.DefaultCellStyle = DataGridViewCellStyle14;
            _ErrorManager.FillWeight = 12.0f;
            _ErrorManager.HeaderText = PublisherConsumer.CollectWrapper((336080535 << 4) ^ 1082297470);
            _ErrorManager.MinimumWidth = 10;
            _ErrorManager.Name = PublisherConsumer.CollectWrapper(1670719953 ^ 1670728765);
            _ErrorManager.ReadOnly = true;
            _ErrorManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            _ErrorManager.Width = 50;
            // 
            // m_PrototypeManager
            // 
            DataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle15.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820013433), 9.5f);
            m_PrototypeManager.DefaultCellStyle = DataGridViewCellStyle15;
            m_PrototypeManager.FillWeight = 10.0f;
            m_PrototypeManager.HeaderText = PublisherConsumer.CollectWrapper(19681376 ^ 19682504);
            m_PrototypeManager.MinimumWidth = 10;
            m_PrototypeManager.Name = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308262633);
            m_PrototypeManager.ReadOnly = true;
            m_PrototypeManager.SortMode = DataGridViewColumnSortMode.NotSortable;
            m_PrototypeManager.Width = 40;
            // 
            // CustomerContext
            // 
            this.AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(Conversions.ToInteger(64), Conversions.ToInteger(64), Conversions.ToInteger(64));
            // 941 pixels is 661 for the left area plus 280 for the right column. 493 is the column
            // height, and the bottom strip's top edge is at 493 - 20 = 473.
            this.ClientSize = new Size(941, 493);
            // The picture box is added before the panel, so the form docks the panel on the right
            // first and then gives the bottom strip the remaining width. Swapping these two lines
            // would stretch the strip under the panel.
            this.Controls.Add(_PropertyManager);
            this.Controls.Add(_InterpreterManager);
            // Painting goes through an off-screen buffer, which avoids the flicker from many
            // labels redrawn during a resize.
            this.DoubleBuffered = true;
            this.Font = new Font(PublisherConsumer.CollectWrapper((1421440634 << 6) ^ 777886534), 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            // The icon is read from the form's resources under the key CollectWrapper returns.
            // ShowIcon is false below, so the icon is not shown in the title bar.
            this.Icon = (Icon)resources.GetObject(PublisherConsumer.CollectWrapper((-784077456 >> 4) ^ -48990339));
            // With KeyPreview on, the form's KeyDown, KeyPress and KeyUp handlers receive keys
            // before the control that has focus does.
            this.KeyPreview = true;
            this.Name = PublisherConsumer.CollectWrapper(1670719953 ^ 1670729727);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            // Manual placement means the Location property decides where the window opens, instead
            // of Windows choosing a default position.
            this.StartPosition = FormStartPosition.Manual;
            this.Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931662865);
            // Activated and Deactivate come in pairs as the window gains and loses the foreground.
            // Load runs before the first Shown. FormClosing, which can cancel the close, runs
            // before FormClosed, and Disposed comes after both.
            this.Activated += new EventHandler(CountBridge);
            this.Deactivate += new EventHandler(ForgotBridge);
            this.FormClosing += new FormClosingEventHandler(StopMapping);
            this.FormClosed += new FormClosedEventHandler(CallMapping);
            this.Load += new EventHandler(RateBridge);
            this.Shown += new EventHandler(CalculateMapping);
            // ResizeEnd fires once after the user finishes dragging a resize or move, while Resize
            // and LocationChanged fire on every intermediate change. Handlers attached to the
            // latter should stay cheap.
            this.ResizeEnd += new EventHandler(CompareMapping);
            this.LocationChanged += new EventHandler(ResetMapping);
            this.DragDrop += new DragEventHandler(CheckBridge);
            this.DragEnter += new DragEventHandler(FindBridge);
            this.GotFocus += new EventHandler(RevertBridge);
            // For a typed character the order is KeyDown, then KeyPress, then KeyUp. KeyPress is
            // skipped for keys that produce no character.
            this.KeyDown += new KeyEventHandler(ViewMapping);
            this.KeyPress += new KeyPressEventHandler(RemoveMapping);
            this.KeyUp += new KeyEventHandler(ChangeMapping);
            this.MouseWheel += new MouseEventHandler(InterruptMapping);
            this.Resize += new EventHandler(ExcludeMapping);
            this.Disposed += new EventHandler(DisableBridge);
            // ResumeLayout(false) lifts each suspension without forcing an immediate layout.
            // PerformLayout is added only for modelContext, _MockContext and m_ContextManager, the
            // three panels that hold auto-sized labels, so those labels are measured now.
            m_AccountContext.ResumeLayout(false);
            modelContext.ResumeLayout(false);
            modelContext.PerformLayout();
            _ProcessContext.ResumeLayout(false);
            _MockContext.ResumeLayout(false);
            _MockContext.PerformLayout();
            m_CallbackContext.ResumeLayout(false);
            m_HelperContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_PoolContext).EndInit();
            // The split container's panels are resumed before the split container ends its
            // initialization, so the container does not lay out panels that are still suspended.
            m_ListenerManager.Panel1.ResumeLayout(false);
            m_ListenerManager.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ListenerManager).EndInit();
            m_ListenerManager.ResumeLayout(false);
            m_DescriptorManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)visitorManager).EndInit();
            _InterpreterManager.ResumeLayout(false);
            _MapperManager.ResumeLayout(false);
            issuerManager.ResumeLayout(false);
            m_ContextManager.ResumeLayout(false);
            m_ContextManager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_PropertyManager).EndInit();
            // The form is resumed last and without an immediate layout. Its docking pass runs the
            // next time layout is triggered, at the latest when the form is first shown.
            this.ResumeLayout(false);
        }
    }
}
