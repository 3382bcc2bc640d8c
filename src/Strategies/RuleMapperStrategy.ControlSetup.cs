/*
 * Builds the control's whole interface in one pass and wires its events to handler methods of the
 * same class. It creates three black picture boxes docked left, fill and right, ten context menu
 * strips with their items, an image list and a tooltip. Only three of the strips are set as a
 * ContextMenuStrip here, one per picture box; the rest are just configured. Every strip, the image
 * list and the tooltip are built on one shared component container. Layout is suspended on all
 * strips and the control, and initialization begun on all picture boxes, before any property is
 * set, and both are undone together only at the end. Every menu caption comes from
 * PublisherConsumer.CollectWrapper, called with an inline integer expression, and icons come from
 * the class's resource set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using mentor.Definitions;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Assigns every control field the rest of the class reads, so it has to run before any of
        /// those fields is used. Each call builds a brand-new set of controls and adds the three
        /// picture boxes to Controls again, so a second call would leave the first set still in the
        /// collection.
        /// </summary>
        private void NewResolver()
        {
            // Created first because the context menu strips, the image list and the tooltip below
            // take it in their constructors. That registers them with the container, so disposing
            // the container disposes all of them.
            this._Repository = new Container();
            // Reads from the resource set tied to RuleMapperStrategy. Keys follow
            // "fieldName.Property", e.g. "m_Issuer.Image", so renaming a field's resource key
            // without renaming the resource entry makes GetObject return null and the item shows
            // no icon.
            var b = new ComponentResourceManager(typeof(RuleMapperStrategy));
            // Centre picture box. It has the most event handlers of the three and uses the
            // interpreter strip as its right-click menu.
            this._Visitor = new PictureBox();
            // Main right-click menu for the centre box, built on the shared container like every
            // other strip here.
            this.interpreter = new ContextMenuStrip(this._Repository);
            this.m_Issuer = new ToolStripMenuItem();
            this._Context = new ToolStripMenuItem();
            this.m_Mapping = new ToolStripMenuItem();
            this.bridge = new ToolStripMenuItem();
            this.rule = new ToolStripMenuItem();
            this.m_ParamListener = new ToolStripMenuItem();
            this.client = new ToolStripMenuItem();
            this.request = new ToolStripMenuItem();
            this.m_Adapter = new ToolStripMenuItem();
            this.observerListener = new ToolStripMenuItem();
            this.managerListener = new ToolStripMenuItem();
            this._Service = new ToolStripMenuItem();
            this.m_Reg = new ToolStripMenuItem();
            this._Map = new ToolStripMenuItem();
            this._Attr = new ToolStripMenuItem();
            this.m_Process = new ToolStripMenuItem();
            this.m_Mock = new ToolStripSeparator();
            this.m_Message = new ToolStripMenuItem();
            this.importer = new ToolStripMenuItem();
            this._Page = new ToolStripMenuItem();
            this.m_Callback = new ToolStripMenuItem();
            this.m_Helper = new ToolStripMenuItem();
            this.m_Registry = new ToolStripSeparator();
            this.broadcaster = new ToolStripMenuItem();
            this.worker = new ToolStripMenuItem();
            this._Proxy = new ToolStripMenuItem();
            this.comparator = new ToolStripMenuItem();
            this._Field = new ToolStripMenuItem();
            this.m_Getter = new ToolStripMenuItem();
            this.queue = new ToolStripMenuItem();
            this.pool = new ToolStripMenuItem();
            this._Singleton = new ToolStripSeparator();
            this._Annotation = new ToolStripMenuItem();
            this._Proc = new ToolStripMenuItem();
            this.m_ResolverListener = new ToolStripMenuItem();
            this.listenerListener = new ToolStripSeparator();
            this.m_VisitorListener = new ToolStripMenuItem();
            this.m_Order = new ToolStripMenuItem();
            this.interceptor = new ToolStripMenuItem();
            this._Product = new ToolStripMenuItem();
            this._Customer = new ToolStripSeparator();
            this._Exporter = new ToolStripMenuItem();
            this.collection = new ToolStripMenuItem();
            this.invocation = new ToolStripSeparator();
            this.dispatcher = new ToolStripMenuItem();
            this.m_Reader = new ToolStripMenuItem();
            this._Method = new ToolStripSeparator();
            this.advisor = new ToolStripMenuItem();
            this.account = new ToolStripMenuItem();
            this._Model = new ToolStripMenuItem();
            this.m_Manager = new ToolStripMenuItem();
            this.m_Composer = new ToolStripMenuItem();
            this.m_BridgeListener = new ToolStripMenuItem();
            this.m_MappingListener = new ToolStripMenuItem();
            this._Descriptor = new ToolStripMenuItem();
            // Second strip, whose Name is set to "contextMenuStrip1". No control in this method
            // takes it as its ContextMenuStrip.
            this.m_Property = new ContextMenuStrip(this._Repository);
            this._Setter = new ToolStripMenuItem();
            this.interpreterListener = new ToolStripMenuItem();
            this._DescriptorListener = new ToolStripMenuItem();
            this._StubListener = new ToolStripMenuItem();
            this.m_IssuerListener = new ToolStripSeparator();
            this._Mapper = new ToolStripMenuItem();
            this._Consumer = new ToolStripMenuItem();
            this.contextListener = new ToolStripMenuItem();
            // Strip with four icon items and its own Opening handler, named "acceptMenu". No
            // control here takes it as its menu.
            this.m_Stub = new ContextMenuStrip(this._Repository);
            this.m_Serializer = new ToolStripMenuItem();
            this._Info = new ToolStripMenuItem();
            this._Reponse = new ToolStripMenuItem();
            this._Param = new ToolStripMenuItem();
            // Left-hand picture box. Its only wiring is the _Ref menu; it gets no mouse handlers.
            this.database = new PictureBox();
            this._Ref = new ContextMenuStrip(this._Repository);
            this._Connection = new ToolStripMenuItem();
            this.m_Item = new ToolStripMenuItem();
            this.m_Creator = new ToolStripMenuItem();
            this._Iterator = new ToolStripMenuItem();
            this.authentication = new ToolStripSeparator();
            this._Token = new ToolStripMenuItem();
            this.m_Decorator = new ToolStripMenuItem();
            this._Initializer = new ToolStripMenuItem();
            this.printer = new ToolStripMenuItem();
            this._Factory = new ToolStripMenuItem();
            this.m_Facade = new ToolStripSeparator();
            this.specification = new ToolStripMenuItem();
            this.record = new ToolStripMenuItem();
            this._Definition = new ToolStripMenuItem();
            this.m_Parameter = new ToolStripMenuItem();
            this.@event = new ToolStripMenuItem();
            this.m_Indexer = new ToolStripMenuItem();
            this._Tokenizer = new ToolStripMenuItem();
            this.global = new ToolStripMenuItem();
            this.exception = new ToolStripSeparator();
            this.m_Object = new ToolStripMenuItem();
            this._Schema = new ToolStripMenuItem();
            this.m_Policy = new ToolStripMenuItem();
            this._Server = new ToolStripSeparator();
            this.tests = new ToolStripMenuItem();
            // Right-hand picture box, paired with the _Processor menu and its own set of mouse
            // handlers.
            this._Merchant = new PictureBox();
            this._Processor = new ContextMenuStrip(this._Repository);
            this.m_Container = new ToolStripMenuItem();
            this.m_Code = new ToolStripMenuItem();
            this.m_Error = new ToolStripSeparator();
            this.prototype = new ToolStripMenuItem();
            this.parser = new ToolStripMenuItem();
            this.m_Algo = new ToolStripSeparator();
            this.wrapper = new ToolStripMenuItem();
            this._Dic = new ToolStripMenuItem();
            this.task = new ToolStripSeparator();
            this.attribute = new ToolStripMenuItem();
            this._Rules = new ToolStripMenuItem();
            this.predicate = new ToolStripMenuItem();
            this._State = new ContextMenuStrip(this._Repository);
            this.expression = new ToolStripMenuItem();
            this._Tag = new ToolStripMenuItem();
            // Image list on the shared container; its images come from a single resource stream
            // further down.
            this._Class = new ImageList(this._Repository);
            // Tooltip on the shared container. It starts inactive, so nothing shows until some
            // handler sets Active.
            this.list = new ToolTip(this._Repository);
            this.m_System = new ContextMenuStrip(this._Repository);
            this.role = new ToolStripMenuItem();
            this.m_Thread = new ToolStripMenuItem();
            this._Publisher = new ToolStripMenuItem();
            this.config = new ToolStripMenuItem();
            this._Val = new ToolStripMenuItem();
            this._Struct = new ToolStripMenuItem();
            this._Params = new ContextMenuStrip(this._Repository);
            this.status = new ToolStripMenuItem();
            this.m_Test = new ContextMenuStrip(this._Repository);
            this.writer = new ToolStripMenuItem();
            this._PropertyListener = new ContextMenuStrip(this._Repository);
            this.mapperListener = new ToolStripMenuItem();
            this.serializerListener = new ToolStripMenuItem();
            this.m_RuleListener = new ToolStripMenuItem();
            ((ISupportInitialize)this._Visitor).BeginInit();
            // From here to the next property assignment, each strip and the control stop laying
            // out, and each picture box (the casts to ISupportInitialize) begins initialization.
            // The matching EndInit and ResumeLayout calls at the end come in the same order, so
            // adding items and setting sizes doesn't trigger a relayout after every single
            // assignment.
            this.interpreter.SuspendLayout();
            this.m_Property.SuspendLayout();
            this.m_Stub.SuspendLayout();
            ((ISupportInitialize)this.database).BeginInit();
            this._Ref.SuspendLayout();
            ((ISupportInitialize)this._Merchant).BeginInit();
            this._Processor.SuspendLayout();
            this._State.SuspendLayout();
            this.m_System.SuspendLayout();
            this._Params.SuspendLayout();
            this.m_Test.SuspendLayout();
            this._PropertyListener.SuspendLayout();
            // Suspended last and resumed last, so the docking of the three picture boxes is
            // computed once, after all of them are added.
            this.SuspendLayout();
            // Black background, the same on all three boxes. Right-clicking the box shows the
            // interpreter strip.
            this._Visitor.BackColor = System.Drawing.Color.Black;
            this._Visitor.ContextMenuStrip = this.interpreter;
            this._Visitor.Cursor = Cursors.Default;
            // Fill takes whatever width the left and right boxes leave. With the control 489 wide
            // and each side box 109, that is 489 − 109 − 109 = 271, which matches the Size below;
            // the Location x of 109 is the left box's width. Docking overrides both values at
            // layout time.
            this._Visitor.Dock = DockStyle.Fill;
            this._Visitor.Location = new System.Drawing.Point(109, 0);
            // Keeps the box at least 20×20 even if the control is shrunk until the side boxes take
            // most of the width.
            this._Visitor.MinimumSize = new System.Drawing.Size(20, 20);
            this._Visitor.Name = "_Visitor";
            this._Visitor.Size = new System.Drawing.Size(271, 282);
            this._Visitor.TabIndex = 0;
            this._Visitor.TabStop = false;
            // For a single click, WinForms raises MouseDown, Click, MouseClick, then MouseUp on
            // this box. So LoginResolver runs before InitResolver and SearchResolver, and
            // ConnectResolver runs after both.
            this._Visitor.MouseClick += new MouseEventHandler(this.SearchResolver);
            // Plain Click subscribes in addition to MouseClick. Both fire for one mouse click, so
            // InitResolver and SearchResolver each run once per click.
            this._Visitor.Click += InitResolver;
            // A double click first raises the complete single-click sequence, so InitResolver,
            // SearchResolver and the down/up handlers have already run once before TestResolver is
            // called.
            this._Visitor.MouseDoubleClick += new MouseEventHandler(this.TestResolver);
            this._Visitor.MouseDown += new MouseEventHandler(this.LoginResolver);
            // MouseLeave carries a plain EventArgs, which is why it uses EventHandler while the
            // other mouse events use MouseEventHandler.
            this._Visitor.MouseLeave += new EventHandler(this.PatchResolver);
            this._Visitor.MouseMove += new MouseEventHandler(this.IncludeResolver);
            this._Visitor.MouseUp += new MouseEventHandler(this.ConnectResolver);
            // Unlike the literal "Segoe UI" on the other strips, the font family name here is
            // whatever string CollectWrapper returns for the computed argument. Size is 9 points,
            // and 134 is the GDI character set byte passed to every font in this method.
            this.interpreter.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986925949), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interpreter.ImageScalingSize = new System.Drawing.Size(20, 20);
            // AddRange order sets the on-screen order, not the order the items are configured
            // below. m_RuleListener is 11th here but only gets its text and handler at the very
            // end of the method. _Service and m_Order open submenus and have no Click handler.
            this.interpreter.Items.AddRange(new ToolStripItem[] { this.m_Issuer, this._Context, this.m_Mapping, this.bridge, this.rule, this.m_ParamListener, this.client, this.request, this.m_Adapter, this.observerListener, this.m_RuleListener, this.managerListener, this._Service, this.m_Order, this.m_Manager, this.m_Composer, this.m_BridgeListener, this.m_MappingListener, this._Descriptor });
            this.interpreter.Name = "insertMenu";
            this.interpreter.Size = new System.Drawing.Size(293, 444);
            // Raised just before the menu shows. Setting e.Cancel to true in ViewResolver keeps
            // the menu from appearing for that right-click.
            this.interpreter.Opening += new CancelEventHandler(this.ViewResolver);
            // Images are cast straight to Image. A missing key yields null and an item with no
            // icon, while a resource of another type would throw InvalidCastException during
            // construction.
            this.m_Issuer.Image = (System.Drawing.Image)b.GetObject("m_Issuer.Image");
            // ImageScaling None draws the icon at its own pixel size and ignores the strip's 20×20
            // ImageScalingSize.
            this.m_Issuer.ImageScaling = ToolStripItemImageScaling.None;
            this.m_Issuer.Name = "m_Issuer";
            this.m_Issuer.Size = new System.Drawing.Size(292, 22);
            // Each caption argument is a constant int expression built from XOR, shift, complement
            // or wrapped arithmetic. Operator precedence makes a unary minus or ~ and a shift bind
            // tighter than ^, so the value passed is the XOR of the already-shifted or
            // complemented operands.
            this.m_Issuer.Text = PublisherConsumer.CollectWrapper(185934115 ^ 185935635);
            // Subscribing with a method group is the same as the explicit new EventHandler(...)
            // form used on some other items; both create one EventHandler delegate.
            this.m_Issuer.Click += CustomizeResolver;
            this._Context.Image = (System.Drawing.Image)b.GetObject("_Context.Image");
            this._Context.ImageScaling = ToolStripItemImageScaling.None;
            this._Context.Name = "_Context";
            this._Context.Size = new System.Drawing.Size(292, 22);
            this._Context.Text = PublisherConsumer.CollectWrapper(466093610 ^ 466092194);
            this._Context.Click += CancelResolver;
            // No image is assigned, so the None scaling only takes effect if an icon is set on
            // this item later.
            this.m_Mapping.ImageScaling = ToolStripItemImageScaling.None;
            this.m_Mapping.Name = "m_Mapping";
            this.m_Mapping.Size = new System.Drawing.Size(292, 22);
            this.m_Mapping.Text = PublisherConsumer.CollectWrapper(282535672 ^ 282533944);
            this.m_Mapping.Click += RemoveResolver;
            this.bridge.ImageScaling = ToolStripItemImageScaling.None;
            this.bridge.Name = "bridge";
            this.bridge.Size = new System.Drawing.Size(292, 22);
            this.bridge.Text = PublisherConsumer.CollectWrapper(1402013900 ^ 1402015266);
            this.bridge.Click += LogoutResolver;
            this.rule.ImageScaling = ToolStripItemImageScaling.None;
            this.rule.Name = "rule";
            this.rule.Size = new System.Drawing.Size(292, 22);
            // ~ on a constant is a bitwise complement, so ~x equals −x − 1. The expression is the
            // XOR of that complement with the second operand.
            this.rule.Text = PublisherConsumer.CollectWrapper(~1688721436 ^ -1688723253);
            this.rule.Click += ReflectResolver;
            // No ImageScaling is set, so it keeps the default SizeToFit: any image assigned later
            // would be scaled to the strip's 20×20.
            this.m_ParamListener.Name = "m_ParamListener";
            this.m_ParamListener.Size = new System.Drawing.Size(292, 22);
            // In a constant expression the sum would overflow int, which C# rejects unless it is
            // wrapped in unchecked. unchecked lets it wrap around to a negative int before the
            // XOR.
            this.m_ParamListener.Text = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773372333);
            this.m_ParamListener.Click += new EventHandler(this.ResolveResolver);
            this.client.ImageScaling = ToolStripItemImageScaling.None;
            this.client.Name = "client";
            this.client.Size = new System.Drawing.Size(292, 22);
            // Shifts in constant expressions are never overflow-checked, so a left shift that
            // pushes bits past bit 31 needs no unchecked and simply drops them.
            this.client.Text = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640462142);
            this.client.Click += SelectResolver;
            this.request.ImageScaling = ToolStripItemImageScaling.None;
            this.request.Name = "request";
            this.request.Size = new System.Drawing.Size(292, 22);
            this.request.Text = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820014801);
            this.request.Click += ConcatListener;
            this.m_Adapter.Name = "m_Adapter";
            this.m_Adapter.Size = new System.Drawing.Size(292, 22);
            this.m_Adapter.Text = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443815113);
            this.m_Adapter.Click += CloneListener;
            this.observerListener.Name = "observerListener";
            this.observerListener.Size = new System.Drawing.Size(292, 22);
            this.observerListener.Text = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28970992);
            // Same delegate as the method-group form; the explicit EventHandler construction
            // changes nothing at run time.
            this.observerListener.Click += new EventHandler(this.PopVisitor);
            this.managerListener.Name = "managerListener";
            this.managerListener.Size = new System.Drawing.Size(292, 22);
            this.managerListener.Text = PublisherConsumer.CollectWrapper(185934115 ^ 185936263);
            this.managerListener.Click += RevertListener;
            // Submenu of 25 entries. Its four separators (m_Mock, m_Registry, _Singleton,
            // listenerListener) split them into groups of 4, 6, 8, 3 and 1. Inserting or moving an
            // item here changes which group it falls into.
            this._Service.DropDownItems.AddRange(new ToolStripItem[] { this.m_Reg, this._Map, this._Attr, this.m_Process, this.m_Mock, this.m_Message, this.importer, this._Page, this.m_Callback, this.m_Helper, this.m_Registry, this.broadcaster, this.worker, this._Proxy, this.comparator, this._Field, this.m_Getter, this.queue, this.pool, this._Singleton, this._Annotation, this._Proc, this.m_ResolverListener, this.listenerListener, this.m_VisitorListener });
            this._Service.Name = "_Service";
            this._Service.Size = new System.Drawing.Size(292, 22);
            this._Service.Text = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663214775);
            // Submenu items are 130 wide, narrower than the 292 of the parent strip, because each
            // drop-down sizes itself independently.
            this.m_Reg.Name = "m_Reg";
            this.m_Reg.Size = new System.Drawing.Size(130, 22);
            this.m_Reg.Text = PublisherConsumer.CollectWrapper(185934115 ^ 185935927);
            this.m_Reg.Click += CalculateListener;
            this._Map.Name = "_Map";
            this._Map.Size = new System.Drawing.Size(130, 22);
            this._Map.Text = PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169763418);
            this._Map.Click += ListListener;
            this._Attr.Name = "_Attr";
            this._Attr.Size = new System.Drawing.Size(130, 22);
            this._Attr.Text = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631922250);
            this._Attr.Click += ChangeListener;
            this.m_Process.Name = "m_Process";
            this.m_Process.Size = new System.Drawing.Size(130, 22);
            this.m_Process.Text = PublisherConsumer.CollectWrapper(1845708199 ^ 1845709883);
            this.m_Process.Click += StopListener;
            // Separators are 6 pixels tall against 22 for items, and 3 narrower than the items
            // they sit between.
            this.m_Mock.Name = "m_Mock";
            this.m_Mock.Size = new System.Drawing.Size(127, 6);
            this.m_Message.Name = "m_Message";
            this.m_Message.Size = new System.Drawing.Size(130, 22);
            // >> on a negative int is an arithmetic shift, so the sign bit is copied in and the
            // shifted value stays negative before the XOR.
            this.m_Message.Text = PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100097819);
            this.m_Message.Click += OrderListener;
            this.importer.Name = "importer";
            this.importer.Size = new System.Drawing.Size(130, 22);
            this.importer.Text = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773371091);
            this.importer.Click += StartListener;
            this._Page.Name = "_Page";
            this._Page.Size = new System.Drawing.Size(130, 22);
            this._Page.Text = PublisherConsumer.CollectWrapper(-662181988 ^ -662180438);
            this._Page.Click += AssetListener;
            this.m_Callback.Name = "m_Callback";
            this.m_Callback.Size = new System.Drawing.Size(130, 22);
            this.m_Callback.Text = PublisherConsumer.CollectWrapper(-662181988 ^ -662180416);
            this.m_Callback.Click += AwakeListener;
            this.m_Helper.Name = "m_Helper";
            this.m_Helper.Size = new System.Drawing.Size(130, 22);
            this.m_Helper.Text = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094924017);
            this.m_Helper.Click += CallListener;
            this.m_Registry.Name = "m_Registry";
            this.m_Registry.Size = new System.Drawing.Size(127, 6);
            this.broadcaster.Name = "broadcaster";
            this.broadcaster.Size = new System.Drawing.Size(130, 22);
            this.broadcaster.Text = PublisherConsumer.CollectWrapper(692693301 ^ 692691943);
            this.broadcaster.Click += ReflectListener;
            this.worker.Name = "worker";
            this.worker.Size = new System.Drawing.Size(130, 22);
            this.worker.Text = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26872748);
            this.worker.Click += ResolveListener;
            this._Proxy.Name = "_Proxy";
            this._Proxy.Size = new System.Drawing.Size(130, 22);
            this._Proxy.Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931684683);
            this._Proxy.Click += CollectListener;
            this.comparator.Name = "comparator";
            this.comparator.Size = new System.Drawing.Size(130, 22);
            this.comparator.Text = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207545299);
            this.comparator.Click += InvokeListener;
            this._Field.Name = "_Field";
            this._Field.Size = new System.Drawing.Size(130, 22);
            this._Field.Text = PublisherConsumer.CollectWrapper(~-239782342 ^ 239780525);
            this._Field.Click += SelectListener;
            this.m_Getter.Name = "m_Getter";
            this.m_Getter.Size = new System.Drawing.Size(130, 22);
            this.m_Getter.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662739454);
            this.m_Getter.Click += ComputeListener;
            this.queue.Name = "queue";
            this.queue.Size = new System.Drawing.Size(130, 22);
            this.queue.Text = PublisherConsumer.CollectWrapper(~-58467288 ^ 58468463);
            this.queue.Click += FillListener;
            this.pool.Name = "pool";
            this.pool.Size = new System.Drawing.Size(130, 22);
            this.pool.Text = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510958735);
            this.pool.Click += RateListener;
            this._Singleton.Name = "_Singleton";
            this._Singleton.Size = new System.Drawing.Size(127, 6);
            this._Annotation.Name = "_Annotation";
            this._Annotation.Size = new System.Drawing.Size(130, 22);
            this._Annotation.Text = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159169508);
            this._Annotation.Click += CountListener;
            this._Proc.Name = "_Proc";
            this._Proc.Size = new System.Drawing.Size(130, 22);
            this._Proc.Text = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265188014);
            this._Proc.Click += ForgotListener;
            this.m_ResolverListener.Name = "m_ResolverListener";
            this.m_ResolverListener.Size = new System.Drawing.Size(130, 22);
            this.m_ResolverListener.Text = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856401517);
            this.m_ResolverListener.Click += DisableListener;
            this.listenerListener.Name = "listenerListener";
            this.listenerListener.Size = new System.Drawing.Size(127, 6);
            this.m_VisitorListener.Name = "m_VisitorListener";
            this.m_VisitorListener.Size = new System.Drawing.Size(130, 22);
            this.m_VisitorListener.Text = PublisherConsumer.CollectWrapper(1845708199 ^ 1845709165);
            this.m_VisitorListener.Click += CheckListener;
            // Second submenu: 12 entries, with three separators (_Customer, invocation, _Method)
            // giving four groups of three, two, two and three.
            this.m_Order.DropDownItems.AddRange(new ToolStripItem[] { this.interceptor, this._Product, this._Customer, this._Exporter, this.collection, this.invocation, this.dispatcher, this.m_Reader, this._Method, this.advisor, this.account, this._Model });
            this.m_Order.Name = "m_Order";
            this.m_Order.Size = new System.Drawing.Size(292, 22);
            this.m_Order.Text = PublisherConsumer.CollectWrapper(236375648 ^ 236372618);
            this.interceptor.Name = "interceptor";
            // Items in this submenu are 178 wide and its separators 175, the widths its drop-down
            // was laid out with.
            this.interceptor.Size = new System.Drawing.Size(178, 22);
            this.interceptor.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662739828);
            this.interceptor.Click += RegisterListener;
            this._Product.Name = "_Product";
            this._Product.Size = new System.Drawing.Size(178, 22);
            this._Product.Text = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15768102);
            this._Product.Click += ReadListener;
            this._Customer.Name = "_Customer";
            this._Customer.Size = new System.Drawing.Size(175, 6);
            this._Exporter.Name = "_Exporter";
            this._Exporter.Size = new System.Drawing.Size(178, 22);
            this._Exporter.Text = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443814249);
            this._Exporter.Click += PostListener;
            this.collection.Name = "collection";
            this.collection.Size = new System.Drawing.Size(178, 22);
            this.collection.Text = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057439192);
            this.collection.Click += PrepareListener;
            this.invocation.Name = "invocation";
            this.invocation.Size = new System.Drawing.Size(175, 6);
            this.dispatcher.Name = "dispatcher";
            this.dispatcher.Size = new System.Drawing.Size(178, 22);
            this.dispatcher.Text = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477030696);
            this.dispatcher.Click += InstantiateListener;
            this.m_Reader.Name = "m_Reader";
            this.m_Reader.Size = new System.Drawing.Size(178, 22);
            this.m_Reader.Text = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622951727);
            this.m_Reader.Click += AddListener;
            this._Method.Name = "_Method";
            this._Method.Size = new System.Drawing.Size(175, 6);
            this.advisor.Name = "advisor";
            this.advisor.Size = new System.Drawing.Size(178, 22);
            this.advisor.Text = PublisherConsumer.CollectWrapper(~471614233 ^ -471616898);
            this.advisor.Click += SetListener;
            this.account.Name = "account";
            this.account.Size = new System.Drawing.Size(178, 22);
            this.account.Text = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595982540);
            this.account.Click += CreateListener;
            this._Model.Name = "_Model";
            this._Model.Size = new System.Drawing.Size(178, 22);
            this._Model.Text = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510957661);
            this._Model.Click += SortListener;
            // The only item with its own font and colour: bold 10.5-point red. It stands out from
            // the 9-point items around it in the interpreter strip.
            this.m_Manager.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_Manager.ForeColor = System.Drawing.Color.Red;
            this.m_Manager.ImageScaling = ToolStripItemImageScaling.None;
            this.m_Manager.Name = "m_Manager";
            this.m_Manager.Size = new System.Drawing.Size(292, 22);
            this.m_Manager.Text = PublisherConsumer.CollectWrapper(19681376 ^ 19685210);
            this.m_Manager.Click += WriteResolver;
            this.m_Composer.ImageScaling = ToolStripItemImageScaling.None;
            this.m_Composer.Name = "m_Composer";
            this.m_Composer.Size = new System.Drawing.Size(292, 22);
            this.m_Composer.Text = PublisherConsumer.CollectWrapper(1282978579 ^ 1282980963);
            this.m_Composer.Click += ComputeResolver;
            this.m_BridgeListener.Name = "m_BridgeListener";
            this.m_BridgeListener.Size = new System.Drawing.Size(292, 22);
            this.m_BridgeListener.Text = PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932603160);
            // The last three items of the interpreter strip go to the Visitor-named handlers
            // SetupVisitor, ManageVisitor and then AssetResolver, not to the Listener group used
            // by the submenus.
            this.m_BridgeListener.Click += SetupVisitor;
            this.m_MappingListener.Name = "m_MappingListener";
            this.m_MappingListener.Size = new System.Drawing.Size(292, 22);
            this.m_MappingListener.Text = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064250862);
            this.m_MappingListener.Click += ManageVisitor;
            // Like m_Issuer and _Context, this is one of the three top-level interpreter items
            // with a resource icon, drawn unscaled.
            this._Descriptor.Image = (System.Drawing.Image)b.GetObject("_Descriptor.Image");
            this._Descriptor.ImageScaling = ToolStripItemImageScaling.None;
            this._Descriptor.Name = "_Descriptor";
            this._Descriptor.Size = new System.Drawing.Size(292, 22);
            this._Descriptor.Text = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183037928);
            this._Descriptor.Click += AssetResolver;
            // This strip, like most others, sets the literal "Segoe UI" 9-point font instead of a
            // CollectWrapper name.
            this.m_Property.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_Property.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Eight entries, with one separator (m_IssuerListener) after the fourth, giving groups
            // of four and three.
            this.m_Property.Items.AddRange(new ToolStripItem[] { this._Setter, this.interpreterListener, this._DescriptorListener, this._StubListener, this.m_IssuerListener, this._Mapper, this._Consumer, this.contextListener });
            this.m_Property.Name = "contextMenuStrip1";
            this.m_Property.Size = new System.Drawing.Size(215, 164);
            this._Setter.Name = "_Setter";
            this._Setter.Size = new System.Drawing.Size(214, 22);
            this._Setter.Text = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487904693);
            this._Setter.Click += PopListener;
            this.interpreterListener.Name = "interpreterListener";
            this.interpreterListener.Size = new System.Drawing.Size(214, 22);
            this.interpreterListener.Text = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796826611);
            // Explicit EventHandler form again; same behaviour as the method-group subscriptions
            // nearby.
            this.interpreterListener.Click += new EventHandler(this.FlushListener);
            this._DescriptorListener.Name = "_DescriptorListener";
            this._DescriptorListener.Size = new System.Drawing.Size(214, 22);
            this._DescriptorListener.Text = PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637012804);
            this._DescriptorListener.Click += CustomizeVisitor;
            this._StubListener.Name = "_StubListener";
            this._StubListener.Size = new System.Drawing.Size(214, 22);
            this._StubListener.Text = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280721914);
            this._StubListener.Click += new EventHandler(this.ViewVisitor);
            this.m_IssuerListener.Name = "m_IssuerListener";
            this.m_IssuerListener.Size = new System.Drawing.Size(211, 6);
            // Only item in this strip with ImageScaling None. The others keep SizeToFit.
            this._Mapper.ImageScaling = ToolStripItemImageScaling.None;
            this._Mapper.Name = "_Mapper";
            this._Mapper.Size = new System.Drawing.Size(214, 22);
            this._Mapper.Text = PublisherConsumer.CollectWrapper(~578237711 ^ -578233420);
            this._Mapper.Click += ListResolver;
            this._Consumer.Name = "_Consumer";
            this._Consumer.Size = new System.Drawing.Size(214, 22);
            this._Consumer.Text = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671056159);
            this._Consumer.Click += new EventHandler(this.ViewListener);
            this.contextListener.Name = "contextListener";
            this.contextListener.Size = new System.Drawing.Size(214, 22);
            this.contextListener.Text = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820017281);
            this.contextListener.Click += FindListener;
            this.m_Stub.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_Stub.ImageScalingSize = new System.Drawing.Size(20, 20);
            // All four items carry a resource image drawn at its native size. A missing key leaves
            // that item text-only.
            this.m_Stub.Items.AddRange(new ToolStripItem[] { this.m_Serializer, this._Info, this._Reponse, this._Param });
            this.m_Stub.Name = "acceptMenu";
            this.m_Stub.Size = new System.Drawing.Size(119, 92);
            // FillResolver can cancel the opening through e.Cancel. The handler is wired even
            // though this method never shows the strip itself.
            this.m_Stub.Opening += new CancelEventHandler(this.FillResolver);
            this.m_Serializer.Image = (System.Drawing.Image)b.GetObject("m_Serializer.Image");
            this.m_Serializer.ImageScaling = ToolStripItemImageScaling.None;
            this.m_Serializer.Name = "m_Serializer";
            this.m_Serializer.Size = new System.Drawing.Size(118, 22);
            this.m_Serializer.Text = PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17107405);
            this.m_Serializer.Click += CallResolver;
            this._Info.Image = (System.Drawing.Image)b.GetObject("_Info.Image");
            this._Info.ImageScaling = ToolStripItemImageScaling.None;
            this._Info.Name = "_Info";
            this._Info.Size = new System.Drawing.Size(118, 22);
            this._Info.Text = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685919968);
            this._Info.Click += CollectResolver;
            this._Reponse.Image = (System.Drawing.Image)b.GetObject("_Reponse.Image");
            this._Reponse.ImageScaling = ToolStripItemImageScaling.None;
            this._Reponse.Name = "_Reponse";
            this._Reponse.Size = new System.Drawing.Size(118, 22);
            this._Reponse.Text = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28972358);
            this._Reponse.Click += InvokeResolver;
            this._Param.Image = (System.Drawing.Image)b.GetObject("_Param.Image");
            this._Param.ImageScaling = ToolStripItemImageScaling.None;
            this._Param.Name = "_Param";
            this._Param.Size = new System.Drawing.Size(118, 22);
            this._Param.Text = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183037130);
            this._Param.Click += AwakeResolver;
            this.database.BackColor = System.Drawing.Color.Black;
            // Right-clicking the left box shows the _Ref strip, whose Opening is routed to
            // DefineListener.
            this.database.ContextMenuStrip = this._Ref;
            // Dock Left with width 109 claims the leftmost 109 pixels of the 489-wide control; the
            // Location of (0,0) agrees with where docking puts it.
            this.database.Dock = DockStyle.Left;
            this.database.Location = new System.Drawing.Point(0, 0);
            this.database.Name = "database";
            this.database.Size = new System.Drawing.Size(109, 282);
            // TabStop false on all three boxes keeps keyboard focus from cycling onto them; their
            // TabIndex values 0, 5 and 3 then have no effect on tabbing.
            this.database.TabIndex = 5;
            this.database.TabStop = false;
            this._Ref.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Ref.ImageScalingSize = new System.Drawing.Size(20, 20);
            // 25 entries. Its four separators (authentication, m_Facade, exception, _Server) split
            // them into groups of 4, 5, 8, 3 and 1.
            this._Ref.Items.AddRange(new ToolStripItem[] { this._Connection, this.m_Item, this.m_Creator, this._Iterator, this.authentication, this._Token, this.m_Decorator, this._Initializer, this.printer, this._Factory, this.m_Facade, this.specification, this.record, this._Definition, this.m_Parameter, this.@event, this.m_Indexer, this._Tokenizer, this.global, this.exception, this.m_Object, this._Schema, this.m_Policy, this._Server, this.tests });
            // Table layout replaces the default vertical stack for this strip. No row or column
            // settings are made here, so the layout's defaults decide the arrangement.
            this._Ref.LayoutStyle = ToolStripLayoutStyle.Table;
            this._Ref.Name = "refMenu";
            this._Ref.Size = new System.Drawing.Size(131, 490);
            // DefineListener can cancel this menu before it is shown by setting e.Cancel.
            this._Ref.Opening += new CancelEventHandler(this.DefineListener);
            this._Connection.Name = "_Connection";
            this._Connection.Size = new System.Drawing.Size(130, 22);
            this._Connection.Text = PublisherConsumer.CollectWrapper(-28374064 ^ -28376380);
            this._Connection.Click += UpdateListener;
            this.m_Item.Name = "m_Item";
            this.m_Item.Size = new System.Drawing.Size(130, 22);
            this.m_Item.Text = PublisherConsumer.CollectWrapper(1945809164 ^ 1945811016);
            this.m_Item.Click += PublishListener;
            this.m_Creator.Name = "m_Creator";
            this.m_Creator.Size = new System.Drawing.Size(130, 22);
            this.m_Creator.Text = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468792168);
            this.m_Creator.Click += GetListener;
            this._Iterator.Name = "_Iterator";
            this._Iterator.Size = new System.Drawing.Size(130, 22);
            this._Iterator.Text = PublisherConsumer.CollectWrapper(1424833727 ^ 1424831779);
            this._Iterator.Click += DeleteListener;
            this.authentication.Name = "authentication";
            this.authentication.Size = new System.Drawing.Size(127, 6);
            this._Token.Name = "_Token";
            // From _Token onward, every non-separator item of this strip gets Overflow.Always. The
            // first four items keep the default.
            this._Token.Overflow = ToolStripItemOverflow.Always;
            this._Token.Size = new System.Drawing.Size(130, 22);
            this._Token.Text = PublisherConsumer.CollectWrapper(1282978579 ^ 1282980607);
            this._Token.Click += CalcListener;
            this.m_Decorator.Name = "m_Decorator";
            this.m_Decorator.Overflow = ToolStripItemOverflow.Always;
            this.m_Decorator.Size = new System.Drawing.Size(130, 22);
            this.m_Decorator.Text = PublisherConsumer.CollectWrapper(910192922 ^ 910195466);
            this.m_Decorator.Click += MapListener;
            this._Initializer.Name = "_Initializer";
            this._Initializer.Overflow = ToolStripItemOverflow.Always;
            this._Initializer.Size = new System.Drawing.Size(130, 22);
            this._Initializer.Text = PublisherConsumer.CollectWrapper(~-216759383 ^ 216757856);
            this._Initializer.Click += SearchListener;
            this.printer.Name = "printer";
            this.printer.Overflow = ToolStripItemOverflow.Always;
            this.printer.Size = new System.Drawing.Size(130, 22);
            this.printer.Text = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335210541);
            this.printer.Click += TestListener;
            this._Factory.Name = "_Factory";
            this._Factory.Overflow = ToolStripItemOverflow.Always;
            this._Factory.Size = new System.Drawing.Size(130, 22);
            this._Factory.Text = PublisherConsumer.CollectWrapper(~217886587 ^ -217884154);
            this._Factory.Click += LoginListener;
            this.m_Facade.Name = "m_Facade";
            this.m_Facade.Size = new System.Drawing.Size(127, 6);
            this.specification.Name = "specification";
            this.specification.Overflow = ToolStripItemOverflow.Always;
            this.specification.Size = new System.Drawing.Size(130, 22);
            this.specification.Text = PublisherConsumer.CollectWrapper(-193735 ^ -196117);
            this.specification.Click += PatchListener;
            this.record.Name = "record";
            this.record.Overflow = ToolStripItemOverflow.Always;
            this.record.Size = new System.Drawing.Size(130, 22);
            this.record.Text = PublisherConsumer.CollectWrapper(439760775 ^ 439762289);
            this.record.Click += IncludeListener;
            this._Definition.Name = "_Definition";
            this._Definition.Overflow = ToolStripItemOverflow.Always;
            this._Definition.Size = new System.Drawing.Size(130, 22);
            this._Definition.Text = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057438466);
            this._Definition.Click += ConnectListener;
            this.m_Parameter.Name = "m_Parameter";
            this.m_Parameter.Overflow = ToolStripItemOverflow.Always;
            this.m_Parameter.Size = new System.Drawing.Size(130, 22);
            this.m_Parameter.Text = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856400211);
            this.m_Parameter.Click += ResetListener;
            // @ lets the C# keyword event serve as a field name. The Name string is the plain
            // "event".
            this.@event.Name = "event";
            this.@event.Overflow = ToolStripItemOverflow.Always;
            this.@event.Size = new System.Drawing.Size(130, 22);
            this.@event.Text = PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619143012);
            this.@event.Click += InterruptListener;
            this.m_Indexer.Name = "m_Indexer";
            this.m_Indexer.Overflow = ToolStripItemOverflow.Always;
            this.m_Indexer.Size = new System.Drawing.Size(130, 22);
            this.m_Indexer.Text = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28970000);
            this.m_Indexer.Click += ValidateListener;
            this._Tokenizer.Name = "_Tokenizer";
            this._Tokenizer.Overflow = ToolStripItemOverflow.Always;
            this._Tokenizer.Size = new System.Drawing.Size(130, 22);
            this._Tokenizer.Text = PublisherConsumer.CollectWrapper(654081944 ^ 654079008);
            this._Tokenizer.Click += ExcludeListener;
            this.global.Name = "global";
            this.global.Overflow = ToolStripItemOverflow.Always;
            this.global.Size = new System.Drawing.Size(130, 22);
            this.global.Text = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335210927);
            this.global.Click += CompareListener;
            this.exception.Name = "exception";
            this.exception.Size = new System.Drawing.Size(127, 6);
            this.m_Object.Name = "m_Object";
            this.m_Object.Overflow = ToolStripItemOverflow.Always;
            this.m_Object.Size = new System.Drawing.Size(130, 22);
            this.m_Object.Text = PublisherConsumer.CollectWrapper(1514014283 ^ 1514015355);
            this.m_Object.Click += PushListener;
            this._Schema.Name = "_Schema";
            this._Schema.Overflow = ToolStripItemOverflow.Always;
            this._Schema.Size = new System.Drawing.Size(130, 22);
            this._Schema.Text = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595982928);
            this._Schema.Click += VerifyListener;
            this.m_Policy.Name = "m_Policy";
            this.m_Policy.Overflow = ToolStripItemOverflow.Always;
            this.m_Policy.Size = new System.Drawing.Size(130, 22);
            this.m_Policy.Text = PublisherConsumer.CollectWrapper(282535672 ^ 282536582);
            this.m_Policy.Click += DestroyListener;
            this._Server.Name = "_Server";
            this._Server.Size = new System.Drawing.Size(127, 6);
            this.tests.Name = "tests";
            this.tests.Overflow = ToolStripItemOverflow.Always;
            this.tests.Size = new System.Drawing.Size(130, 22);
            this.tests.Text = PublisherConsumer.CollectWrapper(19681376 ^ 19684522);
            this.tests.Click += QueryListener;
            // Right-hand picture box; its context menu is _Processor.
            this._Merchant.BackColor = System.Drawing.Color.Black;
            this._Merchant.ContextMenuStrip = this._Processor;
            // Dock Right with width 109 claims the rightmost strip. Location x 380 is 109 + 271,
            // the right edge of the fill box.
            this._Merchant.Dock = DockStyle.Right;
            this._Merchant.Location = new System.Drawing.Point(380, 0);
            this._Merchant.Name = "_Merchant";
            this._Merchant.Size = new System.Drawing.Size(109, 282);
            this._Merchant.TabIndex = 3;
            this._Merchant.TabStop = false;
            // Mouse click, down, leave, move and up all go to Listener-named handlers. Unlike the
            // centre box there is no Click or MouseDoubleClick subscription, so a double click
            // here only repeats the single-click sequence.
            this._Merchant.MouseClick += new MouseEventHandler(this.CustomizeListener);
            this._Merchant.MouseDown += new MouseEventHandler(this.SetupListener);
            this._Merchant.MouseLeave += new EventHandler(this.NewListener);
            this._Merchant.MouseMove += new MouseEventHandler(this.EnableListener);
            this._Merchant.MouseUp += new MouseEventHandler(this.ManageListener);
            // No Font is set on this strip, so its items use the strip's default instead of the
            // 9-point Segoe UI the other strips set.
            this._Processor.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Twelve entries with three separators (m_Error, m_Algo, task), giving groups of two,
            // two, two and three.
            this._Processor.Items.AddRange(new ToolStripItem[] { this.m_Container, this.m_Code, this.m_Error, this.prototype, this.parser, this.m_Algo, this.wrapper, this._Dic, this.task, this.attribute, this._Rules, this.predicate });
            this._Processor.Name = "configMenu";
            this._Processor.Size = new System.Drawing.Size(185, 220);
            // RateResolver decides whether this menu opens for the right box; setting e.Cancel
            // stops it.
            this._Processor.Opening += new CancelEventHandler(this.RateResolver);
            this.m_Container.Name = "m_Container";
            this.m_Container.Size = new System.Drawing.Size(184, 22);
            this.m_Container.Text = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183038712);
            this.m_Container.Click += CountResolver;
            this.m_Code.Name = "m_Code";
            this.m_Code.Size = new System.Drawing.Size(184, 22);
            this.m_Code.Text = PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169762398);
            this.m_Code.Click += ForgotResolver;
            this.m_Error.Name = "m_Error";
            this.m_Error.Size = new System.Drawing.Size(181, 6);
            this.prototype.Name = "prototype";
            this.prototype.Size = new System.Drawing.Size(184, 22);
            this.prototype.Text = PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867030512);
            this.prototype.Click += CheckResolver;
            this.parser.Name = "parser";
            this.parser.Size = new System.Drawing.Size(184, 22);
            this.parser.Text = PublisherConsumer.CollectWrapper(1845708199 ^ 1845708907);
            this.parser.Click += FlushResolver;
            this.m_Algo.Name = "m_Algo";
            this.m_Algo.Size = new System.Drawing.Size(181, 6);
            this.wrapper.Name = "wrapper";
            this.wrapper.Size = new System.Drawing.Size(184, 22);
            this.wrapper.Text = PublisherConsumer.CollectWrapper(~-308220313 ^ 308223932);
            this.wrapper.Click += RevertResolver;
            this._Dic.Name = "_Dic";
            this._Dic.Size = new System.Drawing.Size(184, 22);
            this._Dic.Text = PublisherConsumer.CollectWrapper(1282978579 ^ 1282979457);
            this._Dic.Click += FindResolver;
            this.task.Name = "task";
            this.task.Size = new System.Drawing.Size(181, 6);
            this.attribute.Name = "attribute";
            this.attribute.Size = new System.Drawing.Size(184, 22);
            this.attribute.Text = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182189168);
            this.attribute.Click += DisableResolver;
            this._Rules.Name = "_Rules";
            this._Rules.Size = new System.Drawing.Size(184, 22);
            this._Rules.Text = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479557294);
            this._Rules.Click += VisitListener;
            this.predicate.Name = "predicate";
            this.predicate.Size = new System.Drawing.Size(184, 22);
            this.predicate.Text = PublisherConsumer.CollectWrapper(19681376 ^ 19685228);
            this.predicate.Click += CancelListener;
            // Two-item strip named "argMenu", with no strip-level font. Each of its items sets its
            // own font instead.
            this._State.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._State.Items.AddRange(new ToolStripItem[] { this.expression, this._Tag });
            this._State.Name = "argMenu";
            this._State.Size = new System.Drawing.Size(140, 48);
            // The font is set per item because the strip itself has none, so both items still
            // render in 9-point Segoe UI.
            this.expression.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.expression.Image = (System.Drawing.Image)b.GetObject("expression.Image");
            this.expression.ImageScaling = ToolStripItemImageScaling.None;
            this.expression.Name = "expression";
            this.expression.Size = new System.Drawing.Size(139, 22);
            this.expression.Text = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207548437);
            this.expression.Click += StartResolver;
            this._Tag.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Tag.Image = (System.Drawing.Image)b.GetObject("_Tag.Image");
            this._Tag.ImageScaling = ToolStripItemImageScaling.None;
            this._Tag.Name = "_Tag";
            this._Tag.Size = new System.Drawing.Size(139, 22);
            this._Tag.Text = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671054187);
            this._Tag.Click += OrderResolver;
            // All images are loaded at once from one serialized stream in the resources. The cast
            // to ImageListStreamer throws if that resource holds another type.
            this._Class.ImageStream = (ImageListStreamer)b.GetObject("_Class.ImageStream");
            this._Class.TransparentColor = Color.Transparent;
            // Keys are assigned by index, so they must match the order of images in the stream.
            // Lookups by key return the first match: "proc.bmp" resolves to index 3 and "run.bmp"
            // to 6, which leaves indices 4, 5, 7 and 8 reachable only by index.
            this._Class.Images.SetKeyName(0, "Rule.bmp");
            this._Class.Images.SetKeyName(1, "UpperRule.bmp");
            this._Class.Images.SetKeyName(2, "_Value.png");
            this._Class.Images.SetKeyName(3, "proc.bmp");
            this._Class.Images.SetKeyName(4, "proc.bmp");
            this._Class.Images.SetKeyName(5, "proc.bmp");
            this._Class.Images.SetKeyName(6, "run.bmp");
            this._Class.Images.SetKeyName(7, "run.bmp");
            this._Class.Images.SetKeyName(8, "run.bmp");
            // With Active false, no tip shows until some handler turns it on.
            this.list.Active = false;
            // Delays are in milliseconds: a tip stays up 10 seconds, appears after half a second,
            // and when moving between tipped controls appears again after 100 ms.
            this.list.AutoPopDelay = 10000;
            this.list.InitialDelay = 500;
            this.list.ReshowDelay = 100;
            // ShowAlways lets tips appear even when the containing form is not the active window.
            this.list.ShowAlways = true;
            this.list.ToolTipTitle = "UML Diagram class";
            // This strip's Name is "refMenu", the same as _Ref's, so a lookup by Name string
            // cannot tell them apart. The fields are still distinct objects.
            this.m_System.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_System.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Six items, no separators. No control in this method takes this strip as its menu.
            this.m_System.Items.AddRange(new ToolStripItem[] { this.role, this.m_Thread, this._Publisher, this.config, this._Val, this._Struct });
            this.m_System.Name = "refMenu";
            this.m_System.Size = new System.Drawing.Size(131, 136);
            this.role.Name = "role";
            this.role.Size = new System.Drawing.Size(130, 22);
            this.role.Text = PublisherConsumer.CollectWrapper(654081944 ^ 654075322);
            this.role.Click += LogoutListener;
            this.m_Thread.Name = "m_Thread";
            this.m_Thread.Size = new System.Drawing.Size(130, 22);
            this.m_Thread.Text = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400731765);
            this.m_Thread.Click += RemoveListener;
            this._Publisher.Name = "_Publisher";
            this._Publisher.Size = new System.Drawing.Size(130, 22);
            this._Publisher.Text = PublisherConsumer.CollectWrapper(604242820 ^ 604248328);
            this._Publisher.Click += WriteListener;
            this.config.Name = "config";
            this.config.Size = new System.Drawing.Size(130, 22);
            this.config.Text = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178928364);
            this.config.Click += RunListener;
            this._Val.Name = "_Val";
            this._Val.Size = new System.Drawing.Size(130, 22);
            this._Val.Text = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771782356);
            this._Val.Click += MoveListener;
            this._Struct.Name = "_Struct";
            this._Struct.Size = new System.Drawing.Size(130, 22);
            this._Struct.Text = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178928488);
            this._Struct.Click += InitListener;
            this._Params.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._Params.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Single-item strip named "iterMenu". Its only entry has a resource icon and goes to
            // PrintListener.
            this._Params.Items.AddRange(new ToolStripItem[] { this.status });
            this._Params.Name = "iterMenu";
            this._Params.Size = new System.Drawing.Size(113, 26);
            this.status.Image = (System.Drawing.Image)b.GetObject("status.Image");
            this.status.ImageScaling = ToolStripItemImageScaling.None;
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(112, 22);
            this.status.Text = PublisherConsumer.CollectWrapper(508907435 ^ 508910735);
            this.status.Click += PrintListener;
            this.m_Test.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_Test.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Single-item strip named "exprMenu", with the same layout as the one above; its entry
            // goes to RestartListener.
            this.m_Test.Items.AddRange(new ToolStripItem[] { this.writer });
            this.m_Test.Name = "exprMenu";
            this.m_Test.Size = new System.Drawing.Size(113, 26);
            this.writer.Image = (System.Drawing.Image)b.GetObject("writer.Image");
            this.writer.ImageScaling = ToolStripItemImageScaling.None;
            this.writer.Name = "writer";
            this.writer.Size = new System.Drawing.Size(112, 22);
            this.writer.Text = PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637012178);
            this.writer.Click += RestartListener;
            // Two-item strip with no font and no image scaling size set, so both keep the strip
            // defaults.
            this._PropertyListener.Items.AddRange(new ToolStripItem[] { this.mapperListener, this.serializerListener });
            this._PropertyListener.Name = "actionMenu";
            this._PropertyListener.Size = new System.Drawing.Size(142, 48);
            this.mapperListener.Name = "mapperListener";
            this.mapperListener.Size = new System.Drawing.Size(141, 22);
            this.mapperListener.Text = PublisherConsumer.CollectWrapper(185934115 ^ 185941271);
            this.mapperListener.Click += EnableVisitor;
            this.serializerListener.Name = "serializerListener";
            this.serializerListener.Size = new System.Drawing.Size(141, 22);
            this.serializerListener.Text = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372897042);
            this.serializerListener.Click += NewVisitor;
            // Belongs to the interpreter strip, where AddRange already placed it 11th, after
            // observerListener. Being configured last does not move it.
            this.m_RuleListener.Name = "m_RuleListener";
            this.m_RuleListener.Size = new System.Drawing.Size(292, 22);
            this.m_RuleListener.Text = PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290564628);
            this.m_RuleListener.Click += new EventHandler(this.CancelVisitor);
            // Lets the control itself act as a drop target. The picture boxes do not set AllowDrop
            // in this method.
            this.AllowDrop = true;
            // AutoScaleMode None keeps every pixel size in this method as written, with no scaling
            // for DPI or font changes.
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            // The layout engine docks controls from the end of the collection backwards. The Left
            // and Right boxes, added after this one, take their 109-pixel strips first, and this
            // Fill box then gets the remaining 271. Adding the Fill box last would let it take the
            // whole width before the sides dock.
            this.Controls.Add(this._Visitor);
            this.Controls.Add(this.database);
            this.Controls.Add(this._Merchant);
            // Verdana 9 is the control's own font. The menu strips set their own fonts, so this
            // mainly affects children that do not set one.
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "RuleMapper";
            // 489 × 282 is exactly 109 + 271 + 109 by the picture boxes' height, so at design size
            // the three boxes cover the control edge to edge.
            this.Size = new System.Drawing.Size(489, 282);
            // WinForms raises DragDrop only if the DragEnter handler (or a later DragOver) sets
            // e.Effect to something other than None. So MoveResolver decides whether RunResolver
            // ever runs.
            this.DragDrop += new DragEventHandler(this.RunResolver);
            this.DragEnter += new DragEventHandler(this.MoveResolver);
            ((ISupportInitialize)this._Visitor).EndInit();
            // Resume in the same order as the suspend block. Passing false skips the immediate
            // relayout each strip would otherwise perform, leaving all layout to happen once when
            // the control is shown.
            this.interpreter.ResumeLayout(false);
            this.m_Property.ResumeLayout(false);
            this.m_Stub.ResumeLayout(false);
            ((ISupportInitialize)this.database).EndInit();
            this._Ref.ResumeLayout(false);
            ((ISupportInitialize)this._Merchant).EndInit();
            this._Processor.ResumeLayout(false);
            this._State.ResumeLayout(false);
            this.m_System.ResumeLayout(false);
            this._Params.ResumeLayout(false);
            this.m_Test.ResumeLayout(false);
            this._PropertyListener.ResumeLayout(false);
            // Resumed last so the three docked boxes are laid out together, after all their
            // properties and the Controls.Add calls are in place.
            this.ResumeLayout(false);
        }
    }
}
