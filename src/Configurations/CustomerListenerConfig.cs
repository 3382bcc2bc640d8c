/*
 * A dialog that edits two numeric settings of one entry in AdapterContainer._AccountContainer,
 * selected by _ConfigurationRule, which the caller must set before the form loads. On load the
 * entry's _CollectionManager and m_InvocationManager fill two NumericUpDown inputs, and a stored
 * zero selects the matching default radio button. Save writes the inputs back, using zero for the
 * default choice, then enables the entry's _RegistryContext and closes. Apply-all stores the same
 * pair in AdapterContainer.parserCode under the entry's m_TaskManager key instead, appending a
 * slot when no key matches. A static field holds one shared instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Visitors;

namespace mentor.Configurations
{
    internal class CustomerListenerConfig : Form
    {
        /// <summary>
        /// Index into _AccountContainer that Load, Save and apply-all all read, so it must be valid
        /// before Load fires.
        /// </summary>
        internal int _ConfigurationRule;

        /// <summary>
        /// Shared instance; the constructor fills it only while it is empty.
        /// </summary>
        private static CustomerListenerConfig defaultInstance;

        IContainer components = null;
        private RadioButton defaultVolumeRadio;
        private RadioButton customVolumeRadio;
        private NumericUpDown volumeInput;
        internal Button _ComparatorRule;
        internal Button m_FieldRule;
        internal Button m_GetterRule;
        private BaseList volumeGroup;
        private BaseList secondValueGroup;
        private Label unitLabel;
        private RadioButton defaultSecondValueRadio;
        private RadioButton customSecondValueRadio;
        private NumericUpDown secondValueInput;

        internal CustomerListenerConfig()
        {
            InitializeComponent();
            if (defaultInstance == null)
                defaultInstance = this;
        }

        /// <summary>
        /// Returns the shared instance, creating it if needed; only an instance created here hooks
        /// FormClosed to clear the field again.
        /// </summary>
        internal static CustomerListenerConfig CustomizeInfo()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new CustomerListenerConfig();
                defaultInstance.FormClosed += OnDefaultInstanceClosed;
            }
            return defaultInstance;
        }

        /// <summary>
        /// Replaces the shared instance without hooking FormClosed.
        /// </summary>
        internal static void ViewInfo(CustomerListenerConfig value)
        {
            defaultInstance = value;
        }

        static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        void ConfigForm_Load(object sender, EventArgs e)
        {
            // The form stays on top only when _AttributeCode is false and _AdvisorTask is true.
            if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
            {
                TopMost = true;
            }

            double volume = mentor.Visitors.AdapterContainer._AccountContainer[_ConfigurationRule]._CollectionManager;
            double secondValue = mentor.Visitors.AdapterContainer._AccountContainer[_ConfigurationRule].m_InvocationManager;
            int productIndex = AdapterContainer._AccountContainer[_ConfigurationRule].m_WrapperManager;

            // Step and decimal places come from the product at the entry's m_WrapperManager index.
            // Value is assigned last and throws if the stored number lies outside 0..10000, the
            // Maximum set in InitializeComponent with Minimum left at 0.
            volumeInput.Increment = (decimal)mdlRunFormula2.Product[productIndex].PriceTick;
            volumeInput.DecimalPlaces = mdlRunFormula2.Product[productIndex].PriceDecimalSize;
            volumeInput.Value = (decimal)volume;

            secondValueInput.Increment = (decimal)0.01;
            secondValueInput.DecimalPlaces = 2;
            secondValueInput.Value = (decimal)secondValue;

            // Zero marks the default choice: a stored 0 checks the default radio, while 1.5 checks
            // the custom one.
            if (volume == 0d)
            {
                defaultVolumeRadio.Checked = true;
            }
            else
            {
                customVolumeRadio.Checked = true;
            }

            if (secondValue == 0d)
            {
                defaultSecondValueRadio.Checked = true;
            }
            else
            {
                customSecondValueRadio.Checked = true;
            }
        }

        void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Focusing the input selects the custom radio, so a typed value is not saved as default.
        /// </summary>
        void VolumeInput_Enter(object sender, EventArgs e)
        {
            customVolumeRadio.Checked = true;
        }

        void SaveButton_Click(object sender, EventArgs e)
        {
            // The text can be cleared by the user even though Value keeps its last number, so the
            // text is checked, not Value.
            if (customVolumeRadio.Checked && volumeInput.Text.Trim() == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898488029));
            }
            else if ((this.customSecondValueRadio.Checked) && (this.secondValueInput.Text.Trim() == ""))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956276146));
            }
            else
            {
                // The default choice writes 0f, the same value Load treats as default.
                if (customVolumeRadio.Checked)
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[this._ConfigurationRule]._CollectionManager = (float)volumeInput.Value;
                }
                else
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[this._ConfigurationRule]._CollectionManager = 0f;
                }

                if (this.customSecondValueRadio.Checked)
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[this._ConfigurationRule].m_InvocationManager = (float)this.secondValueInput.Value;
                }
                else
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[this._ConfigurationRule].m_InvocationManager = 0f;
                }

                // Reached only after both checks pass; Cancel leaves Enabled untouched.
                mentor.Visitors.AdapterContainer._AccountContainer[this._ConfigurationRule]._RegistryContext.Enabled = true;
                Close();
            }
        }

        /// <summary>
        /// Validates like Save but neither closes the form nor changes the selected entry.
        /// </summary>
        void ApplyAllButton_Click(object sender, EventArgs e)
        {
            float volume;
            if (!this.customVolumeRadio.Checked)
            {
                volume = 0f;
            }
            else
            {
                if (this.volumeInput.Text.Trim() == "")
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265208950));
                    return;
                }

                volume = (float)this.volumeInput.Value;
            }

            float secondValue;
            if (!this.customSecondValueRadio.Checked)
            {
                secondValue = 0f;
            }
            else
            {
                if (this.secondValueInput.Text.Trim() == "")
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722830099));
                    return;
                }

                secondValue = (float)this.secondValueInput.Value;
            }

            string key = mentor.Visitors.AdapterContainer._AccountContainer[this._ConfigurationRule].m_TaskManager;
            int i, length;
            length = mentor.Visitors.AdapterContainer.parserCode.Length;
            // Linear search by key; break leaves i at the first match, otherwise the loop ends
            // with i equal to length.
            for (i = 0; i < length; i++)
            {
                if (mentor.Visitors.AdapterContainer.parserCode[i].m_CandidateWrapper == key)
                {
                    break;
                }
            }

            if (i < length)
            {
                mentor.Visitors.AdapterContainer.parserCode[i]._SetterWrapper = volume;
                mentor.Visitors.AdapterContainer.parserCode[i]._PredicateWrapper = secondValue;
            }
            else
            {
                // Resize grows the array by one and keeps the old elements, so for length 3 the
                // new slot is index 3.
                Array.Resize(ref mentor.Visitors.AdapterContainer.parserCode, length + 1);
                mentor.Visitors.AdapterContainer.parserCode[length].m_CandidateWrapper = key;
                mentor.Visitors.AdapterContainer.parserCode[length]._SetterWrapper = volume;
                mentor.Visitors.AdapterContainer.parserCode[length]._PredicateWrapper = secondValue;
            }
        }

        void CustomVolumeRadio_CheckedChanged(object sender, EventArgs e)
        {
        }

        void CustomSecondValueRadio_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focusing the second input selects its custom radio, as for the volume input.
        /// </summary>
        void SecondValueInput_Enter(object sender, EventArgs e)
        {
            customSecondValueRadio.Checked = true;
        }

        /// <summary>
        /// The components container also owns both group boxes, which were built with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the handlers; the save button is AcceptButton
        /// and the cancel button is CancelButton, so Enter and Escape trigger them.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(mentor.Configurations.CustomerListenerConfig));
            defaultVolumeRadio = new System.Windows.Forms.RadioButton();
            customVolumeRadio = new System.Windows.Forms.RadioButton();
            volumeInput = new System.Windows.Forms.NumericUpDown();
            _ComparatorRule = new System.Windows.Forms.Button();
            m_FieldRule = new System.Windows.Forms.Button();
            m_GetterRule = new System.Windows.Forms.Button();
            volumeGroup = new mentor.Adapter.BaseList(components);
            secondValueGroup = new mentor.Adapter.BaseList(components);
            unitLabel = new System.Windows.Forms.Label();
            defaultSecondValueRadio = new System.Windows.Forms.RadioButton();
            customSecondValueRadio = new System.Windows.Forms.RadioButton();
            secondValueInput = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)volumeInput).BeginInit();
            volumeGroup.SuspendLayout();
            secondValueGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)secondValueInput).BeginInit();
            SuspendLayout();
            defaultVolumeRadio.AutoSize = true;
            defaultVolumeRadio.Location = new System.Drawing.Point(19, 32);
            defaultVolumeRadio.Margin = new System.Windows.Forms.Padding(4);
            defaultVolumeRadio.Name = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064205504);
            defaultVolumeRadio.Size = new System.Drawing.Size(88, 19);
            defaultVolumeRadio.TabIndex = 0;
            defaultVolumeRadio.TabStop = true;
            defaultVolumeRadio.Text = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968959806);
            defaultVolumeRadio.UseVisualStyleBackColor = true;
            customVolumeRadio.AutoSize = true;
            customVolumeRadio.Location = new System.Drawing.Point(122, 30);
            customVolumeRadio.Margin = new System.Windows.Forms.Padding(4);
            customVolumeRadio.Name = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178953954);
            customVolumeRadio.Size = new System.Drawing.Size(118, 19);
            customVolumeRadio.TabIndex = 1;
            customVolumeRadio.TabStop = true;
            customVolumeRadio.Text = PublisherConsumer.CollectWrapper(~-58467288 ^ 58498367);
            customVolumeRadio.UseVisualStyleBackColor = true;
            customVolumeRadio.CheckedChanged += CustomVolumeRadio_CheckedChanged;
            volumeInput.Location = new System.Drawing.Point(248, 26);
            volumeInput.Margin = new System.Windows.Forms.Padding(4);
            volumeInput.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            volumeInput.Name = PublisherConsumer.CollectWrapper(833909565 ^ 833932741);
            volumeInput.Size = new System.Drawing.Size(99, 25);
            volumeInput.TabIndex = 2;
            volumeInput.TextAlign = HorizontalAlignment.Right;
            volumeInput.Enter += VolumeInput_Enter;
            _ComparatorRule.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _ComparatorRule.Image = ((System.Drawing.Image) (resources.GetObject(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662733510))));
            _ComparatorRule.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _ComparatorRule.Location = new System.Drawing.Point(265, 228);
            _ComparatorRule.Margin = new System.Windows.Forms.Padding(4);
            _ComparatorRule.Name = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223801633);
            _ComparatorRule.Size = new System.Drawing.Size(118, 31);
            _ComparatorRule.TabIndex = 17;
            _ComparatorRule.Text = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722803069);
            _ComparatorRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _ComparatorRule.UseVisualStyleBackColor = true;
            _ComparatorRule.Click += CancelButton_Click;
            m_FieldRule.Image = ((System.Drawing.Image) (resources.GetObject(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607986078))));
            m_FieldRule.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_FieldRule.Location = new System.Drawing.Point(142, 228);
            m_FieldRule.Margin = new System.Windows.Forms.Padding(4);
            m_FieldRule.Name = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26879058);
            m_FieldRule.Size = new System.Drawing.Size(115, 31);
            m_FieldRule.TabIndex = 16;
            m_FieldRule.Text = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178914572);
            m_FieldRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_FieldRule.UseVisualStyleBackColor = true;
            m_FieldRule.Click += SaveButton_Click;
            m_GetterRule.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_GetterRule.Location = new System.Drawing.Point(146, 183);
            m_GetterRule.Margin = new System.Windows.Forms.Padding(4);
            m_GetterRule.Name = PublisherConsumer.CollectWrapper(2009429965 ^ 2009413549);
            m_GetterRule.Size = new System.Drawing.Size(241, 31);
            m_GetterRule.TabIndex = 18;
            m_GetterRule.Text = PublisherConsumer.CollectWrapper(-696088460 ^ -696109218);
            m_GetterRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_GetterRule.UseVisualStyleBackColor = true;
            m_GetterRule.Click += ApplyAllButton_Click;
            volumeGroup.Controls.Add(defaultVolumeRadio);
            volumeGroup.Controls.Add(customVolumeRadio);
            volumeGroup.Controls.Add(volumeInput);
            volumeGroup.Location = new System.Drawing.Point(12, 12);
            volumeGroup.Name = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251749846);
            volumeGroup.Size = new System.Drawing.Size(371, 70);
            volumeGroup.TabIndex = 19;
            volumeGroup.TabStop = false;
            volumeGroup.Text = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819964505);
            secondValueGroup.Controls.Add(unitLabel);
            secondValueGroup.Controls.Add(defaultSecondValueRadio);
            secondValueGroup.Controls.Add(customSecondValueRadio);
            secondValueGroup.Controls.Add(secondValueInput);
            secondValueGroup.Location = new System.Drawing.Point(13, 97);
            secondValueGroup.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117785245);
            secondValueGroup.Size = new System.Drawing.Size(370, 70);
            secondValueGroup.TabIndex = 20;
            secondValueGroup.TabStop = false;
            secondValueGroup.Text = PublisherConsumer.CollectWrapper(-383933750 ^ -383930618);
            unitLabel.AutoSize = true;
            unitLabel.Location = new System.Drawing.Point(330, 31);
            unitLabel.Name = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011619427);
            unitLabel.Size = new System.Drawing.Size(15, 15);
            unitLabel.TabIndex = 6;
            unitLabel.Text = PublisherConsumer.CollectWrapper(-790105775 ^ -790105843);
            defaultSecondValueRadio.AutoSize = true;
            defaultSecondValueRadio.Location = new System.Drawing.Point(18, 28);
            defaultSecondValueRadio.Margin = new System.Windows.Forms.Padding(4);
            defaultSecondValueRadio.Name = PublisherConsumer.CollectWrapper(~-216759383 ^ 216777488);
            defaultSecondValueRadio.Size = new System.Drawing.Size(88, 19);
            defaultSecondValueRadio.TabIndex = 3;
            defaultSecondValueRadio.TabStop = true;
            defaultSecondValueRadio.Text = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372856798);
            defaultSecondValueRadio.UseVisualStyleBackColor = true;
            customSecondValueRadio.AutoSize = true;
            customSecondValueRadio.Location = new System.Drawing.Point(121, 28);
            customSecondValueRadio.Margin = new System.Windows.Forms.Padding(4);
            customSecondValueRadio.Name = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796800017);
            customSecondValueRadio.Size = new System.Drawing.Size(118, 19);
            customSecondValueRadio.TabIndex = 4;
            customSecondValueRadio.TabStop = true;
            customSecondValueRadio.Text = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607954846);
            customSecondValueRadio.UseVisualStyleBackColor = true;
            customSecondValueRadio.CheckedChanged += CustomSecondValueRadio_CheckedChanged;
            secondValueInput.Location = new System.Drawing.Point(247, 26);
            secondValueInput.Margin = new System.Windows.Forms.Padding(4);
            secondValueInput.Maximum = new decimal(new int[] {10000, 0, 0, 0});
            secondValueInput.Name = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956275902);
            secondValueInput.Size = new System.Drawing.Size(79, 25);
            secondValueInput.TabIndex = 5;
            secondValueInput.TextAlign = HorizontalAlignment.Right;
            secondValueInput.Enter += SecondValueInput_Enter;
            AcceptButton = m_FieldRule;
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            CancelButton = _ComparatorRule;
            ClientSize = new System.Drawing.Size(400, 276);
            Controls.Add(secondValueGroup);
            Controls.Add(volumeGroup);
            Controls.Add(m_GetterRule);
            Controls.Add(m_FieldRule);
            Controls.Add(_ComparatorRule);
            Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335213495), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696109114);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931685531);
            Load += ConfigForm_Load;
            ((System.ComponentModel.ISupportInitialize)volumeInput).EndInit();
            volumeGroup.ResumeLayout(false);
            volumeGroup.PerformLayout();
            secondValueGroup.ResumeLayout(false);
            secondValueGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)secondValueInput).EndInit();
            ResumeLayout(false);
        }
    }
}
