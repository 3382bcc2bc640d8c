/*
 * Builds a dialog with a read-only result grid filling the top and a 41-pixel button strip docked
 * at the bottom. It also wires the button, grid and Load events to handler methods of the same
 * partial class. InstantiateInterpreter is the only place these control fields are created, and
 * the constructor calls it first, so it must run before any handler touches a control. Button
 * clicks close the form, clear the results, open a modal dialog or bring another window forward.
 * Double-clicking a grid row opens a separate window built from that row. The column Name values
 * set here are the keys the other half of the class uses to read and write cells.
 */
using mentor.Definitions;
using mentor.Pools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace mentor.Workers
{
    partial class IndexerContextWorker
    {
        /// <summary>
        /// Grid control holding one row per result entry. It is cast to ISupportInitialize during
        /// setup, so its settings are batched between BeginInit and EndInit.
        /// </summary>
        private mentor.Pools.PrototypeInterpreterPool _ConnectionVisitor;
        /// <summary>
        /// Right-anchored close button. It is also the form's CancelButton, so pressing Esc runs
        /// the same Click handler, which closes the form.
        /// </summary>
        internal System.Windows.Forms.Button m_AuthenticationVisitor;
        /// <summary>
        /// Button that opens a modal dialog after giving that dialog a fresh cookie container.
        /// </summary>
        internal System.Windows.Forms.Button m_ExceptionVisitor;
        /// <summary>
        /// Leftmost button. Its click removes records from the shared finish list and empties the
        /// grid.
        /// </summary>
        internal System.Windows.Forms.Button m_ServerVisitor;
        /// <summary>
        /// Bottom strip holding the four buttons and the label.
        /// </summary>
        private System.Windows.Forms.Panel m_FacadeVisitor;
        /// <summary>
        /// Fill panel whose 6-pixel padding frames the grid.
        /// </summary>
        private System.Windows.Forms.Panel specificationVisitor;
        private System.Windows.Forms.Label m_RequestVisitor;
        internal System.Windows.Forms.Button _ParamsVisitor;
        /// <summary>
        /// Ten grid columns, added to the grid in this field order. Every column except the second
        /// and the last gets a fixed Width: the second keeps the default width and the last fills
        /// the remaining width.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn statusVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_FilterVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_AdapterVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_WriterVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_InterceptorVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ProductVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ProducerVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ExporterVisitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn collectionVisitor;

        /// <summary>
        /// Component container that Dispose releases together with the form when it is non-null.
        /// </summary>
        private IContainer strategyVisitor = null;

        /// <summary>
        /// Releases the container only on explicit disposal, when removeident is true, because
        /// managed components must not be touched during finalization. The base call still runs in
        /// both cases so the form's own resources are freed.
        /// </summary>
        protected override void Dispose(bool removeident)
        {
            if (removeident && (strategyVisitor != null))
            {
                strategyVisitor.Dispose();
            }
            base.Dispose(removeident);
        }

        #region 
        /// <summary>
        /// Creates the controls, sets their properties and nests them in the form; the constructor
        /// calls it once. Layout is suspended on both panels and on the form, and the grid's setup
        /// is deferred with BeginInit, so the many property changes below lead to one layout pass
        /// at the end instead of one per change.
        /// </summary>
        private void InstantiateInterpreter()
        {
            // Resource manager bound to this form's type; the button images are fetched from its
            // resources by key.
            System.ComponentModel.ComponentResourceManager selectionDictionary = new System.ComponentModel.ComponentResourceManager(typeof(mentor.Workers.IndexerContextWorker));
            m_AuthenticationVisitor = new System.Windows.Forms.Button();
            m_ExceptionVisitor = new System.Windows.Forms.Button();
            m_ServerVisitor = new System.Windows.Forms.Button();
            m_FacadeVisitor = new System.Windows.Forms.Panel();
            _ParamsVisitor = new System.Windows.Forms.Button();
            m_RequestVisitor = new System.Windows.Forms.Label();
            specificationVisitor = new System.Windows.Forms.Panel();
            _ConnectionVisitor = new mentor.Pools.PrototypeInterpreterPool();
            statusVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_FilterVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_AdapterVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_WriterVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_InterceptorVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ProductVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            _ProducerVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            customerVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_ExporterVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            collectionVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_FacadeVisitor.SuspendLayout();
            specificationVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_ConnectionVisitor)).BeginInit();
            this.SuspendLayout();
            // Anchored to the top and right so the close button keeps its distance from the
            // strip's right edge when the form is resized: 778 + 115 = 893 of 899, leaving 6
            // pixels.
            m_AuthenticationVisitor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // Gives the button Cancel as its DialogResult, so when the form is shown modally a
            // click also ends the dialog with Cancel.
            m_AuthenticationVisitor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The image is looked up in the resources under the string CollectWrapper returns. A
            // missing key makes GetObject return null, and the button then shows text only.
            m_AuthenticationVisitor.Image = ((System.Drawing.Image)(selectionDictionary.GetObject(PublisherConsumer.CollectWrapper(~-216759383 ^ 216750334))));
            m_AuthenticationVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_AuthenticationVisitor.Location = new System.Drawing.Point(778, 6);
            m_AuthenticationVisitor.Name = PublisherConsumer.CollectWrapper(255643143 ^ 255650509);
            m_AuthenticationVisitor.Size = new System.Drawing.Size(115, 25);
            m_AuthenticationVisitor.TabIndex = 24;
            m_AuthenticationVisitor.Text = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26878162);
            m_AuthenticationVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_AuthenticationVisitor.UseVisualStyleBackColor = true;
            m_AuthenticationVisitor.Click += new System.EventHandler(InsertInterpreter);
            m_ExceptionVisitor.Image = ((System.Drawing.Image)(selectionDictionary.GetObject(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117782285))));
            m_ExceptionVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Placed at x 118, 6 pixels after the first button, which ends at 6 + 106 = 112. The
            // label follows at 378 = 118 + 254 + 6.
            m_ExceptionVisitor.Location = new System.Drawing.Point(118, 6);
            m_ExceptionVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65887295);
            m_ExceptionVisitor.Size = new System.Drawing.Size(254, 25);
            m_ExceptionVisitor.TabIndex = 23;
            m_ExceptionVisitor.Text = PublisherConsumer.CollectWrapper(692693301 ^ 692690299);
            m_ExceptionVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_ExceptionVisitor.UseVisualStyleBackColor = true;
            m_ExceptionVisitor.Click += new System.EventHandler(PrintInterpreter);
            m_ServerVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_ServerVisitor.Location = new System.Drawing.Point(6, 6);
            m_ServerVisitor.Name = PublisherConsumer.CollectWrapper(692693301 ^ 692690245);
            m_ServerVisitor.Size = new System.Drawing.Size(106, 25);
            m_ServerVisitor.TabIndex = 25;
            m_ServerVisitor.Text = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178918572);
            m_ServerVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_ServerVisitor.UseVisualStyleBackColor = true;
            m_ServerVisitor.Click += new System.EventHandler(RegisterInterpreter);
            m_FacadeVisitor.Controls.Add(_ParamsVisitor);
            m_FacadeVisitor.Controls.Add(m_AuthenticationVisitor);
            m_FacadeVisitor.Controls.Add(m_ServerVisitor);
            m_FacadeVisitor.Controls.Add(m_ExceptionVisitor);
            m_FacadeVisitor.Controls.Add(m_RequestVisitor);
            // Docked to the bottom with a height of 41, so the strip keeps its height and the fill
            // panel above takes the rest: 459 - 41 = 418, which matches the strip's y of 418.
            m_FacadeVisitor.Dock = System.Windows.Forms.DockStyle.Bottom;
            m_FacadeVisitor.Location = new System.Drawing.Point(0, 418);
            m_FacadeVisitor.Margin = new System.Windows.Forms.Padding(2);
            m_FacadeVisitor.Name = PublisherConsumer.CollectWrapper(355292865 ^ 355300695);
            m_FacadeVisitor.Size = new System.Drawing.Size(899, 41);
            m_FacadeVisitor.TabIndex = 26;
            // No image is assigned to this button or to the leftmost one, so ImageBeforeText has
            // nothing to place and both show text only.
            _ParamsVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _ParamsVisitor.Location = new System.Drawing.Point(661, 6);
            _ParamsVisitor.Name = PublisherConsumer.CollectWrapper(1402013900 ^ 1402027096);
            _ParamsVisitor.Size = new System.Drawing.Size(94, 25);
            _ParamsVisitor.TabIndex = 27;
            _ParamsVisitor.Text = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777890354);
            _ParamsVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _ParamsVisitor.UseVisualStyleBackColor = true;
            _ParamsVisitor.Click += new System.EventHandler(PostInterpreter);
            // AutoSize lets the label's width follow its text, so the Size given here is replaced
            // by the measured size. This is why the strip calls PerformLayout at the end.
            m_RequestVisitor.AutoSize = true;
            m_RequestVisitor.ForeColor = System.Drawing.Color.Blue;
            m_RequestVisitor.Location = new System.Drawing.Point(378, 12);
            m_RequestVisitor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            m_RequestVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655362332);
            m_RequestVisitor.Size = new System.Drawing.Size(275, 12);
            m_RequestVisitor.TabIndex = 26;
            m_RequestVisitor.Text = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443816011);
            specificationVisitor.Controls.Add(_ConnectionVisitor);
            specificationVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            specificationVisitor.Location = new System.Drawing.Point(0, 0);
            specificationVisitor.Margin = new System.Windows.Forms.Padding(2);
            specificationVisitor.Name = PublisherConsumer.CollectWrapper(-67209517 ^ -67217737);
            // 6 pixels of padding on every side shrink the grid's area to 899 - 12 = 887 by 418 -
            // 12 = 406, the grid size set below.
            specificationVisitor.Padding = new System.Windows.Forms.Padding(6);
            specificationVisitor.Size = new System.Drawing.Size(899, 418);
            specificationVisitor.TabIndex = 27;
            // Users cannot add, delete or resize rows, and ReadOnly below blocks editing, so rows
            // change only through code that refills the grid.
            _ConnectionVisitor.AllowUserToAddRows = false;
            _ConnectionVisitor.AllowUserToDeleteRows = false;
            _ConnectionVisitor.AllowUserToResizeRows = false;
            _ConnectionVisitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The order of this array is the display order. Cells are later read and written by
            // column Name, not by position, so renaming a column breaks those lookups.
            _ConnectionVisitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { statusVisitor, m_FilterVisitor, m_AdapterVisitor, m_WriterVisitor, m_InterceptorVisitor, m_ProductVisitor, _ProducerVisitor, customerVisitor, m_ExporterVisitor, collectionVisitor });
            _ConnectionVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            _ConnectionVisitor.Location = new System.Drawing.Point(6, 6);
            _ConnectionVisitor.Margin = new System.Windows.Forms.Padding(2);
            // With multi-select off and full-row selection, a click selects exactly one whole row.
            _ConnectionVisitor.MultiSelect = false;
            _ConnectionVisitor.Name = PublisherConsumer.CollectWrapper(680025811 ^ 680028705);
            _ConnectionVisitor.ReadOnly = true;
            _ConnectionVisitor.RowHeadersVisible = false;
            _ConnectionVisitor.RowHeadersWidth = 51;
            _ConnectionVisitor.RowTemplate.Height = 27;
            _ConnectionVisitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            _ConnectionVisitor.Size = new System.Drawing.Size(887, 406);
            _ConnectionVisitor.TabIndex = 0;
            // Content clicks and double-clicks go to separate handlers. The double-click handler
            // ignores header cells, whose RowIndex is negative.
            _ConnectionVisitor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(PrepareInterpreter);
            _ConnectionVisitor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(ReadInterpreter);
            // The first column is fixed at 80 pixels. MinimumWidth 6 on each column only stops a
            // user from dragging it narrower than that.
            statusVisitor.HeaderText = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622960773);
            statusVisitor.MinimumWidth = 6;
            statusVisitor.Name = PublisherConsumer.CollectWrapper(-1094925427 ^ -1094918047);
            statusVisitor.ReadOnly = true;
            statusVisitor.Width = 80;
            // No Width is set on this column, so it keeps the grid's default column width.
            m_FilterVisitor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826526546);
            m_FilterVisitor.MinimumWidth = 6;
            m_FilterVisitor.Name = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962561);
            m_FilterVisitor.ReadOnly = true;
            m_AdapterVisitor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637021950);
            m_AdapterVisitor.MinimumWidth = 6;
            m_AdapterVisitor.Name = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48989955);
            m_AdapterVisitor.ReadOnly = true;
            m_AdapterVisitor.Width = 180;
            m_WriterVisitor.HeaderText = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479546736);
            m_WriterVisitor.MinimumWidth = 6;
            m_WriterVisitor.Name = PublisherConsumer.CollectWrapper(-875163803 ^ -875152373);
            m_WriterVisitor.ReadOnly = true;
            m_WriterVisitor.Width = 74;
            m_InterceptorVisitor.HeaderText = PublisherConsumer.CollectWrapper(355292865 ^ 355296223);
            m_InterceptorVisitor.MinimumWidth = 6;
            m_InterceptorVisitor.Name = PublisherConsumer.CollectWrapper(293226007 ^ 293238145);
            m_InterceptorVisitor.ReadOnly = true;
            m_InterceptorVisitor.Width = 81;
            m_ProductVisitor.HeaderText = PublisherConsumer.CollectWrapper(-218733230 ^ -218738566);
            m_ProductVisitor.MinimumWidth = 6;
            m_ProductVisitor.Name = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477021344);
            m_ProductVisitor.ReadOnly = true;
            m_ProductVisitor.Width = 66;
            _ProducerVisitor.HeaderText = PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174171104);
            _ProducerVisitor.MinimumWidth = 6;
            _ProducerVisitor.Name = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962553);
            _ProducerVisitor.ReadOnly = true;
            _ProducerVisitor.Width = 74;
            customerVisitor.HeaderText = PublisherConsumer.CollectWrapper(-929956908 ^ -929968402);
            customerVisitor.MinimumWidth = 6;
            customerVisitor.Name = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207543167);
            customerVisitor.ReadOnly = true;
            customerVisitor.Width = 81;
            m_ExporterVisitor.HeaderText = PublisherConsumer.CollectWrapper(1670719953 ^ 1670716565);
            m_ExporterVisitor.MinimumWidth = 6;
            m_ExporterVisitor.Name = PublisherConsumer.CollectWrapper(2093312584 ^ 2093308342);
            m_ExporterVisitor.ReadOnly = true;
            m_ExporterVisitor.Width = 96;
            // The last column takes all the width left over by the fixed columns, so the grid
            // shows no empty area at its right as the form widens. Its header is an empty string.
            collectionVisitor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            collectionVisitor.HeaderText = "";
            collectionVisitor.MinimumWidth = 6;
            collectionVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297041512);
            collectionVisitor.ReadOnly = true;
            // Dpi scaling with 96 by 96 dimensions scales every position and size above by the
            // screen DPI divided by 96, for example by 1.5 at 144 DPI.
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            CancelButton = m_AuthenticationVisitor;
            // The client height of 459 is the fill panel's 418 plus the strip's 41.
            ClientSize = new System.Drawing.Size(899, 459);
            // The fill panel is added before the bottom-docked strip. Docking is resolved from the
            // last-added control back to the first, so the strip claims the bottom first and the
            // panel fills what remains; reversing the two adds would let the panel take the whole
            // area.
            Controls.Add(specificationVisitor);
            Controls.Add(m_FacadeVisitor);
            // Double buffering paints the form off-screen first, which avoids flicker on redraw.
            DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            // The form has no minimize box, icon or taskbar entry and opens centered on the
            // screen.
            MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477019752);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15770346);
            // The Load handler refills the grid from the result list when the form loads.
            Load += new System.EventHandler(CloneInterpreter);
            // The strip also runs PerformLayout so the auto-sized label is measured. EndInit lets
            // the grid apply its batched settings before the form resumes layout last.
            m_FacadeVisitor.ResumeLayout(false);
            m_FacadeVisitor.PerformLayout();
            specificationVisitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_ConnectionVisitor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
