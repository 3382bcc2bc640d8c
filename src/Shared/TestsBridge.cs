/*
 * Shows a dialog that asks for an action module name and files a prepared action object under that
 * name in one of two shared arrays in AdapterContainer. Callers first set _RequestBridge and the
 * matching object: 2 renames facadeBridge and stores it in _CodeCode, 1 renames
 * specificationBridge and stores it in errorCode, and any other value just closes the form once
 * the name is nonempty. A case-insensitive name clash asks whether to overwrite, append a second
 * entry or go back. After a store, the PredicatePropertyWrapper view is refreshed if visible. One
 * shared instance lives in a static field, filled on demand and cleared on close.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using mentor.Wrappers;
using mentor.Visitors;
using mentor.Consumers;

namespace mentor.Shared
{
    class TestsBridge : Form
    {
        internal Label _StrategyBridge;
        internal TextBox m_ConnectionBridge;
        internal Button m_AuthenticationBridge;
        internal Button _ExceptionBridge;


        /// <summary>
        /// Shared instance returned by SelectProperty; cleared only when a form created there
        /// closes.
        /// </summary>
        static TestsBridge m_ServerBridge;
        /// <summary>
        /// Action object renamed and stored when _RequestBridge is 2; must be set before OK in that
        /// mode.
        /// </summary>
        internal ExpressionAttribute facadeBridge;
        /// <summary>
        /// Action object renamed and stored when _RequestBridge is 1; must be set before OK in that
        /// mode.
        /// </summary>
        internal PageWrapper specificationBridge;
        /// <summary>
        /// Selects the target array on OK: 2 for _CodeCode, 1 for errorCode; other values store
        /// nothing.
        /// </summary>
        internal byte _RequestBridge;


        protected override void Dispose(bool createkey)
        {
            try
            {
                if (createkey && this.m_BaseBridge != null) { this.m_BaseBridge.Dispose(); }
            }
            finally { base.Dispose(createkey); }
        }

        private void AwakeProperty()
        {
            System.ComponentModel.ComponentResourceManager basepath = new System.ComponentModel.ComponentResourceManager(typeof(TestsBridge));
            this._StrategyBridge = new Label();
            this.m_ConnectionBridge = new TextBox();
            this.m_AuthenticationBridge = new Button();
            this._ExceptionBridge = new Button();
            this.SuspendLayout();
            // label2
            this._StrategyBridge.AutoSize = true;
            this._StrategyBridge.Location = new Point(12, 15);
            this._StrategyBridge.Name = "_StrategyBridge";
            this._StrategyBridge.Size = new Size(65, 12);
            this._StrategyBridge.TabIndex = 0;
            this._StrategyBridge.Text = "动作模组名";
            // textBox1
            this.m_ConnectionBridge.Location = new Point(15, 32);
            this.m_ConnectionBridge.Name = "m_ConnectionBridge";
            this.m_ConnectionBridge.Size = new Size(203, 21);
            this.m_ConnectionBridge.TabIndex = 1;
            // cancelButton
            this.m_AuthenticationBridge.DialogResult = DialogResult.Cancel;
            this.m_AuthenticationBridge.Image = (Image)basepath.GetObject("toolbar_cancel");
            this.m_AuthenticationBridge.ImageAlign = ContentAlignment.MiddleRight;
            this.m_AuthenticationBridge.Location = new Point(118, 72);
            this.m_AuthenticationBridge.Name = "m_AuthenticationBridge";
            this.m_AuthenticationBridge.Size = new Size(100, 25);
            this.m_AuthenticationBridge.TabIndex = 12;
            this.m_AuthenticationBridge.Text = "_GlobalBridge(Esc)";
            this.m_AuthenticationBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_AuthenticationBridge.UseVisualStyleBackColor = true;
            // Cancel and Esc close the form without touching either array.
            this.m_AuthenticationBridge.Click += new System.EventHandler(this.CollectProperty);
            // okButton
            this._ExceptionBridge.Image = (Image)basepath.GetObject("toolbar_ok");
            this._ExceptionBridge.ImageAlign = ContentAlignment.MiddleRight;
            this._ExceptionBridge.Location = new Point(12, 72);
            this._ExceptionBridge.Name = "_ExceptionBridge";
            this._ExceptionBridge.Size = new Size(100, 25);
            this._ExceptionBridge.TabIndex = 11;
            this._ExceptionBridge.Text = "archiveBridge(&O)";
            this._ExceptionBridge.TextImageRelation = TextImageRelation.ImageBeforeText;
            this._ExceptionBridge.UseVisualStyleBackColor = true;
            this._ExceptionBridge.Click += new System.EventHandler(this.InvokeProperty);
            // ActionNameInputDialog
            this.AcceptButton = this._ExceptionBridge;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.m_AuthenticationBridge;
            this.ClientSize = new Size(231, 109);
            this.Controls.Add(this.m_ConnectionBridge);
            this.Controls.Add(this.m_AuthenticationBridge);
            this.Controls.Add(this._ExceptionBridge);
            this.Controls.Add(this._StrategyBridge);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActionNameInputDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建动作";
            this.Load += new System.EventHandler(this.ReflectProperty);
            // Focus goes to the box on Shown, after the form is visible, so typing can start at
            // once.
            this.Shown += new System.EventHandler(this.ResolveProperty);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        System.ComponentModel.Container m_BaseBridge = null;
        internal TestsBridge()
        {
            AwakeProperty();

            // Only the first instance is recorded, so later constructions do not replace the
            // shared form.
            if (m_ServerBridge == null) m_ServerBridge = this;
        }

        /// <summary>
        /// Creates the shared dialog on first use and hooks FormClosed so the next call after
        /// closing builds a new one.
        /// </summary>
        internal static TestsBridge SelectProperty()
        {
            if (m_ServerBridge == null)
            {
                m_ServerBridge = new TestsBridge();
                m_ServerBridge.FormClosed += new FormClosedEventHandler(m_ServerBridge_FormClosing);
            }
            return m_ServerBridge;
        }
        /// <summary>
        /// Replaces the shared instance with a caller's form; no close handler is attached to it.
        /// </summary>
        internal static void ComputeProperty(TestsBridge form)
        {
            m_ServerBridge = form;
        }
        private static void m_ServerBridge_FormClosing(object res, FormClosedEventArgs pred)
        {
            m_ServerBridge = null;
        }
        internal void ReflectProperty(object param, EventArgs token)
        {
            // Kept above other windows only when AdapterContainer._AttributeCode is false and
            // AdapterTask._AdvisorTask is true.
            if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
            {
                this.TopMost = true;
            }
            this.m_ConnectionBridge.Text = "";
        }
        internal void ResolveProperty(object ident, EventArgs cust)
        {
            this.m_ConnectionBridge.Focus();
        }
        internal void CollectProperty(object task, EventArgs col)
        {
            this.Close();
        }

        internal void InvokeProperty(object spec, EventArgs map)
        {
            // Trimmed first, so a name of only spaces is rejected with a warning and the form
            // stays open.
            string name = this.m_ConnectionBridge.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("动作模组名不能为空。");
            }
            else
            {
                if (_RequestBridge == 2)
                {
                    // The name is written to the object before the clash check, so it stays
                    // renamed even if the user then picks Cancel.
                    facadeBridge.tagAttribute = name;
                    int i, n = AdapterContainer._CodeCode.Length;
                    // Linear search for the first entry whose name matches ignoring case;
                    // afterwards i < n means a clash at index i, and i == n means none, which is
                    // also the result for an empty array.
                    for (i = 0; i < n; i++)
                    {
                        if (AdapterContainer._CodeCode[i].tagAttribute.ToUpper() == name.ToUpper())
                        {
                            break;
                        }
                    }
                    // Example: with three entries named Save, Load and Run, typing 'load' stops at
                    // i = 1; Yes replaces index 1, No grows the array to four and puts the object
                    // at index 3 beside the existing Load, and Cancel returns with the dialog
                    // still open.
                    if (i < n)
                    {
                        switch (MessageBox.Show("全局动作已存在，是否覆盖?\r\n\r\n（是）覆盖当前动作\r\n（否）新建动作\r\n（取消）我再想想", null, MessageBoxButtons.YesNoCancel))
                        {
                            case DialogResult.Yes:
                                AdapterContainer._CodeCode[i] = facadeBridge;
                                break;
                            case DialogResult.No:
                                // Array.Resize allocates a new array and writes it back through
                                // ref, so the static field sees it but any earlier reference to
                                // the old array does not.
                                Array.Resize(ref AdapterContainer._CodeCode, n + 1);
                                AdapterContainer._CodeCode[n] = facadeBridge;
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                    }
                    else
                    {
                        Array.Resize(ref AdapterContainer._CodeCode, n + 1);
                        AdapterContainer._CodeCode[n] = facadeBridge;
                    }

                    // Refreshes the global action view only when it is currently shown.
                    if (PredicatePropertyWrapper.InstantiateProperty().Visible)
                    {
                        PredicatePropertyWrapper.InstantiateProperty().ResetProperty();
                    }
                }

                if (_RequestBridge == 1)
                {
                    // Same flow as the global branch, applied to page actions in errorCode: the
                    // name is set first, the first case-insensitive match decides between
                    // overwrite, append and return, and a visible view is refreshed with
                    // ConnectProperty instead of ResetProperty.
                    specificationBridge._CallbackWrapper = name;
                    int i, n = AdapterContainer.errorCode.Length;
                    for (i = 0; i < n; i++)
                    {
                        if (AdapterContainer.errorCode[i]._CallbackWrapper.ToUpper() == name.ToUpper())
                        {
                            break;
                        }
                    }
                    if (i < n)
                    {
                        switch (MessageBox.Show("页面动作已存在，是否覆盖?\r\n\r\n（是）覆盖当前动作\r\n（否）新建动作\r\n（取消）我再想想", null, MessageBoxButtons.YesNoCancel))
                        {
                            case DialogResult.Yes:
                                AdapterContainer.errorCode[i] = specificationBridge;
                                break;
                            case DialogResult.No:
                                Array.Resize(ref AdapterContainer.errorCode, n + 1);
                                AdapterContainer.errorCode[n] = specificationBridge;
                                break;
                            case DialogResult.Cancel:
                                // Returning here leaves the form open so the user can change the
                                // name and press OK again.
                                return;
                        }
                    }
                    else
                    {
                        Array.Resize(ref AdapterContainer.errorCode, n + 1);
                        AdapterContainer.errorCode[n] = specificationBridge;
                    }

                    if (PredicatePropertyWrapper.InstantiateProperty().Visible)
                    {
                        PredicatePropertyWrapper.InstantiateProperty().ConnectProperty();
                    }
                }

                // Reached after a store, or at once when _RequestBridge is neither 1 nor 2.
                this.Close();
            }
        }
    }
}
