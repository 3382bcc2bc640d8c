/*
 * Implements a fixed-size WinForms dialog that collects five text entries, checks them locally,
 * and sends them through mentor.Visitors.ObserverError.InsertAttribute on a BackgroundWorker
 * before reporting the reply. A second worker sends only the 11-character field as a separate
 * request. When that request succeeds, a 500 ms timer runs a 120-second countdown on the link
 * label, and the label cannot be clicked again until the countdown ends. Each request packet is a
 * leading byte followed by UTF-16 fields, each with a 2-byte length prefix. Each reply is read as
 * a status in byte 1 followed by a UTF-16 message from byte 2. A static field holds a shared
 * instance, and closing the dialog returns control to the form obtained from
 * ReaderReponse.DeleteDatabase.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mentor.Adapter
{
    /// <summary>
    /// The form's layout is built once in the constructor. All of its behaviour comes from the
    /// event handlers wired there: two button clicks, a link click, two worker pairs, a timer tick,
    /// and the Load and FormClosing events.
    /// </summary>
    internal class ListManagerAdapter : Form
    {
        /// <summary>
        /// The first masked entry. DestroyExpression requires it to match m_CodeExpression exactly
        /// and to be at least 6 characters long. It is also the second field packed by
        /// PrintExpression.
        /// </summary>
        internal TextBox m_TagExpression;
        /// <summary>
        /// The first entry on the form. It must be at least 6 characters and may contain only
        /// letters, digits and underscore. After a successful submit it is copied into the other
        /// form.
        /// </summary>
        internal TextBox classExpression;
        internal Label processorExpression;
        internal Label _ContainerExpression;
        /// <summary>
        /// The second masked entry. It is used only to confirm that it matches m_TagExpression and
        /// is never sent.
        /// </summary>
        internal TextBox m_CodeExpression;
        internal Label m_ErrorExpression;
        internal Button _PrototypeExpression;
        internal Button parserExpression;
        internal TextBox algoExpression;
        internal Label templateExpression;
        /// <summary>
        /// This worker handles the full submit: PrintExpression does the work and CloneExpression
        /// handles completion.
        /// </summary>
        internal BackgroundWorker m_AttributeExpression;
        internal Panel identifierExpression;
        /// <summary>
        /// This worker handles the request that sends only the 11-character field:
        /// RestartExpression does the work and InsertExpression handles completion.
        /// </summary>
        internal BackgroundWorker _DicExpression;
        LinkLabel valueExpression;
        /// <summary>
        /// The entry that must be exactly 11 characters and accepted by AdapterContainer.PostCode.
        /// It is checked and sent by both the submit path and the link path.
        /// </summary>
        internal TextBox _WrapperExpression;
        internal Label m_TaskExpression;
        System.Windows.Forms.Panel rulesExpression;
        System.Windows.Forms.Timer m_ListExpression;
        /// <summary>
        /// This container owns the timer, which is created with it as its container, so disposing
        /// the container here also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer consumerExpression;
        /// <summary>
        /// Disposes the component container only on an explicit dispose. The finally block ensures
        /// the base Form cleanup runs even if that disposal throws.
        /// </summary>
        protected override void Dispose(bool compareres)
        {
            try
            {
                if (compareres && (consumerExpression != null))
                {
                    consumerExpression.Dispose();
                }
            }
            finally
            {
                base.Dispose(compareres);
            }
        }
        /// <summary>
        /// Builds and lays out every control, sets their text through CollectWrapper lookups, and
        /// wires all event handlers. Because the handlers are attached here, the constructor must
        /// call this before the form is used.
        /// </summary>
        private void CompareExpression()
        {
            // The container must exist before the timer is created further down, because the timer
            // registers itself with it.
            this.consumerExpression = new System.ComponentModel.Container();
            // The resource manager supplies the button images and the form icon, which are looked
            // up by key from this class's resources.
            System.ComponentModel.ComponentResourceManager b = new System.ComponentModel.ComponentResourceManager(typeof(ListManagerAdapter));
            this.m_TagExpression = new System.Windows.Forms.TextBox();
            this.classExpression = new System.Windows.Forms.TextBox();
            this.processorExpression = new System.Windows.Forms.Label();
            this._ContainerExpression = new System.Windows.Forms.Label();
            this.m_CodeExpression = new System.Windows.Forms.TextBox();
            this.m_ErrorExpression = new System.Windows.Forms.Label();
            this._PrototypeExpression = new System.Windows.Forms.Button();
            this.parserExpression = new System.Windows.Forms.Button();
            this.algoExpression = new System.Windows.Forms.TextBox();
            this.templateExpression = new System.Windows.Forms.Label();
            this.m_AttributeExpression = new System.ComponentModel.BackgroundWorker();
            this.identifierExpression = new System.Windows.Forms.Panel();
            this.valueExpression = new System.Windows.Forms.LinkLabel();
            this._WrapperExpression = new System.Windows.Forms.TextBox();
            this.m_TaskExpression = new System.Windows.Forms.Label();
            this._DicExpression = new System.ComponentModel.BackgroundWorker();
            // Passing the container ties the timer's lifetime to the form's Dispose rather than
            // leaving it to be collected on its own.
            this.m_ListExpression = new System.Windows.Forms.Timer(this.consumerExpression);
            this.rulesExpression = new System.Windows.Forms.Panel();
            // Layout is suspended on both the panel and the form while dozens of properties
            // change. This avoids repeated relayouts, and the matching resume calls come at the
            // end.
            this.identifierExpression.SuspendLayout();
            this.SuspendLayout();
            // Each font name, control name and caption comes from CollectWrapper, called with an
            // integer expression that is evaluated at run time. The resulting text is not visible
            // in this code.
            this.m_TagExpression.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538622685), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_TagExpression.Location = new System.Drawing.Point(92, 50);
            // Every text entry caps input at 16 characters. Combined with the minimum lengths
            // checked later, the accepted lengths for the first and the masked entries are 6 to
            // 16.
            this.m_TagExpression.MaxLength = 16;
            this.m_TagExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057431094);
            // Setting PasswordChar masks this entry and m_CodeExpression as they are typed.
            this.m_TagExpression.PasswordChar = '*';
            this.m_TagExpression.Size = new System.Drawing.Size(192, 23);
            // The tab order runs: the first entry (1), the two masked entries (2, 3), the
            // 11-character entry (4), the last entry (5), the link (6), then the submit (7) and
            // close (8) buttons.
            this.m_TagExpression.TabIndex = 2;
            this.classExpression.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1445545121) ^ (-1828325916) ^ 986925949)), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.classExpression.Location = new System.Drawing.Point(92, 17);
            this.classExpression.MaxLength = 16;
            this.classExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ (-820004721));
            this.classExpression.Size = new System.Drawing.Size(192, 23);
            this.classExpression.TabIndex = 1;
            this.processorExpression.AutoSize = true;
            this.processorExpression.Location = new System.Drawing.Point(51, 56);
            this.processorExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236376544);
            this.processorExpression.Size = new System.Drawing.Size(41, 12);
            this.processorExpression.TabIndex = 7;
            this.processorExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(486795944 ^ 182541961 ^ 400738665));
            this._ContainerExpression.AutoSize = true;
            this._ContainerExpression.Location = new System.Drawing.Point(38, 23);
            this._ContainerExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17106221);
            this._ContainerExpression.Size = new System.Drawing.Size(53, 12);
            this._ContainerExpression.TabIndex = 5;
            this._ContainerExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790131709);
            this.m_CodeExpression.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(2009429965 ^ 2009428491)), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_CodeExpression.Location = new System.Drawing.Point(92, 83);
            this.m_CodeExpression.MaxLength = 16;
            this.m_CodeExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(439760775 ^ 439779089));
            this.m_CodeExpression.PasswordChar = '*';
            this.m_CodeExpression.Size = new System.Drawing.Size(192, 23);
            this.m_CodeExpression.TabIndex = 3;
            this.m_ErrorExpression.AutoSize = true;
            this.m_ErrorExpression.Location = new System.Drawing.Point(27, 88);
            this.m_ErrorExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17106241);
            this.m_ErrorExpression.Size = new System.Drawing.Size(65, 12);
            this.m_ErrorExpression.TabIndex = 9;
            this.m_ErrorExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1111744931 ^ 1111727257));
            // With DialogResult set to Cancel, this button closes the dialog even when it is shown
            // modally. Its Click handler also calls Close directly.
            this._PrototypeExpression.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._PrototypeExpression.Image = ((System.Drawing.Image)(b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(625869748 << 1 ^ 1251746752)))));
            this._PrototypeExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._PrototypeExpression.Location = new System.Drawing.Point(198, 205);
            this._PrototypeExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1057435676) ^ (-1057428690)));
            this._PrototypeExpression.Size = new System.Drawing.Size(100, 25);
            this._PrototypeExpression.TabIndex = 8;
            this._PrototypeExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(-2089830559)) ^ 2089839743));
            this._PrototypeExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._PrototypeExpression.UseVisualStyleBackColor = true;
            // The Click handler simply closes the form, which raises FormClosing and reshows the
            // other form.
            this._PrototypeExpression.Click += new System.EventHandler(this.VerifyExpression);
            this.parserExpression.Image = ((System.Drawing.Image)(b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(-1495819650)) ^ 1495810410)))));
            this.parserExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.parserExpression.Location = new System.Drawing.Point(94, 205);
            this.parserExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1622950589) ^ (-1622960049)));
            this.parserExpression.Size = new System.Drawing.Size(100, 25);
            this.parserExpression.TabIndex = 7;
            this.parserExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(-65890311)) ^ 65883427));
            this.parserExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.parserExpression.UseVisualStyleBackColor = true;
            // Clicking this button runs the whole validation chain in DestroyExpression before
            // anything is sent.
            this.parserExpression.Click += new System.EventHandler(this.DestroyExpression);
            this.algoExpression.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-2079800974) ^ 1224512671 ^ (-856403925))), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.algoExpression.Location = new System.Drawing.Point(92, 148);
            this.algoExpression.MaxLength = 16;
            this.algoExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(-2089830559)) ^ 2089825329));
            this.algoExpression.Size = new System.Drawing.Size(121, 23);
            this.algoExpression.TabIndex = 5;
            this.templateExpression.AutoSize = true;
            this.templateExpression.Location = new System.Drawing.Point(14, 154);
            this.templateExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-739510315) ^ (-506300627) ^ 842637102));
            this.templateExpression.Size = new System.Drawing.Size(77, 12);
            this.templateExpression.TabIndex = 20;
            this.templateExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1568049671) >> 5 ^ -49006743));
            // Progress reporting and cancellation are switched on, but nothing in this class
            // reports progress or cancels.
            this.m_AttributeExpression.WorkerReportsProgress = true;
            this.m_AttributeExpression.WorkerSupportsCancellation = true;
            // DoWork runs on a pool thread and passes its reply bytes back through e.Result. The
            // completion handler then runs on the UI thread.
            this.m_AttributeExpression.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PrintExpression);
            this.m_AttributeExpression.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CloneExpression);
            // Every input control, both buttons, the link and the separator are placed inside this
            // panel. This lets a single Enabled flag lock the whole form during a request.
            this.identifierExpression.Controls.Add(this.rulesExpression);
            this.identifierExpression.Controls.Add(this.valueExpression);
            this.identifierExpression.Controls.Add(this.classExpression);
            this.identifierExpression.Controls.Add(this._PrototypeExpression);
            this.identifierExpression.Controls.Add(this._WrapperExpression);
            this.identifierExpression.Controls.Add(this.parserExpression);
            this.identifierExpression.Controls.Add(this.m_ErrorExpression);
            this.identifierExpression.Controls.Add(this._ContainerExpression);
            this.identifierExpression.Controls.Add(this.m_TaskExpression);
            this.identifierExpression.Controls.Add(this.m_CodeExpression);
            this.identifierExpression.Controls.Add(this.templateExpression);
            this.identifierExpression.Controls.Add(this.m_TagExpression);
            this.identifierExpression.Controls.Add(this.algoExpression);
            this.identifierExpression.Controls.Add(this.processorExpression);
            this.identifierExpression.Location = new System.Drawing.Point(10, 5);
            this.identifierExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49004031);
            this.identifierExpression.Size = new System.Drawing.Size(307, 242);
            this.identifierExpression.TabIndex = 24;
            this.valueExpression.AutoSize = true;
            this.valueExpression.Location = new System.Drawing.Point(219, 154);
            this.valueExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(480449590 ^ (-2125944588) ^ (-1645494208)));
            this.valueExpression.Size = new System.Drawing.Size(65, 12);
            this.valueExpression.TabIndex = 6;
            this.valueExpression.TabStop = true;
            this.valueExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(336080535 << 4 ^ 1082299856));
            // The link's click goes to ReadExpression, which validates the 11-character field
            // before starting the second worker.
            this.valueExpression.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ReadExpression);
            this._WrapperExpression.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((~217886587) ^ (-217885374))), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._WrapperExpression.Location = new System.Drawing.Point(92, 115);
            this._WrapperExpression.MaxLength = 16;
            this._WrapperExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1424833727 ^ 1424834785));
            this._WrapperExpression.Size = new System.Drawing.Size(192, 23);
            this._WrapperExpression.TabIndex = 4;
            this.m_TaskExpression.AutoSize = true;
            this.m_TaskExpression.Location = new System.Drawing.Point(27, 122);
            this.m_TaskExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1845708199 ^ 1845718095));
            this.m_TaskExpression.Size = new System.Drawing.Size(65, 12);
            this.m_TaskExpression.TabIndex = 26;
            this.m_TaskExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1407482505 + -1279505921) ^ 1607971586));
            this._DicExpression.WorkerReportsProgress = true;
            this._DicExpression.WorkerSupportsCancellation = true;
            this._DicExpression.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RestartExpression);
            this._DicExpression.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.InsertExpression);
            // The timer fires every 500 ms. This refreshes the countdown text about twice a
            // second, so the seconds shown never lag by more than half a second.
            this.m_ListExpression.Interval = 500;
            this.m_ListExpression.Tick += new System.EventHandler(this.PostExpression);
            // This gray 281x1 panel draws a one-pixel horizontal line between the inputs and the
            // buttons.
            this.rulesExpression.BackColor = System.Drawing.Color.Gray;
            this.rulesExpression.Location = new System.Drawing.Point(16, 186);
            this.rulesExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((1537227377 << 4) ^ (-1174174586)));
            this.rulesExpression.Size = new System.Drawing.Size(281, 1);
            this.rulesExpression.TabIndex = 25;
            // Making this button the AcceptButton means pressing Enter triggers the same
            // validation and submit as clicking it.
            this.AcceptButton = this.parserExpression;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            // Making this button the CancelButton means pressing Escape closes the dialog.
            this.CancelButton = this._PrototypeExpression;
            this.ClientSize = new System.Drawing.Size(320, 251);
            this.Controls.Add(this.identifierExpression);
            this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1285679734 ^ 1654752862 ^ 771779054)), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-362224918) ^ (-362239168))))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((~217886587) ^ (-217966706)));
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1719687035) >> 6 ^ -26953338));
            // FormClosing shows the other form again and Load clears the entries. The Shown
            // handler is empty.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrepareExpression);
            this.Load += new System.EventHandler(this.ConcatExpression);
            this.Shown += new System.EventHandler(this.RegisterExpression);
            // Layout is resumed without an immediate pass, and PerformLayout on the panel then
            // applies the child positions once.
            this.identifierExpression.ResumeLayout(false);
            this.identifierExpression.PerformLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Holds the instance shared through InstantiateExpression. The constructor fills it only
        /// if it is empty, so a second direct construction does not replace the first.
        /// </summary>
        private static ListManagerAdapter candidateExpression;
        /// <summary>
        /// The time at which the link's countdown ends. It is set 120 seconds ahead in
        /// InsertExpression and compared against the current time on every tick.
        /// </summary>
        internal DateTime setterExpression;
        /// <summary>
        /// The controls and handlers must exist before the instance is published to the static
        /// field, so the layout call comes first.
        /// </summary>
        internal ListManagerAdapter()
        {
            CompareExpression();
            if (candidateExpression is null)
                candidateExpression = this;
        }
        /// <summary>
        /// Returns the shared dialog, creating it on first use. Only an instance created here gets
        /// the FormClosed handler that empties the field, so the next call after a close builds a
        /// fresh dialog.
        /// </summary>
        internal static ListManagerAdapter InstantiateExpression()
        {
            if (candidateExpression is null)
            {
                candidateExpression = new ListManagerAdapter();
                candidateExpression.FormClosed += new FormClosedEventHandler(PushExpression);
            }
            return candidateExpression;
        }
        /// <summary>
        /// Replaces the shared instance outright. Unlike InstantiateExpression, this does not
        /// attach the FormClosed handler to the instance it stores.
        /// </summary>
        internal static void AddExpression(ListManagerAdapter reference)
        {
            candidateExpression = reference;
        }
        /// <summary>
        /// Clearing the field on close means InstantiateExpression never returns a disposed form
        /// that it created itself.
        /// </summary>
        private static void PushExpression(object last, FormClosedEventArgs map)
        {
            candidateExpression = null;
        }
        internal void VerifyExpression(object v, EventArgs reg)
        {
            Close();
        }
        /// <summary>
        /// Validates the fields in a fixed order: first entry, the two masked entries, the
        /// 11-character entry, then the last entry. It stops at the first failure, shows a message
        /// and focuses the offending box. The worker starts only when every check passes.
        /// </summary>
        internal void DestroyExpression(object instance, EventArgs cust)
        {
            // All checks use trimmed text, so surrounding spaces neither count toward the length
            // limits nor fail the character check.
            string b = this.classExpression.Text.Trim();
            if (string.IsNullOrEmpty(b))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-1095171111) >> 6 ^ -17117211)));
                this.classExpression.Focus();
            }
            else if (b.Length < 6)
            {
                // The length is counted after trimming. For example, " abc12 " trims to 5
                // characters and fails here.
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510877821));
                this.classExpression.Focus();
            }
            else
            {
                // Upper-casing first lets a single A–Z range accept lower-case letters too. For
                // example, "user_01" passes, while "ab-cd1" fails at '-' and returns immediately.
                char[] c = b.ToUpper().ToCharArray();
                for (int ac = 0; ac < b.Length; ac++)
                {
                    // The empty branch is the accept case, and the loop simply moves on. Any other
                    // character shows the message and leaves the method.
                    if ((c[ac] >= 'A' & c[ac] <= 'Z') | (c[ac] >= '0' & c[ac] <= '9') | (c[ac] == '_'))
                    {
                    }
                    else
                    {
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(748987967 ^ 1130029198 ^ 1878983163)));
                        this.classExpression.Focus();
                        return;
                    }
                }
                string e = this.m_TagExpression.Text.Trim();
                string i = this.m_CodeExpression.Text.Trim();
                // CompareString with textCompare false is a binary, case-sensitive comparison, so
                // "Secret1" and "secret1" count as different.
                if (Operators.CompareString(e, i, false) != 0)
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(833909565 ^ 833958995)));
                    // On a mismatch both masked boxes are emptied, so the user must retype both.
                    this.m_TagExpression.Text = "";
                    this.m_CodeExpression.Text = "";
                    this.m_TagExpression.Focus();
                }
                else if (e.Length < 6)
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-910676134) << 4 ^ -1685867994)));
                    this.m_TagExpression.Focus();
                }
                else
                {
                    // This check is reached only when the two masked entries match and are at
                    // least 6 characters long.
                    string m = this._WrapperExpression.Text.Trim();
                    if (string.IsNullOrEmpty(m))
                    {
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-696088460) ^ (-696061034))));
                        this._WrapperExpression.Focus();
                    }
                    else if (m.Length != 11)
                    {
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600208867));
                        this._WrapperExpression.Focus();
                    }
                    else if (!mentor.Visitors.AdapterContainer.PostCode(m))
                    {
                        MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1153799506 << 3 ^ 640472732)));
                        this._WrapperExpression.Focus();
                    }
                    else
                    {
                        string o = this.algoExpression.Text.Trim();
                        if (string.IsNullOrEmpty(o))
                        {
                            MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(480449590 ^ (-2125944588) ^ (-1645494052))));
                            this.algoExpression.Focus();
                        }
                        else
                        {
                            // Disabling the panel blocks a second click while the worker is busy.
                            // BackgroundWorker.RunWorkerAsync throws if called again before the
                            // first run completes.
                            Cursor = Cursors.WaitCursor;
                            this.identifierExpression.Enabled = false;
                            this.m_AttributeExpression.RunWorkerAsync();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts the second worker directly, without the checks that ReadExpression applies. It
        /// disables the whole panel and sets the wait cursor rather than only the link.
        /// </summary>
        internal void QueryExpression(object instance, LinkLabelLinkClickedEventArgs vis)
        {
            Cursor = Cursors.WaitCursor;
            this.identifierExpression.Enabled = false;
            this._DicExpression.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on Load and empties all five entries, so a reused instance opens blank.
        /// </summary>
        internal void ConcatExpression(object param, EventArgs b)
        {
            this.classExpression.Text = "";
            this.m_TagExpression.Text = "";
            this.m_CodeExpression.Text = "";
            this.algoExpression.Text = "";
            this._WrapperExpression.Text = "";
        }
        /// <summary>
        /// Packs four of the trimmed entries into one request and sends it with InsertAttribute(m,
        /// true, 1). The first masked entry is packed, but its confirmation copy is not.
        /// </summary>
        internal void PrintExpression(object init, DoWorkEventArgs second)
        {
            string b = this.classExpression.Text.Trim();
            string c = this.m_TagExpression.Text.Trim();
            string e = this._WrapperExpression.Text.Trim();
            string i = this.algoExpression.Text.Trim();
            byte[] m;
            // Each field is encoded as UTF-16, so its byte count is twice its character count. An
            // entry of 6 characters becomes 12 bytes.
            byte[] o = System.Text.Encoding.Unicode.GetBytes(b);
            byte[] s = System.Text.Encoding.Unicode.GetBytes(c);
            byte[] v = System.Text.Encoding.Unicode.GetBytes(e);
            byte[] ac = System.Text.Encoding.Unicode.GetBytes(i);
            int ad = 0;
            int ae = o.Length;
            int af = s.Length;
            int ag = v.Length;
            int ah = ac.Length;
            // The total is 1 leading byte plus four 2-byte length prefixes (9 bytes), plus the
            // field bytes. For example, fields of 12, 12, 22 and 8 bytes give 9 + 54 = 63 bytes.
            ad = 9 + ae + af + ag + ah;
            m = new byte[ad];
            m[0] = 0;
            // Each prefix copies the first two bytes from BitConverter.GetBytes. On a
            // little-endian machine these are the low 16 bits of the length. Each field then
            // follows its prefix, so the offsets advance by 2 plus the previous field's length.
            Array.Copy(BitConverter.GetBytes(ae), 0, m, 1, 2);
            Array.Copy(o, 0, m, 3, ae);
            Array.Copy(BitConverter.GetBytes(af), 0, m, ae + 3, 2);
            Array.Copy(s, 0, m, ae + 5, af);
            Array.Copy(BitConverter.GetBytes(ag), 0, m, ae + af + 5, 2);
            Array.Copy(v, 0, m, ae + af + 7, ag);
            Array.Copy(BitConverter.GetBytes(ah), 0, m, ae + af + ag + 7, 2);
            Array.Copy(ac, 0, m, ae + af + ag + 9, ah);
            byte[] ai;
            try
            {
                // Any exception from the send is turned into an empty array rather than escaping
                // the worker. CloneExpression treats a zero-length result as the failure case.
                ai = mentor.Visitors.ObserverError.InsertAttribute(m, true, 1);
            }
            catch (Exception)
            {
                second.Result = new byte[0];
                return;
            }
            second.Result = ai;
        }
        /// <summary>
        /// Runs on the UI thread after PrintExpression finishes. It restores the cursor and the
        /// panel first, so the form is usable again whatever the outcome.
        /// </summary>
        internal void CloneExpression(object first, RunWorkerCompletedEventArgs cont)
        {
            Cursor = Cursors.Default;
            this.identifierExpression.Enabled = true;
            byte[] b = (byte[])cont.Result;
            // An empty array means the send threw an exception, so a fixed message is shown
            // instead of a reply.
            if (b.Length == 0)
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(712880184 ^ 712887304)));
            else
            {
                int c = b.Length;
                // Bytes from index 2 onward are decoded as UTF-16 text for the reply message. Byte
                // 0 is not examined, and byte 1 is the status.
                byte[] e = new byte[c - 2];
                Array.Copy(b, 2, e, 0, c - 2);
                string i = System.Text.Encoding.Unicode.GetString(e);
                // A status of 0 means success. Any other value shows the reply text decoded above.
                if (b[1] == 0)
                {
                    MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(1655371632)) ^ -1655419086)));
                    // On success the first entry is copied into the form returned by
                    // ReaderReponse.DeleteDatabase. That form is fetched once per line here.
                    mentor.Mappers.ReaderReponse.DeleteDatabase().m_ServiceReponse.Text = this.classExpression.Text.Trim();
                    // IIf evaluates both branches and then chooses between them. The result is the
                    // first masked entry's text, or an empty string when that text is empty.
                    mentor.Mappers.ReaderReponse.DeleteDatabase()._ModelReponse.Text = Conversions.ToString(Interaction.IIf(this.m_TagExpression.Text != "", this.m_TagExpression.Text, ""));
                    mentor.Mappers.ReaderReponse.DeleteDatabase().m_MethodReponse.Focus();
                    // Closing raises FormClosing, which shows that other form after its fields
                    // have been filled here.
                    Close();
                }
                else
                {
                    MessageBox.Show(i);
                }
            }
        }
        /// <summary>
        /// Builds the second request from the 11-character entry alone: a leading byte of 28, a
        /// 2-byte length, then the UTF-16 bytes. It sends the request with InsertAttribute(e, true,
        /// 29).
        /// </summary>
        internal void RestartExpression(object item, DoWorkEventArgs cust)
        {
            string b = this._WrapperExpression.Text.Trim();
            byte[] c = System.Text.Encoding.Unicode.GetBytes(b);
            // An 11-character entry becomes 22 bytes, so the packet is 3 + 22 = 25 bytes long.
            byte[] e = new byte[3 + c.Length];
            e[0] = 28;
            Array.Copy(BitConverter.GetBytes(c.Length), 0, e, 1, 2);
            Array.Copy(c, 0, e, 3, c.Length);
            byte[] i;
            try
            {
                // As with the full submit, an exception is turned into an empty result for the
                // completion handler to report.
                i = mentor.Visitors.ObserverError.InsertAttribute(e, true, 29);
            }
            catch (Exception)
            {
                cust.Result = new byte[0];
                return;
            }
            cust.Result = i;
        }
        /// <summary>
        /// Handles the reply to the second request. It re-enables the link first and disables it
        /// again only when starting a countdown.
        /// </summary>
        internal void InsertExpression(object spec, RunWorkerCompletedEventArgs reg)
        {
            // The link was disabled in ReadExpression before the worker started. Re-enabling it
            // here keeps it usable after an empty or error reply.
            this.valueExpression.Enabled = true;
            byte[] b = (byte[])reg.Result;
            if (b.Length == 0)
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(480449590 ^ (-2125944588) ^ (-1645494030))));
            else if (b[1] != 0)
            {
                string i = System.Text.Encoding.Unicode.GetString(b, 2, b.Length - 2);
                MessageBox.Show(i);
            }
            else
            {
                // On success the countdown end is set 120 seconds ahead, the link is locked, and
                // the timer is started. Each timer tick then updates the text until the end time
                // passes.
                this.setterExpression = DateTime.Now.AddSeconds(120);
                this.valueExpression.Enabled = false;
                // The initial text is the remaining seconds between now and the end time plus a
                // suffix from CollectWrapper. Because the end is set one line earlier, this shows
                // about 120.
                this.valueExpression.Text = Conversions.ToString(mdlRunFormula2.DateDiff(enumDateInterval.Second, DateTime.Now, this.setterExpression)) + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-(-1495819650))) ^ (1495800254));
                this.m_ListExpression.Enabled = true;
            }
        }
        internal void RegisterExpression(object setup, EventArgs map)
        {
        }
        /// <summary>
        /// Handles the link click. It applies the same three checks to the 11-character entry as
        /// the submit path, then starts the second worker.
        /// </summary>
        private void ReadExpression(object first, LinkLabelLinkClickedEventArgs result)
        {
            string b = this._WrapperExpression.Text.Trim();
            if (string.IsNullOrEmpty(b))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked((-218733230) ^ (-218751312))));
                this._WrapperExpression.Focus();
            }
            else if (b.Length != 11)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(~(-58467288) ^ 58480675)));
                this._WrapperExpression.Focus();
            }
            else if (!mentor.Visitors.AdapterContainer.PostCode(b))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637036538));
                this._WrapperExpression.Focus();
            }
            else
            {
                // Disabling only the link, not the panel, leaves the other entries editable while
                // this request runs.
                this.valueExpression.Enabled = false;
                this._DicExpression.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Called every 500 ms while the countdown runs. It updates the remaining seconds, and when
        /// the count reaches zero or below it restores the link and stops the timer.
        /// </summary>
        private void PostExpression(object ident, EventArgs map)
        {
            // DateDiff for the Second interval, from now to the end time, gives the count shown.
            // It is positive until the end time is reached.
            int b = (int)mdlRunFormula2.DateDiff(enumDateInterval.Second, DateTime.Now, this.setterExpression);
            // For example, with 37.6 seconds left, the value returned by DateDiff is shown
            // followed by the suffix. Once it drops to 0 or below, the else branch runs once and
            // stops the timer.
            if (b > 0)
                this.valueExpression.Text = Conversions.ToString(b) + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1849492733 << 1 ^ 595954234));
            else
            {
                // The link is re-enabled and its text reset before the timer is turned off, so no
                // further tick can overwrite the text.
                this.valueExpression.Enabled = true;
                this.valueExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(508907435 ^ 508900327));
                this.m_ListExpression.Enabled = false;
            }
        }
        /// <summary>
        /// Every close path ends here, including Escape, the close button and a successful submit,
        /// and it shows the form returned by ReaderReponse.DeleteDatabase.
        /// </summary>
        private void PrepareExpression(object init, FormClosingEventArgs b)
        {
            mentor.Mappers.ReaderReponse.DeleteDatabase().Show();
        }
    }
}
