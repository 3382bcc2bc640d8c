/*
 * A fixed-size dialog takes an account shown read-only, a masked entry and its repeat, validates
 * them and sends them on a background worker. OnConfirmClick validates and starts
 * changePasswordWorker. OnWorkerDoWork builds a length-prefixed request for
 * ObserverError.InsertAttribute. OnWorkerCompleted reads the reply on the UI thread and, on
 * success, passes values to the form returned by ReaderReponse.DeleteDatabase. A static
 * defaultInstance holds one shared dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace mentor.Composer
{
    internal class PolicyMapping : Form
    {
        internal PolicyMapping()
        {
            this.InitializeComponent();
            // The first dialog constructed becomes the shared instance unless one is already set.
            if (PolicyMapping.defaultInstance == null)
            {
                PolicyMapping.defaultInstance = this;
            }
        }

        /// <summary>
        /// Creates the shared dialog lazily. Only a dialog created here gets the FormClosed handler
        /// that clears the field.
        /// </summary>
        internal static PolicyMapping FillMapper()
        {
            if (PolicyMapping.defaultInstance == null)
            {
                PolicyMapping.defaultInstance = new PolicyMapping();
                PolicyMapping.defaultInstance.FormClosed += new FormClosedEventHandler(PolicyMapping.OnDefaultInstanceClosed);
            }
            return PolicyMapping.defaultInstance;
        }

        /// <summary>
        /// Replaces the shared instance outright, with no closed handler attached.
        /// </summary>
        internal static void RateMapper(PolicyMapping task)
        {
            PolicyMapping.defaultInstance = task;
        }

        private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
        {
            PolicyMapping.defaultInstance = null;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Every close, whether by cancel, success or the window's close box, shows the form
        /// returned by ReaderReponse.DeleteDatabase.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            mentor.Mappers.ReaderReponse.DeleteDatabase().Show();
        }

        private void OnConfirmClick(object sender, EventArgs e)
        {
            // The length is checked after trimming, so six spaces fail, and MaxLength 16 caps the
            // upper end.
            if (this.m_AuthenticationMapping.Text.Trim().Length < 6)
            {
                MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(18704));
            }
            else
            {
                if (this.m_AuthenticationMapping.Text.Trim() != this._ExceptionMapping.Text.Trim())
                {
                    MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(18724));
                }
                else
                {
                    // The disabled panel holds every input and both buttons. OnWorkerCompleted
                    // re-enables it, so no second RunWorkerAsync can start while the worker is
                    // busy.
                    base.Cursor = Cursors.WaitCursor;
                    this.m_StrategyMapping.Enabled = false;
                    this.changePasswordWorker.RunWorkerAsync(new string[] { this._ConnectionMapping.Text.Trim(), this.m_AuthenticationMapping.Text.Trim() });
                }
            }
        }

        private void OnWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            string account = ((string[])e.Argument)[0];
            string password = ((string[])e.Argument)[1];
            byte[] request;
            byte[] accountBytes = Encoding.Unicode.GetBytes(account);
            byte[] passwordBytes = Encoding.Unicode.GetBytes(password);
            int totalLength = 0;
            int accountLength = accountBytes.Length;
            int passwordLength = passwordBytes.Length;
            // The layout is command byte 40, two length bytes, the account in UTF-16, two length
            // bytes, then the entry. For example, "ab" (4 bytes) and "abcdef" (12 bytes) give
            // 5+4+12 = 21 bytes: the account at 3..6, the second length at 7..8 and the entry at
            // 9..20.
            totalLength = 5 + accountLength + passwordLength;
            request = new byte[totalLength];
            request[0] = 40;
            // Copies the first two bytes of BitConverter's int form, which are the low-order bytes
            // on little-endian machines.
            Array.Copy(BitConverter.GetBytes(accountLength), 0, request, 1, 2);
            Array.Copy(accountBytes, 0, request, 3, accountLength);
            Array.Copy(BitConverter.GetBytes(passwordLength), 0, request, accountLength + 3, 2);
            Array.Copy(passwordBytes, 0, request, accountLength + 5, passwordLength);
            try
            {
                byte[] response = mentor.Visitors.ObserverError.InsertAttribute(request, true, 41);
                e.Result = response;
            }
            catch
            {
                // Any failure in the call becomes an empty result, which OnWorkerCompleted reports
                // with a fixed message.
                e.Result = new byte[0];
            }
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.Cursor = Cursors.Default;
            this.m_StrategyMapping.Enabled = true;
            byte[] response = (byte[])e.Result;
            if (response.Length == 0)
            {
                MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(31792));
            }
            else
            {
                // Byte 1 is the status, where zero means success. The bytes from index 2 onward
                // are decoded as UTF-16 and shown only for a nonzero status.
                int responseLength = response.Length;
                byte[] messageBytes = new byte[responseLength - 2];
                Array.Copy(response, 2, messageBytes, 0, responseLength - 2);
                string message = Encoding.Unicode.GetString(messageBytes);
                if (response[1] == 0)
                {
                    MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(32040));
                    // The account and entry are copied into the other form, and then Close
                    // triggers OnFormClosing to show it.
                    mentor.Mappers.ReaderReponse.DeleteDatabase().m_ServiceReponse.Text = this._ConnectionMapping.Text.Trim();
                    mentor.Mappers.ReaderReponse.DeleteDatabase()._ModelReponse.Text = this.m_AuthenticationMapping.Text;
                    mentor.Mappers.ReaderReponse.DeleteDatabase().m_MethodReponse.Focus();
                    base.Close();
                }
                else
                {
                    MessageBox.Show(message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter run OnConfirmClick, and CancelButton makes Esc run
        /// OnCancelClick.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PolicyMapping));
            this.m_StrategyMapping = new Panel();
            this._ConnectionMapping = new TextBox();
            this.specificationMapping = new Label();
            this.m_AuthenticationMapping = new TextBox();
            this.m_FacadeMapping = new Label();
            this._ExceptionMapping = new TextBox();
            this.m_ServerMapping = new Label();
            this._RequestMapping = new Button();
            this.m_ParamsMapping = new Button();
            this.changePasswordWorker = new BackgroundWorker();
            this.separatorPanel = new Panel();
            this.headerLabel = new Label();
            this.m_StrategyMapping.SuspendLayout();
            base.SuspendLayout();
            this.m_StrategyMapping.Controls.Add(this._ConnectionMapping);
            this.m_StrategyMapping.Controls.Add(this.headerLabel);
            this.m_StrategyMapping.Controls.Add(this.separatorPanel);
            this.m_StrategyMapping.Controls.Add(this._RequestMapping);
            this.m_StrategyMapping.Controls.Add(this.specificationMapping);
            this.m_StrategyMapping.Controls.Add(this.m_ParamsMapping);
            this.m_StrategyMapping.Controls.Add(this.m_ServerMapping);
            this.m_StrategyMapping.Controls.Add(this.m_AuthenticationMapping);
            this.m_StrategyMapping.Controls.Add(this._ExceptionMapping);
            this.m_StrategyMapping.Controls.Add(this.m_FacadeMapping);
            this.m_StrategyMapping.Dock = DockStyle.Fill;
            this.m_StrategyMapping.Location = new Point(0, 0);
            this.m_StrategyMapping.Name = Definitions.PublisherConsumer.CollectWrapper(31958);
            this.m_StrategyMapping.Size = new Size(316, 209);
            this.m_StrategyMapping.TabIndex = 25;
            this._ConnectionMapping.Font = new Font(Definitions.PublisherConsumer.CollectWrapper(1478), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this._ConnectionMapping.Location = new Point(96, 38);
            this._ConnectionMapping.MaxLength = 16;
            this._ConnectionMapping.Name = Definitions.PublisherConsumer.CollectWrapper(11848);
            this._ConnectionMapping.ReadOnly = true;
            this._ConnectionMapping.Size = new Size(202, 23);
            this._ConnectionMapping.TabIndex = 1;
            this.specificationMapping.AutoSize = true;
            this.specificationMapping.Location = new Point(31, 121);
            this.specificationMapping.Name = Definitions.PublisherConsumer.CollectWrapper(7856);
            this.specificationMapping.Size = new Size(65, 12);
            this.specificationMapping.TabIndex = 9;
            this.specificationMapping.Text = Definitions.PublisherConsumer.CollectWrapper(32058);
            this.m_AuthenticationMapping.Font = new Font(Definitions.PublisherConsumer.CollectWrapper(1478), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.m_AuthenticationMapping.Location = new Point(96, 77);
            this.m_AuthenticationMapping.MaxLength = 16;
            this.m_AuthenticationMapping.Name = Definitions.PublisherConsumer.CollectWrapper(11822);
            this.m_AuthenticationMapping.PasswordChar = '*';
            this.m_AuthenticationMapping.Size = new Size(202, 23);
            this.m_AuthenticationMapping.TabIndex = 2;
            this.m_FacadeMapping.AutoSize = true;
            this.m_FacadeMapping.Location = new Point(55, 83);
            this.m_FacadeMapping.Name = Definitions.PublisherConsumer.CollectWrapper(8064);
            this.m_FacadeMapping.Size = new Size(41, 12);
            this.m_FacadeMapping.TabIndex = 7;
            this.m_FacadeMapping.Text = Definitions.PublisherConsumer.CollectWrapper(32072);
            this._ExceptionMapping.Font = new Font(Definitions.PublisherConsumer.CollectWrapper(1478), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this._ExceptionMapping.Location = new Point(96, 116);
            this._ExceptionMapping.MaxLength = 16;
            this._ExceptionMapping.Name = Definitions.PublisherConsumer.CollectWrapper(18582);
            this._ExceptionMapping.PasswordChar = '*';
            this._ExceptionMapping.Size = new Size(202, 23);
            this._ExceptionMapping.TabIndex = 3;
            this.m_ServerMapping.AutoSize = true;
            this.m_ServerMapping.Location = new Point(43, 44);
            this.m_ServerMapping.Name = Definitions.PublisherConsumer.CollectWrapper(7900);
            this.m_ServerMapping.Size = new Size(53, 12);
            this.m_ServerMapping.TabIndex = 5;
            this.m_ServerMapping.Text = Definitions.PublisherConsumer.CollectWrapper(32082);
            this._RequestMapping.DialogResult = DialogResult.Cancel;
            this._RequestMapping.Image = (Image)componentResourceManager.GetObject(Definitions.PublisherConsumer.CollectWrapper(9384));
            this._RequestMapping.ImageAlign = ContentAlignment.MiddleRight;
            this._RequestMapping.Location = new Point(198, 172);
            this._RequestMapping.Name = Definitions.PublisherConsumer.CollectWrapper(9418);
            this._RequestMapping.Size = new Size(100, 25);
            this._RequestMapping.TabIndex = 8;
            this._RequestMapping.Text = Definitions.PublisherConsumer.CollectWrapper(9440);
            this._RequestMapping.TextImageRelation = TextImageRelation.ImageBeforeText;
            this._RequestMapping.UseVisualStyleBackColor = true;
            this._RequestMapping.Click += new EventHandler(this.OnCancelClick);
            this.m_ParamsMapping.Image = (Image)componentResourceManager.GetObject(Definitions.PublisherConsumer.CollectWrapper(9448));
            this.m_ParamsMapping.ImageAlign = ContentAlignment.MiddleRight;
            this.m_ParamsMapping.Location = new Point(93, 172);
            this.m_ParamsMapping.Name = Definitions.PublisherConsumer.CollectWrapper(9484);
            this.m_ParamsMapping.Size = new Size(100, 25);
            this.m_ParamsMapping.TabIndex = 7;
            this.m_ParamsMapping.Text = Definitions.PublisherConsumer.CollectWrapper(9508);
            this.m_ParamsMapping.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_ParamsMapping.UseVisualStyleBackColor = true;
            this.m_ParamsMapping.Click += new EventHandler(this.OnConfirmClick);
            this.changePasswordWorker.DoWork += new DoWorkEventHandler(this.OnWorkerDoWork);
            this.changePasswordWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
            this.separatorPanel.BackColor = Color.Gray;
            this.separatorPanel.Location = new Point(43, 156);
            this.separatorPanel.Name = Definitions.PublisherConsumer.CollectWrapper(9110);
            this.separatorPanel.Size = new Size(255, 1);
            this.separatorPanel.TabIndex = 38;
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new Point(7, 12);
            this.headerLabel.Name = Definitions.PublisherConsumer.CollectWrapper(11960);
            this.headerLabel.Size = new Size(89, 12);
            this.headerLabel.TabIndex = 39;
            this.headerLabel.Text = Definitions.PublisherConsumer.CollectWrapper(32094);
            base.AcceptButton = this.m_ParamsMapping;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            base.CancelButton = this._RequestMapping;
            base.ClientSize = new Size(316, 209);
            base.Controls.Add(this.m_StrategyMapping);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = Definitions.PublisherConsumer.CollectWrapper(32112);
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Definitions.PublisherConsumer.CollectWrapper(32028);
            base.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            base.Load += new EventHandler(this.OnFormLoad);
            this.m_StrategyMapping.ResumeLayout(false);
            this.m_StrategyMapping.PerformLayout();
            base.ResumeLayout(false);
        }

        internal Panel m_StrategyMapping;

        internal TextBox _ConnectionMapping;

        internal TextBox m_AuthenticationMapping;

        internal TextBox _ExceptionMapping;

        internal Label m_ServerMapping;

        internal Label m_FacadeMapping;

        internal Label specificationMapping;

        internal Button _RequestMapping;

        internal Button m_ParamsMapping;

        private BackgroundWorker changePasswordWorker;

        private Panel separatorPanel;

        private Label headerLabel;

        private IContainer components = null;

        private static PolicyMapping defaultInstance;
    }
}
