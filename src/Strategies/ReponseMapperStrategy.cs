/*
 * Shows a small fixed-size dialog where the user picks a period value and a color for the shared
 * static productRule entry. Five radio buttons in one group box choose how the period is formed,
 * and three of them pair with a NumericUpDown. Clicking a row's label or entering its number box
 * checks that row's radio. The serviceRule button converts the choice to a float, rejects it if an
 * entry in ProcessParser.connectionAlgo already has the same _RegParser, and otherwise stores it
 * with the swatch color and closes. The cancel button instead sets _InterceptorRule, and the
 * current instance is tracked in _ProducerRule, which FillRule creates on demand.
 */
using mentor.Adapter;
using mentor.Definitions;
using mentor.Wrappers;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Strategies
{
    /// <summary>
    /// Each row of the group box is a radio button, an optional NumericUpDown to its right, and a
    /// label whose Click checks that radio.
    /// </summary>
    internal class ReponseMapperStrategy : Form
    {
        /// <summary>
        /// Set to true only by the cancel button handler ResolveRule, so callers can tell the
        /// dialog was cancelled; nothing here sets it back to false.
        /// </summary>
        internal static bool _InterceptorRule;

        /// <summary>
        /// Shared target that CollectRule writes the chosen period and color into; InvokeRule
        /// resets it to its default value when the form loads.
        /// </summary>
        internal static ServiceParser productRule;

        /// <summary>
        /// Current instance, set by the constructor if empty, by FillRule, or directly by RateRule;
        /// only an instance created through FillRule clears it on close.
        /// </summary>
        private static ReponseMapperStrategy _ProducerRule;

        private Label m_ExporterRule;

        private Label m_CollectionRule;

        private Label invocationRule;

        /// <summary>
        /// Count multiplied by 1440 when instanceRule is chosen; ranges 1 to 1000.
        /// </summary>
        internal NumericUpDown dispatcherRule;

        /// <summary>
        /// Value divided by 100 when m_AdvisorRule is chosen; ranges 1 to 59, so the result runs
        /// from 0.01 to 0.59.
        /// </summary>
        internal NumericUpDown readerRule;

        private RadioButton instanceRule;

        private RadioButton _MethodRule;

        private RadioButton m_AdvisorRule;

        /// <summary>
        /// Used as the period unchanged when _MethodRule is chosen; ranges 1 to 1440.
        /// </summary>
        internal NumericUpDown m_AccountRule;

        internal Button modelRule;

        internal Button serviceRule;

        private Label regRule;

        private Panel attrRule;

        private RadioButton _ProcessRule;

        private Label mockRule;

        private Label messageRule;

        private RadioButton m_ImporterRule;

        private GroupBox m_PageRule;

        /// <summary>
        /// Color picker opened by clicking the attrRule swatch.
        /// </summary>
        private ColorDialog callbackRule;

        private System.ComponentModel.IContainer _CustomerRule = null;

        /// <summary>
        /// Builds all controls first, then registers itself as the current instance if none is
        /// registered yet.
        /// </summary>
        internal ReponseMapperStrategy()
        {
            ComputeRule();
            if (_ProducerRule == null) _ProducerRule = this;
        }

        /// <summary>
        /// Returns the existing instance or creates one; the FormClosed hook is attached only at
        /// creation, so closing clears _ProducerRule and the next call builds a fresh form instead
        /// of returning a disposed one.
        /// </summary>
        internal static ReponseMapperStrategy FillRule()
        {
            if (_ProducerRule == null)
            {
                _ProducerRule = new ReponseMapperStrategy();
                _ProducerRule.FormClosed += CreateRule;
            }
            return _ProducerRule;
        }

        /// <summary>
        /// Replaces the current instance directly without attaching the FormClosed hook, so closing
        /// that form leaves _ProducerRule pointing at it.
        /// </summary>
        internal static void RateRule(ReponseMapperStrategy v)
        {
            _ProducerRule = v;
        }

        /// <summary>
        /// FormClosed handler attached by FillRule; clearing the field lets the next FillRule call
        /// create a new dialog.
        /// </summary>
        private static void CreateRule(object item, FormClosedEventArgs caller)
        {
            _ProducerRule = null;
        }

        /// <summary>
        /// This handler and those below up to CallRule check the radio of the row whose number box
        /// was entered or whose label was clicked. Because all radios sit in m_PageRule, checking
        /// one unchecks the others.
        /// </summary>
        private void SortRule(object setup, EventArgs result)
        {
            m_AdvisorRule.Checked = true;
        }

        private void CalculateRule(object param, EventArgs cfg)
        {
            _MethodRule.Checked = true;
        }

        private void ChangeRule(object sender, EventArgs ord)
        {
            instanceRule.Checked = true;
        }

        private void StopRule(object last, EventArgs selection)
        {
            _ProcessRule.Checked = true;
        }

        private void StartRule(object sender, EventArgs pol)
        {
            m_ImporterRule.Checked = true;
        }

        private void AssetRule(object asset, EventArgs second)
        {
            m_AdvisorRule.Checked = true;
        }

        private void AwakeRule(object init, EventArgs selection)
        {
            _MethodRule.Checked = true;
        }

        private void CallRule(object i, EventArgs cont)
        {
            instanceRule.Checked = true;
        }

        /// <summary>
        /// Attached to the swatch's Paint event but draws nothing, so the panel shows only its
        /// BackColor and border.
        /// </summary>
        private void ReflectRule(object task, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Cancel handler: flags the cancellation and closes without touching productRule.
        /// </summary>
        private void ResolveRule(object spec, EventArgs cfg)
        {
            _InterceptorRule = true;
            Close();
        }

        /// <summary>
        /// Turns the checked radio into a period and starts at 1 if none is checked. For example,
        /// readerRule 30 gives 0.3, m_AccountRule 90 gives 90, dispatcherRule 2 gives 2 × 1440 =
        /// 2880, and the two plain radios give the markers -1 and -2.
        /// </summary>
        private void CollectRule(object first, EventArgs col)
        {
            float period = 1f;
            if (m_AdvisorRule.Checked)
            {
                // The division is done in decimal and the result is converted to float only at the
                // end.
                period = (float)(readerRule.Value / new decimal(100));
            }
            else if (_MethodRule.Checked)
            {
                period = (float)m_AccountRule.Value;
            }
            else if (instanceRule.Checked)
            {
                // The product is computed in int, and the maximum 1000 × 1440 = 1,440,000 fits
                // without overflow.
                period = (int)dispatcherRule.Value * 1440;
            }
            else if (_ProcessRule.Checked)
            {
                period = -1f;
            }
            else if (m_ImporterRule.Checked)
            {
                period = -2f;
            }

            // The period must be unique across connectionAlgo, and the comparison is exact float
            // equality on _RegParser.
            for (int i = 0; i < ProcessParser.connectionAlgo.Count; i++)
            {
                if (ProcessParser.connectionAlgo[i]._RegParser == period)
                {
                    // On a duplicate, a message is shown and the method returns before writing
                    // productRule or closing, so the dialog stays open for another choice.
                    MessageBox.Show(PublisherConsumer.CollectWrapper(48582));
                    return;
                }
            }

            // Reached only when no entry matched. The period and the swatch color are written
            // together, then the form closes.
            productRule._RegParser = period;
            productRule.m_AttrParser = attrRule.BackColor;
            Close();
        }

        /// <summary>
        /// Load handler that resets productRule each time this form loads, before the user can
        /// press the serviceRule button.
        /// </summary>
        private void InvokeRule(object first, EventArgs col)
        {
            productRule = default(ServiceParser);
        }

        /// <summary>
        /// Opens the color picker from the swatch; on Cancel the swatch keeps its previous color.
        /// </summary>
        private void SelectRule(object res, EventArgs result)
        {
            if (callbackRule.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            attrRule.BackColor = callbackRule.Color;
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool isres)
        {
            if (isres && _CustomerRule != null)
            {
                _CustomerRule.Dispose();
            }

            base.Dispose(isres);
        }

        /// <summary>
        /// Creates, configures and places every control. It runs once from the constructor, so the
        /// fields are non-null by the time any event handler runs.
        /// </summary>
        private void ComputeRule()
        {
			// Resource manager that supplies the button images by key.
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReponseMapperStrategy));
            m_ExporterRule = new Label();
            m_CollectionRule = new Label();
            invocationRule = new Label();
            dispatcherRule = new NumericUpDown();
            readerRule = new NumericUpDown();
            instanceRule = new RadioButton();
            _MethodRule = new RadioButton();
            m_AdvisorRule = new RadioButton();
            m_AccountRule = new NumericUpDown();
            modelRule = new Button();
            serviceRule = new Button();
            regRule = new Label();
            attrRule = new Panel();
            _ProcessRule = new RadioButton();
            mockRule = new Label();
            messageRule = new Label();
            m_ImporterRule = new RadioButton();
            m_PageRule = new GroupBox();
            callbackRule = new ColorDialog();
            ((System.ComponentModel.ISupportInitialize)dispatcherRule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)readerRule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_AccountRule).BeginInit();
            // Layout is suspended while properties are set, so the form and group box lay out once
            // at the end and not after every change.
            m_PageRule.SuspendLayout();
            SuspendLayout();

            m_ExporterRule.AutoSize = true;
            m_ExporterRule.Location = new Point(104, 97);
            m_ExporterRule.Margin = new Padding(2, 0, 2, 0);
            // Control names and display texts come from PublisherConsumer.CollectWrapper by
            // numeric key.
            m_ExporterRule.Name = PublisherConsumer.CollectWrapper(11874);
            m_ExporterRule.Size = new Size(17, 12);
            m_ExporterRule.TabIndex = 31;
            m_ExporterRule.Text = PublisherConsumer.CollectWrapper(18446);
            // Label click selects the instanceRule row.
            m_ExporterRule.Click += CallRule;

            m_CollectionRule.AutoSize = true;
            m_CollectionRule.Location = new Point(104, 66);
            m_CollectionRule.Margin = new Padding(2, 0, 2, 0);
            m_CollectionRule.Name = PublisherConsumer.CollectWrapper(11900);
            m_CollectionRule.Size = new Size(29, 12);
            m_CollectionRule.TabIndex = 30;
            m_CollectionRule.Text = PublisherConsumer.CollectWrapper(18438);
            m_CollectionRule.Click += AwakeRule;

            invocationRule.AutoSize = true;
            invocationRule.Location = new Point(104, 34);
            invocationRule.Margin = new Padding(2, 0, 2, 0);
            invocationRule.Name = PublisherConsumer.CollectWrapper(9332);
            invocationRule.Size = new Size(17, 12);
            invocationRule.TabIndex = 29;
            invocationRule.Text = PublisherConsumer.CollectWrapper(18432);
            invocationRule.Click += AssetRule;

            // The three number boxes share this bold 9-point font and right alignment.
            dispatcherRule.Font = new Font(PublisherConsumer.CollectWrapper(1478), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            dispatcherRule.Location = new Point(37, 92);
            // Range limits are set before Value. The BeginInit calls above let these be assigned
            // in any order, with the checks deferred to EndInit.
            dispatcherRule.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            dispatcherRule.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            dispatcherRule.Name = PublisherConsumer.CollectWrapper(18416);
            dispatcherRule.Size = new Size(62, 21);
            dispatcherRule.TabIndex = 28;
            dispatcherRule.TextAlign = HorizontalAlignment.Right;
            dispatcherRule.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // Entering this box checks instanceRule, so typing a number also selects its row.
            dispatcherRule.Enter += ChangeRule;

            readerRule.Font = new Font(PublisherConsumer.CollectWrapper(1478), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            readerRule.Location = new Point(37, 29);
            readerRule.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            readerRule.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            readerRule.Name = PublisherConsumer.CollectWrapper(18394);
            readerRule.Size = new Size(62, 21);
            readerRule.TabIndex = 27;
            readerRule.TextAlign = HorizontalAlignment.Right;
            readerRule.Value = new decimal(new int[] { 1, 0, 0, 0 });
            readerRule.Enter += SortRule;

            instanceRule.AutoSize = true;
            instanceRule.Location = new Point(18, 96);
            instanceRule.Margin = new Padding(2);
            instanceRule.Name = PublisherConsumer.CollectWrapper(18376);
            instanceRule.Size = new Size(14, 13);
            instanceRule.TabIndex = 26;
            instanceRule.TabStop = true;
            instanceRule.UseVisualStyleBackColor = true;

            _MethodRule.AutoSize = true;
            _MethodRule.Location = new Point(18, 65);
            _MethodRule.Margin = new Padding(2);
            _MethodRule.Name = PublisherConsumer.CollectWrapper(18352);
            _MethodRule.Size = new Size(14, 13);
            _MethodRule.TabIndex = 25;
            _MethodRule.TabStop = true;
            _MethodRule.UseVisualStyleBackColor = true;

            m_AdvisorRule.AutoSize = true;
            m_AdvisorRule.Location = new Point(18, 33);
            m_AdvisorRule.Margin = new Padding(2);
            m_AdvisorRule.Name = PublisherConsumer.CollectWrapper(18328);
            m_AdvisorRule.Size = new Size(14, 13);
            m_AdvisorRule.TabIndex = 24;
            m_AdvisorRule.TabStop = true;
            m_AdvisorRule.UseVisualStyleBackColor = true;

            m_AccountRule.Font = new Font(PublisherConsumer.CollectWrapper(1478), 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            m_AccountRule.Location = new Point(37, 61);
            // The upper limit of 1440 matches the factor used for dispatcherRule in CollectRule.
            m_AccountRule.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            m_AccountRule.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            m_AccountRule.Name = PublisherConsumer.CollectWrapper(18306);
            m_AccountRule.Size = new Size(62, 21);
            m_AccountRule.TabIndex = 23;
            m_AccountRule.TextAlign = HorizontalAlignment.Right;
            m_AccountRule.Value = new decimal(new int[] { 1, 0, 0, 0 });
            m_AccountRule.Enter += CalculateRule;

            // Marked as the Cancel result, and its Click also runs ResolveRule, which sets
            // _InterceptorRule and closes.
            modelRule.DialogResult = DialogResult.Cancel;
            modelRule.Image = (Image)resources.GetObject(PublisherConsumer.CollectWrapper(9384));
            modelRule.ImageAlign = ContentAlignment.MiddleRight;
            modelRule.Location = new Point(242, 154);
            modelRule.Name = PublisherConsumer.CollectWrapper(9418);
            modelRule.Size = new Size(100, 25);
            modelRule.TabIndex = 22;
            modelRule.Text = PublisherConsumer.CollectWrapper(9440);
            modelRule.TextImageRelation = TextImageRelation.ImageBeforeText;
            modelRule.UseVisualStyleBackColor = true;
            modelRule.Click += ResolveRule;

            serviceRule.Image = (Image)resources.GetObject(PublisherConsumer.CollectWrapper(9448));
            serviceRule.ImageAlign = ContentAlignment.MiddleRight;
            serviceRule.Location = new Point(136, 154);
            serviceRule.Name = PublisherConsumer.CollectWrapper(9484);
            serviceRule.Size = new Size(100, 25);
            serviceRule.TabIndex = 21;
            serviceRule.Text = PublisherConsumer.CollectWrapper(9508);
            serviceRule.TextImageRelation = TextImageRelation.ImageBeforeText;
            serviceRule.UseVisualStyleBackColor = true;
            // The only path that writes productRule.
            serviceRule.Click += CollectRule;

            regRule.AutoSize = true;
            regRule.Location = new Point(261, 50);
            regRule.Name = PublisherConsumer.CollectWrapper(10728);
            regRule.Size = new Size(41, 12);
            regRule.TabIndex = 33;
            regRule.Text = PublisherConsumer.CollectWrapper(48622);

            // The swatch starts red on every new form, and its BackColor is what CollectRule
            // stores.
            attrRule.BackColor = Color.Red;
            attrRule.BorderStyle = BorderStyle.FixedSingle;
            attrRule.Location = new Point(263, 68);
            attrRule.Name = PublisherConsumer.CollectWrapper(48632);
            attrRule.Size = new Size(48, 21);
            attrRule.TabIndex = 34;
            // Clicking the swatch opens the color picker.
            attrRule.Click += SelectRule;
            attrRule.Paint += ReflectRule;

            _ProcessRule.AutoSize = true;
            _ProcessRule.Location = new Point(166, 30);
            _ProcessRule.Margin = new Padding(2);
            _ProcessRule.Name = PublisherConsumer.CollectWrapper(48652);
            _ProcessRule.Size = new Size(14, 13);
            _ProcessRule.TabIndex = 36;
            _ProcessRule.TabStop = true;
            _ProcessRule.UseVisualStyleBackColor = true;

            mockRule.AutoSize = true;
            mockRule.Location = new Point(184, 31);
            mockRule.Margin = new Padding(2, 0, 2, 0);
            mockRule.Name = PublisherConsumer.CollectWrapper(8206);
            mockRule.Size = new Size(17, 12);
            mockRule.TabIndex = 37;
            mockRule.Text = PublisherConsumer.CollectWrapper(48672);
            mockRule.Click += StopRule;

            messageRule.AutoSize = true;
            messageRule.Location = new Point(184, 64);
            messageRule.Margin = new Padding(2, 0, 2, 0);
            messageRule.Name = PublisherConsumer.CollectWrapper(7990);
            messageRule.Size = new Size(17, 12);
            messageRule.TabIndex = 39;
            messageRule.Text = PublisherConsumer.CollectWrapper(23874);
            messageRule.Click += StartRule;

            m_ImporterRule.AutoSize = true;
            m_ImporterRule.Location = new Point(166, 63);
            m_ImporterRule.Margin = new Padding(2);
            m_ImporterRule.Name = PublisherConsumer.CollectWrapper(48678);
            m_ImporterRule.Size = new Size(14, 13);
            m_ImporterRule.TabIndex = 38;
            m_ImporterRule.TabStop = true;
            m_ImporterRule.UseVisualStyleBackColor = true;

            // Adding all five radios to the same group box is what makes them mutually exclusive.
            m_PageRule.Controls.Add(readerRule);
            m_PageRule.Controls.Add(messageRule);
            m_PageRule.Controls.Add(m_AccountRule);
            m_PageRule.Controls.Add(m_ImporterRule);
            m_PageRule.Controls.Add(m_AdvisorRule);
            m_PageRule.Controls.Add(mockRule);
            m_PageRule.Controls.Add(_MethodRule);
            m_PageRule.Controls.Add(_ProcessRule);
            m_PageRule.Controls.Add(instanceRule);
            m_PageRule.Controls.Add(dispatcherRule);
            m_PageRule.Controls.Add(invocationRule);
            m_PageRule.Controls.Add(m_CollectionRule);
            m_PageRule.Controls.Add(m_ExporterRule);
            m_PageRule.Location = new Point(12, 12);
            m_PageRule.Name = PublisherConsumer.CollectWrapper(10430);
            m_PageRule.Size = new Size(234, 124);
            m_PageRule.TabIndex = 40;
            m_PageRule.TabStop = false;
            m_PageRule.Text = PublisherConsumer.CollectWrapper(48700);

            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(356, 188);
            Controls.Add(m_PageRule);
            Controls.Add(attrRule);
            Controls.Add(regRule);
            Controls.Add(modelRule);
            Controls.Add(serviceRule);
            // A fixed tool window that the user cannot resize, centered on its parent when shown.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = PublisherConsumer.CollectWrapper(48716);
            StartPosition = FormStartPosition.CenterParent;
            Text = PublisherConsumer.CollectWrapper(48764);
            // Hooks the Load event that resets productRule when the form loads.
            Load += InvokeRule;
            ((System.ComponentModel.ISupportInitialize)dispatcherRule).EndInit();
            ((System.ComponentModel.ISupportInitialize)readerRule).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_AccountRule).EndInit();
            // EndInit runs first so the number boxes validate their values, then layout is resumed
            // for the group box and the form, in that order.
            m_PageRule.ResumeLayout(false);
            m_PageRule.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
