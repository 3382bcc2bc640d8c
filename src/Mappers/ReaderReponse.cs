/*
 * A borderless sign-in window that takes two text entries and four options, checks them on a
 * background worker, and then opens the main window or another form. While poolReponse is still
 * false, loading the form starts two more workers. One loads settings and signals
 * AdapterContainer.algoCode; the other waits for that signal before its own step. The connection
 * check's completion handler also waits on algoCode, so the main window is set up only after the
 * settings load has ended. Results and choices pass between the workers and the rest of the
 * program through static fields, and a static field keeps one shared instance of the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using mentor.Visitors;
using mentor.Managers;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Shared;
using mentor.Consumers;
using mentor.Pools;
using mentor.Wrappers;
using mentor.Resolver;


namespace mentor.Mappers
{
    internal class ReaderReponse : Form
    {
        /// <summary>
        /// Runs the connection check in EnableDatabase; NewDatabase handles its result on the UI
        /// thread.
        /// </summary>
        internal BackgroundWorker m_InstanceReponse;
        internal Button m_MethodReponse;
        internal PictureBox advisorReponse;
        internal CheckBox m_AccountReponse;
        /// <summary>
        /// Second input box: it shows '*' for each character, and its trimmed text is the second
        /// value passed to the connection check.
        /// </summary>
        internal TextBox _ModelReponse;
        /// <summary>
        /// First input box: its trimmed text must be non-empty before the check starts, and
        /// PopDatabase fills it from ObserverError._ExpressionError when it is empty.
        /// </summary>
        internal TextBox m_ServiceReponse;
        internal Label regReponse;
        internal CheckBox m_AttrReponse;
        internal CheckBox m_ProcessReponse;
        internal Label mockReponse;
        private Label _MessageReponse;
        /// <summary>
        /// Runs the settings load in LogoutDatabase, started from the Load handler.
        /// </summary>
        internal BackgroundWorker _ImporterReponse;
        private LinkLabel pageReponse;
        private LinkLabel _CallbackReponse;
        private Button helperReponse;
        internal CheckBox configurationReponse;
        /// <summary>
        /// Runs MoveDatabase, which blocks on algoCode, so its step happens only after the settings
        /// load has signalled.
        /// </summary>
        internal BackgroundWorker registryReponse;
        /// <summary>
        /// Holds the inputs, check boxes, links and both dialog buttons, so ManageDatabase can lock
        /// or unlock all of them at once by toggling this one Enabled flag.
        /// </summary>
        private Panel m_BroadcasterReponse;
        private Label _WorkerReponse;
        private Button m_ProxyReponse;
        private Panel comparatorReponse;
        private Panel fieldReponse;
        private System.ComponentModel.IContainer m_GetterReponse;
        /// <summary>
        /// SendMessage from user32; the drag handlers call it with the window handle so that a
        /// left-button press counts as a press on the window's title bar.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int CheckReponse(IntPtr res, int cust, int sum_role, int item2_size);

        /// <summary>
        /// ReleaseCapture from user32 ends the mouse capture the control took on mouse-down, which
        /// has to happen before the title-bar message is sent.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// Returns false instead of throwing when the entry point cannot be found; the drag
        /// handlers below ignore the result.
        /// </summary>
        public static bool FlushReponse()
        {
            try
            {
                return ReleaseCapture();
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds and lays out all controls and wires their events; the constructor calls it before
        /// anything else touches the fields.
        /// </summary>
        private void DisableReponse()
        {
            // Supplies the button images, header picture and icon from the form's resources,
            // looked up by key.
            var resources = new ComponentResourceManager(typeof(ReaderReponse));
            m_InstanceReponse = new BackgroundWorker();
            m_MethodReponse = new Button();
            advisorReponse = new PictureBox();
            m_AccountReponse = new CheckBox();
            _MessageReponse = new Label();
            configurationReponse = new CheckBox();
            helperReponse = new Button();
            _ImporterReponse = new BackgroundWorker();
            registryReponse = new BackgroundWorker();
            _CallbackReponse = new LinkLabel();
            m_AttrReponse = new CheckBox();
            pageReponse = new LinkLabel();
            m_ProcessReponse = new CheckBox();
            mockReponse = new Label();
            m_ServiceReponse = new TextBox();
            regReponse = new Label();
            _ModelReponse = new TextBox();
            m_BroadcasterReponse = new Panel();
            comparatorReponse = new Panel();
            fieldReponse = new Panel();
            _WorkerReponse = new Label();
            m_ProxyReponse = new Button();
            ((ISupportInitialize)(advisorReponse)).BeginInit();
            // Layout is suspended here and resumed at the end, so the many property changes below
            // cause one layout pass instead of one per change; the picture's BeginInit pairs with
            // EndInit at the end.
            m_BroadcasterReponse.SuspendLayout();
            SuspendLayout();
            m_InstanceReponse.WorkerReportsProgress = true;
            m_InstanceReponse.WorkerSupportsCancellation = true;
            // DoWork runs on a thread-pool thread, so EnableDatabase must not touch controls;
            // RunWorkerCompleted brings the result back to the thread that started the worker.
            m_InstanceReponse.DoWork += EnableDatabase;
            m_InstanceReponse.RunWorkerCompleted += NewDatabase;
            m_MethodReponse.BackColor = SystemColors.Control;
            m_MethodReponse.FlatAppearance.MouseOverBackColor = Color.DarkGreen;
            // Control names, texts, resource keys and font names throughout come from
            // PublisherConsumer.CollectWrapper, called with a computed integer.
            m_MethodReponse.Image = (Image)(resources.GetObject(PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372886924)));
            m_MethodReponse.ImageAlign = ContentAlignment.MiddleRight;
            m_MethodReponse.Location = new Point(184, 144);
            m_MethodReponse.Name = PublisherConsumer.CollectWrapper(712880184 ^ 712873268);
            m_MethodReponse.Size = new Size(99, 25);
            m_MethodReponse.TabIndex = 5;
            m_MethodReponse.Text = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607932884);
            m_MethodReponse.TextImageRelation = TextImageRelation.ImageBeforeText;
            m_MethodReponse.UseVisualStyleBackColor = false;
            // Clicking this button starts SetupDatabase, and so does pressing Enter, because the
            // form names it as AcceptButton.
            m_MethodReponse.Click += SetupDatabase;
            advisorReponse.BackColor = Color.LightBlue;
            advisorReponse.Dock = DockStyle.Top;
            advisorReponse.Image = (Image)(resources.GetObject(PublisherConsumer.CollectWrapper(~33683919 ^ -33631590)));
            advisorReponse.Location = new Point(1, 1);
            advisorReponse.Name = PublisherConsumer.CollectWrapper(680025811 ^ 680036867);
            advisorReponse.Size = new Size(398, 121);
            advisorReponse.TabIndex = 16;
            advisorReponse.TabStop = false;
            // The header picture and the panel both send mouse-down to a drag handler, which lets
            // the borderless window be moved.
            advisorReponse.MouseDown += InitDatabase;
            m_AccountReponse.AutoSize = true;
            m_AccountReponse.ForeColor = SystemColors.ControlText;
            m_AccountReponse.Location = new Point(93, 149);
            m_AccountReponse.Name = PublisherConsumer.CollectWrapper(-796822391 ^ -796811165);
            m_AccountReponse.Size = new Size(72, 16);
            m_AccountReponse.TabIndex = 9;
            m_AccountReponse.Text = PublisherConsumer.CollectWrapper(282535672 ^ 282588158);
            m_AccountReponse.UseVisualStyleBackColor = true;
            // Each toggle writes straight to ObserverError.containerError, which PopDatabase later
            // uses as one of three conditions for signing in without a click.
            m_AccountReponse.CheckedChanged += VisitDatabase;
            _MessageReponse.AutoSize = true;
            _MessageReponse.BackColor = Color.Transparent;
            _MessageReponse.Font = new Font(PublisherConsumer.CollectWrapper(~217886587 ^ -217885374), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            _MessageReponse.ForeColor = Color.Black;
            _MessageReponse.Location = new Point(8, 12);
            _MessageReponse.Margin = new Padding(2, 0, 2, 0);
            _MessageReponse.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058523793);
            _MessageReponse.Size = new Size(125, 12);
            _MessageReponse.TabIndex = 11;
            _MessageReponse.Text = PublisherConsumer.CollectWrapper(2089830559 ^ 2089852341);
            configurationReponse.AutoSize = true;
            configurationReponse.ForeColor = SystemColors.ControlText;
            configurationReponse.Location = new Point(15, 149);
            configurationReponse.Name = PublisherConsumer.CollectWrapper(-1468789772 ^ -1468735816);
            configurationReponse.Size = new Size(72, 16);
            configurationReponse.TabIndex = 12;
            configurationReponse.Text = PublisherConsumer.CollectWrapper(1778028235 ^ 1778015145);
            configurationReponse.UseVisualStyleBackColor = true;
            // As the CancelButton with DialogResult.Cancel, this button is triggered by Escape,
            // and its Click handler closes the form.
            helperReponse.DialogResult = DialogResult.Cancel;
            helperReponse.FlatAppearance.MouseOverBackColor = Color.DarkGreen;
            helperReponse.Image = (Image)(resources.GetObject(PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28975912)));
            helperReponse.ImageAlign = ContentAlignment.MiddleRight;
            helperReponse.Location = new Point(289, 144);
            helperReponse.Name = PublisherConsumer.CollectWrapper(-182186744 ^ -182179390);
            helperReponse.Size = new Size(99, 25);
            helperReponse.TabIndex = 6;
            helperReponse.Text = PublisherConsumer.CollectWrapper(~-216759383 ^ 216729072);
            helperReponse.TextImageRelation = TextImageRelation.ImageBeforeText;
            helperReponse.UseVisualStyleBackColor = false;
            helperReponse.Click += WriteDatabase;
            _ImporterReponse.WorkerReportsProgress = true;
            _ImporterReponse.WorkerSupportsCancellation = true;
            _ImporterReponse.DoWork += LogoutDatabase;
            // ReleaseDatabase shows any message from the settings load; the third worker has no
            // completion handler.
            _ImporterReponse.RunWorkerCompleted += ReleaseDatabase;
            registryReponse.WorkerReportsProgress = true;
            registryReponse.WorkerSupportsCancellation = true;
            registryReponse.DoWork += MoveDatabase;
            _CallbackReponse.AutoSize = true;
            _CallbackReponse.BackColor = Color.Transparent;
            _CallbackReponse.ForeColor = Color.Silver;
            _CallbackReponse.LinkBehavior = LinkBehavior.AlwaysUnderline;
            _CallbackReponse.LinkColor = Color.Blue;
            _CallbackReponse.Location = new Point(12, 50);
            _CallbackReponse.Name = PublisherConsumer.CollectWrapper(2088798262 ^ 2088787288);
            _CallbackReponse.Size = new Size(53, 12);
            _CallbackReponse.TabIndex = 7;
            _CallbackReponse.TabStop = true;
            _CallbackReponse.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662762470);
            // Each of the two links opens a different form and then closes this one.
            _CallbackReponse.LinkClicked += RemoveDatabase;
            m_AttrReponse.AutoSize = true;
            m_AttrReponse.BackColor = Color.Transparent;
            m_AttrReponse.ForeColor = SystemColors.ControlText;
            m_AttrReponse.Location = new Point(298, 91);
            m_AttrReponse.Name = PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65665406);
            m_AttrReponse.Size = new Size(72, 16);
            m_AttrReponse.TabIndex = 4;
            m_AttrReponse.Text = PublisherConsumer.CollectWrapper(-1468789772 ^ -1468783456);
            m_AttrReponse.UseVisualStyleBackColor = false;
            pageReponse.AutoSize = true;
            pageReponse.BackColor = Color.Transparent;
            pageReponse.ForeColor = Color.Silver;
            pageReponse.LinkBehavior = LinkBehavior.AlwaysUnderline;
            pageReponse.LinkColor = Color.Blue;
            pageReponse.Location = new Point(13, 92);
            pageReponse.Name = PublisherConsumer.CollectWrapper(290567860 ^ 290546464);
            pageReponse.Size = new Size(53, 12);
            pageReponse.TabIndex = 8;
            pageReponse.TabStop = true;
            pageReponse.Text = PublisherConsumer.CollectWrapper(508907435 ^ 508900023);
            pageReponse.LinkClicked += RunDatabase;
            m_ProcessReponse.AutoSize = true;
            m_ProcessReponse.BackColor = Color.Transparent;
            m_ProcessReponse.ForeColor = SystemColors.ControlText;
            m_ProcessReponse.Location = new Point(298, 48);
            m_ProcessReponse.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696080762);
            m_ProcessReponse.Size = new Size(84, 16);
            m_ProcessReponse.TabIndex = 3;
            m_ProcessReponse.Text = PublisherConsumer.CollectWrapper(206256826 ^ 206247334);
            m_ProcessReponse.UseVisualStyleBackColor = false;
            mockReponse.AutoSize = true;
            mockReponse.BackColor = Color.Transparent;
            mockReponse.Location = new Point(81, 91);
            mockReponse.Name = PublisherConsumer.CollectWrapper(2093312584 ^ 2093315528);
            mockReponse.Size = new Size(53, 12);
            mockReponse.TabIndex = 3;
            mockReponse.Text = PublisherConsumer.CollectWrapper(~-308220313 ^ 308266034);
            m_ServiceReponse.Font = new Font(PublisherConsumer.CollectWrapper(-383933750 ^ -383932660), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            m_ServiceReponse.Location = new Point(133, 42);
            // Input is capped at 50 characters; the second box has the same limit.
            m_ServiceReponse.MaxLength = 50;
            m_ServiceReponse.Name = PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842641072);
            m_ServiceReponse.Size = new Size(150, 26);
            m_ServiceReponse.TabIndex = 1;
            // Selecting all text on focus means typing replaces the previous entry; the second box
            // does the same through ViewDatabase.
            m_ServiceReponse.GotFocus += CustomizeDatabase;
            regReponse.AutoSize = true;
            regReponse.BackColor = Color.Transparent;
            regReponse.ImageAlign = ContentAlignment.MiddleLeft;
            regReponse.Location = new Point(81, 48);
            regReponse.Name = PublisherConsumer.CollectWrapper(-662181988 ^ -662177472);
            regReponse.Size = new Size(53, 12);
            regReponse.TabIndex = 2;
            regReponse.Text = PublisherConsumer.CollectWrapper(~33683919 ^ -33653918);
            regReponse.TextAlign = ContentAlignment.MiddleRight;
            _ModelReponse.Font = new Font(PublisherConsumer.CollectWrapper(1514014283 ^ 1514013581), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            _ModelReponse.Location = new Point(133, 85);
            _ModelReponse.MaxLength = 50;
            _ModelReponse.Name = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777892014);
            _ModelReponse.PasswordChar = (char)('*');
            _ModelReponse.Size = new Size(150, 26);
            _ModelReponse.TabIndex = 2;
            _ModelReponse.GotFocus += ViewDatabase;
            m_BroadcasterReponse.BackColor = SystemColors.Control;
            // Everything added to this panel is locked together by ManageDatabase. The top-right
            // close button and the header picture are added to the form itself, so they stay
            // usable while a check runs.
            m_BroadcasterReponse.Controls.Add(_MessageReponse);
            m_BroadcasterReponse.Controls.Add(comparatorReponse);
            m_BroadcasterReponse.Controls.Add(fieldReponse);
            m_BroadcasterReponse.Controls.Add(_ModelReponse);
            m_BroadcasterReponse.Controls.Add(m_ServiceReponse);
            m_BroadcasterReponse.Controls.Add(_WorkerReponse);
            m_BroadcasterReponse.Controls.Add(pageReponse);
            m_BroadcasterReponse.Controls.Add(m_AttrReponse);
            m_BroadcasterReponse.Controls.Add(configurationReponse);
            m_BroadcasterReponse.Controls.Add(_CallbackReponse);
            m_BroadcasterReponse.Controls.Add(m_AccountReponse);
            m_BroadcasterReponse.Controls.Add(regReponse);
            m_BroadcasterReponse.Controls.Add(mockReponse);
            m_BroadcasterReponse.Controls.Add(m_MethodReponse);
            m_BroadcasterReponse.Controls.Add(m_ProcessReponse);
            m_BroadcasterReponse.Controls.Add(helperReponse);
            m_BroadcasterReponse.Dock = DockStyle.Fill;
            m_BroadcasterReponse.Location = new Point(1, 122);
            m_BroadcasterReponse.Margin = new Padding(2);
            m_BroadcasterReponse.Name = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064199068);
            m_BroadcasterReponse.Size = new Size(398, 184);
            m_BroadcasterReponse.TabIndex = 26;
            m_BroadcasterReponse.Paint += GetDatabase;
            m_BroadcasterReponse.MouseDown += DefineDatabase;
            comparatorReponse.BackColor = Color.Gray;
            comparatorReponse.ForeColor = SystemColors.ControlText;
            comparatorReponse.Location = new Point(10, 131);
            comparatorReponse.Name = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256862636);
            // A gray panel one pixel high serves as a horizontal rule at y=131; fieldReponse below
            // is the same at y=18.
            comparatorReponse.Size = new Size(380, 1);
            comparatorReponse.TabIndex = 28;
            fieldReponse.BackColor = Color.Gray;
            fieldReponse.ForeColor = SystemColors.ControlText;
            fieldReponse.Location = new Point(10, 18);
            fieldReponse.Name = PublisherConsumer.CollectWrapper(-1510960465 ^ -1510952647);
            fieldReponse.Size = new Size(380, 1);
            fieldReponse.TabIndex = 27;
            _WorkerReponse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _WorkerReponse.AutoSize = true;
            _WorkerReponse.BackColor = Color.Transparent;
            _WorkerReponse.Font = new Font(PublisherConsumer.CollectWrapper(1671060073 ^ 1671061423), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            _WorkerReponse.ForeColor = Color.Black;
            _WorkerReponse.Location = new Point(341, 4);
            _WorkerReponse.Margin = new Padding(2, 0, 2, 0);
            _WorkerReponse.Name = PublisherConsumer.CollectWrapper(826538686 ^ 826486642);
            _WorkerReponse.Size = new Size(53, 12);
            _WorkerReponse.TabIndex = 26;
            _WorkerReponse.Text = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663203769);
            // This small flat button sits in the form's top-right corner over the header picture
            // and closes the form through PublishDatabase.
            m_ProxyReponse.BackColor = Color.FromArgb(0, 47, 89);
            m_ProxyReponse.FlatAppearance.BorderSize = 0;
            m_ProxyReponse.FlatAppearance.MouseDownBackColor = Color.DodgerBlue;
            m_ProxyReponse.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            m_ProxyReponse.FlatStyle = FlatStyle.Flat;
            m_ProxyReponse.Image = (Image)(resources.GetObject(PublisherConsumer.CollectWrapper(1402013900 ^ 1402068276)));
            m_ProxyReponse.Location = new Point(367, 5);
            m_ProxyReponse.Margin = new Padding(0);
            m_ProxyReponse.Name = PublisherConsumer.CollectWrapper(185934115 ^ 185988927);
            m_ProxyReponse.Size = new Size(28, 28);
            m_ProxyReponse.TabIndex = 27;
            m_ProxyReponse.TextImageRelation = TextImageRelation.ImageBeforeText;
            m_ProxyReponse.UseVisualStyleBackColor = false;
            m_ProxyReponse.Click += PublishDatabase;
            AcceptButton = m_MethodReponse;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            BackColor = Color.SteelBlue;
            CancelButton = helperReponse;
            ClientSize = new Size(400, 307);
            // Controls added later sit lower in z-order and are docked first, so the picture
            // claims the top 121 pixels and the Fill panel gets the rest. Inside the 1-pixel
            // padding that is 400-2=398 wide and 307-2-121=184 high, which matches the panel's
            // size.
            Controls.Add(m_ProxyReponse);
            Controls.Add(m_BroadcasterReponse);
            Controls.Add(advisorReponse);
            Font = new Font(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968917062), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            // With no border or title bar, the window is moved through the mouse-down handlers on
            // the picture and panel.
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)(resources.GetObject(PublisherConsumer.CollectWrapper(~33683919 ^ -33665126)));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968937396);
            Padding = new Padding(1);
            StartPosition = FormStartPosition.CenterScreen;
            Text = PublisherConsumer.CollectWrapper(355292865 ^ 355304035);
            // Load starts the startup workers once; Shown fills the boxes and may sign in at once.
            Load += CancelDatabase;
            Shown += PopDatabase;
            ((ISupportInitialize)(advisorReponse)).EndInit();
            // The panel's suspended layout is applied here in one pass, after all of its children
            // have been added.
            m_BroadcasterReponse.ResumeLayout(false);
            m_BroadcasterReponse.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// The first instance constructed becomes the shared one; later instances leave
        /// queueReponse alone unless CalcDatabase replaces it.
        /// </summary>
        internal ReaderReponse()
        {
            DisableReponse();
            if ((queueReponse == null))
            {
                queueReponse = this;
            }
        }
        /// <summary>
        /// Shared instance returned by DeleteDatabase. FindReponse clears it when an instance
        /// created there closes, so the next call builds a fresh form instead of returning a closed
        /// one.
        /// </summary>
        private static ReaderReponse queueReponse;
        /// <summary>
        /// Returns the shared instance, creating it on first use or after it was closed; only
        /// instances made here get the FormClosed handler that clears the field.
        /// </summary>
        internal static ReaderReponse DeleteDatabase()
        {
            if ((queueReponse == null))
            {
                queueReponse = new ReaderReponse();
                queueReponse.FormClosed += FindReponse;
            }
            return queueReponse;
        }
        /// <summary>
        /// Replaces the shared instance with the given form; passing null clears it.
        /// </summary>
        internal static void CalcDatabase(ReaderReponse def)
        {
            queueReponse = def;
        }
        private static void FindReponse(object item, FormClosedEventArgs cont)
        {
            queueReponse = null;
        }
        /// <summary>
        /// Static, so it stays true after the first Load, and later instances of the form skip the
        /// startup work in CancelDatabase.
        /// </summary>
        internal static bool poolReponse;
        /// <summary>
        /// Opens the ListManagerAdapter form and hides this one instead of closing it, so
        /// FormClosed does not fire and the shared instance stays set.
        /// </summary>
        internal void RevertReponse(object last, EventArgs reg)
        {
            ListManagerAdapter.InstantiateExpression().Show();
            this.Hide();
        }
        /// <summary>
        /// Validates both entries, then locks the panel and starts the connection check. On an
        /// empty entry it shows a message, focuses that box and unlocks the panel. PopDatabase also
        /// calls it with null arguments, which it does not read.
        /// </summary>
        internal void SetupDatabase(object sender, EventArgs col)
        {
            // The option is stored inverted: a checked box makes _AttributeCode false. PopDatabase
            // applies the same inversion when it restores the box.
            AdapterContainer._AttributeCode = !(configurationReponse.Checked);
            string server = m_ServiceReponse.Text.Trim();
            string dbName = _ModelReponse.Text.Trim();
            if (string.IsNullOrEmpty(server))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63234968));
                m_ServiceReponse.Focus();
                ManageDatabase(true);
                return;
            }
            else if (string.IsNullOrEmpty(dbName))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1845708199 ^ 1845728255));
                ManageDatabase(true);
                _ModelReponse.Focus();
                return;
            }
            // The panel stays locked until NewDatabase runs, which keeps the button from starting
            // the worker again while it is busy.
            Cursor = Cursors.WaitCursor;
            ManageDatabase(false);
            // Both values travel as a two-element array in DoWorkEventArgs.Argument, and
            // EnableDatabase reads index 0 and index 1 in that order.
            m_InstanceReponse.RunWorkerAsync(new string[] { server, dbName });
        }
        /// <summary>
        /// true unlocks the panel's controls and false locks them.
        /// </summary>
        private void ManageDatabase(bool isfirst)
        {
            m_BroadcasterReponse.Enabled = isfirst;
        }
        /// <summary>
        /// Runs on the worker thread. A non-zero _WriterWrapper means the check failed, and
        /// _OrderWrapper becomes the result text. Zero means success: the entries and the returned
        /// values are stored in statics, and the result is the empty string, which NewDatabase
        /// reads as success.
        /// </summary>
        internal void EnableDatabase(object sender, DoWorkEventArgs vis)
        {
            string server = ((string[])vis.Argument)[0];
            string dbName = ((string[])vis.Argument)[1];
            TestWrapper vTestWrapper = ObserverError.StopAttribute(server, dbName);
            if ((vTestWrapper._WriterWrapper != 0))
            {
                vis.Result = vTestWrapper._OrderWrapper;
            }
            else
            {
                // These statics are written on the worker thread and read by NewDatabase and
                // PopDatabase on the UI thread after the worker has completed.
                ObserverError._ProcessorError = true;
                ObserverError._ExpressionError = server;
                ObserverError.tagError = dbName;
                ServerMappingMapper._BroadcasterCode = vTestWrapper.m_InterceptorWrapper;
                ServerMappingMapper._WorkerCode = vTestWrapper.productWrapper;
                ObserverError.classError = vTestWrapper.producerWrapper;
                vis.Result = "";
            }
        }
        /// <summary>
        /// A non-empty result is shown, and the form stays open with the panel unlocked for another
        /// try. The empty string goes on to apply the options, size the main window, clear the
        /// folder and open the next form.
        /// </summary>
        internal void NewDatabase(object i, RunWorkerCompletedEventArgs ivk)
        {
            string message = (string)(ivk.Result);
            Cursor = Cursors.Default;
            ManageDatabase(true);
            if ((message != ""))
            {
                MessageBox.Show(message);
                return;
            }
            // This runs on the UI thread after the connection worker finishes and blocks until
            // algoCode is signalled. LogoutDatabase sets it at the end of a successful settings
            // load, so the main window is never sized or shown before the settings are in place;
            // a failed load sets it too, and ReleaseDatabase shows the load's message.
            AdapterContainer.algoCode.WaitOne();
            // The two option boxes are copied into AdapterContainer so that PopDatabase can
            // restore them; when both are set and containerError is true, the next Shown signs in
            // automatically.
            if (m_ProcessReponse.Checked)
            {
                AdapterContainer.m_PoolContainer = true;
            }
            else
            {
                AdapterContainer.m_PoolContainer = false;
            }
            if (m_AttrReponse.Checked)
            {
                AdapterContainer.singletonContainer = true;
            }
            else
            {
                AdapterContainer.singletonContainer = false;
            }
            // The main window gets its width and height from _TagRepository before it is shown,
            // and it is maximized when m_ClassRepository is set.
            ManagerDatabase.GetClient().Width = ManagerDatabase._TagRepository.m_PropertyAttribute;
            ManagerDatabase.GetClient().Height = ManagerDatabase._TagRepository.m_MappingAttribute;
            if (ManagerDatabase.m_ClassRepository)
            {
                ManagerDatabase.GetClient().WindowState = FormWindowState.Maximized;
            }
            // Both kept-file suffixes start with the code derived from _BroadcasterCode, which
            // EnableDatabase stored on success; only the fixed text after it differs.
            string vFileTempEndsWith = AdapterContainer.GetCode(ServerMappingMapper._BroadcasterCode) + PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956262690);
            string vFileLogEndsWith = AdapterContainer.GetCode(ServerMappingMapper._BroadcasterCode) + PublisherConsumer.CollectWrapper(-193735 ^ -179949);
            // GetFiles without a pattern lists only the files directly in the folder, not those in
            // subfolders.
            string[] vFiles = System.IO.Directory.GetFiles(AdapterContainer._ConfigurationContainer);
            for (int vF = 0, loopTo = vFiles.Length - 1; vF <= loopTo; vF++)
            {
                // A file is deleted only when it ends with neither suffix. For example, with
                // suffixes C+A and C+B, a file ending in C+A is kept and one ending in C+X is
                // deleted.
                if ((!vFiles[vF].EndsWith(vFileTempEndsWith) & !vFiles[vF].EndsWith(vFileLogEndsWith)))
                {
                    System.IO.File.Delete(vFiles[vF]);
                }
            }

            // classError is set by the connection check; the value 210 resets several settings and
            // opens a different form in place of the main window.
            if ((ObserverError.classError == 210))
            {
                AdapterContainer._ImporterContainer = 65536;
                AdapterContainer._AttributeCode = false;
                ServerMappingMapper.configurationCode = 0;
                ListenerListenerConsumer.testsParser = false;
                TemplateInterpreterPool.DefineDescriptor().Show();
                mdlRunFormula2.CurrentDateTime = mdlRunFormula2.SYEndDate;
            }
            else
            {
                ListenerListenerConsumer.testsParser = true;
                ManagerDatabase.GetClient().Show();
            }
            // For an instance created by DeleteDatabase, closing fires FindReponse, so the shared
            // field is cleared.
            Close();
        }

        internal void CustomizeDatabase(object last, EventArgs col)
        {
            m_ServiceReponse.SelectAll();
        }
        internal void ViewDatabase(object instance, EventArgs token)
        {
            _ModelReponse.SelectAll();
        }
        /// <summary>
        /// Keeps containerError in step with the check box while the user toggles it, not only at
        /// submit.
        /// </summary>
        internal void VisitDatabase(object key, EventArgs ord)
        {
            ObserverError.containerError = m_AccountReponse.Checked;
        }
        /// <summary>
        /// Runs when the form is first displayed. It fills the header and labels and restores the
        /// boxes and options from the statics. It then either signs in at once or unlocks the
        /// panel, and finally focuses the first empty box, or the submit button when both are
        /// filled.
        /// </summary>
        internal void PopDatabase(object def, EventArgs cont)
        {
            // The header text is built from three two-character pieces of repositoryError's string
            // form with fixed text between them, so that string needs at least six characters or
            // Substring throws; for 123456 the pieces are 12, 34 and 56.
            string strCompany = ObserverError.repositoryError.ToString();
            _MessageReponse.Text = PublisherConsumer.CollectWrapper(-875163803 ^ -875112189) + strCompany.Substring(0, 2) + PublisherConsumer.CollectWrapper(1282978579 ^ 1282979821) + strCompany.Substring(2, 2) + PublisherConsumer.CollectWrapper(1514014283 ^ 1514013365) + strCompany.Substring(4, 2);
            _WorkerReponse.Text = AdapterContainer.m_ProductContainer;
            // Registration and the new-password dialog fill the boxes before the form is shown;
            // only an empty account box takes the remembered account.
            if (string.IsNullOrEmpty(m_ServiceReponse.Text))
            {
                m_ServiceReponse.Text = ObserverError._ExpressionError;
                _ModelReponse.Text = ObserverError.tagError;
            }
            m_ProcessReponse.Checked = AdapterContainer.m_PoolContainer;
            m_AttrReponse.Checked = AdapterContainer.singletonContainer;
            m_AccountReponse.Checked = ObserverError.containerError;
            configurationReponse.Checked = !(AdapterContainer._AttributeCode);
            // With all three flags set, the form submits itself without a click; SetupDatabase
            // still stops and unlocks the panel when either box is empty.
            if ((ObserverError.containerError && AdapterContainer.m_PoolContainer && AdapterContainer.singletonContainer))
            {
                SetupDatabase(null, null);
            }
            else
            {
                ManageDatabase(true);
            }
            if (string.IsNullOrEmpty(m_ServiceReponse.Text))
            {
                m_ServiceReponse.Focus();
            }
            else if (string.IsNullOrEmpty(_ModelReponse.Text))
            {
                _ModelReponse.Focus();
            }
            else
            {
                m_MethodReponse.Focus();
            }
        }
        /// <summary>
        /// Load handler. Both workers start together here, and their order still holds because
        /// MoveDatabase blocks until the settings load signals algoCode.
        /// </summary>
        private void CancelDatabase(object item, EventArgs caller)
        {
            if (!poolReponse)
            {
                poolReponse = true;
                // CompareTemplate runs on the UI thread before either worker starts.
                DescriptorBridgeVisitor.CompareTemplate();
                Text = AdapterContainer.m_InterceptorContainer;
                _ImporterReponse.RunWorkerAsync();
                registryReponse.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Loads settings on a background worker. The steps in the try block run in this order. The
        /// first exception stops the rest, puts its message in Result for ReleaseDatabase to show,
        /// and returns before merchantCode is set; algoCode is set either way.
        /// </summary>
        private void LogoutDatabase(object value, DoWorkEventArgs map)
        {
            // These three calls sit outside the try, so an exception from them ends the worker and
            // reaches ReleaseDatabase through e.Error rather than Result.
            CollectionListenerConfig.CountTemplate();
            CollectionListenerConfig.ForgotTemplate();
            CollectionListenerConfig.SearchAttribute();
            try
            {
                DescriptorBridgeVisitor.OrderTemplate();
                ObserverError.SetAttribute();
                DescriptorBridgeVisitor.AssetTemplate();
                ObserverError.CreateAttribute();
                DescriptorBridgeVisitor.CallTemplate();
                ObserverError.SortAttribute();
                DescriptorBridgeVisitor.InvokeTemplate();
                ObserverError.CalculateAttribute();
                DescriptorBridgeVisitor.ComputeTemplate();
                ObserverError.ListAttribute();
            }
            catch (Exception vEx)
            {
                map.Result = vEx.Message;
                AdapterContainer.algoCode.Set();
                return;
            }
            // VisitTemplate also runs outside the try, and only after every step inside it has
            // succeeded.
            DescriptorBridgeVisitor.VisitTemplate();
            AdapterContainer.merchantCode = true;
            AdapterContainer.algoCode.Set();
        }
        /// <summary>
        /// e.Error is checked first because reading Result from a worker that threw raises an
        /// exception instead of returning a value.
        /// </summary>
        private void ReleaseDatabase(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load that threw before its try block is released here too. merchantCode stays false
            // after a failed load, so the settings are not saved on close.
            AdapterContainer.algoCode.Set();
            string message = e.Error != null ? e.Error.Message : (string)e.Result;
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message);
            }
        }
        /// <summary>
        /// Unlike RevertReponse, this closes the form, so the shared instance is cleared if it was
        /// created by DeleteDatabase.
        /// </summary>
        private void RemoveDatabase(object spec, LinkLabelLinkClickedEventArgs vis)
        {
            ListManagerAdapter.InstantiateExpression().Show();
            Close();
        }
        private void WriteDatabase(object param, EventArgs vis)
        {
            Close();
        }
        private void RunDatabase(object i, LinkLabelLinkClickedEventArgs second)
        {
            SystemPropertyWrapper.OrderMapper().Show();
            Close();
        }
        /// <summary>
        /// Runs on registryReponse's thread: it waits for the settings load, then runs
        /// RemovePrototype and signals m_TemplateCode for any code waiting on it.
        /// </summary>
        private void MoveDatabase(object asset, DoWorkEventArgs selection)
        {
            AdapterContainer.algoCode.WaitOne();
            HelperMapperResolver.RemovePrototype();
            AdapterContainer.m_TemplateCode.Set();
        }
        /// <summary>
        /// Mouse-down on the header picture: releasing capture and then sending a caption press
        /// (0xA1 with hit-test 2) starts the system's window move, so the borderless form follows
        /// the mouse.
        /// </summary>
        private void InitDatabase(object v, MouseEventArgs second)
        {
            FlushReponse();
            CheckReponse(Handle, 0xa1, 0x2, 0x0);
        }

        /// <summary>
        /// The same drag behaviour for presses on the panel's own background; presses on its child
        /// controls do not reach this handler.
        /// </summary>
        private void DefineDatabase(object ident, MouseEventArgs counter)
        {
            FlushReponse();
            CheckReponse(Handle, 0xa1, 0x2, 0x0);
        }

        private void UpdateDatabase(object spec, MouseEventArgs pred)
        {
            FlushReponse();
            CheckReponse(Handle, 0xa1, 0x2, 0x0);
        }
        /// <summary>
        /// Click handler of the top-right button; closing here fires the same FormClosed handling
        /// as the other close paths.
        /// </summary>
        private void PublishDatabase(object spec, EventArgs vis)
        {
            Close();
        }
        private void GetDatabase(object last, PaintEventArgs cont)
        {
        }
    }
}
