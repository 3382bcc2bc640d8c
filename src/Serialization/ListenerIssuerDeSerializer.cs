/*
 * A settings dialog for display colors, fonts, row height, a color-scheme name and six byte codes.
 * On Load it copies the current values from the static stores mdlRunFormula2 and AdapterContainer
 * into swatch labels (their BackColor), font fields, a dropdown, a numeric box and pending fields.
 * The user edits these copies through one shared ColorDialog and one shared FontDialog. Nothing
 * reaches the stores until FindManager writes everything back and refreshes whichever dependent
 * windows are visible. A static field holds one reusable instance: RevertManager creates it on
 * demand and clears it when that form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Serialization
{
    internal class ListenerIssuerDeSerializer : Form
    {
        /// <summary>
        /// Swatch for the grid color. StopManager edits its BackColor, which FindManager writes to
        /// mdlRunFormula2.GridColor.
        /// </summary>
        internal Label m_CustomerIssuer;

        internal Label m_ExporterIssuer;

        /// <summary>
        /// Close button, also the form's CancelButton. It leaves without committing anything.
        /// </summary>
        internal Button _CollectionIssuer;

        /// <summary>
        /// Apply button, also the form's AcceptButton, so Enter triggers StartManager: it commits
        /// the values and then closes.
        /// </summary>
        internal Button invocationIssuer;

        /// <summary>
        /// ColorDialog shared by every color handler. Each handler seeds it with the clicked
        /// swatch's color before showing it, so no state from the previous pick carries over.
        /// </summary>
        internal ColorDialog _DispatcherIssuer;

        internal Label m_ReaderIssuer;

        internal Label m_InstanceIssuer;

        internal Button methodIssuer;

        internal Label advisorIssuer;

        /// <summary>
        /// FontDialog shared by the three font handlers. It is configured with FontMustExist,
        /// ScriptsOnly and no effects, so only the face, style and size are edited.
        /// </summary>
        internal FontDialog m_AccountIssuer;

        internal Label modelIssuer;

        internal Label _ServiceIssuer;

        internal Label _RegIssuer;

        internal Label m_AttrIssuer;

        internal Label processIssuer;

        internal Label m_MockIssuer;

        /// <summary>
        /// Dropdown-list combo with the five scheme names. Because it is DropDownList, its Text is
        /// either one of those items or empty.
        /// </summary>
        internal ComboBox _MessageIssuer;

        internal Label _ImporterIssuer;

        internal Label pageIssuer;

        private Label lblBackColor;
        internal Label helperIssuer;
        private Label
                        lblTextColor;
        /// <summary>
        /// Row-height box with Minimum 10 and default Value 25. Maximum is not set, so it keeps
        /// NumericUpDown's default.
        /// </summary>
        private NumericUpDown
                        nudRowHeight;
        private Label lblRowHeight;
        private Button
                        cmdTextFont;
        private Label
                        lblNumberFont;
        private Button
                        cmdNumberFont;
        private Label
                        lblTextFont;

        internal Button getterIssuer;

        internal Button m_QueueIssuer;

        internal Label m_PoolIssuer;
        private Label lblNumberColor;
        internal Label m_AnnotationIssuer;
        internal Label _ProcIssuer;
        internal Label _ResolverContext;
        internal Label _ListenerContext;
        internal Button visitorContext;

        /// <summary>
        /// Button labelled OK, wired to ApplyWithoutClosing, so it commits the values but keeps the
        /// dialog open, unlike Apply.
        /// </summary>
        internal Button _InterpreterContext;

        /// <summary>
        /// The finally block makes base.Dispose run even if disposing the components container
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds and places every control. The designer Name strings differ from the field names,
        /// and controls are found by those strings, not by field names. The two button images come
        /// from the resources under the keys "cmdPriceCancel.Image" and "cmdPriceApply.Image".
        /// BeginInit/EndInit around nudRowHeight let Minimum 10 and Value 25 be set together.
        /// SuspendLayout defers layout until every control has been added. Load is wired to
        /// ChangeManager, which fills the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListenerIssuerDeSerializer));
            this.m_ReaderIssuer = new System.Windows.Forms.Label();
            this.m_InstanceIssuer = new System.Windows.Forms.Label();
            this.m_CustomerIssuer = new System.Windows.Forms.Label();
            this.m_ExporterIssuer = new System.Windows.Forms.Label();
            this._CollectionIssuer = new System.Windows.Forms.Button();
            this.invocationIssuer = new System.Windows.Forms.Button();
            this._DispatcherIssuer = new System.Windows.Forms.ColorDialog();
            this.modelIssuer = new System.Windows.Forms.Label();
            this._ServiceIssuer = new System.Windows.Forms.Label();
            this._RegIssuer = new System.Windows.Forms.Label();
            this.m_AttrIssuer = new System.Windows.Forms.Label();
            this.processIssuer = new System.Windows.Forms.Label();
            this.m_MockIssuer = new System.Windows.Forms.Label();
            this.cmdNumberFont = new System.Windows.Forms.Button();
            this.lblTextFont = new System.Windows.Forms.Label();
            this.pageIssuer = new System.Windows.Forms.Label();
            this.lblBackColor = new System.Windows.Forms.Label();
            this.helperIssuer = new System.Windows.Forms.Label();
            this.lblTextColor = new System.Windows.Forms.Label();
            this.nudRowHeight = new System.Windows.Forms.NumericUpDown();
            this.lblRowHeight = new System.Windows.Forms.Label();
            this.cmdTextFont = new System.Windows.Forms.Button();
            this.lblNumberFont = new System.Windows.Forms.Label();
            this.methodIssuer = new System.Windows.Forms.Button();
            this._MessageIssuer = new System.Windows.Forms.ComboBox();
            this._ImporterIssuer = new System.Windows.Forms.Label();
            this.advisorIssuer = new System.Windows.Forms.Label();
            this.m_AccountIssuer = new System.Windows.Forms.FontDialog();
            this.getterIssuer = new System.Windows.Forms.Button();
            this.m_QueueIssuer = new System.Windows.Forms.Button();
            this.m_PoolIssuer = new System.Windows.Forms.Label();
            this.lblNumberColor = new System.Windows.Forms.Label();
            this.m_AnnotationIssuer = new System.Windows.Forms.Label();
            this._ProcIssuer = new System.Windows.Forms.Label();
            this._ResolverContext = new System.Windows.Forms.Label();
            this._ListenerContext = new System.Windows.Forms.Label();
            this.visitorContext = new System.Windows.Forms.Button();
            this._InterpreterContext = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudRowHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RefIssuer
            // 
            this.m_ReaderIssuer.BackColor = System.Drawing.Color.Black;
            this.m_ReaderIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_ReaderIssuer.Location = new System.Drawing.Point(91, 295);
            this.m_ReaderIssuer.Name = "m_RefIssuer";
            this.m_ReaderIssuer.Size = new System.Drawing.Size(35, 20);
            this.m_ReaderIssuer.TabIndex = 7;
            this.m_ReaderIssuer.Click += new System.EventHandler(this.AssetManager);
            // 
            // m_CoorIssuer
            // 
            this.m_InstanceIssuer.AutoSize = true;
            this.m_InstanceIssuer.Location = new System.Drawing.Point(48, 298);
            this.m_InstanceIssuer.Name = "m_CoorIssuer";
            this.m_InstanceIssuer.Size = new System.Drawing.Size(41, 12);
            this.m_InstanceIssuer.TabIndex = 6;
            this.m_InstanceIssuer.Text = "Price :";
            // 
            // m_GridIssuer
            // 
            this.m_CustomerIssuer.BackColor = System.Drawing.Color.Black;
            this.m_CustomerIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_CustomerIssuer.Location = new System.Drawing.Point(306, 265);
            this.m_CustomerIssuer.Name = "m_GridIssuer";
            this.m_CustomerIssuer.Size = new System.Drawing.Size(35, 20);
            this.m_CustomerIssuer.TabIndex = 3;
            this.m_CustomerIssuer.Click += new System.EventHandler(this.StopManager);
            // 
            // m_GridLabelIssuer
            // 
            this.m_ExporterIssuer.AutoSize = true;
            this.m_ExporterIssuer.Location = new System.Drawing.Point(240, 269);
            this.m_ExporterIssuer.Name = "m_GridLabelIssuer";
            this.m_ExporterIssuer.Size = new System.Drawing.Size(65, 12);
            this.m_ExporterIssuer.TabIndex = 2;
            this.m_ExporterIssuer.Text = "Grid Line :";
            // 
            // cmdPriceCancel
            // 
            this._CollectionIssuer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._CollectionIssuer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPriceCancel.Image")));
            this._CollectionIssuer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._CollectionIssuer.Location = new System.Drawing.Point(378, 333);
            this._CollectionIssuer.Name = "cmdPriceCancel";
            this._CollectionIssuer.Size = new System.Drawing.Size(100, 25);
            this._CollectionIssuer.TabIndex = 21;
            this._CollectionIssuer.Text = "Close";
            this._CollectionIssuer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._CollectionIssuer.UseVisualStyleBackColor = true;
            this._CollectionIssuer.Click += new System.EventHandler(this.OrderManager);
            // 
            // cmdPriceApply
            // 
            this.invocationIssuer.Image = ((System.Drawing.Image)(resources.GetObject("cmdPriceApply.Image")));
            this.invocationIssuer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.invocationIssuer.Location = new System.Drawing.Point(271, 333);
            this.invocationIssuer.Name = "cmdPriceApply";
            this.invocationIssuer.Size = new System.Drawing.Size(100, 25);
            this.invocationIssuer.TabIndex = 20;
            this.invocationIssuer.Text = "Apply";
            this.invocationIssuer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.invocationIssuer.UseVisualStyleBackColor = true;
            this.invocationIssuer.Click += new System.EventHandler(this.StartManager);
            // 
            // m_UpColor
            // 
            this.modelIssuer.BackColor = System.Drawing.Color.Black;
            this.modelIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modelIssuer.Location = new System.Drawing.Point(306, 203);
            this.modelIssuer.Name = "m_UpColor";
            this.modelIssuer.Size = new System.Drawing.Size(35, 20);
            this.modelIssuer.TabIndex = 11;
            this.modelIssuer.Click += new System.EventHandler(this.ResolveManager);
            // 
            // m_EqualColor
            // 
            this._ServiceIssuer.BackColor = System.Drawing.Color.Black;
            this._ServiceIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ServiceIssuer.Location = new System.Drawing.Point(204, 203);
            this._ServiceIssuer.Name = "m_EqualColor";
            this._ServiceIssuer.Size = new System.Drawing.Size(35, 20);
            this._ServiceIssuer.TabIndex = 10;
            this._ServiceIssuer.Click += new System.EventHandler(this.ReflectManager);
            // 
            // m_DownColor
            // 
            this._RegIssuer.BackColor = System.Drawing.Color.Black;
            this._RegIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._RegIssuer.Location = new System.Drawing.Point(92, 203);
            this._RegIssuer.Name = "m_DownColor";
            this._RegIssuer.Size = new System.Drawing.Size(35, 20);
            this._RegIssuer.TabIndex = 9;
            this._RegIssuer.Click += new System.EventHandler(this.CallManager);
            // 
            // m_AttrIssuer
            // 
            this.m_AttrIssuer.AutoSize = true;
            this.m_AttrIssuer.Location = new System.Drawing.Point(275, 207);
            this.m_AttrIssuer.Name = "m_AttrIssuer";
            this.m_AttrIssuer.Size = new System.Drawing.Size(29, 12);
            this.m_AttrIssuer.TabIndex = 2;
            this.m_AttrIssuer.Text = "增 :";
            // 
            // m_DownLabelIssuer
            // 
            this.processIssuer.AutoSize = true;
            this.processIssuer.Location = new System.Drawing.Point(173, 207);
            this.processIssuer.Name = "m_DownLabelIssuer";
            this.processIssuer.Size = new System.Drawing.Size(29, 12);
            this.processIssuer.TabIndex = 1;
            this.processIssuer.Text = "跌 :";
            // 
            // m_ReferenceLabelIssuer
            // 
            this.m_MockIssuer.AutoSize = true;
            this.m_MockIssuer.Location = new System.Drawing.Point(61, 208);
            this.m_MockIssuer.Name = "m_ReferenceLabelIssuer";
            this.m_MockIssuer.Size = new System.Drawing.Size(29, 12);
            this.m_MockIssuer.TabIndex = 0;
            this.m_MockIssuer.Text = "平 :";
            // 
            // ChangeNumber
            // 
            this.cmdNumberFont.Location = new System.Drawing.Point(90, 55);
            this.cmdNumberFont.Margin = new System.Windows.Forms.Padding(2);
            this.cmdNumberFont.Name = "ChangeNumber";
            this.cmdNumberFont.Size = new System.Drawing.Size(249, 28);
            this.cmdNumberFont.TabIndex = 26;
            this.cmdNumberFont.Text = "Change Number Font";
            this.cmdNumberFont.UseVisualStyleBackColor = true;
            this.cmdNumberFont.Click += new System.EventHandler(this.ChooseNumberFont);
            //
            // lblBoardDirection
            // 
            this.lblTextFont.AutoSize = true;
            this.lblTextFont.Location = new System.Drawing.Point(12, 31);
            this.lblTextFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTextFont.Name = "lblBoardDirection";
            this.lblTextFont.Size = new System.Drawing.Size(77, 12);
            this.lblTextFont.TabIndex = 25;
            this.lblTextFont.Text = "Board Direction :";
            // 
            // m_GridBackColor
            // 
            this.pageIssuer.BackColor = System.Drawing.Color.Black;
            this.pageIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pageIssuer.Location = new System.Drawing.Point(306, 232);
            this.pageIssuer.Name = "m_GridBackColor";
            this.pageIssuer.Size = new System.Drawing.Size(35, 20);
            this.pageIssuer.TabIndex = 12;
            this.pageIssuer.Click += new System.EventHandler(this.ChooseBackColor);
            // 
            // m_VolumeLabel
            // 
            this.lblBackColor.AutoSize = true;
            this.lblBackColor.Location = new System.Drawing.Point(275, 236);
            this.lblBackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBackColor.Name = "m_VolumeLabel";
            this.lblBackColor.Size = new System.Drawing.Size(29, 12);
            this.lblBackColor.TabIndex = 11;
            this.lblBackColor.Text = "底 :";
            // 
            // cmdTextColor
            // 
            this.helperIssuer.BackColor = System.Drawing.Color.Black;
            this.helperIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.helperIssuer.Location = new System.Drawing.Point(92, 232);
            this.helperIssuer.Name = "cmdTextColor";
            this.helperIssuer.Size = new System.Drawing.Size(35, 20);
            this.helperIssuer.TabIndex = 10;
            this.helperIssuer.Click += new System.EventHandler(this.ChooseTextColor);
            // 
            // CounterLabel
            // 
            this.lblTextColor.AutoSize = true;
            this.lblTextColor.Location = new System.Drawing.Point(61, 236);
            this.lblTextColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTextColor.Name = "CounterLabel";
            this.lblTextColor.Size = new System.Drawing.Size(29, 12);
            this.lblTextColor.TabIndex = 4;
            this.lblTextColor.Text = "指 :";
            // 
            // CounterPeriod
            // 
            this.nudRowHeight.Location = new System.Drawing.Point(92, 165);
            this.nudRowHeight.Margin = new System.Windows.Forms.Padding(2);
            this.nudRowHeight.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRowHeight.Name = "CounterPeriod";
            this.nudRowHeight.Size = new System.Drawing.Size(66, 21);
            this.nudRowHeight.TabIndex = 3;
            this.nudRowHeight.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // LabelPeriod
            // 
            this.lblRowHeight.AutoSize = true;
            this.lblRowHeight.Location = new System.Drawing.Point(25, 169);
            this.lblRowHeight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRowHeight.Name = "LabelPeriod";
            this.lblRowHeight.Size = new System.Drawing.Size(65, 12);
            this.lblRowHeight.TabIndex = 2;
            this.lblRowHeight.Text = "Period :";
            // 
            // ChangeDataFont
            // 
            this.cmdTextFont.Location = new System.Drawing.Point(90, 23);
            this.cmdTextFont.Margin = new System.Windows.Forms.Padding(2);
            this.cmdTextFont.Name = "ChangeDataFont";
            this.cmdTextFont.Size = new System.Drawing.Size(249, 28);
            this.cmdTextFont.TabIndex = 1;
            this.cmdTextFont.Text = "Change Board Font";
            this.cmdTextFont.UseVisualStyleBackColor = true;
            this.cmdTextFont.Click += new System.EventHandler(this.ChooseTextFont);
            // 
            // LabelDirection
            // 
            this.lblNumberFont.AutoSize = true;
            this.lblNumberFont.Location = new System.Drawing.Point(12, 63);
            this.lblNumberFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumberFont.Name = "LabelDirection";
            this.lblNumberFont.Size = new System.Drawing.Size(77, 12);
            this.lblNumberFont.TabIndex = 0;
            this.lblNumberFont.Text = "Font Direction :";
            // 
            // cmdChangeBuySellFont
            // 
            this.methodIssuer.Location = new System.Drawing.Point(91, 88);
            this.methodIssuer.Name = "cmdChangeBuySellFont";
            this.methodIssuer.Size = new System.Drawing.Size(250, 28);
            this.methodIssuer.TabIndex = 15;
            this.methodIssuer.Text = "Change Watch Font";
            this.methodIssuer.UseVisualStyleBackColor = true;
            this.methodIssuer.Click += new System.EventHandler(this.AwakeManager);
            // 
            // cmbBColor
            // 
            this._MessageIssuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._MessageIssuer.FormattingEnabled = true;
            this._MessageIssuer.Items.AddRange(new object[] {
            "Dark",
            "Monet",
            "Light",
            "Lake",
            "Pier"});
            this._MessageIssuer.Location = new System.Drawing.Point(92, 131);
            this._MessageIssuer.Name = "cmbBColor";
            this._MessageIssuer.Size = new System.Drawing.Size(249, 20);
            this._MessageIssuer.TabIndex = 19;
            // 
            // lblBColor
            // 
            this._ImporterIssuer.AutoSize = true;
            this._ImporterIssuer.Location = new System.Drawing.Point(25, 135);
            this._ImporterIssuer.Name = "lblBColor";
            this._ImporterIssuer.Size = new System.Drawing.Size(65, 12);
            this._ImporterIssuer.TabIndex = 18;
            this._ImporterIssuer.Text = "Board Color :";
            // 
            // advisorIssuer
            // 
            this.advisorIssuer.AutoSize = true;
            this.advisorIssuer.Location = new System.Drawing.Point(13, 96);
            this.advisorIssuer.Name = "advisorIssuer";
            this.advisorIssuer.Size = new System.Drawing.Size(77, 12);
            this.advisorIssuer.TabIndex = 14;
            this.advisorIssuer.Text = "Watch Direction :";
            // 
            // m_AccountIssuer
            // 
            this.m_AccountIssuer.Color = System.Drawing.SystemColors.ControlText;
            this.m_AccountIssuer.FontMustExist = true;
            this.m_AccountIssuer.ScriptsOnly = true;
            this.m_AccountIssuer.ShowEffects = false;
            // 
            // cmdBuySellDown
            // 
            this.getterIssuer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.getterIssuer.Location = new System.Drawing.Point(366, 197);
            this.getterIssuer.Name = "cmdBuySellDown";
            this.getterIssuer.Size = new System.Drawing.Size(112, 26);
            this.getterIssuer.TabIndex = 28;
            this.getterIssuer.Text = "Down";
            this.getterIssuer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.getterIssuer.UseVisualStyleBackColor = true;
            this.getterIssuer.Click += new System.EventHandler(this.ApplyDarkDefaults);
            // 
            // cmdBuySellDefault
            // 
            this.m_QueueIssuer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_QueueIssuer.Location = new System.Drawing.Point(366, 231);
            this.m_QueueIssuer.Name = "cmdBuySellDefault";
            this.m_QueueIssuer.Size = new System.Drawing.Size(112, 29);
            this.m_QueueIssuer.TabIndex = 29;
            this.m_QueueIssuer.Text = "Default";
            this.m_QueueIssuer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_QueueIssuer.UseVisualStyleBackColor = true;
            this.m_QueueIssuer.Click += new System.EventHandler(this.ApplyLightDefaults);
            // 
            // m_GridForeColor
            // 
            this.m_PoolIssuer.BackColor = System.Drawing.Color.Black;
            this.m_PoolIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_PoolIssuer.Location = new System.Drawing.Point(204, 232);
            this.m_PoolIssuer.Name = "m_GridForeColor";
            this.m_PoolIssuer.Size = new System.Drawing.Size(35, 20);
            this.m_PoolIssuer.TabIndex = 31;
            this.m_PoolIssuer.Click += new System.EventHandler(this.ChooseNumberColor);
            // 
            // m_BackLabelIssuer
            // 
            this.lblNumberColor.AutoSize = true;
            this.lblNumberColor.Location = new System.Drawing.Point(173, 236);
            this.lblNumberColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumberColor.Name = "m_BackLabelIssuer";
            this.lblNumberColor.Size = new System.Drawing.Size(29, 12);
            this.lblNumberColor.TabIndex = 30;
            this.lblNumberColor.Text = "腰 :";
            // 
            // m_GridForeLineColor
            // 
            this.m_AnnotationIssuer.BackColor = System.Drawing.Color.Black;
            this.m_AnnotationIssuer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_AnnotationIssuer.Location = new System.Drawing.Point(92, 265);
            this.m_AnnotationIssuer.Name = "m_GridForeLineColor";
            this.m_AnnotationIssuer.Size = new System.Drawing.Size(35, 20);
            this.m_AnnotationIssuer.TabIndex = 33;
            this.m_AnnotationIssuer.Click += new System.EventHandler(this.ChooseFrameColor1);
            // 
            // m_GridLineLabelIssuer
            // 
            this._ProcIssuer.AutoSize = true;
            this._ProcIssuer.Location = new System.Drawing.Point(25, 269);
            this._ProcIssuer.Name = "m_GridLineLabelIssuer";
            this._ProcIssuer.Size = new System.Drawing.Size(65, 12);
            this._ProcIssuer.TabIndex = 32;
            this._ProcIssuer.Text = "Line Color :";
            // 
            // m_GridBackLineColor
            // 
            this._ResolverContext.BackColor = System.Drawing.Color.Black;
            this._ResolverContext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ResolverContext.Location = new System.Drawing.Point(204, 265);
            this._ResolverContext.Name = "m_GridBackLineColor";
            this._ResolverContext.Size = new System.Drawing.Size(35, 20);
            this._ResolverContext.TabIndex = 35;
            this._ResolverContext.Click += new System.EventHandler(this.ChooseFrameColor2);
            // 
            // m_GridLineVLabelIssuer
            // 
            this._ListenerContext.AutoSize = true;
            this._ListenerContext.Location = new System.Drawing.Point(130, 269);
            this._ListenerContext.Name = "m_GridLineVLabelIssuer";
            this._ListenerContext.Size = new System.Drawing.Size(71, 12);
            this._ListenerContext.TabIndex = 34;
            this._ListenerContext.Text = "Line2 Color :";
            // 
            // cmdDefault3D
            // 
            this.visitorContext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.visitorContext.Location = new System.Drawing.Point(366, 25);
            this.visitorContext.Name = "cmdDefault3D";
            this.visitorContext.Size = new System.Drawing.Size(112, 25);
            this.visitorContext.TabIndex = 36;
            this.visitorContext.Text = "Default 3D";
            this.visitorContext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.visitorContext.UseVisualStyleBackColor = true;
            this.visitorContext.Click += new System.EventHandler(this.ApplyDefaultFonts);
            // 
            // cmdPriceOK
            // 
            this._InterpreterContext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._InterpreterContext.Location = new System.Drawing.Point(165, 333);
            this._InterpreterContext.Name = "cmdPriceOK";
            this._InterpreterContext.Size = new System.Drawing.Size(100, 25);
            this._InterpreterContext.TabIndex = 37;
            this._InterpreterContext.Text = "OK";
            this._InterpreterContext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._InterpreterContext.UseVisualStyleBackColor = true;
            this._InterpreterContext.Click += new System.EventHandler(this.ApplyWithoutClosing);
            // 
            // ParaSetting_Signal
            // 
            this.AcceptButton = this.invocationIssuer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this._CollectionIssuer;
            this.ClientSize = new System.Drawing.Size(490, 370);
            this.Controls.Add(this._RegIssuer);
            this.Controls.Add(this.methodIssuer);
            this.Controls.Add(this.lblTextColor);
            this.Controls.Add(this.advisorIssuer);
            this.Controls.Add(this._ResolverContext);
            this.Controls.Add(this.cmdTextFont);
            this.Controls.Add(this.helperIssuer);
            this.Controls.Add(this.lblNumberFont);
            this.Controls.Add(this._ListenerContext);
            this.Controls.Add(this.lblBackColor);
            this.Controls.Add(this.lblTextFont);
            this.Controls.Add(this.m_AnnotationIssuer);
            this.Controls.Add(this.pageIssuer);
            this.Controls.Add(this.cmdNumberFont);
            this.Controls.Add(this._ProcIssuer);
            this.Controls.Add(this._InterpreterContext);
            this.Controls.Add(this.m_InstanceIssuer);
            this.Controls.Add(this.lblRowHeight);
            this.Controls.Add(this.m_PoolIssuer);
            this.Controls.Add(this.visitorContext);
            this.Controls.Add(this.m_ExporterIssuer);
            this.Controls.Add(this.nudRowHeight);
            this.Controls.Add(this.lblNumberColor);
            this.Controls.Add(this.m_QueueIssuer);
            this.Controls.Add(this.m_CustomerIssuer);
            this.Controls.Add(this.getterIssuer);
            this.Controls.Add(this.m_MockIssuer);
            this.Controls.Add(this._MessageIssuer);
            this.Controls.Add(this.processIssuer);
            this.Controls.Add(this._ImporterIssuer);
            this.Controls.Add(this.m_AttrIssuer);
            this.Controls.Add(this._CollectionIssuer);
            this.Controls.Add(this.m_ReaderIssuer);
            this.Controls.Add(this.invocationIssuer);
            this.Controls.Add(this.modelIssuer);
            this.Controls.Add(this._ServiceIssuer);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParaSetting_Signal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.ChangeManager);
            ((System.ComponentModel.ISupportInitialize)(this.nudRowHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The shared instance returned by RevertManager. It is set by the first constructor call,
        /// by RevertManager and by SetupBridge, and is cleared only by OnInstanceClosed.
        /// </summary>
        private static ListenerIssuerDeSerializer defaultInstance;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Fonts under edit. They start from mdlRunFormula2 in ChangeManager, change through the
        /// font dialog or ApplyDefaultFonts, and are committed only in FindManager.
        /// </summary>
        private Font buySellFont;

        private Font textFont;

        private Font numberFont;

        /// <summary>
        /// The six pending codes mirror the same-named AdapterContainer fields. They are loaded on
        /// Load, set to 1 by ApplyDarkDefaults or 2 by ApplyLightDefaults, and copied back in
        /// FindManager. Closing without applying discards them.
        /// </summary>
        private byte pendingInitializerCode;

        private byte pendingPrinterCode;

        private byte pendingParameterCode;

        private byte pendingFactoryCode;

        private byte pendingRecordCode;

        private byte pendingDefinitionCode;

        /// <summary>
        /// The first instance ever constructed registers itself as the default when none exists.
        /// The FormClosed handler is attached only in RevertManager, so an instance registered here
        /// stays in the field after it closes.
        /// </summary>
        internal ListenerIssuerDeSerializer()
        {
            InitializeComponent();
            if (defaultInstance == null)
                defaultInstance = this;
        }

        /// <summary>
        /// Returns the cached form, creating it first if the field is null. Repeated calls give the
        /// same form until it closes and OnInstanceClosed resets the field.
        /// </summary>
        internal static ListenerIssuerDeSerializer RevertManager()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new ListenerIssuerDeSerializer();
                defaultInstance.FormClosed += OnInstanceClosed;
            }
            return defaultInstance;
        }

        /// <summary>
        /// Replaces the shared instance with the caller's form and attaches no close handler to it.
        /// </summary>
        internal static void SetupBridge(ListenerIssuerDeSerializer instance)
        {
            defaultInstance = instance;
        }

        /// <summary>
        /// Resetting the field makes the next RevertManager call build a new form rather than
        /// return a closed one.
        /// </summary>
        private static void OnInstanceClosed(object sender, FormClosedEventArgs e)
        {
            // 将全局变量设为空
            defaultInstance = null;
        }

        /// <summary>
        /// Load handler. It copies every stored value into the controls, so each opening starts
        /// from the committed state.
        /// </summary>
        internal void ChangeManager(object sender, EventArgs e)
        {
            // The form is made TopMost only when _AttributeCode is false and _AdvisorTask is true.
            if (!mentor.Visitors.AdapterContainer._AttributeCode && mentor.Consumers.AdapterTask._AdvisorTask)
            {
                TopMost = true;
            }

            // The codes go into pending fields rather than being used directly, so the default
            // buttons can change them without touching AdapterContainer before apply.
            pendingInitializerCode = mentor.Visitors.AdapterContainer.initializerCode;
            pendingPrinterCode = mentor.Visitors.AdapterContainer.printerCode;
            pendingParameterCode = mentor.Visitors.AdapterContainer.m_ParameterCode;
            pendingFactoryCode = mentor.Visitors.AdapterContainer.m_FactoryCode;
            pendingRecordCode = mentor.Visitors.AdapterContainer.recordCode;
            pendingDefinitionCode = mentor.Visitors.AdapterContainer.m_DefinitionCode;
            m_AnnotationIssuer.BackColor = mdlRunFormula2.FrameColor1;
            _ResolverContext.BackColor = mdlRunFormula2.FrameColor2;
            m_ReaderIssuer.BackColor = mdlRunFormula2.CoorValueColor;
            // cmbBColor
            switch (mdlRunFormula2.PriceColorType ?? "")
            {
                case "Dark":
                    {
                        _MessageIssuer.Text = "Dark";
                        break;
                    }

                case "Monet":
                    {
                        _MessageIssuer.Text = "Monet";
                        break;
                    }

                case "Light":
                    {
                        _MessageIssuer.Text = "Light";
                        break;
                    }

                case "Pier":
                    {
                        _MessageIssuer.Text = "Pier";
                        break;
                    }

                case "Lake":
                    {
                        _MessageIssuer.Text = "Lake";
                        break;
                    }

                default:
                    {
                        _MessageIssuer.Text = "Dark";
                        break;
                    }
            }

            // The mapping must stay in step with FindManager: modelIssuer holds PriceColorDown,
            // _ServiceIssuer holds PriceColorEqual and _RegIssuer holds PriceColorUp.
            modelIssuer.BackColor = mdlRunFormula2.PriceColorDown;
            _ServiceIssuer.BackColor = mdlRunFormula2.PriceColorEqual;
            _RegIssuer.BackColor = mdlRunFormula2.PriceColorUp;
            buySellFont = mdlRunFormula2.BuySellFont;
            // Button captions show the font name, then its Size, then " px". A 15-size font named
            // F reads "F 15 px".
            methodIssuer.Text = buySellFont.Name + " " + buySellFont.Size.ToString() + " px";
            textFont = mdlRunFormula2.TxtFont;
            cmdTextFont.Text = mdlRunFormula2.TxtFont.Name + " " + mdlRunFormula2.TxtFont.Size.ToString() + " px";
            numberFont = mdlRunFormula2.NumberFont;
            cmdNumberFont.Text = mdlRunFormula2.NumberFont.Name + " " + mdlRunFormula2.NumberFont.Size.ToString() + " px";
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum. A stored BoardRowHeight below 10, for example, fails here.
            nudRowHeight.Value = mdlRunFormula2.BoardRowHeight;
            helperIssuer.BackColor = mdlRunFormula2.TxtColor;
            m_PoolIssuer.BackColor = mdlRunFormula2.NumberColor;
            pageIssuer.BackColor = mdlRunFormula2.BackColor;
            m_CustomerIssuer.BackColor = mdlRunFormula2.GridColor;
        }

        /// <summary>
        /// Edits the grid swatch. The dialog opens on the current color; Cancel leaves the swatch
        /// unchanged, and any other result copies the chosen color into BackColor.
        /// </summary>
        internal void StopManager(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = m_CustomerIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            m_CustomerIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Closes without calling FindManager, so every edit and pending code is dropped.
        /// </summary>
        internal void OrderManager(object sender, EventArgs e)
        {
            // 退出Form
            Close();
        }

        /// <summary>
        /// Empty Text means the user cleared the box, so nothing is saved. Otherwise the values are
        /// committed, and only then is the form closed.
        /// </summary>
        internal void StartManager(object sender, EventArgs e)
        {
            if (nudRowHeight.Text == "")
            {
                MessageBox.Show("Please input Row Height");
                return;
            }

            FindManager();
            Close();
        }

        /// <summary>
        /// Same seed-show-copy pattern for the m_ReaderIssuer swatch, which FindManager stores as
        /// CoorValueColor.
        /// </summary>
        internal void AssetManager(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = m_ReaderIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            m_ReaderIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Seeds the font dialog with buySellFont. On confirm it replaces the field and the
        /// caption; Cancel keeps both.
        /// </summary>
        internal void AwakeManager(object sender, EventArgs e)
        {
            m_AccountIssuer.Font = buySellFont;
            if (m_AccountIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            buySellFont = m_AccountIssuer.Font;
            methodIssuer.Text = buySellFont.Name + " " + buySellFont.Size.ToString() + " px";
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as PriceColorUp.
        /// </summary>
        internal void CallManager(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = _RegIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            _RegIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as PriceColorEqual.
        /// </summary>
        internal void ReflectManager(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = _ServiceIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            _ServiceIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as PriceColorDown.
        /// </summary>
        internal void ResolveManager(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = modelIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            modelIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Same as AwakeManager, but for textFont and its caption.
        /// </summary>
        private void ChooseTextFont(object sender, EventArgs e)
        {
            m_AccountIssuer.Font = textFont;
            if (m_AccountIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            textFont = m_AccountIssuer.Font;
            cmdTextFont.Text = textFont.Name + " " + textFont.Size.ToString() + " px";
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as TxtColor.
        /// </summary>
        private void ChooseTextColor(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = helperIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            helperIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as BackColor.
        /// </summary>
        private void ChooseBackColor(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = pageIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            pageIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Same as AwakeManager, but for numberFont and its caption.
        /// </summary>
        private void ChooseNumberFont(object sender, EventArgs e)
        {
            m_AccountIssuer.Font = numberFont;
            if (m_AccountIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            numberFont = m_AccountIssuer.Font;
            cmdNumberFont.Text = numberFont.Name + " " + numberFont.Size.ToString() + " px";
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as FrameColor1.
        /// </summary>
        private void ChooseFrameColor1(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = m_AnnotationIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            m_AnnotationIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as FrameColor2.
        /// </summary>
        private void ChooseFrameColor2(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = _ResolverContext.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            _ResolverContext.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Sets all six pending codes to 1 and fills every color swatch with the dark palette. The
        /// fonts, scheme dropdown and row height are left alone, and nothing is committed until
        /// Apply or OK.
        /// </summary>
        private void ApplyDarkDefaults(object sender, EventArgs e)
        {
            // cmdBuySellDown
            pendingInitializerCode = 1;
            pendingPrinterCode = 1;
            pendingParameterCode = 1;
            pendingFactoryCode = 1;
            pendingRecordCode = 1;
            pendingDefinitionCode = 1;
            _RegIssuer.BackColor = System.Drawing.Color.Red;
            modelIssuer.BackColor = System.Drawing.Color.LimeGreen;
            _ServiceIssuer.BackColor = System.Drawing.Color.Gray;
            helperIssuer.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            m_PoolIssuer.BackColor = System.Drawing.Color.FromArgb(200, 200, 0);
            pageIssuer.BackColor = System.Drawing.Color.Black;
            m_AnnotationIssuer.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            _ResolverContext.BackColor = System.Drawing.Color.FromArgb(96, 96, 96);
            m_CustomerIssuer.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            m_ReaderIssuer.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
        }

        /// <summary>
        /// Like ApplyDarkDefaults, but with codes 2 and the light palette. The up and down swatches
        /// get the same colors in both palettes.
        /// </summary>
        private void ApplyLightDefaults(object sender, EventArgs e)
        {
            // cmdBuySellDefault
            pendingInitializerCode = 2;
            pendingPrinterCode = 2;
            pendingParameterCode = 2;
            pendingFactoryCode = 2;
            pendingRecordCode = 2;
            pendingDefinitionCode = 2;
            _RegIssuer.BackColor = System.Drawing.Color.Red;
            modelIssuer.BackColor = System.Drawing.Color.LimeGreen;
            _ServiceIssuer.BackColor = System.Drawing.Color.DimGray;
            helperIssuer.BackColor = System.Drawing.Color.Black;
            m_PoolIssuer.BackColor = System.Drawing.Color.FromArgb(64, 64, 128);
            pageIssuer.BackColor = System.Drawing.Color.White;
            m_AnnotationIssuer.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            _ResolverContext.BackColor = System.Drawing.Color.FromArgb(96, 96, 96);
            m_CustomerIssuer.BackColor = System.Drawing.Color.FromArgb(96, 96, 96);
            m_ReaderIssuer.BackColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Seed-show-copy for the swatch committed as NumberColor.
        /// </summary>
        private void ChooseNumberColor(object sender, EventArgs e)
        {
            _DispatcherIssuer.Color = m_PoolIssuer.BackColor;
            if (_DispatcherIssuer.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            m_PoolIssuer.BackColor = _DispatcherIssuer.Color;
        }

        /// <summary>
        /// Resets only the three font fields and their captions; colors and codes are untouched.
        /// </summary>
        private void ApplyDefaultFonts(object sender, EventArgs e)
        {
            // cmdDefault3D
            buySellFont = new Font("Microsoft YaHei", 15);
            textFont = new Font("Microsoft YaHei UI", 10.5f);
            numberFont = new Font("Microsoft YaHei UI", 10.5f);
            cmdTextFont.Text = textFont.Name + " " + textFont.Size.ToString() + " px";
            cmdNumberFont.Text = numberFont.Name + " " + numberFont.Size.ToString() + " px";
            methodIssuer.Text = buySellFont.Name + " " + buySellFont.Size.ToString() + " px";
        }

        /// <summary>
        /// Same empty-box check as StartManager, but the form stays open after committing.
        /// </summary>
        private void ApplyWithoutClosing(object sender, EventArgs e)
        {
            // cmdPriceOK
            if (nudRowHeight.Text == "")
            {
                MessageBox.Show("Please input Row Height");
                return;
            }

            FindManager();
        }

        /// <summary>
        /// Commits every edited value to the stores, then refreshes each dependent window that is
        /// visible. The wait cursor is shown for the duration and restored at the end.
        /// </summary>
        internal void FindManager()
        {
            Cursor = Cursors.WaitCursor;
            {
                mdlRunFormula2.FrameColor1 = m_AnnotationIssuer.BackColor;
                mdlRunFormula2.FrameColor2 = _ResolverContext.BackColor;
                mdlRunFormula2.GridColor = m_CustomerIssuer.BackColor;
                mdlRunFormula2.CoorValueColor = m_ReaderIssuer.BackColor;
                // cmbBColor
                switch ((_MessageIssuer.Text ?? ""))
                {
                    case "Dark":
                        {
                            mdlRunFormula2.PriceColorType = "Dark";
                            break;
                        }

                    case "Monet":
                        {
                            mdlRunFormula2.PriceColorType = "Monet";
                            break;
                        }

                    case "Light":
                        {
                            mdlRunFormula2.PriceColorType = "Light";
                            break;
                        }

                    case "Pier":
                        {
                            mdlRunFormula2.PriceColorType = "Pier";
                            break;
                        }

                    case "Lake":
                        {
                            mdlRunFormula2.PriceColorType = "Lake";
                            break;
                        }

                    default:
                        {
                            mdlRunFormula2.PriceColorType = "Dark";
                            break;
                        }
                }

                mdlRunFormula2.PriceColorUp = _RegIssuer.BackColor;
                mdlRunFormula2.PriceColorEqual = _ServiceIssuer.BackColor;
                mdlRunFormula2.PriceColorDown = modelIssuer.BackColor;
                mdlRunFormula2.BuySellFont = buySellFont;
                // The codes must be written before the calls below, because PrintDatabase receives
                // initializerCode and the refresh branches read m_FactoryCode, recordCode and
                // m_DefinitionCode.
                mentor.Visitors.AdapterContainer.initializerCode = pendingInitializerCode;
                mentor.Visitors.AdapterContainer.printerCode = pendingPrinterCode;
                mentor.Visitors.AdapterContainer.m_ParameterCode = pendingParameterCode;
                mentor.Visitors.AdapterContainer.m_FactoryCode = pendingFactoryCode;
                mentor.Visitors.AdapterContainer.recordCode = pendingRecordCode;
                mentor.Visitors.AdapterContainer.m_DefinitionCode = pendingDefinitionCode;
                mentor.Managers.ManagerDatabase.GetClient().PrintDatabase(mentor.Visitors.AdapterContainer.initializerCode);
                mdlRunFormula2.TxtFont = textFont;
                mdlRunFormula2.NumberFont = numberFont;
                // Value is a decimal. With no decimal places configured it holds whole numbers, so
                // for example 25m becomes 25.
                var txtrange = nudRowHeight.Value;
                mdlRunFormula2.BoardRowHeight = (int)txtrange;
                mdlRunFormula2.TxtColor = helperIssuer.BackColor;
                mdlRunFormula2.NumberColor = m_PoolIssuer.BackColor;
                mdlRunFormula2.BackColor = pageIssuer.BackColor;
                // Windows that are not visible are skipped; only visible ones get the refresh
                // call.
                if (mentor.Workers.ThreadIssuer.QueryManager().Visible)
                {
                    mentor.Workers.ThreadIssuer.QueryManager().LogoutManager();
                }

                if (mentor.Wrappers.CallbackProperty.ResetStub().Visible)
                {
                    mentor.Wrappers.CallbackProperty.ResetStub().CancelStub();
                }

                // Walks every slot from 0 to Length-1, skipping nulls. Each non-null entry gets
                // FillBridge followed by PublishMapping(false).
                for (int m = 0, loopTo11 = mentor.Visitors.AdapterContainer._AccountContainer.Length - 1; m <= loopTo11; m++)
                {
                    if (mentor.Visitors.AdapterContainer._AccountContainer[m] != null)
                    {
                        mentor.Visitors.AdapterContainer._AccountContainer[m].FillBridge();
                        mentor.Visitors.AdapterContainer._AccountContainer[m].PublishMapping(false);
                    }
                }

                // Code 1 calls AssetContainer and code 2 calls AwakeContainer, both with null
                // arguments. Any other code calls neither.
                if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                {
                    if (mentor.Visitors.AdapterContainer.m_FactoryCode == 1)
                    {
                        mentor.Adapter.ConsumerManagerAdapter.CountContainer().AssetContainer(null, null);
                    }
                    if (mentor.Visitors.AdapterContainer.m_FactoryCode == 2)
                    {
                        mentor.Adapter.ConsumerManagerAdapter.CountContainer().AwakeContainer(null, null);
                    }
                }

                // Here only code 1 selects ReadTag; every other value, including 2, calls PostTag.
                if (mentor.Configurations.ObserverTag.NewClass().Visible)
                {
                    if (mentor.Visitors.AdapterContainer.recordCode == 1)
                    {
                        mentor.Configurations.ObserverTag.NewClass().ReadTag();
                    }
                    else
                    {
                        mentor.Configurations.ObserverTag.NewClass().PostTag();
                    }
                }

                // Code 1 calls RemoveState; any other value calls WriteState.
                if (mentor.Workers.ObjectContextWorker.InitState().Visible)
                {
                    if (mentor.Visitors.AdapterContainer.m_DefinitionCode == 1)
                    {
                        mentor.Workers.ObjectContextWorker.InitState().RemoveState();
                    }
                    else
                    {
                        mentor.Workers.ObjectContextWorker.InitState().WriteState();
                    }
                }
            }

            // Restores the normal cursor once every store and window has been updated.
            Cursor = Cursors.Default;
        }
    }
}
