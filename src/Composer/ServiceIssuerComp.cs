/*
 * Builds the settings dialog's window. ConcatClass is called from the constructor in the other
 * partial, before the form registers itself as the shared instance. It creates every control, sets
 * its bounds, ranges and texts, places each radio-button pair and its counters in a group
 * container, and wires the buttons and the Load event to VerifyClass, QueryClass and DestroyClass.
 * On Load the controls are filled from Consumers.AdapterTask. The next button or Enter runs
 * QueryClass, which validates, writes the values back and closes; the close button or Esc runs
 * DestroyClass, which closes without writing anything. The Minimum and Maximum set here bound
 * every number that QueryClass casts to int and stores.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Composer
{
    internal partial class ServiceIssuerComp : Form
    {
        // Форма переопределяет dispose для очистки списка компонентов.
        protected override void Dispose(bool assetreguired)
        {
            // The container is released only when disposing is true, meaning a call from Dispose()
            // rather than from a finalizer, and only if ConcatClass has already created it.
            if (assetreguired && _FacadeTag is object)
            {
                // Disposing the container also disposes every component that was registered in it,
                // so each one is released once, here.
                _FacadeTag.Dispose();
            }
            // The base call must run last, whatever the branch above did, so the form's own handle
            // and child controls are released too.
            base.Dispose(assetreguired);
        }

        // Является обязательной для конструктора форм Windows Forms
        private IContainer _FacadeTag = null;

        // Примечание: следующая процедура является обязательной для конструктора форм Windows Forms
        // Для ее изменения используйте конструктор форм Windows Form.  
        // Не изменяйте ее в редакторе исходного кода.
        internal System.Windows.Forms.ComboBox m_SpecificationTag;
        /// <summary>
        /// Static caption above the first combo box; its Name property differs from the field name,
        /// so lookups by Name must use "_txtUserType".
        /// </summary>
        internal System.Windows.Forms.Label _RequestTag;
        /// <summary>
        /// Group container for the single/cluster radio pair and their two counters; it receives
        /// the component container in its constructor.
        /// </summary>
        private Adapter.BaseList _ParamsTag;
        /// <summary>
        /// Confirm button; its Click runs QueryClass, and it is also the form's AcceptButton.
        /// </summary>
        internal System.Windows.Forms.Button _StatusTag;
        /// <summary>
        /// Close button; its Click runs DestroyClass, and it is also the form's CancelButton.
        /// </summary>
        internal System.Windows.Forms.Button m_FilterTag;
        internal System.Windows.Forms.Label m_AdapterTag;
        internal System.Windows.Forms.ComboBox writerTag;
        internal System.Windows.Forms.Label m_InterceptorTag;
        /// <summary>
        /// Second group container, for the batch/single radio pair and their counters.
        /// </summary>
        private Adapter.BaseList _ProductTag;
        /// <summary>
        /// Cluster counter, read by QueryClass only when readerTag is not checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _ProducerTag;
        /// <summary>
        /// Single-configuration counter, read by QueryClass only when readerTag is checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown m_CustomerTag;
        private System.Windows.Forms.NumericUpDown exporterTag;
        private System.Windows.Forms.NumericUpDown _CollectionTag;
        /// <summary>
        /// Always copied into mdlRunFormula2.FormulaDefaultQty by QueryClass and filled from it by
        /// VerifyClass.
        /// </summary>
        private System.Windows.Forms.NumericUpDown invocationTag;
        private System.Windows.Forms.RadioButton dispatcherTag;
        private System.Windows.Forms.RadioButton readerTag;
        private System.Windows.Forms.RadioButton _InstanceTag;
        private System.Windows.Forms.RadioButton methodTag;
        /// <summary>
        /// The two values shown with an "От:" prefix are modelTask and regTask. QueryClass resets a
        /// blank one to 0 before casting it.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown _AdvisorTag;
        internal System.Windows.Forms.Label m_AccountTag;
        internal System.Windows.Forms.Label _ModelTag;
        internal System.Windows.Forms.NumericUpDown m_ServiceTag;
        internal System.Windows.Forms.Label regTag;
        internal System.Windows.Forms.Label attrTag;
        internal System.Windows.Forms.Label _ProcessTag;
        internal System.Windows.Forms.Label mockTag;
        internal System.Windows.Forms.Label _MessageTag;
        /// <summary>
        /// Builds the whole control tree. It must run before any handler, because VerifyClass and
        /// QueryClass read fields that stay null until this method assigns them.
        /// </summary>
        private void ConcatClass()
        {
            // Created first because the two group containers below take it in their constructors,
            // and Dispose releases it later.
            _FacadeTag = new System.ComponentModel.Container();
            // Reads images from the form's resource file; the keys passed to GetObject must exist
            // there, or the cast gets no image.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceIssuerComp));
            // Every control is created before any property is set, so later statements can
            // reference any of them regardless of order.
            m_SpecificationTag = new System.Windows.Forms.ComboBox();
            _RequestTag = new System.Windows.Forms.Label();
            _ParamsTag = new Adapter.BaseList(_FacadeTag);
            dispatcherTag = new System.Windows.Forms.RadioButton();
            readerTag = new System.Windows.Forms.RadioButton();
            _ProducerTag = new System.Windows.Forms.NumericUpDown();
            m_CustomerTag = new System.Windows.Forms.NumericUpDown();
            _StatusTag = new System.Windows.Forms.Button();
            m_FilterTag = new System.Windows.Forms.Button();
            m_AdapterTag = new System.Windows.Forms.Label();
            writerTag = new System.Windows.Forms.ComboBox();
            m_InterceptorTag = new System.Windows.Forms.Label();
            _ProductTag = new Adapter.BaseList(_FacadeTag);
            _InstanceTag = new System.Windows.Forms.RadioButton();
            methodTag = new System.Windows.Forms.RadioButton();
            exporterTag = new System.Windows.Forms.NumericUpDown();
            _CollectionTag = new System.Windows.Forms.NumericUpDown();
            invocationTag = new System.Windows.Forms.NumericUpDown();
            _AdvisorTag = new System.Windows.Forms.NumericUpDown();
            m_AccountTag = new System.Windows.Forms.Label();
            _ModelTag = new System.Windows.Forms.Label();
            m_ServiceTag = new System.Windows.Forms.NumericUpDown();
            regTag = new System.Windows.Forms.Label();
            attrTag = new System.Windows.Forms.Label();
            _ProcessTag = new System.Windows.Forms.Label();
            mockTag = new System.Windows.Forms.Label();
            _MessageTag = new System.Windows.Forms.Label();
            // Layout is suspended on both groups and on the form, so the many bound and size
            // assignments below don't each trigger a layout pass.
            _ParamsTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_ProducerTag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CustomerTag).BeginInit();
            // The BeginInit calls let each NumericUpDown accept Minimum, Maximum and Value in any
            // order, deferring its range check until the matching EndInit.
            _ProductTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)exporterTag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CollectionTag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)invocationTag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AdvisorTag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ServiceTag).BeginInit();
            SuspendLayout();
            // 
            // m_StorageSpec
            // 
            m_SpecificationTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList blocks free typing, so Text stays empty until an item is picked;
            // QueryClass treats that empty text as a missing entry.
            m_SpecificationTag.FormattingEnabled = true;
            // The chosen item's text is stored as-is in Consumers.AdapterTask.accountTask.
            m_SpecificationTag.Items.AddRange(new object[] { "SPARC", "Intel", "AMD", "ELBRUS", "ARM" });
            m_SpecificationTag.Location = new Point(18, 44);
            m_SpecificationTag.Margin = new Padding(4);
            m_SpecificationTag.Name = "m_StorageSpec";
            m_SpecificationTag.Size = new Size(93, 23);
            m_SpecificationTag.TabIndex = 80;
            // 
            // Label1
            // 
            _RequestTag.AutoSize = true;
            _RequestTag.Location = new Point(14, 24);
            _RequestTag.Margin = new Padding(4,  0,  4,  0);
            _RequestTag.Name = "_txtUserType";
            _RequestTag.Size = new Size(97, 15);
            _RequestTag.TabIndex = 81;
            _RequestTag.Text = "Инициализация";
            // 
            // TableLayoutPanel1
            // 
            _ParamsTag.Controls.Add(dispatcherTag);
            _ParamsTag.Controls.Add(readerTag);
            _ParamsTag.Controls.Add(_ProducerTag);
            _ParamsTag.Controls.Add(m_CustomerTag);
            _ParamsTag.Location = new Point(18, 181);
            _ParamsTag.Name = "TableLayoutPanel1";
            _ParamsTag.Size = new Size(286, 175);
            _ParamsTag.TabIndex = 84;
            // TabStop is off, so keyboard focus moves straight to the controls inside the group.
            _ParamsTag.TabStop = false;
            _ParamsTag.Text = "Пользователи";
            // 
            // RadioButton2
            // 
            dispatcherTag.AutoSize = true;
            dispatcherTag.Location = new Point(15, 105);
            dispatcherTag.Name = "_optUsersCluster";
            dispatcherTag.Size = new Size(172, 19);
            dispatcherTag.TabIndex = 87;
            // Each radio button keeps TabStop on so Tab can reach it; arrow keys then move within
            // the group.
            dispatcherTag.TabStop = true;
            dispatcherTag.Text = "Кластерная конфигурация";
            dispatcherTag.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            readerTag.AutoSize = true;
            readerTag.Location = new Point(15, 36);
            readerTag.Name = "_optUsersSingle";
            readerTag.Size = new Size(88, 19);
            readerTag.TabIndex = 86;
            readerTag.TabStop = true;
            readerTag.Text = "Одиночная";
            readerTag.UseVisualStyleBackColor = true;
            // 
            // txtCluster
            // 
            _ProducerTag.Location = new Point(15, 131);
            // No Maximum is set, so the NumericUpDown default of 100 applies and the range is
            // 1..100. The single counter below allows up to 1,000,000.
            _ProducerTag.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            _ProducerTag.Name = "_txtUsersCluster";
            _ProducerTag.Size = new Size(96, 25);
            _ProducerTag.TabIndex = 85;
            // The initial value equals Minimum, so the value is valid even before VerifyClass
            // overwrites it on Load.
            _ProducerTag.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtUsers
            // 
            m_CustomerTag.Location = new Point(15, 61);
            // Range is 1..1,000,000; QueryClass stores it in _AttrTask, which also feeds the
            // counters on the other two forms it updates when mapTask is false.
            m_CustomerTag.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            m_CustomerTag.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            m_CustomerTag.Name = "_txtUsersSingle";
            m_CustomerTag.Size = new Size(96, 25);
            m_CustomerTag.TabIndex = 84;
            m_CustomerTag.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cmdNext
            // 
            _StatusTag.Image = (Image)resources.GetObject("_cmdRunning.Image");
            _StatusTag.ImageAlign = ContentAlignment.MiddleRight;
            _StatusTag.Location = new Point(367, 393);
            _StatusTag.Margin = new Padding(4);
            _StatusTag.Name = "_cmdQuery";
            _StatusTag.Size = new Size(125, 31);
            _StatusTag.TabIndex = 85;
            _StatusTag.Text = "Далее";
            _StatusTag.TextImageRelation = TextImageRelation.ImageBeforeText;
            _StatusTag.UseVisualStyleBackColor = true;
            // QueryClass returns early and leaves the form open when a required field is empty; it
            // closes the form only after every value is written.
            _StatusTag.Click += QueryClass;
            // 
            // cmdCancel
            // 
            m_FilterTag.DialogResult = DialogResult.Cancel;
            m_FilterTag.Image = (Image)resources.GetObject("m_FilterTag.Image");
            m_FilterTag.ImageAlign = ContentAlignment.MiddleRight;
            m_FilterTag.Location = new Point(500, 393);
            m_FilterTag.Margin = new Padding(4);
            m_FilterTag.Name = "cmdCancel";
            m_FilterTag.Size = new Size(125, 31);
            m_FilterTag.TabIndex = 86;
            m_FilterTag.Text = "Закрыть";
            m_FilterTag.TextImageRelation = TextImageRelation.ImageBeforeText;
            m_FilterTag.UseVisualStyleBackColor = true;
            m_FilterTag.Click += DestroyClass;
            // 
            // Label2
            // 
            m_AdapterTag.AutoSize = true;
            // Sits just above invocationTag (y 375 vs 399) and labels that counter.
            m_AdapterTag.Location = new Point(15, 375);
            m_AdapterTag.Margin = new Padding(4, 0, 4, 0);
            m_AdapterTag.Name = "m_AdapterTag";
            m_AdapterTag.Size = new Size(142, 15);
            m_AdapterTag.TabIndex = 88;
            m_AdapterTag.Text = "Кол-во сеансов задач";
            // 
            // m_SpecNetwork
            // 
            writerTag.DropDownStyle = ComboBoxStyle.DropDownList;
            writerTag.FormattingEnabled = true;
            // The chosen text, such as "8 Core", is stored unparsed in
            // Consumers.AdapterTask.serviceTask.
            writerTag.Items.AddRange(new object[] { "2 Core", "4 Core", "8 Core", "16 Core", "32 Core" });
            writerTag.Location = new Point(323, 47);
            writerTag.Margin = new Padding(4);
            writerTag.Name = "m_SpecNetwork";
            writerTag.Size = new Size(103, 23);
            writerTag.TabIndex = 89;
            // 
            // Label4
            // 
            m_InterceptorTag.AutoSize = true;
            m_InterceptorTag.Location = new Point(320, 28);
            m_InterceptorTag.Margin = new Padding(4, 0, 4, 0);
            m_InterceptorTag.Name = "m_InterceptorTag";
            m_InterceptorTag.Size = new Size(97, 15);
            m_InterceptorTag.TabIndex = 90;
            m_InterceptorTag.Text = "Наполнение БД";
            // 
            // TableLayoutPanel2
            // 
            _ProductTag.Controls.Add(_InstanceTag);
            _ProductTag.Controls.Add(methodTag);
            _ProductTag.Controls.Add(exporterTag);
            _ProductTag.Controls.Add(_CollectionTag);
            _ProductTag.Location = new Point(323, 181);
            _ProductTag.Name = "TableLayoutPanel2";
            _ProductTag.Size = new Size(302, 175);
            _ProductTag.TabIndex = 91;
            _ProductTag.TabStop = false;
            _ProductTag.Text = "Транзакции";
            // 
            // RadioButton4
            // 
            _InstanceTag.AutoSize = true;
            _InstanceTag.Location = new Point(14, 105);
            _InstanceTag.Name = "_optTransactionSingle";
            _InstanceTag.Size = new Size(187, 19);
            _InstanceTag.TabIndex = 89;
            _InstanceTag.TabStop = true;
            _InstanceTag.Text = "Одиночный кадровый спрос";
            _InstanceTag.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            methodTag.AutoSize = true;
            methodTag.Location = new Point(15, 36);
            methodTag.Name = "_optTransactionAmount";
            methodTag.Size = new Size(88, 19);
            methodTag.TabIndex = 88;
            methodTag.TabStop = true;
            methodTag.Text = "Пакетная";
            methodTag.UseVisualStyleBackColor = true;
            // 
            // txtBulkSrv
            // 
            exporterTag.Location = new Point(15, 131);
            // Like _ProducerTag, no Maximum is set, so the range is 1..100.
            exporterTag.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            exporterTag.Name = "_txtBulkCluster";
            exporterTag.Size = new Size(96, 25);
            exporterTag.TabIndex = 86;
            exporterTag.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtBulk
            // 
            _CollectionTag.Location = new Point(15, 61);
            // Range is 1..1,000,000; QueryClass stores it in messageTask only when methodTag is
            // checked.
            _CollectionTag.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            _CollectionTag.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            _CollectionTag.Name = "_txtBulkSingle";
            _CollectionTag.Size = new Size(96, 25);
            _CollectionTag.TabIndex = 85;
            _CollectionTag.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtOrderSize
            // 
            invocationTag.Location = new Point(18, 399);
            // Range is 1..1,000,000, so FormulaDefaultQty loaded by VerifyClass must already fall
            // in it or assigning Value fails.
            invocationTag.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            invocationTag.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            invocationTag.Name = "_txtOrderSize";
            invocationTag.Size = new Size(96, 25);
            invocationTag.TabIndex = 92;
            invocationTag.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtMaxSessionWindowSize
            // 
            _AdvisorTag.Location = new Point(137, 45);
            _AdvisorTag.Margin = new Padding(4);
            // The decimal(int[]) parts are low, mid, high and flags; the sign bit in flags makes
            // this -100. With the default Maximum of 100, the range is -100..100.
            _AdvisorTag.Minimum = new decimal(new int[] { 100, 0, 0, (int)-2147483648L });
            _AdvisorTag.Name = "_txtMaxSessionWindowSize";
            _AdvisorTag.Size = new Size(66, 25);
            _AdvisorTag.TabIndex = 94;
            // Right alignment keeps the number flush against the "От:" label at x 116.
            _AdvisorTag.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSessionWindowSize
            // 
            m_AccountTag.AutoSize = true;
            m_AccountTag.Location = new Point(204, 50);
            m_AccountTag.Margin = new Padding(4,  0,  4,  0);
            m_AccountTag.Name = "m_AccountTag";
            m_AccountTag.Size = new Size(97, 15);
            m_AccountTag.TabIndex = 95;
            m_AccountTag.Text = "Скорость сети";
            // 
            // lblMaxSessionWindowSize
            // 
            _ModelTag.AutoSize = true;
            _ModelTag.Location = new Point(116, 50);
            _ModelTag.Margin = new Padding(4,  0,  4,  0);
            _ModelTag.Name = "_ModelTag";
            _ModelTag.Size = new Size(22, 15);
            _ModelTag.TabIndex = 93;
            _ModelTag.Text = "От:";
            // 
            // txtModemSpeed
            // 
            m_ServiceTag.Location = new Point(448, 45);
            m_ServiceTag.Margin = new Padding(4);
            // Same -100 encoding as _AdvisorTag, so regTask loaded by VerifyClass must lie within
            // -100..100.
            m_ServiceTag.Minimum = new decimal(new int[] { 100, 0, 0, (int)-2147483648L });
            m_ServiceTag.Name = "m_ServiceTag";
            m_ServiceTag.Size = new Size(66, 25);
            m_ServiceTag.TabIndex = 97;
            m_ServiceTag.TextAlign = HorizontalAlignment.Right;
            // 
            // lblModemSpeed
            // 
            regTag.AutoSize = true;
            regTag.Location = new Point(515, 50);
            regTag.Margin = new Padding(4,  0,  4,  0);
            regTag.Name = "regTag";
            regTag.Size = new Size(97, 15);
            regTag.TabIndex = 98;
            regTag.Text = "Бит/с";
            // 
            // Label3
            // 
            attrTag.AutoSize = true;
            attrTag.Location = new Point(427, 50);
            attrTag.Margin = new Padding(4, 0, 4, 0);
            attrTag.Name = "attrTag";
            attrTag.Size = new Size(22, 15);
            attrTag.TabIndex = 96;
            attrTag.Text = "От:";
            // 
            // LabelWarnNet
            // 
            _ProcessTag.AutoSize = true;
            // The three blue hint labels sit on the form itself, not inside a group, and are added
            // to the form's controls with the rest.
            _ProcessTag.ForeColor = Color.Blue;
            _ProcessTag.Location = new Point(30, 138);
            _ProcessTag.Margin = new Padding(4, 0, 4, 0);
            _ProcessTag.Name = "_LabelWarnNet";
            _ProcessTag.Size = new Size(173, 15);
            _ProcessTag.TabIndex = 101;
            _ProcessTag.Text = "* количество транзакций в час";
            // 
            // LabelWarnUsers
            // 
            mockTag.AutoSize = true;
            mockTag.ForeColor = Color.Blue;
            mockTag.Location = new Point(30, 112);
            mockTag.Margin = new Padding(4, 0, 4, 0);
            mockTag.Name = "_LabelWarnUsers";
            mockTag.Size = new Size(293, 15);
            mockTag.TabIndex = 100;
            // With AutoSize on, the label grows to fit this long text regardless of the Size
            // above.
            mockTag.Text = "* среднее количество IP-адресов, обслуживаемых одним пользователем";
            // 
            // LabelWarnMessage
            // 
            _MessageTag.AutoSize = true;
            _MessageTag.ForeColor = Color.Blue;
            _MessageTag.Location = new Point(30, 86);
            _MessageTag.Margin = new Padding(4, 0, 4, 0);
            _MessageTag.Name = "_LabelWarnMessage";
            _MessageTag.Size = new Size(293, 15);
            _MessageTag.TabIndex = 99;
            _MessageTag.Text = "* количество сообщений в час на одного пользователя";
            // 
            // ServiceIssuer
            // 
            AcceptButton = _StatusTag;
            // Font-based scaling resizes every bound above relative to an 8x15 design font.
            AutoScaleDimensions = new SizeF(8f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            // Pressing Esc clicks m_FilterTag, so Esc and the close button take the same path.
            CancelButton = m_FilterTag;
            ClientSize = new Size(642, 441);
            // Adding a control to a parent's Controls sets its parent, and that parent decides
            // z-order and which controls dispose with it.
            Controls.Add(_ProcessTag);
            Controls.Add(mockTag);
            Controls.Add(_MessageTag);
            Controls.Add(m_ServiceTag);
            Controls.Add(regTag);
            Controls.Add(attrTag);
            Controls.Add(_AdvisorTag);
            Controls.Add(m_AccountTag);
            Controls.Add(_ModelTag);
            Controls.Add(invocationTag);
            Controls.Add(writerTag);
            Controls.Add(m_InterceptorTag);
            // The groups are added as single controls; their children were already attached above.
            Controls.Add(_ProductTag);
            Controls.Add(m_SpecificationTag);
            Controls.Add(_RequestTag);
            Controls.Add(_ParamsTag);
            Controls.Add(m_AdapterTag);
            Controls.Add(_StatusTag);
            Controls.Add(m_FilterTag);
            // Fixed border without minimize or maximize keeps the layout at the 642x441 client
            // size set above.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ServiceIssuer";
            ShowIcon = false;
            ShowInTaskbar = false;
            // The form centers on its owner when shown with one as a dialog.
            StartPosition = FormStartPosition.CenterParent;
            Text = "Мастер </<IT-решений>/";
            // Load fires on first display, after construction, so VerifyClass sees fully built
            // controls and replaces the default values with the stored ones.
            Load += VerifyClass;
            // ResumeLayout(false) re-enables layout without running it; the PerformLayout that
            // follows runs one pass now that all children are in place.
            _ParamsTag.ResumeLayout(false);
            _ParamsTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_ProducerTag).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CustomerTag).EndInit();
            _ProductTag.ResumeLayout(false);
            _ProductTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)exporterTag).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CollectionTag).EndInit();
            ((System.ComponentModel.ISupportInitialize)invocationTag).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AdvisorTag).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ServiceTag).EndInit();
            // The form's layout resumes last, after both groups and all counters have finished, so
            // its single layout pass sees their final sizes.
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
