/*
 * Dialog for choosing a numeric value, either a custom amount in a two-decimal box or a default.
 * The value 100000000 is passed to ManagerDatabase.GetClient().CustomizeClient for the default and
 * is also treated as meaning the default when the dialog opens. When shown, it reads
 * ServerMappingMapper._PageCode to preselect the matching radio button. The OK button
 * (AcceptButton) saves the value and closes; Cancel and Esc close without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Workers
{
    internal class TokenizerContextWorker : Form
    {
        internal Label m_ItemInterpreter;

        internal Button _UtilsInterpreter;

        internal Button m_CreatorInterpreter;

        internal NumericUpDown iteratorInterpreter;

        internal Label _TokenInterpreter;

        private RadioButton customValueRadioButton;

        private RadioButton defaultValueRadioButton;

        private Container components = null;
        /// <summary>
        /// Shared instance from CloneIssuer. Only CloneIssuer attaches the handler that clears it
        /// on close.
        /// </summary>
        private static TokenizerContextWorker defaultInstance;

        internal TokenizerContextWorker()
        {
            this.InitializeComponent();

            if (defaultInstance == null)
                defaultInstance = this;
        }

        internal static TokenizerContextWorker CloneIssuer()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new TokenizerContextWorker();
                defaultInstance.FormClosed += new FormClosedEventHandler(OnDefaultInstanceClosed);
            }
            return defaultInstance;
        }

        internal static void RestartIssuer(TokenizerContextWorker v)
        {
            defaultInstance = v;
        }

        private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        internal void VerifyIssuer(object key, EventArgs map)
        {
            this.Close();
        }

        internal void DestroyIssuer(object v, EventArgs b)
        {
            // A custom choice with a blank box shows a message and keeps the dialog open; nothing
            // is saved.
            if (this.customValueRadioButton.Checked && string.IsNullOrEmpty(this.iteratorInterpreter.Text.Trim()))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper((336080535 << 4) ^ 1082316580));
            }
            else
            {
                if (this.customValueRadioButton.Checked)
                {
                    mentor.Managers.ManagerDatabase.GetClient().CustomizeClient((float)this.iteratorInterpreter.Value);
                }
                else
                {
                    mentor.Managers.ManagerDatabase.GetClient().CustomizeClient(100000000f);
                }
                this.Close();
            }
        }

        internal void QueryIssuer(object spec, EventArgs token)
        {
            // Made topmost on load only when _AttributeCode is false and _AdvisorTask is true.
            if (!mentor.Visitors.AdapterContainer._AttributeCode && mentor.Consumers.AdapterTask._AdvisorTask)
            {
                this.TopMost = true;
            }
        }

        internal void ConcatIssuer(object task, EventArgs pred)
        {
            // 100000000 selects the default option. Any other value must lie within the box's
            // range of 0.01 to 86400, because the NumericUpDown.Value setter throws
            // ArgumentOutOfRangeException outside it.
            if (mentor.Mappers.ServerMappingMapper._PageCode == 100000000f)
            {
                this.defaultValueRadioButton.Checked = true;
                this.defaultValueRadioButton.Focus();
            }
            else
            {
                this.customValueRadioButton.Checked = true;
                this.iteratorInterpreter.Value = (decimal)mentor.Mappers.ServerMappingMapper._PageCode;
                // Selects the whole number and gives the box focus, so typing replaces it.
                this.iteratorInterpreter.Select(0, this.iteratorInterpreter.Text.Length);
                this.iteratorInterpreter.Focus();
            }
        }

        /// <summary>
        /// Focusing the box switches to the custom option, so typing a value implies choosing it.
        /// </summary>
        private void OnValueBoxEnter(object sender, EventArgs e)
        {
            this.customValueRadioButton.Checked = true;
        }
        /// <summary>
        /// The decimal arrays with scale 2 make the box step by 0.01, with a minimum and start of
        /// 0.01 and a maximum of 86400. The custom radio button starts unchecked until ConcatIssuer
        /// runs on Shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager b = new ComponentResourceManager(typeof(TokenizerContextWorker));
            this.m_ItemInterpreter = new System.Windows.Forms.Label();
            this._UtilsInterpreter = new System.Windows.Forms.Button();
            this.m_CreatorInterpreter = new System.Windows.Forms.Button();
            this.iteratorInterpreter = new System.Windows.Forms.NumericUpDown();
            this._TokenInterpreter = new System.Windows.Forms.Label();
            this.customValueRadioButton = new System.Windows.Forms.RadioButton();
            this.defaultValueRadioButton = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.iteratorInterpreter)).BeginInit();
            this.SuspendLayout();
            this.m_ItemInterpreter.AutoSize = true;
            this.m_ItemInterpreter.Location = new System.Drawing.Point(277, 30);
            this.m_ItemInterpreter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_ItemInterpreter.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65894107);
            this.m_ItemInterpreter.Size = new System.Drawing.Size(22, 15);
            this.m_ItemInterpreter.TabIndex = 1;
            this.m_ItemInterpreter.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95873308);
            this._UtilsInterpreter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._UtilsInterpreter.Image = ((System.Drawing.Image)(b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper((~217886587) ^ (-217877460)))));
            this._UtilsInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._UtilsInterpreter.Location = new System.Drawing.Point(212, 144);
            this._UtilsInterpreter.Margin = new System.Windows.Forms.Padding(4);
            this._UtilsInterpreter.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206249584);
            this._UtilsInterpreter.Size = new System.Drawing.Size(125, 31);
            this._UtilsInterpreter.TabIndex = 3;
            this._UtilsInterpreter.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093305512);
            this._UtilsInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._UtilsInterpreter.UseVisualStyleBackColor = true;
            this._UtilsInterpreter.Click += new System.EventHandler(this.VerifyIssuer);
            this.m_CreatorInterpreter.Image = ((System.Drawing.Image)(b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper((-1057435676) ^ (-1057428724)))));
            this.m_CreatorInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_CreatorInterpreter.Location = new System.Drawing.Point(79, 144);
            this.m_CreatorInterpreter.Margin = new System.Windows.Forms.Padding(4);
            this.m_CreatorInterpreter.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-1094925427) ^ (-1094916479));
            this.m_CreatorInterpreter.Size = new System.Drawing.Size(125, 31);
            this.m_CreatorInterpreter.TabIndex = 2;
            this.m_CreatorInterpreter.Text = mentor.Definitions.PublisherConsumer.CollectWrapper((1837913594 << 1) ^ (-619147568));
            this.m_CreatorInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_CreatorInterpreter.UseVisualStyleBackColor = true;
            this.m_CreatorInterpreter.Click += new System.EventHandler(this.DestroyIssuer);
            this.iteratorInterpreter.DecimalPlaces = 2;
            this.iteratorInterpreter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.iteratorInterpreter.Location = new System.Drawing.Point(148, 24);
            this.iteratorInterpreter.Margin = new System.Windows.Forms.Padding(4);
            this.iteratorInterpreter.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.iteratorInterpreter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.iteratorInterpreter.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-1565043020) ^ (-1706527352) ^ 956243646);
            this.iteratorInterpreter.Size = new System.Drawing.Size(129, 25);
            this.iteratorInterpreter.TabIndex = 1;
            this.iteratorInterpreter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iteratorInterpreter.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.iteratorInterpreter.Enter += new System.EventHandler(this.OnValueBoxEnter);
            this._TokenInterpreter.AutoSize = true;
            this._TokenInterpreter.Location = new System.Drawing.Point(145, 61);
            this._TokenInterpreter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._TokenInterpreter.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833907901);
            this._TokenInterpreter.Size = new System.Drawing.Size(180, 15);
            this._TokenInterpreter.TabIndex = 15;
            this._TokenInterpreter.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12508182);
            this.customValueRadioButton.AutoSize = true;
            this.customValueRadioButton.Location = new System.Drawing.Point(38, 28);
            this.customValueRadioButton.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ (-1867034558));
            this.customValueRadioButton.Size = new System.Drawing.Size(103, 19);
            this.customValueRadioButton.TabIndex = 16;
            this.customValueRadioButton.TabStop = true;
            this.customValueRadioButton.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400722375);
            this.customValueRadioButton.UseVisualStyleBackColor = true;
            this.defaultValueRadioButton.AutoSize = true;
            this.defaultValueRadioButton.Location = new System.Drawing.Point(38, 84);
            this.defaultValueRadioButton.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(((-871962594) << 6) ^ 28981876);
            this.defaultValueRadioButton.Size = new System.Drawing.Size(88, 19);
            this.defaultValueRadioButton.TabIndex = 17;
            this.defaultValueRadioButton.TabStop = true;
            this.defaultValueRadioButton.Text = mentor.Definitions.PublisherConsumer.CollectWrapper((-1308288761) ^ (-1308285169));
            this.defaultValueRadioButton.UseVisualStyleBackColor = true;
            this.AcceptButton = this.m_CreatorInterpreter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this._UtilsInterpreter;
            this.ClientSize = new System.Drawing.Size(348, 187);
            this.Controls.Add(this.defaultValueRadioButton);
            this.Controls.Add(this.customValueRadioButton);
            this.Controls.Add(this.iteratorInterpreter);
            this.Controls.Add(this._TokenInterpreter);
            this.Controls.Add(this._UtilsInterpreter);
            this.Controls.Add(this.m_CreatorInterpreter);
            this.Controls.Add(this.m_ItemInterpreter);
            this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282534718), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((~1068303928) ^ (-1068316717));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95873570);
            this.Load += new System.EventHandler(this.QueryIssuer);
            this.Shown += new System.EventHandler(this.ConcatIssuer);
            ((System.ComponentModel.ISupportInitialize)(this.iteratorInterpreter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
