/*
 * Shows a small fixed-size dialog with one text box and OK and cancel buttons that collects a
 * custom event name into the static string _PolicyBridge. One shared instance is kept in
 * _SchemaBridge, which OrderProperty fills on demand and clears when that form closes. Load clears
 * the box and the result, and Shown puts focus in the box. OK stores the trimmed text and closes
 * only when it is nonempty, so after closing, a nonempty _PolicyBridge means a name was accepted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using mentor.Visitors;
using mentor.Consumers;

namespace mentor.Definitions
{
    class EventBridge : Form
    {
        internal TextBox m_TokenizerBridge;
        internal Button _GlobalBridge;
        internal Button objectBridge;
        /// <summary>
        /// Shared instance handed out by OrderProperty; null until a form is built or registered,
        /// and set back to null when a form created by OrderProperty closes.
        /// </summary>
        static EventBridge _SchemaBridge;
        /// <summary>
        /// Result read by callers after the dialog closes: empty after Load, and the trimmed text
        /// once OK accepts a nonempty name.
        /// </summary>
        internal static string _PolicyBridge;

        /// <summary>
        /// Disposes the component container only on an explicit dispose; the finally block still
        /// disposes the base form if that throws.
        /// </summary>
        protected override void Dispose(bool assetreguired)
        {
            try
            {
                if (assetreguired && this.indexerBridge != null)
                {
                    this.indexerBridge.Dispose();
                }
            }
            finally
            {
                base.Dispose(assetreguired);
            }
        }

        private void CreateProperty()
        {
            System.ComponentModel.ComponentResourceManager cgroup = new System.ComponentModel.ComponentResourceManager(typeof(EventBridge));
            this.m_TokenizerBridge = new TextBox();
            this._GlobalBridge = new Button();
            this.objectBridge = new Button();
            this.SuspendLayout();
            // mTokenizerBridge
            this.m_TokenizerBridge.Location = new Point(11, 12);
            this.m_TokenizerBridge.Name = "m_TokenizerBridge";
            this.m_TokenizerBridge.Size = new Size(209, 23);
            this.m_TokenizerBridge.TabIndex = 1;
            // _ToolbarBridge
            this._GlobalBridge.DialogResult = DialogResult.Cancel;
            this._GlobalBridge.Image = (Image)cgroup.GetObject("toolbar_cancel");
            this._GlobalBridge.ImageAlign = ContentAlignment.MiddleRight;
            this._GlobalBridge.Location = new Point(120, 53);
            this._GlobalBridge.Name = "_ToolbarBridge";
            this._GlobalBridge.Size = new Size(100, 25);
            this._GlobalBridge.TabIndex = 10;
            this._GlobalBridge.Text = "_GlobalBridge(Esc)";
            this._GlobalBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
            this._GlobalBridge.UseVisualStyleBackColor = true;
            this._GlobalBridge.Click += new System.EventHandler(this.StopProperty);
            // _FormatterBridge
            this.objectBridge.Image = (Image)cgroup.GetObject("toolbar_ok");
            this.objectBridge.ImageAlign = ContentAlignment.MiddleRight;
            this.objectBridge.Location = new Point(11, 53);
            this.objectBridge.Name = "objectBridge";
            this.objectBridge.Size = new Size(100, 25);
            this.objectBridge.TabIndex = 9;
            this.objectBridge.Text = "archiveBridge(&O)";
            this.objectBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.objectBridge.UseVisualStyleBackColor = true;
            this.objectBridge.Click += new System.EventHandler(this.ListProperty);
            // EventEditorDialog
            this.AcceptButton = this.objectBridge;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this._GlobalBridge;
            this.ClientSize = new Size(232, 90);
            this.Controls.Add(this.m_TokenizerBridge);
            this.Controls.Add(this._GlobalBridge);
            this.Controls.Add(this.objectBridge);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventEditorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自定义事件";
            this.Load += new System.EventHandler(this.CalculateProperty);
            // Focus is moved on Shown rather than Load because a control can only take focus once
            // the form is visible.
            this.Shown += new System.EventHandler(this.ChangeProperty);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        System.ComponentModel.Container indexerBridge = null;
        internal EventBridge()
        {
            CreateProperty();

            // Only the first instance built is recorded, so later constructions leave the shared
            // field pointing at the existing form.
            if (_SchemaBridge == null) _SchemaBridge = this;
        }

        /// <summary>
        /// Returns the shared dialog, creating it on first use; only a form created here gets the
        /// handler that clears the field, so the next call after it closes builds a fresh one.
        /// </summary>
        internal static EventBridge OrderProperty()
        {
            if (_SchemaBridge == null)
            {
                _SchemaBridge = new EventBridge();
                _SchemaBridge.FormClosed += new FormClosedEventHandler(_SchemaBridge_FormClosing);
            }
            return _SchemaBridge;
        }
        internal static void StartProperty(EventBridge i)
        {
            _SchemaBridge = i;
        }
        private static void _SchemaBridge_FormClosing(object def, FormClosedEventArgs attr)
        {
            _SchemaBridge = null;
        }
        internal void CalculateProperty(object config, EventArgs connection)
        {
            // The form is kept above other windows only when AdapterContainer._AttributeCode is
            // false and AdapterTask._AdvisorTask is true.
            if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
            {
                this.TopMost = true;
            }
            this.m_TokenizerBridge.Text = "";
            _PolicyBridge = "";
        }

        internal void ListProperty(object def, EventArgs pol)
        {
            // Trims before testing, so '  Click ' is stored as 'Click' and the form closes, while
            // '   ' leaves the result empty, shows a warning and keeps the form open.
            _PolicyBridge = this.m_TokenizerBridge.Text.Trim();
            if (string.IsNullOrEmpty(_PolicyBridge))
            {
                MessageBox.Show("事件名称不能为空。");
            }
            else this.Close();
        }
        internal void ChangeProperty(object init, EventArgs counter)
        {
            this.m_TokenizerBridge.Focus();
        }
        internal void StopProperty(object first, EventArgs cust)
        {
            this.Close();
        }
    }
}
