/*
 * Shows a small find box that selects the next matching second-level node in a TreeView supplied
 * by the caller. Typed text is copied into a static string on every change and put back into the
 * box on load, so the last search term carries over to later instances of the form. Pressing OK or
 * Enter scans the children of every root in order, starting after the currently selected child and
 * wrapping back to the start, and closes the form once it selects a match. A static slot holds one
 * shared instance, which AssetIssuer creates on demand and the FormClosed handler empties.
 */
using System;
using System.Windows.Forms;
namespace mentor.Strategies
{
    class ServerInterpreter : Form
    {
        /// <summary>
        /// Shared instance handed out by AssetIssuer. It is cleared on close unless it was set
        /// through AwakeIssuer.
        /// </summary>
        static ServerInterpreter mKhienMc;
        /// <summary>
        /// Last search text, shared by all instances; OrderIssuer writes it on each edit and
        /// ListIssuer reads it on load. It starts empty.
        /// </summary>
        static string m_sLmTmKim = "";

        internal ServerInterpreter()
        {
            StartIssuer();
            // A form built directly claims the shared slot only when it is empty. It then gets a
            // FormClosed hook, so the slot is cleared when it closes.
            if (mKhienMc == null)
            {
                mKhienMc = this;
                FormClosed += new FormClosedEventHandler(CalculateIssuer);
            }
        }
        #region Singleton
        /// <summary>
        /// Returns the shared form, creating one if the slot is empty. The constructor has already
        /// stored the new form and hooked CalculateIssuer, so the hook added here is a second
        /// subscription to the same handler; both only set the slot to null.
        /// </summary>
        internal static ServerInterpreter AssetIssuer()
        {
            if (mKhienMc == null)
            {
                mKhienMc = new ServerInterpreter();
                mKhienMc.FormClosed += new FormClosedEventHandler(CalculateIssuer);
            }
            return mKhienMc;
        }
        /// <summary>
        /// Replaces the shared slot without hooking FormClosed, so the slot keeps this form after
        /// it closes; passing null empties the slot.
        /// </summary>
        internal static void AwakeIssuer(ServerInterpreter mKhnMc)
        {
            mKhienMc = mKhnMc;
        }
        #endregion

        /// <summary>
        /// Empties the slot whichever form raised the event, so closing a hooked form also clears a
        /// slot that AwakeIssuer has since pointed at another form.
        /// </summary>
        private static void CalculateIssuer(object sender, FormClosedEventArgs e)
        {
            mKhienMc = null;
        }

        private void ListIssuer(object sender, EventArgs e) // Khởi động
        {
            _StatusInterpreter.Focus();
            // Restores the last search text into the box; the assignment raises TextChanged, which
            // writes the same value back to m_sLmTmKim.
            _StatusInterpreter.Text = m_sLmTmKim;
        }

        /// <summary>
        /// Does nothing; the button's DialogResult of Cancel, set in StartIssuer, is what closes
        /// the form when it is shown modally.
        /// </summary>
        private void ChangeIssuer(object sender, EventArgs e) // Hủy
        {

        }

        private void StopIssuer(object sender, EventArgs e) // OK
        {
            // Trimmed and upper-cased, as each node's text is in the checks below, so matching is
            // a case-insensitive substring test. A blank entry returns at once and leaves both the
            // selection and the form as they are.
            string mKimNgn = _StatusInterpreter.Text.Trim().ToUpper();

            if (mKimNgn == "") return;
            // requestInterpreter must be assigned by the caller before OK is pressed, since it is
            // dereferenced here. Only children of the roots are tested; roots themselves and
            // deeper nodes are never compared.
            TreeView mTDuyC = requestInterpreter;
            int mDoanhTCL = mTDuyC.Nodes.Count;
            
            int i;
            // Minus one means no child is selected, so the next pass accepts index 0 onward; a
            // selected root also leaves it at minus one.
            int mDocAng = -1;
            int mDuKhTCL = 0;

            // Numbers the children across all roots in order. Roots with 2 and 3 children give
            // indices 0 to 4, and the first child of the second root is 2. If no child is
            // selected, the start stays -1.
            for (i = 0; i < mDoanhTCL; i++)
            {
                for (int j = 0; j < mTDuyC.Nodes[i].Nodes.Count; j++)
                {
                    if (mTDuyC.Nodes[i].Nodes[j].IsSelected) // Vị trí hiện tại
                    {
                        mDocAng = mDuKhTCL; // Bắt đầu tìm từ vị trí hiện tại
                    }

                    mDuKhTCL++;
                }
            }

            // Resets the counter so the second pass numbers the children the same way the first
            // pass did.
            mDuKhTCL = 0;

            // Tìm nút có chứa từ khóa
            for (i = 0; i < mDoanhTCL; i++)
            {
                for (int j = 0; j < mTDuyC.Nodes[i].Nodes.Count; j++)
                {
                    // Only children numbered after the current one qualify. In the example above,
                    // a selected index 2 lets only indices 3 and 4 match in this pass.
                    if (mDuKhTCL > mDocAng && mTDuyC.Nodes[i].Nodes[j].Text.ToUpper().Contains(mKimNgn))
                    {
                        mTDuyC.SelectedNode = mTDuyC.Nodes[i].Nodes[j];
                        mDocAng = mDuKhTCL;
                        // The match is selected before Close, so the caller sees the new
                        // SelectedNode once the form has closed.
                        Close();

                        return;
                    }

                    mDuKhTCL++;
                }
            }

            // Reached only when the pass above found nothing, and i then equals the root count, so
            // this wraps around and searches from the first child, including those at or before
            // the current one.
            if (i == mDoanhTCL)
            {
                for (i = 0; i < mDoanhTCL; i++)
                {
                    for (int j = 0; j < mTDuyC.Nodes[i].Nodes.Count; j++)
                    {
                        // No start limit applies here: if the current child is the only match, it
                        // is selected again. With no match anywhere, the method ends and the form
                        // stays open.
                        if (mTDuyC.Nodes[i].Nodes[j].Text.ToUpper().Contains(mKimNgn))
                        {
                            mTDuyC.SelectedNode = mTDuyC.Nodes[i].Nodes[j];
                            mDocAng = mDuKhTCL;
                            Close();

                            return;
                        }

                        mDuKhTCL++;
                    }
                }
            }
        }

        private void OrderIssuer(object sender, EventArgs e)
        {
            // Runs on every text change, so the static copy always holds the box's current,
            // untrimmed text.
            m_sLmTmKim = _StatusInterpreter.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components container only on explicit disposal when one exists;
            // base.Dispose then disposes the child controls.
            if (disposing && (_ParamsInterpreter != null))
            {
                _ParamsInterpreter.Dispose();
            }
            base.Dispose(disposing);
        }

        private void StartIssuer()
        {
            // Supplies the two button images from the form's resources, looked up by the keys used
            // below.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerInterpreter));
            _StatusInterpreter = new System.Windows.Forms.TextBox();
            _FilterInterpreter = new System.Windows.Forms.Button();
            m_AdapterInterpreter = new System.Windows.Forms.Button();
            // Layout is suspended while the controls are configured and resumed at the end, so
            // they are laid out once.
            this.SuspendLayout();
            // 
            // txtKhng
            // 
            this._StatusInterpreter.Location = new System.Drawing.Point(12, 12);
            this._StatusInterpreter.Name = "txtKhng";
            this._StatusInterpreter.Size = new System.Drawing.Size(190, 21);
            this._StatusInterpreter.TabIndex = 0;
            // Hooks OrderIssuer so every edit is saved into m_sLmTmKim.
            this._StatusInterpreter.TextChanged += new System.EventHandler(OrderIssuer);
            // 
            // btncancel
            // 
            this._FilterInterpreter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._FilterInterpreter.Image = ((System.Drawing.Image)(resources.GetObject("btncancel.Image")));
            this._FilterInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._FilterInterpreter.Location = new System.Drawing.Point(110, 39);
            this._FilterInterpreter.Name = "btncancel";
            this._FilterInterpreter.Size = new System.Drawing.Size(92, 24);
            this._FilterInterpreter.TabIndex = 35;
            this._FilterInterpreter.Text = "KhngLc";
            this._FilterInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._FilterInterpreter.UseVisualStyleBackColor = true;
            this._FilterInterpreter.Click += new System.EventHandler(ChangeIssuer);
            // 
            // btnok
            // 
            this.m_AdapterInterpreter.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.m_AdapterInterpreter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_AdapterInterpreter.Location = new System.Drawing.Point(12, 39);
            this.m_AdapterInterpreter.Name = "btnok";
            this.m_AdapterInterpreter.Size = new System.Drawing.Size(92, 24);
            this.m_AdapterInterpreter.TabIndex = 34;
            this.m_AdapterInterpreter.Text = "KhengLin";
            this.m_AdapterInterpreter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_AdapterInterpreter.UseVisualStyleBackColor = true;
            // OK has no DialogResult, so a click leaves the form open unless StopIssuer finds a
            // match and calls Close.
            this.m_AdapterInterpreter.Click += new System.EventHandler(StopIssuer);
            // 
            // frmTimKim
            // 
            this.AcceptButton = this.m_AdapterInterpreter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._FilterInterpreter;
            this.ClientSize = new System.Drawing.Size(214, 72);
            this.Controls.Add(this._FilterInterpreter);
            this.Controls.Add(this.m_AdapterInterpreter);
            this.Controls.Add(this._StatusInterpreter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTimKim";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TmKim";
            // ListIssuer runs on Load to refill the box with the saved text.
            this.Load += new System.EventHandler(ListIssuer);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Tree searched by StopIssuer; StartIssuer never creates it, so it has to be set from
        /// outside through this internal field.
        /// </summary>
        internal System.Windows.Forms.TreeView requestInterpreter;
        private System.Windows.Forms.TextBox _StatusInterpreter;
        internal System.Windows.Forms.Button _FilterInterpreter;
        internal System.Windows.Forms.Button m_AdapterInterpreter;
        private System.ComponentModel.IContainer _ParamsInterpreter = null;
    }
}
