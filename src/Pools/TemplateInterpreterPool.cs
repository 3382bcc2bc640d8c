/*
 * The program's main MDI window: a form kept as one shared instance whose menu bar and toolbar
 * open the other screens, and whose closing runs shutdown steps and then ends the application. The
 * static field holds that instance, DefineDescriptor creates it on demand, and ForgotMapper clears
 * it when that instance closes. InitDescriptor builds the controls and wires each toolbar button
 * and command menu item to a handler. Each handler either shows another screen modally or shows
 * and focuses an owned modeless window. On Load the form copies its back colour onto the MDI area
 * and hands ServerMappingMapper an array built from mdlRunFormula2.Product, storing the result
 * back in mdlRunFormula2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Shared;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Pools
{
    internal class TemplateInterpreterPool : Form
    {
        #region Constructor

        /// <summary>
        /// The shared main window. It is null until the first instance is constructed, and null
        /// again after ForgotMapper runs.
        /// </summary>
        static TemplateInterpreterPool m_WriterMapping;

        /// <summary>
        /// Controls are built first. The new form becomes the shared instance only when none
        /// exists, so a second construction leaves the first one in place.
        /// </summary>
        internal TemplateInterpreterPool()
        {
            InitDescriptor();

            if (m_WriterMapping == null)
                m_WriterMapping = this;
        }

        /// <summary>
        /// Returns the shared form, creating it when the field is null. Only a form created here
        /// gets ForgotMapper hooked to FormClosed. After it closes, the next call therefore builds
        /// a new form instead of returning the closed one.
        /// </summary>
        static internal TemplateInterpreterPool DefineDescriptor()
        {
            if (m_WriterMapping == null)
            {
                m_WriterMapping = new TemplateInterpreterPool();
                // The constructor has already stored the new form in the field. This line adds the
                // hook that resets the field on close.
                m_WriterMapping.FormClosed += new FormClosedEventHandler(ForgotMapper);
            }
            return m_WriterMapping;
        }

        /// <summary>
        /// Overwrites the shared instance with def, and passing null clears it. No FormClosed hook
        /// is added, so closing def does not reset the field.
        /// </summary>
        static internal void UpdateDescriptor(TemplateInterpreterPool def)
        {
            m_WriterMapping = def;
        }

        /// <summary>
        /// FormClosed handler attached in DefineDescriptor. Clearing the field makes the next
        /// DefineDescriptor call create a fresh form.
        /// </summary>
        private static void ForgotMapper(object reference, FormClosedEventArgs pred)
        {
            m_WriterMapping = null;
        }

        #endregion Constructor

        #region Form Events
        /// <summary>
        /// Load handler, wired at the end of InitDescriptor.
        /// </summary>
        void DisableMapper(object def, EventArgs cfg)
        {
            foreach (Control result in this.Controls)
            {
                // The MdiClient is the child-window area created by IsMdiContainer. It does not
                // take the form's colours by itself, so the dark grey BackColor and any background
                // image are copied onto it.
                if (result is MdiClient)
                {
                    result.BackColor = this.BackColor;
                    result.BackgroundImage = this.BackgroundImage;
                }
            }

            // The array has one slot per product. With three products, slots 0 to 2 each get the
            // ExchangeID, ProductID and ClassType of the product at the same index. An empty
            // Product list gives a zero-length array.
            ListenerAttribute[] agent = new ListenerAttribute[mdlRunFormula2.Product.Count];

            for (int e = 0; e < mdlRunFormula2.Product.Count; e++)
            {
                agent[e].m_VisitorAttribute = mdlRunFormula2.Product[e].ExchangeID;
                agent[e]._InterpreterAttribute = mdlRunFormula2.Product[e].ProductID;
                agent[e].issuerAttribute = mdlRunFormula2.Product[e].ClassType;
            }

            // The result replaces mdlRunFormula2.UsingTradeDate each time the form loads.
            mdlRunFormula2.UsingTradeDate = ServerMappingMapper.ListError(agent);

        }

        /// <summary>
        /// Full-screen toggle for the F11 menu item. The border style doubles as the flag: None
        /// means the form is in full screen.
        /// </summary>
        void CheckMapper(object init, EventArgs ord)
        {

            if (this.FormBorderStyle == FormBorderStyle.None)
            {
                // On leaving full screen, the window state saved on entry is restored first, then
                // the sizable border.
                this.WindowState = this.interceptorMapping;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                // The current state is saved so leaving full screen can restore it. The window is
                // hidden across the border and state changes and shown once both are applied.
                this.interceptorMapping = this.WindowState;
                this.SetVisibleCore(false);
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                this.SetVisibleCore(true);
            }
        }

        /// <summary>
        /// Database Connection menu item. ShowDialog is modal and blocks this form until the dialog
        /// closes.
        /// </summary>
        void FlushMapper(object asset, EventArgs vis)
        {
            PoolConsumer.ResetDatabase().ShowDialog();
        }

        /// <summary>
        /// User Management menu item, opened modally.
        /// </summary>
        void FindMapper(object setup, EventArgs col)
        {
            WrapperManagerAdapter.AssetContext().ShowDialog();
        }

        /// <summary>
        /// Logout menu item. It only opens the ConnectionMerchant dialog modally; this form stays
        /// open.
        /// </summary>
        void RevertMapper(object reference, EventArgs pol)
        {
            ConnectionMerchant.AwakeState().ShowDialog();
        }

        /// <summary>
        /// Options menu item, opened modally.
        /// </summary>
        void SetupDescriptor(object info, EventArgs cfg)
        {
            GlobalContextWorker.ExcludeDescriptor().ShowDialog();
        }

        /// <summary>
        /// Exit menu item (Alt+F4). Close raises FormClosing, handled by PopDescriptor, then
        /// FormClosed, handled by LogoutDescriptor, which exits the application.
        /// </summary>
        void ManageDescriptor(object value, EventArgs visitor)
        {
            this.Close();
        }

        /// <summary>
        /// Activate User item under Administrator, opened modally.
        /// </summary>
        void EnableDescriptor(object reference, EventArgs pol)
        {
            ProducerListenerConfig.DeleteMapper().ShowDialog();
        }

        /// <summary>
        /// Add User item under Administrator, opened modally.
        /// </summary>
        void NewDescriptor(object item, EventArgs caller)
        {
            PredicateTag.ValidateClass().ShowDialog();
        }
        /// <summary>
        /// Preferences toolbar button. If the window is already visible it is focused rather than
        /// shown again.
        /// </summary>
        void CustomizeDescriptor(object def, EventArgs reg)
        {
            if (CallbackProperty.ResetStub().Visible)
            {
                CallbackProperty.ResetStub().Focus();
            }
            else
            {
                // Shown modeless with this form as owner, so it stays in front of the main window
                // and is minimized and closed along with it.
                CallbackProperty.ResetStub().Show(this);
            }
        }
        /// <summary>
        /// Calendar toolbar button, using the same show-or-focus pattern as Preferences.
        /// </summary>
        void ViewDescriptor(object init, EventArgs cont)
        {

            if (ParameterReponse.OrderReponse().Visible)
            {
                ParameterReponse.OrderReponse().Focus();
            }
            else
            {
                ParameterReponse.OrderReponse().Show(this);
            }
        }
        /// <summary>
        /// Calculator toolbar button, using the same show-or-focus pattern.
        /// </summary>
        void VisitDescriptor(object ident, EventArgs cust)
        {
            if (ProcessBridgeManager.CountDescriptor().Visible)
            {
                ProcessBridgeManager.CountDescriptor().Focus();
            }
            else
            {
                ProcessBridgeManager.CountDescriptor().Show(this);
            }
        }

        /// <summary>
        /// FormClosing handler; it runs before FormClosed triggers Application.Exit.
        /// </summary>
        void PopDescriptor(object spec, FormClosingEventArgs ord)
        {
            // A wait cursor is shown while the shutdown calls below run.
            this.Cursor = Cursors.WaitCursor;
            // Any exception from these steps is caught and discarded. The steps after the failing
            // one are skipped, and because Cancel is never set, the form still closes.
            try
            {
                ExceptionAlgo.ComputeIdentifier(this.Handle, 0);

                // A new empty list is assigned before the calls that follow.
                DescriptorBridgeVisitor.listenerError = new List<ReaderListenerConfig>();
                // Each flag gates one call. ForgotAlgo runs whatever the flags hold.
                if (AdapterContainer.merchantCode)
                {
                    DescriptorBridgeVisitor.FindAlgo();
                }
                if (AdapterContainer._ClientCode)
                {
                    DescriptorBridgeVisitor.CheckAlgo();
                }
                DescriptorBridgeVisitor.ForgotAlgo();

                // Closes the form returned by CountContainer, then calls
                // ObserverError.ConcatAttribute as the last step.
                ConsumerManagerAdapter.CountContainer().Close();
                ObserverError.ConcatAttribute();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Service Activation menu item. It opens the form exposed by
        /// AlgoInterpreterPool.DefaultInstance modally.
        /// </summary>
        void CancelDescriptor(object param, EventArgs reg)
        {
            AlgoInterpreterPool.DefaultInstance.ShowDialog();
        }
        /// <summary>
        /// FormClosed handler. Application.Exit closes every remaining form and ends the message
        /// loop, so closing this window ends the program.
        /// </summary>
        void LogoutDescriptor(object def, FormClosedEventArgs visitor)
        {
            Application.Exit();
        }

        /// <summary>
        /// Remove User item under Administrator, opened modally.
        /// </summary>
        void RemoveDescriptor(object param, EventArgs selection)
        {
            MapperDescriptor.UpdateSerializer().ShowDialog();
        }
        /// <summary>
        /// Reporting toolbar button, using the same show-or-focus pattern.
        /// </summary>
        void WriteDescriptor(object instance, EventArgs map)
        {
            if (PageMapperResolver.StartSerializer().Visible)
            {
                PageMapperResolver.StartSerializer().Focus();
            }
            else
            {
                PageMapperResolver.StartSerializer().Show(this);
            }
        }

        /// <summary>
        /// Admin toolbar button, using the same show-or-focus pattern.
        /// </summary>
        void RunDescriptor(object i, EventArgs attr)
        {

            if (IndexerParam.InitRule().Visible)
            {
                IndexerParam.InitRule().Focus();
            }
            else
            {
                IndexerParam.InitRule().Show(this);
            }
        }
        /// <summary>
        /// Importer/Exporter toolbar button. Unlike the other toolbar handlers, it calls Show(this)
        /// without first checking whether the window is visible.
        /// </summary>
        void MoveDescriptor(object first, EventArgs col)
        {
            ReaderMerchant.DefineExpression().Show(this);
        }

        #endregion Form Events

        /// <summary>
        /// When disposing is true, the component container is released if one exists. base.Dispose
        /// then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool isreference)
        {
            if (isreference && (this.productMapping != null))
            {
                this.productMapping.Dispose();
            }
            base.Dispose(isreference);
        }
        /// <summary>
        /// Window state saved when entering full screen and restored by CheckMapper when leaving
        /// it.
        /// </summary>
        private FormWindowState interceptorMapping;
        /// <summary>
        /// Toolbar holding the six buttons. It sits just below the menu bar.
        /// </summary>
        internal TaskInterpreterPool modelMapping;
        private ToolStripButton _RegMapping;
        private ToolStripButton _ServiceMapping;
        private ToolStripButton attrMapping;
        /// <summary>
        /// Component container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer productMapping = null;
        /// <summary>
        /// Menu bar. Because it is assigned to MainMenuStrip, its type must derive from MenuStrip.
        /// </summary>
        internal ConnectionList producerMapping;
        internal ToolStripMenuItem _CustomerMapping;
        private ToolStripMenuItem m_ExporterMapping;
        internal ToolStripMenuItem m_CollectionMapping;
        internal ToolStripMenuItem m_InvocationMapping;
        internal ToolStripMenuItem _DispatcherMapping;
        internal ToolStripMenuItem m_ReaderMapping;
        internal ToolStripMenuItem m_InstanceMapping;
        internal ToolStripMenuItem methodMapping;
        internal ToolStripMenuItem advisorMapping;
        internal ToolStripMenuItem _AccountMapping;
        private ToolStripMenuItem m_ProcessMapping;
        private ToolStripMenuItem mockMapping;
        private ToolStripMenuItem _MessageMapping;
        private ToolStripButton _ImporterMapping;
        private ToolStripButton pageMapping;
        private ToolStripButton _CallbackMapping;
        /// <summary>
        /// Builds all child controls. Layout is suspended, each item is created, wired and
        /// configured, the strips are added to the form, and layout is resumed once at the end.
        /// </summary>
        private void InitDescriptor()
        {
            // Reads images and the icon from the resources stored for this form type.
            ComponentResourceManager source = new ComponentResourceManager(typeof(TemplateInterpreterPool));
            this.modelMapping = new TaskInterpreterPool();
            this._RegMapping = new ToolStripButton();
            this._ServiceMapping = new ToolStripButton();
            this.attrMapping = new ToolStripButton();
            this._ImporterMapping = new ToolStripButton();
            this._CallbackMapping = new ToolStripButton();
            this.pageMapping = new ToolStripButton();
            this.producerMapping = new ConnectionList();
            this._CustomerMapping = new ToolStripMenuItem();
            this.m_ExporterMapping = new ToolStripMenuItem();
            this.m_CollectionMapping = new ToolStripMenuItem();
            this.m_InvocationMapping = new ToolStripMenuItem();
            this._DispatcherMapping = new ToolStripMenuItem();
            this.m_ReaderMapping = new ToolStripMenuItem();
            this.mockMapping = new ToolStripMenuItem();
            this.m_InstanceMapping = new ToolStripMenuItem();
            this.methodMapping = new ToolStripMenuItem();
            this.advisorMapping = new ToolStripMenuItem();
            this._AccountMapping = new ToolStripMenuItem();
            this._MessageMapping = new ToolStripMenuItem();
            this.m_ProcessMapping = new ToolStripMenuItem();
            // Layout is suspended on both strips and the form so that setting many properties does
            // not trigger a relayout after each one.
            this.modelMapping.SuspendLayout();
            this.producerMapping.SuspendLayout();
            base.SuspendLayout();

            // Toolbar buttons map as follows: Preferences to CustomizeDescriptor, Calendar to
            // ViewDescriptor, Calculator to VisitDescriptor, Reporting to WriteDescriptor,
            // Importer/Exporter to MoveDescriptor, and Admin to RunDescriptor. The menu items are
            // wired in the lines below.
            _RegMapping.Click += new EventHandler(CustomizeDescriptor);
            _DispatcherMapping.Click += new EventHandler(RevertMapper);
            _ServiceMapping.Click += new System.EventHandler(ViewDescriptor);
            m_ExporterMapping.Click += new System.EventHandler(CheckMapper);
            mockMapping.Click += new System.EventHandler(this.CancelDescriptor);
            advisorMapping.Click += new System.EventHandler(this.EnableDescriptor);
            _AccountMapping.Click += new System.EventHandler(this.NewDescriptor);
            m_CollectionMapping.Click += new System.EventHandler(this.FlushMapper);
            m_InvocationMapping.Click += new System.EventHandler(this.FindMapper);
            m_ReaderMapping.Click += new System.EventHandler(this.SetupDescriptor);
            _ImporterMapping.Click += new System.EventHandler(this.WriteDescriptor);
            _MessageMapping.Click += new System.EventHandler(this.RemoveDescriptor);
            attrMapping.Click += new System.EventHandler(VisitDescriptor);
            pageMapping.Click += new System.EventHandler(RunDescriptor);
            m_InstanceMapping.Click += new System.EventHandler(this.ManageDescriptor);
            _CallbackMapping.Click += new System.EventHandler(this.MoveDescriptor);
            // With AutoSize off, the toolbar keeps the explicit 1040 by 31 size set below.
            this.modelMapping.AutoSize = false;
            // A 9-point regular font is used, with the family name supplied by
            // PublisherConsumer.CollectWrapper.
            this.modelMapping.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(604242820 ^ 604243522), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.modelMapping.GripStyle = ToolStripGripStyle.Hidden;
            // The 20 by 20 scaling size does not affect the buttons, because each one sets
            // ImageScaling to None.
            this.modelMapping.ImageScalingSize = new System.Drawing.Size(20, 20);
            ToolStripItemCollection items = this.modelMapping.Items;
            // This array sets the button order from left to right.
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this._RegMapping, this._ServiceMapping, this.attrMapping, this._ImporterMapping, this._CallbackMapping, this.pageMapping };
            items.AddRange(toolStripItems);
            // At y = 24 the toolbar sits directly under the menu bar, which is 24 pixels high and
            // placed at y = 0.
            this.modelMapping.Location = new System.Drawing.Point(0, 24);
            this.modelMapping.Name = PublisherConsumer.CollectWrapper(-929956908 ^ -929986980);
            this.modelMapping.RenderMode = ToolStripRenderMode.Professional;
            this.modelMapping.Size = new System.Drawing.Size(1040, 31);
            this.modelMapping.TabIndex = 29;
            this.modelMapping.Text = "mainToolStrip";
            this._RegMapping.ForeColor = System.Drawing.SystemColors.ControlText;
            // Each button image is looked up by resource key and drawn at its stored size. Magenta
            // pixels in it are rendered transparent.
            this._RegMapping.Image = (System.Drawing.Image)source.GetObject(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360554183));
            this._RegMapping.ImageScaling = ToolStripItemImageScaling.None;
            this._RegMapping.ImageTransparentColor = System.Drawing.Color.Magenta;
            // The 5-pixel left margin indents the first button from the toolbar edge.
            this._RegMapping.Margin = new Padding(5, 1, 0, 2);
            this._RegMapping.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058501207);
            this._RegMapping.Size = new System.Drawing.Size(80, 28);
            this._RegMapping.Text = "Preferences";
            this._ServiceMapping.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceMapping.Image = (System.Drawing.Image)source.GetObject(PublisherConsumer.CollectWrapper(-193735 ^ -166195));
            this._ServiceMapping.ImageScaling = ToolStripItemImageScaling.None;
            this._ServiceMapping.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ServiceMapping.Name = PublisherConsumer.CollectWrapper(-218733230 ^ -218752182);
            this._ServiceMapping.Size = new System.Drawing.Size(87, 28);
            this._ServiceMapping.Text = "Calendar";
            this.attrMapping.ForeColor = System.Drawing.SystemColors.ControlText;
            this.attrMapping.Image = (System.Drawing.Image)source.GetObject(PublisherConsumer.CollectWrapper(439760775 ^ 439765435));
            this.attrMapping.ImageScaling = ToolStripItemImageScaling.None;
            this.attrMapping.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.attrMapping.Name = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265192602);
            this.attrMapping.Size = new System.Drawing.Size(87, 28);
            this.attrMapping.Text = "Calculator";
            this._ImporterMapping.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ImporterMapping.Image = (System.Drawing.Image)source.GetObject(PublisherConsumer.CollectWrapper(~1552958181 ^ -1552956526));
            this._ImporterMapping.ImageScaling = ToolStripItemImageScaling.None;
            this._ImporterMapping.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ImporterMapping.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508899603);
            this._ImporterMapping.Size = new System.Drawing.Size(87, 28);
            this._ImporterMapping.Text = "Reporting";
            this._CallbackMapping.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CallbackMapping.Image = (System.Drawing.Image)source.GetObject(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057443572));
            this._CallbackMapping.ImageScaling = ToolStripItemImageScaling.None;
            this._CallbackMapping.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._CallbackMapping.Name = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178616577);
            this._CallbackMapping.Size = new System.Drawing.Size(102, 28);
            this._CallbackMapping.Text = "Importer/Exporter..";
            this.pageMapping.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pageMapping.Image = (System.Drawing.Image)source.GetObject(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819976327));
            this.pageMapping.ImageScaling = ToolStripItemImageScaling.None;
            this.pageMapping.ImageTransparentColor = System.Drawing.Color.Magenta;
            // The 10-pixel right margin leaves a gap after the last button.
            this.pageMapping.Margin = new Padding(0, 1, 10, 2);
            this.pageMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932615634);
            this.pageMapping.Size = new System.Drawing.Size(87, 28);
            this.pageMapping.Text = "Admin";
            this.producerMapping.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(712880184 ^ 712881662), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            // 0x14 is 20, so the menu images use the same 20 by 20 scaling size as the toolbar.
            this.producerMapping.ImageScalingSize = new System.Drawing.Size(0x14, 0x14);
            ToolStripItemCollection menu = this.producerMapping.Items;
            // The top-level menus appear in this order: Control Panel, Administrator, Window.
            ToolStripItem[] strips = new ToolStripItem[] { this._CustomerMapping, this.methodMapping, this.m_ProcessMapping };
            menu.AddRange(strips);
            this.producerMapping.Location = new System.Drawing.Point(0, 0);
            // WinForms appends an entry for each open MDI child window to this Window menu, so no
            // code here maintains that list.
            this.producerMapping.MdiWindowListItem = m_ProcessMapping;
            this.producerMapping.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28347218);
            this.producerMapping.Padding = new Padding(9, 2, 0, 2);
            this.producerMapping.RenderMode = ToolStripRenderMode.Professional;
            this.producerMapping.Size = new System.Drawing.Size(1040, 24);
            this.producerMapping.TabIndex = 28;
            this.producerMapping.Text = "Control Panel";
            // Entries under Control Panel, in display order: Full Screen, Database Connection,
            // User Management, Logout, Options, Service Activation, Exit.
            this._CustomerMapping.DropDownItems.AddRange(new ToolStripItem[] { this.m_ExporterMapping, this.m_CollectionMapping, this.m_InvocationMapping, this._DispatcherMapping, this.m_ReaderMapping, this.mockMapping, this.m_InstanceMapping });
            this._CustomerMapping.Name = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207525695);
            this._CustomerMapping.Size = new System.Drawing.Size(73, 20);
            this._CustomerMapping.Text = "Control Panel";
            this.m_ExporterMapping.Name = PublisherConsumer.CollectWrapper(236375648 ^ 236368304);
            // F11 triggers CheckMapper through this item even while the menu is closed.
            this.m_ExporterMapping.ShortcutKeys = Keys.F11;
            this.m_ExporterMapping.Size = new System.Drawing.Size(233, 26);
            this.m_ExporterMapping.Text = "Full Screen";
            this.m_CollectionMapping.Name = PublisherConsumer.CollectWrapper(-815998929 ^ -816031703);
            this.m_CollectionMapping.Size = new System.Drawing.Size(233, 26);
            this.m_CollectionMapping.Text = "Database Connection";
            this.m_InvocationMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607946060);
            this.m_InvocationMapping.Size = new System.Drawing.Size(233, 26);
            this.m_InvocationMapping.Text = "User Management";
            this._DispatcherMapping.Name = PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178647673);
            this._DispatcherMapping.Size = new System.Drawing.Size(233, 26);
            this._DispatcherMapping.Text = "Logout";
            this.m_ReaderMapping.Name = PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280758662);
            this.m_ReaderMapping.Size = new System.Drawing.Size(233, 26);
            this.m_ReaderMapping.Text = "Options";
            this.mockMapping.Name = PublisherConsumer.CollectWrapper(-267676675 ^ -267709641);
            this.mockMapping.Size = new System.Drawing.Size(233, 26);
            this.mockMapping.Text = "Service Activation";
            this.m_InstanceMapping.Name = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159135536);
            // Alt+F4 runs ManageDescriptor, which closes the form the same way the title-bar close
            // does.
            this.m_InstanceMapping.ShortcutKeys = Keys.Alt | Keys.F4;
            this.m_InstanceMapping.Size = new System.Drawing.Size(233, 26);
            this.m_InstanceMapping.Text = "Exit";
            // The Administrator menu holds Activate User, Add User and Remove User, wired to
            // EnableDescriptor, NewDescriptor and RemoveDescriptor.
            this.methodMapping.DropDownItems.AddRange(new ToolStripItem[] { this.advisorMapping, this._AccountMapping, this._MessageMapping });
            this.methodMapping.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117762605);
            this.methodMapping.Size = new System.Drawing.Size(73, 20);
            this.methodMapping.Text = "Administrator";
            this.advisorMapping.Name = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29001436);
            this.advisorMapping.Size = new System.Drawing.Size(224, 26);
            this.advisorMapping.Text = "Activate User";
            this._AccountMapping.Name = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26902722);
            this._AccountMapping.Size = new System.Drawing.Size(224, 26);
            this._AccountMapping.Text = "Add User";
            this._MessageMapping.Name = PublisherConsumer.CollectWrapper(1282978579 ^ 1282945737);
            this._MessageMapping.Size = new System.Drawing.Size(224, 26);
            this._MessageMapping.Text = "Remove User";
            this.m_ProcessMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819930593);
            this.m_ProcessMapping.Size = new System.Drawing.Size(49, 20);
            this.m_ProcessMapping.Text = "Window";
            // Sizes are declared for 120 DPI and scaled by the ratio to the actual DPI. For
            // example, a 1040-pixel width becomes 832 at 96 DPI.
            base.AutoScaleDimensions = new SizeF(120f, 120f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // 0x410 by 0x25b is 1040 by 603, matching the 1040-pixel width of both strips.
            base.ClientSize = new System.Drawing.Size(0x410, 0x25b);
            base.Controls.Add(this.modelMapping);
            base.Controls.Add(this.producerMapping);
            base.Icon = (System.Drawing.Icon)source.GetObject("$this.Icon");
            // Setting IsMdiContainer creates the MdiClient area that DisableMapper recolours on
            // Load.
            base.IsMdiContainer = true;
            // Designating the main menu lets WinForms merge the menus of MDI children into it.
            base.MainMenuStrip = this.producerMapping;
            base.Name = "MergerInterpreterPool";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Programs";
            // The form starts maximized, so the first F11 press saves Maximized as the state to
            // restore on leaving full screen.
            base.WindowState = FormWindowState.Maximized;
            // Closing raises FormClosing, handled by PopDescriptor, before FormClosed, handled by
            // LogoutDescriptor and by ForgotMapper when it is hooked.
            base.FormClosing += new FormClosingEventHandler(this.PopDescriptor);
            base.FormClosed += new FormClosedEventHandler(this.LogoutDescriptor);
            base.Load += new EventHandler(this.DisableMapper);
            // Layout resumes without an immediate pass, then PerformLayout runs once per strip and
            // once for the form, so positions are computed after all properties are set.
            this.modelMapping.ResumeLayout(false);
            this.modelMapping.PerformLayout();
            this.producerMapping.ResumeLayout(false);
            this.producerMapping.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
