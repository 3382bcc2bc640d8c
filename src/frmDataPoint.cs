/*
 * Builds a fixed-size window holding a read-only four-column grid, and keeps one shared instance
 * in a static slot. InvokeIssuer returns that instance, creating it when the slot is empty.
 * SelectIssuer replaces it, and the FormClosed handler empties it, so the next InvokeIssuer call
 * builds a fresh form. All controls are created and configured in CollectIssuer, which the
 * constructor calls first.
 */
using System;
using System.Windows.Forms;
namespace mentor
{
    public class frmDataPoint : Form
    {
        /// <summary>
        /// Shared instance; null when no form holds the slot.
        /// </summary>
        static frmDataPoint mVtar;
        private System.Windows.Forms.DataGridView m_ProductInterpreter;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ProducerInterpreter;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerInterpreter;
        private System.Windows.Forms.DataGridViewTextBoxColumn exporterInterpreter;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_CollectionInterpreter;
        private System.ComponentModel.IContainer m_InterceptorInterpreter = null;

        public frmDataPoint()
        {
            CollectIssuer();
            // A form built directly takes the shared slot only if it is empty, and clears it
            // again when it closes.
            if (mVtar == null)
            {
                mVtar = this;
                this.FormClosed += new FormClosedEventHandler(ReflectIssuer);
            }
        }

        #region Singleton
        /// <summary>
        /// The constructor already stores the new form and hooks ReflectIssuer, so the hook added
        /// here is a second subscription to the same handler; both only clear the slot.
        /// </summary>
        internal static frmDataPoint InvokeIssuer()
        {
            if (mVtar == null)
            {
                mVtar = new frmDataPoint();
                mVtar.FormClosed += new FormClosedEventHandler(ReflectIssuer);
            }
            return mVtar;
        }
        /// <summary>
        /// Sets the slot without a FormClosed hook, so the slot is not emptied when that form
        /// closes; passing null clears it.
        /// </summary>
        internal static void SelectIssuer(frmDataPoint mXienG)
        {
            mVtar = mXienG;
        }
        #endregion

        /// <summary>
        /// Clears the slot whichever form closed, even if SelectIssuer has since put another form
        /// there.
        /// </summary>
        private static void ReflectIssuer(object sender, FormClosedEventArgs e)
        {
            mVtar = null;
        }

        private void ResolveIssuer(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components container only on explicit disposal when one exists;
            // base.Dispose then disposes the grid and the other child controls.
            if (disposing && (m_InterceptorInterpreter != null))
            {
                m_InterceptorInterpreter.Dispose();
            }
            base.Dispose(disposing);
        }

        private void CollectIssuer()
        {
            m_ProductInterpreter = new System.Windows.Forms.DataGridView();
            _ProducerInterpreter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            customerInterpreter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            exporterInterpreter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_CollectionInterpreter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_ProductInterpreter)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvValue
            // 
            this.m_ProductInterpreter.AllowUserToDeleteRows = false;
            this.m_ProductInterpreter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The four columns are displayed in the order they are added here.
            this.m_ProductInterpreter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._ProducerInterpreter,
            this.customerInterpreter,
            this.exporterInterpreter,
            this.m_CollectionInterpreter});
            this.m_ProductInterpreter.Location = new System.Drawing.Point(12, 12);
            this.m_ProductInterpreter.Name = "dgvValue";
            this.m_ProductInterpreter.ReadOnly = true;
            this.m_ProductInterpreter.RowHeadersVisible = false;
            this.m_ProductInterpreter.RowTemplate.Height = 23;
            this.m_ProductInterpreter.Size = new System.Drawing.Size(576, 365);
            this.m_ProductInterpreter.TabIndex = 0;
            // 
            // clmTag
            // 
            this._ProducerInterpreter.HeaderText = "Đinh";
            this._ProducerInterpreter.Name = "clmTag";
            this._ProducerInterpreter.ReadOnly = true;
            // 
            // clmValue
            // 
            this.customerInterpreter.HeaderText = "Giáù";
            this.customerInterpreter.Name = "clmValue";
            this.customerInterpreter.ReadOnly = true;
            // 
            // clmRegion
            // 
            this.exporterInterpreter.HeaderText = "Khu vực";
            this.exporterInterpreter.Name = "clmRegion";
            this.exporterInterpreter.ReadOnly = true;
            // 
            // clmMemo
            // 
            this.m_CollectionInterpreter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.m_CollectionInterpreter.HeaderText = "Chú thích";
            this.m_CollectionInterpreter.Name = "clmMemo";
            this.m_CollectionInterpreter.ReadOnly = true;
            // 
            // frmGetValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 390);
            this.Controls.Add(this.m_ProductInterpreter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetValue";
            this.ShowIcon = false;
            // Kept out of the taskbar. With a fixed single border and no maximize or minimize
            // boxes, the user cannot resize the window.
            this.ShowInTaskbar = false;
            this.Text = "Danh sách điểm trạm";
            this.Load += new System.EventHandler(ResolveIssuer);
            ((System.ComponentModel.ISupportInitialize)(this.m_ProductInterpreter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
