/*
 * Shows a fixed-size dialog where the user picks a trade date from a tree and a time of day, then
 * passes the combined DateTime to ManagerDatabase.GetClient().InterruptMerchant and closes. On
 * Load, the tree is rebuilt from mdlRunFormula2.UsingTradeDate into year-month parent nodes, with
 * one child node per date. Dates found in the shared static array AdapterContainer.m_StateCode are
 * drawn bold and dark blue, and the context menu marks, unmarks or clears dates by editing that
 * array directly. The time is held in four NumericUpDown fields (hours, minutes, seconds,
 * milliseconds), each mirrored by a TrackBar through paired handlers; OrderClass sets all four at
 * once for presets, the current time or midnight. A static field holds one shared instance, which
 * ForgotClass creates on demand and a FormClosed handler clears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Visitors;

namespace mentor.Strategies {
   /// <summary>
   /// Every control is created in code by InsertClass. Each date node in the tree stores a date
   /// string in its Name, and several handlers read it back with DateTime.Parse, so that Name
   /// format must stay parseable.
   /// </summary>
   internal class DatabaseMapperStrategy : Form {
      internal Button m_ImporterTag;

      internal Button pageTag;

      /// <summary>
      /// Tree of trade dates. Level-0 nodes group dates by year and month, and level-1 nodes are
      /// single dates. Only level-1 nodes are acted on by AddClass, StartClass and the mark
      /// handlers.
      /// </summary>
      internal TreeView _CallbackTag;

      internal Label _HelperTag;

      internal Label m_ConfigurationTag;

      internal Label _RegistryTag;

      internal Panel _BroadcasterTag;

      internal Label m_WorkerTag;

      internal Label _ProxyTag;

      internal Label m_ComparatorTag;

      /// <summary>
      /// Hour of the chosen time, 0 to 23. It is kept in step with _AnnotationTag through
      /// CreateClass and SortClass.
      /// </summary>
      internal NumericUpDown fieldTag;

      /// <summary>
      /// Minute of the chosen time, 0 to 59, mirrored by singletonTag through ChangeClass and
      /// CalculateClass.
      /// </summary>
      internal NumericUpDown getterTag;

      /// <summary>
      /// Second of the chosen time, 0 to 59, mirrored by m_PoolTag through StopClass and ListClass.
      /// </summary>
      internal NumericUpDown queueTag;

      /// <summary>
      /// Slider for seconds; its Maximum of 59 matches queueTag.
      /// </summary>
      internal TrackBar m_PoolTag;

      /// <summary>
      /// Slider for minutes; its Maximum of 59 matches getterTag.
      /// </summary>
      internal TrackBar singletonTag;

      /// <summary>
      /// Slider for hours; its Maximum of 23 matches fieldTag.
      /// </summary>
      internal TrackBar _AnnotationTag;

      /// <summary>
      /// Context menu for the tree. InstantiateClass attaches it only when
      /// AdapterContainer.m_ExpressionCode is set; its items mark, unmark and clear marked dates.
      /// </summary>
      internal ContextMenuStrip m_ProcTag;

      internal ToolStripMenuItem resolverClass;

      internal ToolStripMenuItem _ListenerClass;

      internal ToolStripMenuItem visitorClass;

      /// <summary>
      /// Component container that owns m_ProcTag, which receives it in its constructor. Dispose
      /// releases it together with the form.
      /// </summary>
      private IContainer m_InterpreterClass;

      internal Label m_IssuerClass;

      internal Button contextClass;

      internal Button _ManagerClass;

      internal Button m_BridgeClass;

      internal Button _MappingClass;

      internal Label propertyClass;

      /// <summary>
      /// Millisecond part of the chosen time, 0 to 999, mirrored by m_DescriptorClass through
      /// CountClass and RateClass.
      /// </summary>
      internal NumericUpDown mapperClass;

      /// <summary>
      /// Slider for milliseconds; its Maximum of 999 matches mapperClass.
      /// </summary>
      internal TrackBar m_DescriptorClass;
      /// <summary>
      /// Shared instance. The first form constructed claims it, and ForgotClass creates one when it
      /// is empty. RegisterClass sets it back to null when a form created by ForgotClass closes, so
      /// the next ForgotClass call builds a fresh form.
      /// </summary>
      private static DatabaseMapperStrategy _StubClass;

      /// <summary>
      /// Date and time taken from mdlRunFormula2.CurrentDateTime on Load. The _RegistryTag label
      /// selects the first date on or after it, m_IssuerClass copies its time of day, and
      /// StartClass compares selected dates against it.
      /// </summary>
      private DateTime m_SerializerClass;
      /// <summary>
      /// Reference date and time. It is set from outside or by ResolveClass. PostClass selects the
      /// first date on or after it (unless m_StructCode is set), and SetClass loads its time of day
      /// into the fields when the form is shown.
      /// </summary>
      internal DateTime m_ObserverClass;
      /// <summary>
      /// The container, and with it the context menu, is released only on explicit disposal. The
      /// finally block makes sure the base Form still disposes if that call throws.
      /// </summary>
      protected override void Dispose(bool acceptconfig) {
         try {
            if (acceptconfig && (m_InterpreterClass != null)) {
               m_InterpreterClass.Dispose();
            }
         } finally {
            base.Dispose(acceptconfig);
         }
      }

      /// <summary>
      /// Creates, configures and lays out every control and wires every handler, so it must run
      /// before any handler. Layout stays suspended and the numeric and slider controls stay inside
      /// BeginInit/EndInit until all properties are set, so Maximum and Value are not checked
      /// against each other halfway through setup.
      /// </summary>
      private void InsertClass() {
         m_InterpreterClass = new Container();
         ComponentResourceManager compresRes = new ComponentResourceManager(typeof(DatabaseMapperStrategy));
         m_ImporterTag = new Button();
         pageTag = new Button();
         _CallbackTag = new TreeView();
         // Created with the container so that Dispose releases it.
         m_ProcTag = new ContextMenuStrip(m_InterpreterClass);
         resolverClass = new ToolStripMenuItem();
         _ListenerClass = new ToolStripMenuItem();
         visitorClass = new ToolStripMenuItem();
         _HelperTag = new Label();
         m_ConfigurationTag = new Label();
         _RegistryTag = new Label();
         _BroadcasterTag = new Panel();
         propertyClass = new Label();
         mapperClass = new NumericUpDown();
         m_DescriptorClass = new TrackBar();
         contextClass = new Button();
         _ManagerClass = new Button();
         m_BridgeClass = new Button();
         _MappingClass = new Button();
         m_WorkerTag = new Label();
         _ProxyTag = new Label();
         m_ComparatorTag = new Label();
         fieldTag = new NumericUpDown();
         getterTag = new NumericUpDown();
         queueTag = new NumericUpDown();
         m_PoolTag = new TrackBar();
         singletonTag = new TrackBar();
         _AnnotationTag = new TrackBar();
         m_IssuerClass = new Label();
         m_ProcTag.SuspendLayout();
         _BroadcasterTag.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mapperClass)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(m_DescriptorClass)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(fieldTag)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(getterTag)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(queueTag)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(m_PoolTag)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(singletonTag)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(_AnnotationTag)).BeginInit();
         SuspendLayout();
         // 
         // m_ImporterTag
         //
         m_ImporterTag.Image = ((Image)(compresRes.GetObject(PublisherConsumer.CollectWrapper((unchecked(-1656173073 - 1812255537) ^ 826531414)))));
         m_ImporterTag.ImageAlign = ContentAlignment.MiddleRight;
         m_ImporterTag.Location = new Point(409, 414);
         m_ImporterTag.Margin = new Padding(4);
         m_ImporterTag.Name = PublisherConsumer.CollectWrapper((-163098292 ^ -163089344));
         m_ImporterTag.Size = new Size(125, 31);
         m_ImporterTag.TabIndex = 27;
         m_ImporterTag.Text = PublisherConsumer.CollectWrapper(((-1719687035 >> 6) ^ -26879098));
         m_ImporterTag.TextImageRelation = TextImageRelation.ImageBeforeText;
         m_ImporterTag.UseVisualStyleBackColor = true;
         // OK button. It is also the form's AcceptButton, so pressing Enter runs AddClass.
         m_ImporterTag.Click += AddClass;
         // 
         // pageTag
         // 
         pageTag.DialogResult = DialogResult.Cancel;
         pageTag.Image = ((Image)(compresRes.GetObject(PublisherConsumer.CollectWrapper((-28374064 ^ -28364936)))));
         pageTag.ImageAlign = ContentAlignment.MiddleRight;
         pageTag.Location = new Point(541, 414);
         pageTag.Margin = new Padding(4);
         pageTag.Name = PublisherConsumer.CollectWrapper(((862273283 ^ -779221730) ^ -487907625));
         pageTag.Size = new Size(125, 31);
         pageTag.TabIndex = 28;
         pageTag.Text = PublisherConsumer.CollectWrapper(((-1757729043 - -1936650555) ^ 178914504));
         pageTag.TextImageRelation = TextImageRelation.ImageBeforeText;
         pageTag.UseVisualStyleBackColor = true;
         pageTag.Click += ReadClass;
         // 
         // _CallbackTag
         // 
         _CallbackTag.ContextMenuStrip = m_ProcTag;
         _CallbackTag.HideSelection = false;
         _CallbackTag.Indent = 16;
         _CallbackTag.ItemHeight = 19;
         _CallbackTag.Location = new Point(10, 29);
         _CallbackTag.Margin = new Padding(4);
         _CallbackTag.Name = PublisherConsumer.CollectWrapper((2093312584 ^ 2093299344));
         _CallbackTag.Size = new Size(255, 376);
         _CallbackTag.TabIndex = 1;
         // Selecting a date node fills in the time through StartClass: the current time for the
         // m_SerializerClass date, midnight for any other date.
         _CallbackTag.AfterSelect += StartClass;
         // Any click, right-click included, first moves the selection to the clicked node, so
         // context menu actions work on that node.
         _CallbackTag.NodeMouseClick += ResolveClass;
         // 
         // m_ProcTag
         // 
         m_ProcTag.Font = new Font(PublisherConsumer.CollectWrapper(((-662181988 ^ -662183334))), 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
         m_ProcTag.ImageScalingSize = new Size(20, 20);
         // Item order maps to CallClass (mark the date), AwakeClass (unmark it) and ReflectClass
         // (clear every mark).
         m_ProcTag.Items.AddRange(new ToolStripItem[] { resolverClass, _ListenerClass, visitorClass });
         m_ProcTag.Name = PublisherConsumer.CollectWrapper(((-1094925427 ^ -1094937257)));
         m_ProcTag.Size = new Size(169, 82);
         // 
         // resolverClass
         // 
         resolverClass.Image = ((Image)(compresRes.GetObject(PublisherConsumer.CollectWrapper((((1049983191 - -621076882) ^ 1671040149))))));
         resolverClass.Name = PublisherConsumer.CollectWrapper((-163098292 ^ -163117486));
         resolverClass.Size = new Size(168, 26);
         resolverClass.Text = PublisherConsumer.CollectWrapper((1825464351 ^ 1825453867));
         resolverClass.Click += CallClass;
         // 
         // _ListenerClass
         // 
         _ListenerClass.Image = ((Image)(compresRes.GetObject(PublisherConsumer.CollectWrapper(((-739510315 ^ -506300627) ^ 842651580)))));
         _ListenerClass.Name = PublisherConsumer.CollectWrapper((1804737188 ^ 865839016 ^ 1477044842));
         _ListenerClass.Size = new Size(168, 26);
         _ListenerClass.Text = PublisherConsumer.CollectWrapper((-1747715642 ^ -1747734854));
         _ListenerClass.Click += AwakeClass;
         // 
         // visitorClass
         // 
         visitorClass.Image = ((Image)(compresRes.GetObject(PublisherConsumer.CollectWrapper((((-875163803 ^ -875144983)))))));
         visitorClass.Name = PublisherConsumer.CollectWrapper(((-871962594 << 6) ^ 28987444));
         visitorClass.Size = new Size(168, 26);
         visitorClass.Text = PublisherConsumer.CollectWrapper((255643143 ^ 255629783));
         visitorClass.Click += ReflectClass;
         // 
         // _HelperTag
         // 
         _HelperTag.AutoSize = true;
         _HelperTag.Location = new Point(14, 9);
         _HelperTag.Margin = new Padding(4, 0, 4, 0);
         _HelperTag.Name = PublisherConsumer.CollectWrapper(((19681376 ^ 19681206)));
         _HelperTag.Size = new Size(67, 15);
         _HelperTag.TabIndex = 58;
         _HelperTag.Text = PublisherConsumer.CollectWrapper(((-1757729043 - -1936650555) ^ 178917786));
         // 
         // m_ConfigurationTag
         // 
         m_ConfigurationTag.AutoSize = true;
         m_ConfigurationTag.Location = new Point(282, 10);
         m_ConfigurationTag.Margin = new Padding(4, 0, 4, 0);
         m_ConfigurationTag.Name = PublisherConsumer.CollectWrapper(((1945809164 ^ 1945808532)));
         m_ConfigurationTag.Size = new Size(67, 15);
         m_ConfigurationTag.TabIndex = 61;
         m_ConfigurationTag.Text = PublisherConsumer.CollectWrapper(((-591342539 >> 2) ^ -147848513));
         // 
         // _RegistryTag
         // 
         _RegistryTag.AutoSize = true;
         _RegistryTag.BackColor = SystemColors.Control;
         _RegistryTag.Cursor = Cursors.Hand;
         _RegistryTag.Font = new Font(PublisherConsumer.CollectWrapper(((206256826 ^ 206258044))), 9F, FontStyle.Underline, GraphicsUnit.Point, 134);
         _RegistryTag.ForeColor = Color.Blue;
         _RegistryTag.Location = new Point(89, 10);
         _RegistryTag.Margin = new Padding(4, 0, 4, 0);
         _RegistryTag.Name = PublisherConsumer.CollectWrapper((-28374064 ^ -28356460));
         _RegistryTag.Size = new Size(133, 15);
         _RegistryTag.TabIndex = 64;
         _RegistryTag.Text = PublisherConsumer.CollectWrapper((((-2079800974 ^ 1224512671) ^ -856420685)));
         // Clicking this link-style label selects the first date on or after m_SerializerClass
         // again.
         _RegistryTag.Click += AssetClass;
         // 
         // _BroadcasterTag
         // 
         _BroadcasterTag.BackColor = SystemColors.Control;
         _BroadcasterTag.BorderStyle = BorderStyle.Fixed3D;
         // The panel groups the preset buttons with the four field and slider pairs for hours,
         // minutes, seconds and milliseconds.
         _BroadcasterTag.Controls.Add(propertyClass);
         _BroadcasterTag.Controls.Add(mapperClass);
         _BroadcasterTag.Controls.Add(m_DescriptorClass);
         _BroadcasterTag.Controls.Add(contextClass);
         _BroadcasterTag.Controls.Add(_ManagerClass);
         _BroadcasterTag.Controls.Add(m_BridgeClass);
         _BroadcasterTag.Controls.Add(_MappingClass);
         _BroadcasterTag.Controls.Add(m_WorkerTag);
         _BroadcasterTag.Controls.Add(_ProxyTag);
         _BroadcasterTag.Controls.Add(m_ComparatorTag);
         _BroadcasterTag.Controls.Add(fieldTag);
         _BroadcasterTag.Controls.Add(getterTag);
         _BroadcasterTag.Controls.Add(queueTag);
         _BroadcasterTag.Controls.Add(m_PoolTag);
         _BroadcasterTag.Controls.Add(singletonTag);
         _BroadcasterTag.Controls.Add(_AnnotationTag);
         _BroadcasterTag.Location = new Point(279, 29);
         _BroadcasterTag.Margin = new Padding(4);
         _BroadcasterTag.Name = PublisherConsumer.CollectWrapper(((-31534796 >> 1) ^ -15777978));
         _BroadcasterTag.Size = new Size(386, 376);
         _BroadcasterTag.TabIndex = 65;
         // 
         // propertyClass
         // 
         propertyClass.AutoSize = true;
         propertyClass.Location = new Point(6, 180);
         propertyClass.Margin = new Padding(4, 0, 4, 0);
         propertyClass.Name = PublisherConsumer.CollectWrapper(((1804737188 ^ 865839016) ^ 1477044446));
         propertyClass.Size = new Size(45, 15);
         propertyClass.TabIndex = 33;
         propertyClass.Text = PublisherConsumer.CollectWrapper((293226007 ^ 293212667));
         // 
         // mapperClass
         // 
         mapperClass.Location = new Point(302, 175);
         mapperClass.Margin = new Padding(4);
         // new decimal(new int[] { 999, 0, 0, 0 }) is 999: low, middle and high bits plus a flags
         // word. The paired TrackBar also tops out at 999, so casts between the two never fall out
         // of range.
         mapperClass.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
         mapperClass.Name = PublisherConsumer.CollectWrapper(((1537227377 << 4) ^ -1174146842));
         mapperClass.Size = new Size(71, 25);
         mapperClass.TabIndex = 35;
         mapperClass.TextAlign = HorizontalAlignment.Right;
         mapperClass.ValueChanged += CountClass;
         // 
         // m_DescriptorClass
         // 
         m_DescriptorClass.AutoSize = false;
         m_DescriptorClass.BackColor = SystemColors.Control;
         m_DescriptorClass.Location = new Point(43, 176);
         m_DescriptorClass.Margin = new Padding(4);
         m_DescriptorClass.Maximum = 999;
         m_DescriptorClass.Name = PublisherConsumer.CollectWrapper(((-1565043020 ^ -1706527352) ^ 956267306));
         m_DescriptorClass.Size = new Size(251, 29);
         m_DescriptorClass.TabIndex = 34;
         m_DescriptorClass.TickStyle = TickStyle.None;
         m_DescriptorClass.Scroll += RateClass;
         // 
         // contextClass
         // 
         contextClass.Location = new Point(289, 15);
         contextClass.Margin = new Padding(4);
         contextClass.Name = PublisherConsumer.CollectWrapper(((-1589588732 - -78628267) ^ -1510946151));
         contextClass.Size = new Size(85, 30);
         contextClass.TabIndex = 32;
         contextClass.Text = PublisherConsumer.CollectWrapper(((1945809164 ^ 1945823556)));
         contextClass.UseVisualStyleBackColor = true;
         contextClass.Click += FillClass;
         // 
         // _ManagerClass
         // 
         _ManagerClass.Location = new Point(196, 15);
         _ManagerClass.Margin = new Padding(4);
         _ManagerClass.Name = PublisherConsumer.CollectWrapper(((185934115 ^ 185956725)));
         _ManagerClass.Size = new Size(85, 30);
         _ManagerClass.TabIndex = 31;
         _ManagerClass.Text = PublisherConsumer.CollectWrapper((1111744931 ^ 1111734731));
         _ManagerClass.UseVisualStyleBackColor = true;
         _ManagerClass.Click += ComputeClass;
         // 
         // m_BridgeClass
         // 
         m_BridgeClass.Location = new Point(10, 15);
         m_BridgeClass.Margin = new Padding(4);
         m_BridgeClass.Name = PublisherConsumer.CollectWrapper(((206256826 ^ 206267084)));
         m_BridgeClass.Size = new Size(85, 30);
         m_BridgeClass.TabIndex = 29;
         m_BridgeClass.Text = PublisherConsumer.CollectWrapper(((1421440634 << 6) ^ 777897480));
         m_BridgeClass.UseVisualStyleBackColor = true;
         // Presets through OrderClass: m_BridgeClass sets 08:55, _MappingClass 12:55,
         // _ManagerClass 16:55 and contextClass 20:55, each with zero seconds and milliseconds.
         m_BridgeClass.Click += InvokeClass;
         // 
         // _MappingClass
         // 
         _MappingClass.Location = new Point(103, 15);
         _MappingClass.Margin = new Padding(4);
         _MappingClass.Name = PublisherConsumer.CollectWrapper(((-666551805 ^ -521879760) ^ 950132133));
         _MappingClass.Size = new Size(85, 30);
         _MappingClass.TabIndex = 30;
         _MappingClass.Text = PublisherConsumer.CollectWrapper(((651230404 ^ 651207788)));
         _MappingClass.UseVisualStyleBackColor = true;
         _MappingClass.Click += SelectClass;
         // 
         // m_WorkerTag
         // 
         m_WorkerTag.AutoSize = true;
         m_WorkerTag.Location = new Point(13, 147);
         m_WorkerTag.Margin = new Padding(4, 0, 4, 0);
         m_WorkerTag.Name = PublisherConsumer.CollectWrapper(((-(1655371632) ^ -1655367920)));
         m_WorkerTag.Size = new Size(30, 15);
         m_WorkerTag.TabIndex = 11;
         m_WorkerTag.Text = PublisherConsumer.CollectWrapper((-751595732 ^ -751577190));
         // 
         // _ProxyTag
         // 
         _ProxyTag.AutoSize = true;
         _ProxyTag.Location = new Point(13, 111);
         _ProxyTag.Margin = new Padding(4, 0, 4, 0);
         _ProxyTag.Name = PublisherConsumer.CollectWrapper(((1111744931 ^ 1111752575)));
         _ProxyTag.Size = new Size(30, 15);
         _ProxyTag.TabIndex = 10;
         _ProxyTag.Text = PublisherConsumer.CollectWrapper(((-774542018 << 6) ^ 1968903998));
         // 
         // m_ComparatorTag
         // 
         m_ComparatorTag.AutoSize = true;
         m_ComparatorTag.Location = new Point(13, 75);
         m_ComparatorTag.Margin = new Padding(4, 0, 4, 0);
         m_ComparatorTag.Name = PublisherConsumer.CollectWrapper(((508907435 ^ 508907803)));
         m_ComparatorTag.Size = new Size(30, 15);
         m_ComparatorTag.TabIndex = 9;
         m_ComparatorTag.Text = PublisherConsumer.CollectWrapper((293226007 ^ 293215953));
         // 
         // fieldTag
         // 
         fieldTag.Location = new Point(302, 65);
         fieldTag.Margin = new Padding(4);
         // Hours are capped at 23 to match _AnnotationTag.Maximum, so CreateClass can always copy
         // the value into the slider.
         fieldTag.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
         fieldTag.Name = PublisherConsumer.CollectWrapper((((-(-1495819650)) ^ 1495809356)));
         fieldTag.Size = new Size(72, 25);
         fieldTag.TabIndex = 22;
         fieldTag.TextAlign = HorizontalAlignment.Right;
         fieldTag.ValueChanged += CreateClass;
         // 
         // getterTag
         // 
         getterTag.Location = new Point(302, 101);
         getterTag.Margin = new Padding(4);
         getterTag.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
         getterTag.Name = PublisherConsumer.CollectWrapper(((2009429965 ^ 2009411663)));
         getterTag.Size = new Size(72, 25);
         getterTag.TabIndex = 23;
         getterTag.TextAlign = HorizontalAlignment.Right;
         getterTag.ValueChanged += ChangeClass;
         // 
         // queueTag
         // 
         queueTag.Location = new Point(302, 138);
         queueTag.Margin = new Padding(4);
         queueTag.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
         queueTag.Name = PublisherConsumer.CollectWrapper((((-2079800974 ^ 1224512671) ^ -856419785)));
         queueTag.Size = new Size(72, 25);
         queueTag.TabIndex = 24;
         queueTag.TextAlign = HorizontalAlignment.Right;
         queueTag.ValueChanged += StopClass;
         // 
         // m_PoolTag
         // 
         m_PoolTag.AutoSize = false;
         m_PoolTag.BackColor = SystemColors.Control;
         m_PoolTag.Location = new Point(43, 139);
         m_PoolTag.Margin = new Padding(4);
         m_PoolTag.Maximum = 59;
         m_PoolTag.Name = PublisherConsumer.CollectWrapper(((-1445545121 ^ -1828325916) ^ 986912347));
         m_PoolTag.Size = new Size(251, 29);
         m_PoolTag.TabIndex = 28;
         m_PoolTag.TickStyle = TickStyle.None;
         m_PoolTag.Scroll += ListClass;
         // 
         // singletonTag
         // 
         singletonTag.AutoSize = false;
         singletonTag.BackColor = SystemColors.Control;
         singletonTag.Location = new Point(43, 103);
         singletonTag.Margin = new Padding(4);
         singletonTag.Maximum = 59;
         singletonTag.Name = PublisherConsumer.CollectWrapper((((-2079800974 ^ 1224512671) ^ -856421093)));
         singletonTag.Size = new Size(251, 29);
         singletonTag.TabIndex = 27;
         singletonTag.TickStyle = TickStyle.None;
         singletonTag.Scroll += CalculateClass;
         // 
         // _AnnotationTag
         // 
         _AnnotationTag.AutoSize = false;
         _AnnotationTag.BackColor = SystemColors.Control;
         _AnnotationTag.Location = new Point(43, 68);
         _AnnotationTag.Margin = new Padding(4);
         _AnnotationTag.Maximum = 23;
         _AnnotationTag.Name = PublisherConsumer.CollectWrapper(((-871962594 << 6) ^ 28991116));
         _AnnotationTag.Size = new Size(251, 29);
         _AnnotationTag.TabIndex = 26;
         _AnnotationTag.TickStyle = TickStyle.None;
         _AnnotationTag.Scroll += SortClass;
         // 
         // m_IssuerClass
         // 
         m_IssuerClass.AutoSize = true;
         m_IssuerClass.BackColor = SystemColors.Control;
         m_IssuerClass.Cursor = Cursors.Hand;
         m_IssuerClass.Font = new Font(PublisherConsumer.CollectWrapper(((466093610 ^ 466093036))), 9F, FontStyle.Underline,
                                              GraphicsUnit.Point,134);
         m_IssuerClass.ForeColor = Color.Blue;
         m_IssuerClass.ImageAlign = ContentAlignment.MiddleLeft;
         m_IssuerClass.Location = new Point(357, 10);
         m_IssuerClass.Margin = new Padding(4, 0, 4, 0);
         m_IssuerClass.Name = PublisherConsumer.CollectWrapper((((~217886587) ^ -217904574)));
         m_IssuerClass.Size = new Size(117, 15);
         m_IssuerClass.TabIndex = 79;
         m_IssuerClass.Text = PublisherConsumer.CollectWrapper(((873684000 ^ 1460155470) ^ 1662726798));
         m_IssuerClass.TextAlign = ContentAlignment.MiddleCenter;
         // Clicking this label copies the time of day of m_SerializerClass into the four fields.
         m_IssuerClass.Click += CollectClass;
         // 
         // DatabaseMapperStrategy
         //
         AcceptButton = m_ImporterTag;
         AutoScaleDimensions = new SizeF(120F, 120F);
         // The layout was sized for 120 DPI, and Dpi scaling resizes it for the screen's actual
         // DPI.
         AutoScaleMode = AutoScaleMode.Dpi;
         AutoSize = true;
         CancelButton = pageTag;
         ClientSize = new Size(679, 460);
         Controls.Add(m_IssuerClass);
         Controls.Add(_BroadcasterTag);
         Controls.Add(_CallbackTag);
         Controls.Add(_RegistryTag);
         Controls.Add(m_ConfigurationTag);
         Controls.Add(_HelperTag);
         Controls.Add(pageTag);
         Controls.Add(m_ImporterTag);
         Font = new Font(PublisherConsumer.CollectWrapper(((-902941156 + 1003001108) ^ 100060918)), 9F, FontStyle.Regular,
                                GraphicsUnit.Point,134);
         // A fixed dialog border with no maximize or minimize box, so the hand-placed layout keeps
         // its size.
         FormBorderStyle = FormBorderStyle.FixedDialog;
         Margin = new Padding(4);
         MaximizeBox = false;
         MinimizeBox = false;
         Name = PublisherConsumer.CollectWrapper(((480449590 ^ -2125944588) ^ -1645549002));
         ShowIcon = false;
         ShowInTaskbar = false;
         StartPosition = FormStartPosition.CenterScreen;
         Text = PublisherConsumer.CollectWrapper(((-31534796 >> 1) ^ -15757780));
         // Load builds the tree before the form appears, and Shown then overwrites the time fields
         // from m_ObserverClass. Any time StartClass set during Load's automatic selection is
         // therefore replaced.
         Load += InstantiateClass;
         Shown += SetClass;
         m_ProcTag.ResumeLayout(false);
         _BroadcasterTag.ResumeLayout(false);
         _BroadcasterTag.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(mapperClass)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(m_DescriptorClass)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(fieldTag)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(getterTag)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(queueTag)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(m_PoolTag)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(singletonTag)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(_AnnotationTag)).EndInit();
         ResumeLayout(false);
         PerformLayout();
      }

      /// <summary>
      /// Runs the layout and claims the shared instance only if none exists yet, so a second form
      /// does not replace the first.
      /// </summary>
      internal DatabaseMapperStrategy() {
         InsertClass();
         if (_StubClass == null) _StubClass = this;
      }
      [System.Runtime.CompilerServices.SpecialName]
      internal static DatabaseMapperStrategy ForgotClass() {
         if (_StubClass == null) {
            _StubClass = new DatabaseMapperStrategy();
            _StubClass.FormClosed += RegisterClass;
         }
         return _StubClass;
      }
      [System.Runtime.CompilerServices.SpecialName]
      internal static void DisableClass(DatabaseMapperStrategy spec) { _StubClass = spec; }
      /// <summary>
      /// Clears the shared instance, so ForgotClass builds a new form next time.
      /// </summary>
      private static void RegisterClass(Object ident, FormClosedEventArgs attr) { _StubClass = null; }

      /// <summary>
      /// Closes the dialog without saving anything.
      /// </summary>
      internal void ReadClass(object info, EventArgs ord) { Close(); }
      /// <summary>
      /// Rebuilds the whole tree from UsingTradeDate, adding year-month parents as needed, weekday
      /// labels and mark styling. It ends by selecting a date, unless m_StructCode is set.
      /// </summary>
      private void PostClass() {
         _CallbackTag.Nodes.Clear();
         int visibleDateLen;
         // When classError is under 100 and _ProducerContainer is off, only the last _MapperCode
         // dates are listed. Example: 250 dates with _MapperCode 60 start at index 190, and a
         // _MapperCode larger than the length clamps the start to 0. Otherwise every date is
         // listed.
         if ((ObserverError.classError < 100) && (!AdapterContainer._ProducerContainer)) {
            visibleDateLen = Math.Max(0, (mdlRunFormula2.UsingTradeDate.Length - AdapterContainer._MapperCode));
         } else {
            visibleDateLen = 0;
         }
         // BeginUpdate stops repainting while many nodes are added, and the EndUpdate after the
         // loop redraws once.
         _CallbackTag.BeginUpdate();
         for (int j = visibleDateLen; j < mdlRunFormula2.UsingTradeDate.Length; j++) {
            // Add Node for this year and month
            int sCount = _CallbackTag.Nodes.Count;
            int i = 0;
            for (; i < sCount; ++i) {
               if (_CallbackTag.Nodes[i].Name == (mdlRunFormula2.UsingTradeDate[j].Year.ToString() + PublisherConsumer.CollectWrapper((255643143 ^ 255642361)) + mdlRunFormula2.UsingTradeDate[j].Month.ToString())) {
                  break;
               }
            }
            if (!(i < sCount)) {
               _CallbackTag.Nodes.Add((mdlRunFormula2.UsingTradeDate[j].Year.ToString() + PublisherConsumer.CollectWrapper(((~1068303928) ^ -1068303047)) + mdlRunFormula2.UsingTradeDate[j].Month.ToString()),
                                           (mdlRunFormula2.UsingTradeDate[j].Year.ToString() + PublisherConsumer.CollectWrapper(((-1440083660 + 1730651520) ^ 290581384)) +
                                            mdlRunFormula2.UsingTradeDate[j].Month.ToString() + PublisherConsumer.CollectWrapper(((1153799506 << 3) ^ 640481234))));
            }

            // find dayofweek name to display on the node
            string dayOfWeekHeader = "";
            // Picks the weekday label shown after the date. The child node added below uses
            // SearchCode of the date as its Name, which PrepareClass, AddClass and StartClass
            // later pass to DateTime.Parse; its Text appends this label.
            switch (mdlRunFormula2.UsingTradeDate[j].DayOfWeek) {
            case DayOfWeek.Monday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper(((-1472682636 + 1289640606) ^ -183018064));
               break;
            case DayOfWeek.Tuesday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper(((1845708199 ^ 1845696523)));
               break;
            case DayOfWeek.Wednesday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper((-1622950589 ^ -1622941451));
               break;
            case DayOfWeek.Thursday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper(((-830152709 + 1674631353) ^ 844490100));
               break;
            case DayOfWeek.Friday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper(((206613625 ^ 970834986) ^ 898446745));
               break;
            case DayOfWeek.Saturday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper((-662181988 ^ -662193592));
               break;
            case DayOfWeek.Sunday:
               dayOfWeekHeader = PublisherConsumer.CollectWrapper((-(1655371632) ^ -1655351986));
               break;
            default:
               dayOfWeekHeader = "";
               break;
            }

            // Add Node for this trade date
            TreeNode midNode = _CallbackTag.Nodes[i].Nodes.Add(mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.UsingTradeDate[j]),
                                                         mentor.Visitors.AdapterContainer.SearchCode(mdlRunFormula2.UsingTradeDate[j]) + PublisherConsumer.CollectWrapper((-362224918 ^ -362225052)) + dayOfWeekHeader);

            // highlight trade dates that are marked
            if (AdapterContainer.m_ExpressionCode) {
               for (int k = 0; k < AdapterContainer.m_StateCode.Length; k++) {
                  if (AdapterContainer.m_StateCode[k] == mdlRunFormula2.UsingTradeDate[j]) {
                     midNode.ForeColor = Color.DarkBlue;
                     midNode.NodeFont = new Font(_CallbackTag.Font.Name,_CallbackTag.Font.Size, FontStyle.Bold);
                  }
               }
            }
         }
         _CallbackTag.EndUpdate();

         // Selects the first date on or after m_ObserverClass. That selection fires StartClass,
         // which sets the time fields.
         if (!AdapterContainer.m_StructCode) {
            PrepareClass(m_ObserverClass);
         }
      }
      // search Date on current dateNode
      private void PrepareClass(DateTime spec) {
         bool isfounded = false;
         if (!(_CallbackTag.Nodes.Count>0)) {
            ;
         } else {
            _CallbackTag.BeginUpdate();
            for (int i = 0; i < _CallbackTag.Nodes.Count; i++) {
               for (int j = 0; j < _CallbackTag.Nodes[i].Nodes.Count; j++) {
                  // Compares against spec.Date, so spec's time of day is ignored: a spec at 14:00
                  // still matches the node for its own day.
                  if (DateTime.Parse(_CallbackTag.Nodes[i].Nodes[j].Name) >= spec.Date) {
                     _CallbackTag.SelectedNode = _CallbackTag.Nodes[i].Nodes[j];
                     isfounded = true;
                     break;
                  }
               }
               if (isfounded) {
                  break;
               }
            }
            _CallbackTag.EndUpdate();
         }
      }
      // saat Form Load
      internal void InstantiateClass(Object asset, EventArgs reg) {
         // Keeps the dialog above other windows unless _AttributeCode is set.
         if (!mentor.Visitors.AdapterContainer._AttributeCode) {
            TopMost = true;
         }
         // The mark, unmark and clear menu is available only while marking is enabled; otherwise
         // right-clicking the tree shows no menu.
         if (AdapterContainer.m_ExpressionCode) {
            _CallbackTag.ContextMenuStrip = m_ProcTag;
         } else {
            _CallbackTag.ContextMenuStrip = null;
         }
         // Capture the current time once, so the labels, StartClass and the links all use the same
         // moment for the rest of this dialog's life.
         m_SerializerClass = mdlRunFormula2.CurrentDateTime;
         m_IssuerClass.Text = PublisherConsumer.CollectWrapper(((1837913594 << 1) ^ -619120954)) + mentor.Visitors.AdapterContainer.IncludeCode(m_SerializerClass) + PublisherConsumer.CollectWrapper(((-1472682636 + 1289640606) ^ -183040646));
         // When m_StructCode is set, the label shows a fixed text instead of the date from
         // SearchCode.
         _RegistryTag.Text = PublisherConsumer.CollectWrapper(((-800765876 >> 3) ^ -100076485)) + (mentor.Visitors.AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(((2112102648 ^ -1923836216) ^ -256847594))
                                                      : mentor.Visitors.AdapterContainer.SearchCode(m_SerializerClass)) +
                            PublisherConsumer.CollectWrapper(((-1719687035 >> 6) ^ -26870838));
         PostClass();
      }

      /// <summary>
      /// OK handler. It needs a selected date node and filled hour and minute fields, combines them
      /// into one DateTime, possibly replaces it, hands it to InterruptMerchant, and closes.
      /// </summary>
      internal void AddClass(object sender, EventArgs e) {
         try {
            // A null SelectedNode throws here and is caught, which shows a different message from
            // the one for a selected parent (level-0) node. In both cases nothing is passed on and
            // the dialog stays open.
            if (!(_CallbackTag.SelectedNode.Level == 1)) {
               MessageBox.Show(PublisherConsumer.CollectWrapper(((-1095171111 >> 6) ^ -17059041)));
               return;
            }
         } catch (Exception) {
            MessageBox.Show(PublisherConsumer.CollectWrapper((1402013900 ^ 1401970652)));
            return;
         }
         // validate input
         if (!(!string.IsNullOrEmpty(fieldTag.Text) && (!string.IsNullOrEmpty(getterTag.Text))) ||
            string.IsNullOrEmpty(getterTag.Text)) {
            MessageBox.Show(PublisherConsumer.CollectWrapper(((-1440083660 + 1730651520) ^ 290513302)));
         } else {
            // Starts from midnight of the selected node's date and adds each field. Example: 9
            // hours, 30 minutes, 15 seconds and 250 ms give 09:30:15.250 on that day.
            DateTime intPt = DateTime.Parse(_CallbackTag.SelectedNode.Name).Date;
            intPt = intPt.AddHours((double) fieldTag.Value);
            intPt = intPt.AddMinutes((double) getterTag.Value);
            intPt = intPt.AddSeconds((double) queueTag.Value);
            intPt = intPt.AddMilliseconds((double) mapperClass.Value);

            // All-zero fields would give exactly midnight, so 1 ms is added. The time built from
            // the fields is therefore never 00:00:00.000.
            if (intPt == intPt.Date) {
               intPt = intPt.AddMilliseconds(1);
            }
            // When _BroadcasterCode differs from SYBeginDate and the trade date for the chosen
            // time falls after it, the chosen time is replaced by what LogoutError returns for
            // messageContainer and _BroadcasterCode.
            if ((ServerMappingMapper._BroadcasterCode != mdlRunFormula2.SYBeginDate) && (mdlRunFormula2.getTradeDate(intPt) > ServerMappingMapper._BroadcasterCode)) {
               intPt = ServerMappingMapper.LogoutError(AdapterContainer.messageContainer, ServerMappingMapper._BroadcasterCode);
            }

            // The form closes only after the hand-off returns; an exception there leaves the
            // dialog open.
            ManagerDatabase.GetClient().InterruptMerchant(intPt);
            Close();
         }
      }
      /// <summary>
      /// Shown handler. It runs after Load, so this time of day wins over anything StartClass set
      /// during the tree build.
      /// </summary>
      internal void SetClass(Object config, EventArgs connection) {
         OrderClass(m_ObserverClass.Hour, m_ObserverClass.Minute, m_ObserverClass.Second, m_ObserverClass.Millisecond);
         // Focus on OK, so Enter confirms right away.
         m_ImporterTag.Focus();
      }

      // the methods below control the operations on the "scroll bar"
      internal void CreateClass(Object res, EventArgs col) { _AnnotationTag.Value = (int) fieldTag.Value; }
      /// <summary>
      /// Each field's ValueChanged copies into its slider, and each slider's Scroll copies back.
      /// Setting TrackBar.Value in code does not raise Scroll, so a pair cannot loop forever, and
      /// the matching maxima keep every cast in range.
      /// </summary>
      internal void SortClass(Object spec, EventArgs cont) { fieldTag.Value = (decimal) _AnnotationTag.Value; }
      internal void CalculateClass(Object param, EventArgs cfg) { getterTag.Value = (decimal) singletonTag.Value; }
      internal void ListClass(Object setup, EventArgs counter) { queueTag.Value = (decimal) m_PoolTag.Value; }
      internal void ChangeClass(Object item, EventArgs selection) { singletonTag.Value = (int) getterTag.Value; }
      internal void StopClass(Object sender, EventArgs visitor) { m_PoolTag.Value = (int) queueTag.Value; }

      /// <summary>
      /// Sets hours, minutes, seconds and milliseconds in that order. Each assignment raises
      /// ValueChanged, which moves the matching slider. A value outside a field's range throws
      /// ArgumentOutOfRangeException, for example an hour of 24.
      /// </summary>
      private void OrderClass(int length_spec, int indexOfivk, int insert_UTILAt, int ord2_end) {
         fieldTag.Value = length_spec;
         getterTag.Value = indexOfivk;
         queueTag.Value = insert_UTILAt;
         mapperClass.Value = ord2_end;
      }
      /// <summary>
      /// Runs after every selection change, including those made by PrepareClass and ResolveClass.
      /// A date node on m_SerializerClass's date gets the current time, any other date gets
      /// 00:00:00.000, and selecting a parent node leaves the time unchanged.
      /// </summary>
      internal void StartClass(Object item, TreeViewEventArgs counter) {
         if (_CallbackTag.SelectedNode.Level == 1) {
            if (DateTime.Parse(_CallbackTag.SelectedNode.Name).Date == m_SerializerClass.Date) {
               CollectClass(null, null);
            } else {
               OrderClass(0, 0, 0, 0);
            }
         }
      }

      // the methods below control the operation of Trade Date management
      internal void AssetClass(Object param, EventArgs ord) { PrepareClass(m_SerializerClass); }
      /// <summary>
      /// Unmarks the selected date. A missing selection or a parent node is ignored silently.
      /// </summary>
      internal void AwakeClass(Object res, EventArgs map) {
         try {
            if (!(_CallbackTag.SelectedNode.Level == 1)) {
               return;
            }
         } catch (Exception) {
            return;
         }

         DateTime tDate = DateTime.Parse(_CallbackTag.SelectedNode.Name).Date;

         for (int i = 0; i < AdapterContainer.m_StateCode.Length; i++) {
            // if Date found
            if (AdapterContainer.m_StateCode[i] == tDate) {
               // Removes only the first match by shifting later entries left and then shrinking
               // the array by one. Example: [a, b, c] without b becomes [a, c, c] and then [a, c].
               for (int j = i; j < AdapterContainer.m_StateCode.Length - 1; j++) {
                  AdapterContainer.m_StateCode[j] = AdapterContainer.m_StateCode[j + 1];
               }
               // decrease one
               Array.Resize(ref AdapterContainer.m_StateCode, AdapterContainer.m_StateCode.Length - 1);
               break;
            }
         }
         // The node gets the tree's default color and font even when the date was not in the
         // array.
         _CallbackTag.SelectedNode.ForeColor = _CallbackTag.ForeColor;
         _CallbackTag.SelectedNode.NodeFont = _CallbackTag.Font;
      }
      /// <summary>
      /// Marks the selected date. A missing selection or a parent node is ignored silently, and a
      /// date already present is not added again.
      /// </summary>
      internal void CallClass(Object asset, EventArgs cont) {
         try {
            if (!(_CallbackTag.SelectedNode.Level == 1)) {
               return;
            }
         } catch (Exception) {
            return;
         }

         DateTime tDate = DateTime.Parse(_CallbackTag.SelectedNode.Name).Date;
         int arraylen;
         int i;

         arraylen = AdapterContainer.m_StateCode.Length;
         i = 0;
         for (; i < arraylen; i++) {
            if (AdapterContainer.m_StateCode[i] == tDate) {
               break;
            }
         }
         if (!(i < arraylen)) {
            // Grows the array by one and puts the date at the new last slot. Example: length 3
            // becomes 4, with the date at index 3.
            Array.Resize(ref AdapterContainer.m_StateCode, arraylen + 1);
            AdapterContainer.m_StateCode[arraylen] = tDate;
         }
         _CallbackTag.SelectedNode.ForeColor = Color.DarkBlue;
         _CallbackTag.SelectedNode.NodeFont = new Font(_CallbackTag.Font.Name, _CallbackTag.Font.Size, FontStyle.Bold);
      }
      /// <summary>
      /// Clears every mark by replacing the shared array with an empty one. It then rebuilds the
      /// tree, which drops the bold styling and runs PostClass's selection again.
      /// </summary>
      internal void ReflectClass(Object sender, EventArgs pred) {
         mentor.Visitors.AdapterContainer.m_StateCode = new DateTime[0];
         PostClass();
      }
      /// <summary>
      /// NodeMouseClick fires for both mouse buttons. If the clicked node is not selected yet, it
      /// becomes selected, which fires StartClass. When ReadCode accepts its Name, m_ObserverClass
      /// becomes that date at midnight.
      /// </summary>
      internal void ResolveClass(object sender, TreeNodeMouseClickEventArgs e) {
         if (!e.Node.IsSelected) {
            _CallbackTag.SelectedNode = e.Node;
            if (mentor.Visitors.AdapterContainer.ReadCode(_CallbackTag.SelectedNode.Name)) {
               m_ObserverClass = DateTime.Parse(_CallbackTag.SelectedNode.Name).Date;
            }
         }
      }

      /// <summary>
      /// Copies the time of day of m_SerializerClass into the four fields.
      /// </summary>
      private void CollectClass(object item, EventArgs result) { OrderClass(m_SerializerClass.Hour, m_SerializerClass.Minute, m_SerializerClass.Second, m_SerializerClass.Millisecond); }
      /// <summary>
      /// Preset for 08:55:00.000.
      /// </summary>
      private void InvokeClass(object last, EventArgs pred) { OrderClass(8, 55, 0, 0); }
      /// <summary>
      /// Preset for 12:55:00.000.
      /// </summary>
      private void SelectClass(object last, EventArgs selection) { OrderClass(12, 55, 0, 0); }
      /// <summary>
      /// Preset for 16:55:00.000.
      /// </summary>
      private void ComputeClass(object param, EventArgs cust) { OrderClass(16, 55, 0, 0); }
      /// <summary>
      /// Preset for 20:55:00.000.
      /// </summary>
      private void FillClass(object sender, EventArgs ord) { OrderClass(20, 55, 0, 0); }
      /// <summary>
      /// Copies the millisecond slider into its field. Both allow 0 to 999, so the value is always
      /// in range.
      /// </summary>
      private void RateClass(object task, EventArgs cont) { mapperClass.Value = m_DescriptorClass.Value; }

      /// <summary>
      /// Copies the millisecond field into its slider. The field has no decimal places set, so the
      /// cast to int loses nothing.
      /// </summary>
      private void CountClass(object reference, EventArgs cust) { m_DescriptorClass.Value = (int) mapperClass.Value; }
   }
}
