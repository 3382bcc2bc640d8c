/*
 * Shows a small borderless, always-on-top window whose only content is an auto-sized label with
 * text built from a DateTime, which the user can drag by the label. The label's font and colours,
 * and whether the extra prefix text appears, are kept in static fields, so they are shared by
 * every instance and survive closing and reopening. On load the label text is set first, then the
 * form takes the label's size, and only then is the saved position from
 * AdapterContainer.m_ProcContainer read and pulled back onto the screen. Later moves are written
 * back to those same fields. A context menu toggles the prefix, changes the font or colours, or
 * closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Resolver
{
    internal class AttributeInterpreter : Form
    {
        /// <summary>
        /// Shared instance handed out by InterruptIssuer; cleared by OnDefaultInstanceClosed so the
        /// next call builds a fresh form.
        /// </summary>
        private static AttributeInterpreter defaultInstance;

        /// <summary>
        /// False while OnFormLoad sets Top and Left, so that the LocationChanged events those
        /// assignments raise do not save half-clamped coordinates.
        /// </summary>
        private bool isLoaded = false;

        private IContainer components = null;

        /// <summary>
        /// Negative of the cursor position inside the label at mouse-down, added to the screen
        /// cursor position while dragging.
        /// </summary>
        private Point dragOffset;

        /// <summary>
        /// Static label font, fore colour and back colour, applied by InitIssuer; the menu handlers
        /// replace them and reapply.
        /// </summary>
        internal static Font _WrapperInterpreter;

        internal static Color taskInterpreter;

        internal static Color consumerInterpreter;

        /// <summary>
        /// When true, DefineIssuer puts extra text before the IncludeCode text; flipped by the
        /// show-date menu item.
        /// </summary>
        internal static bool rulesInterpreter;

        internal Label setterInterpreter;

        private ContextMenuStrip contextMenu;

        private ToolStripMenuItem cancelMenuItem;

        private ToolStripMenuItem fontMenuItem;

        private ToolStripMenuItem foreColorMenuItem;

        private ToolStripMenuItem backColorMenuItem;

        private ToolStripMenuItem showDateMenuItem;

        private FontDialog fontDialog;

        private ColorDialog foreColorDialog;

        private ColorDialog backColorDialog;

        internal AttributeInterpreter()
        {
            this.InitializeComponent();

            // Only the first instance built becomes the shared one; later instances leave it as it
            // is.
            if (defaultInstance == null)
            {
                defaultInstance = this;
                this.FormClosed += new FormClosedEventHandler(OnDefaultInstanceClosed);
            }
        }

        internal static AttributeInterpreter InterruptIssuer()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new AttributeInterpreter();
                defaultInstance.FormClosed += new FormClosedEventHandler(OnDefaultInstanceClosed);
            }
            return defaultInstance;
        }

        /// <summary>
        /// Replaces the shared instance directly, without attaching the close handler.
        /// </summary>
        internal static void ValidateIssuer(AttributeInterpreter res)
        {
            defaultInstance = res;
        }

        private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Cleared again in case Load fires on an instance that was already loaded.
            this.isLoaded = false;
            this.DefineIssuer(mdlRunFormula2.CurrentDateTime);
            this.InitIssuer();

            this.Top = mentor.Visitors.AdapterContainer.m_ProcContainer.m_ManagerAttribute;
            this.Left = mentor.Visitors.AdapterContainer.m_ProcContainer.m_BridgeAttribute;
            if (this.Top < 0)
            {
                this.Top = 0;
            }

            if (this.Left < 0)
            {
                this.Left = 0;
            }

            // Screen.FromPoint picks the monitor containing the top-left corner. E.g. a working
            // area with top 0 and height 1040, form height 37 and Top 1020: 1057 >= 1040, so Top
            // becomes 1003.
            Rectangle rectangle = Screen.FromPoint(new Point(this.Left, this.Top)).WorkingArea;
            if (this.Top + this.Height >= rectangle.Top + rectangle.Height)
            {
                this.Top = rectangle.Top + rectangle.Height - this.Height;
            }

            if (this.Left + this.Width > rectangle.Left + rectangle.Width)
            {
                this.Left = rectangle.Left + rectangle.Width - this.Width;
            }

            this.isLoaded = true;
        }

        internal void InitIssuer()
        {
            this.setterInterpreter.Top = 0;
            this.setterInterpreter.Left = 0;
            this.setterInterpreter.Font = _WrapperInterpreter;
            this.setterInterpreter.ForeColor = taskInterpreter;
            this.setterInterpreter.BackColor = consumerInterpreter;

            // The label sits at 0,0 with AutoSize on, so copying its size makes the form fit its
            // text exactly.
            this.Width = this.setterInterpreter.Width;
            this.Height = this.setterInterpreter.Height;
        }

        internal void DefineIssuer(DateTime i)
        {
            if (rulesInterpreter)
            {
                if (mentor.Visitors.AdapterContainer.m_StructCode)
                {
                    // When m_StructCode is set, a fixed string is put before the IncludeCode text;
                    // otherwise PatchCode text, a separator string and the IncludeCode text are
                    // joined.
                    this.setterInterpreter.Text = mentor.Definitions.PublisherConsumer.CollectWrapper((2022095374 >> 5) ^ 63179170) + mentor.Visitors.AdapterContainer.IncludeCode(i);
                }
                else
                {
                    this.setterInterpreter.Text = mentor.Visitors.AdapterContainer.PatchCode(i) + mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95868142) + mentor.Visitors.AdapterContainer.IncludeCode(i);
                }
            }
            else
            {
                this.setterInterpreter.Text = mentor.Visitors.AdapterContainer.IncludeCode(i);
            }
        }

        private void OnLabelMouseDown(object sender, MouseEventArgs reg)
        {
            if (reg.Button == MouseButtons.Left)
            {
                // Because the label is at 0,0 on a form with no border, label coordinates equal
                // form coordinates. Pressing at (10,4) stores (-10,-4); with the cursor then at
                // screen (500,300) the form moves to (490,296).
                this.dragOffset = new Point(-reg.X, -reg.Y);
            }
        }

        private void OnLabelMouseMove(object sender, MouseEventArgs reg)
        {
            if (reg.Button == MouseButtons.Left)
            {
                Point pt = Control.MousePosition;
                pt.Offset(this.dragOffset.X, this.dragOffset.Y);
                this.Location = pt;
            }
        }

        private void OnFormLocationChanged(object sender, EventArgs e)
        {
            if (this.isLoaded)
            {
                // Persists the position only after loading has finished (see isLoaded).
                mentor.Visitors.AdapterContainer.m_ProcContainer.m_ManagerAttribute = this.Top;
                mentor.Visitors.AdapterContainer.m_ProcContainer.m_BridgeAttribute = this.Left;
            }
        }

        private void OnCloseRequested(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnFontMenuItemClick(object sender, EventArgs e)
        {
            // Starts the dialog on the current shared font; the colour dialogs are not preset.
            this.fontDialog.Font = _WrapperInterpreter;
            if (this.fontDialog.ShowDialog() == DialogResult.OK)
            {
                _WrapperInterpreter = this.fontDialog.Font;
                this.InitIssuer();
            }
        }

        private void OnForeColorMenuItemClick(object sender, EventArgs e)
        {
            if (this.foreColorDialog.ShowDialog() == DialogResult.OK)
            {
                taskInterpreter = this.foreColorDialog.Color;
                this.InitIssuer();
            }
        }

        private void OnBackColorMenuItemClick(object sender, EventArgs e)
        {
            if (this.backColorDialog.ShowDialog() == DialogResult.OK)
            {
                consumerInterpreter = this.backColorDialog.Color;
                this.InitIssuer();
            }
        }

        private void OnCancelMenuItemClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnShowDateMenuItemClick(object sender, EventArgs e)
        {
            rulesInterpreter = !rulesInterpreter;
            this.DefineIssuer(mdlRunFormula2.CurrentDateTime);
            // The label resizes itself to the new text, so the form is resized to match without
            // reapplying font or colours.
            this.Width = setterInterpreter.Width;
            this.Height = setterInterpreter.Height;
        }

        private void OnContextMenuOpening(object sender, CancelEventArgs reg)
        {
            if (rulesInterpreter)
            {
                this.showDateMenuItem.Checked = true;
            }
            else
            {
                this.showDateMenuItem.Checked = false;
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void OnFormKeyPress(object sender, KeyPressEventArgs b)
        {
            // A negative _CustomerContainer turns key forwarding off.
            if (mentor.Visitors.AdapterContainer._CustomerContainer < 0)
                return;

            mentor.Pools.ExceptionAlgo.DisableIdentifier(mentor.Visitors.AdapterContainer._CustomerContainer, b.KeyChar.ToString());
            mentor.Pools.ExceptionAlgo.FindIdentifier(b.KeyChar.ToString());
            mentor.Wrappers.ProcessParser.CallIdentifier(b.KeyChar.ToString());
            // After the key is forwarded, _RegistryContext.Enabled is set on every non-null entry
            // of _AccountContainer.
            for (int i = 0; i < mentor.Visitors.AdapterContainer._AccountContainer.Length; i++)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[i] != null)
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, its five-item context menu and the font and colour dialogs. The
        /// label's font and colours set here are replaced by InitIssuer on load. The Manual start
        /// position lets OnFormLoad place the form, and it is hidden from the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.setterInterpreter = new Label();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.showDateMenuItem = new ToolStripMenuItem();
            this.fontMenuItem = new ToolStripMenuItem();
            this.foreColorMenuItem = new ToolStripMenuItem();
            this.backColorMenuItem = new ToolStripMenuItem();
            this.cancelMenuItem = new ToolStripMenuItem();
            this.fontDialog = new FontDialog();
            this.foreColorDialog = new ColorDialog();
            this.backColorDialog = new ColorDialog();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            this.setterInterpreter.AutoSize = true;
            this.setterInterpreter.BackColor = System.Drawing.Color.LightSkyBlue;
            this.setterInterpreter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.setterInterpreter.ContextMenuStrip = this.contextMenu;
            this.setterInterpreter.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper((-739510315) ^ (-506300627) ^ 842630462), 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.setterInterpreter.Location = new System.Drawing.Point(6, 5);
            this.setterInterpreter.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-1011626519) ^ (-1011617435));
            this.setterInterpreter.Padding = new System.Windows.Forms.Padding(5);
            this.setterInterpreter.Size = new System.Drawing.Size(91, 27);
            this.setterInterpreter.TabIndex = 0;
            this.setterInterpreter.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654066472);
            this.setterInterpreter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.setterInterpreter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLabelMouseDown);
            this.setterInterpreter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnLabelMouseMove);
             this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
             this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showDateMenuItem,
            this.fontMenuItem,
            this.foreColorMenuItem,
            this.backColorMenuItem,
            this.cancelMenuItem});
             this.contextMenu.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(((-1095171111) >> 6) ^ (-17106459));
             this.contextMenu.Size = new System.Drawing.Size(139, 124);
             this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            this.showDateMenuItem.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-1680602337) ^ (-1680590885));
            this.showDateMenuItem.Size = new System.Drawing.Size(138, 24);
            this.showDateMenuItem.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680026639);
            this.showDateMenuItem.Click += new System.EventHandler(this.OnShowDateMenuItemClick);
            this.fontMenuItem.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-1770866582) ^ (-561830015) ^ 1223795459);
            this.fontMenuItem.Size = new System.Drawing.Size(138, 24);
            this.fontMenuItem.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ (-183026452));
            this.fontMenuItem.Click += new System.EventHandler(this.OnFontMenuItemClick);
            this.foreColorMenuItem.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((~471614233) ^ (-471629344));
            this.foreColorMenuItem.Size = new System.Drawing.Size(138, 24);
            this.foreColorMenuItem.Text = mentor.Definitions.PublisherConsumer.CollectWrapper((2067899414 << 1) ^ (-159156942));
            this.foreColorMenuItem.Click += new System.EventHandler(this.OnForeColorMenuItemClick);
            this.backColorMenuItem.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-790105775) ^ (-790115205));
            this.backColorMenuItem.Size = new System.Drawing.Size(138, 24);
            this.backColorMenuItem.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826525678);
            this.backColorMenuItem.Click += new System.EventHandler(this.OnBackColorMenuItemClick);
            this.cancelMenuItem.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - (-329863724)) ^ 1178612717);
            this.cancelMenuItem.Size = new System.Drawing.Size(138, 24);
            this.cancelMenuItem.Text = mentor.Definitions.PublisherConsumer.CollectWrapper((-2079800974) ^ 1224512671 ^ (-856394655));
            this.cancelMenuItem.Click += new System.EventHandler(this.OnCancelMenuItemClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(189, 37);
            this.ContextMenuStrip = this.contextMenu;
            this.Controls.Add(this.setterInterpreter);
            this.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper((~(-216759383)) ^ 216758672), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper((-384376539) ^ (-384377735));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477017680);
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.LocationChanged += new System.EventHandler(this.OnFormLocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFormKeyPress);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
