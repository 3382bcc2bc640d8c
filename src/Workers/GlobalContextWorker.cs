/*
 * Drives a fixed-size dialog that sends three byte-framed requests through
 * ObserverError.InsertAttribute, each on its own BackgroundWorker. On Load it sends the first
 * request and fills two read-only boxes from the reply. The link checks the handphone box, sends
 * the second request, and then a 500 ms timer counts down a 120-second lockout on the link. The
 * accept button checks the handphone and comparatorMapping boxes, sends the third request and
 * closes the form when the reply reports success. Each DoWork handler builds its frame off the UI
 * thread and returns the reply, or an empty array if the call throws; each completion handler
 * treats an empty array as failure. A static field holds one shared instance, which is cleared
 * when that instance closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Text;

using mentor.Visitors;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Adapter;

namespace mentor.Workers
{
    /// <summary>
    /// The form owns the three workers, the countdown timer and the controls they read and update.
    /// Worker results come back on the UI thread, so the completion handlers can touch controls
    /// directly.
    /// </summary>
    internal class GlobalContextWorker : Form
    {
        /// <summary>
        /// Shared instance handed out by ExcludeDescriptor. It is null until the first call and is
        /// set back to null by GetDescriptor when that instance closes.
        /// </summary>
        private static GlobalContextWorker m_HelperMapping = null;
        /// <summary>
        /// Time at which the link lockout ends. LoginDescriptor sets it and PatchDescriptor counts
        /// down to it on each timer tick.
        /// </summary>
        internal DateTime configurationMapping;

        internal TextBox m_BroadcasterMapping;
        internal System.Windows.Forms.Label _WorkerMapping;
        internal System.Windows.Forms.Label _ProxyMapping;
        internal TextBox comparatorMapping;
        internal System.Windows.Forms.Label _FieldMapping;
        internal System.Windows.Forms.Label getterMapping;
        internal TextBox m_QueueMapping;
        internal Button _PoolMapping;
        internal Button _SingletonMapping;
        internal TextBox m_AnnotationMapping;
        private LinkLabel m_ProcMapping;
        /// <summary>
        /// Worker for the request sent on Load; its handlers are DeleteDescriptor and
        /// CalcDescriptor.
        /// </summary>
        internal BackgroundWorker resolverProperty;
        /// <summary>
        /// Worker for the request sent from the link; its handlers are TestDescriptor and
        /// LoginDescriptor.
        /// </summary>
        internal BackgroundWorker m_ListenerProperty;
        /// <summary>
        /// Countdown timer. It is created inside _RegistryMapping, so disposing the form also
        /// disposes the timer.
        /// </summary>
        private Timer _VisitorProperty;
        /// <summary>
        /// Worker for the request sent from the accept button; its handlers are ResetDescriptor and
        /// InterruptDescriptor.
        /// </summary>
        internal BackgroundWorker m_InterpreterProperty;
        /// <summary>
        /// Panel that holds both buttons and the input group. Disabling it blocks all input while
        /// the third request runs.
        /// </summary>
        private Panel m_IssuerProperty;
        private BaseList _ContextProperty;
        private System.ComponentModel.IContainer _RegistryMapping = null;

        internal GlobalContextWorker()
        {
            ValidateDescriptor();
        }

        /// <summary>
        /// Lazily creates the shared form. The FormClosed hook is attached only here, on creation,
        /// so a closed form is forgotten and the next call builds a fresh one instead of returning
        /// a disposed form.
        /// </summary>
        internal static GlobalContextWorker ExcludeDescriptor()
        {
            if (m_HelperMapping == null)
            {
                m_HelperMapping = new GlobalContextWorker();

                m_HelperMapping.FormClosed += GetDescriptor;
            }

            return m_HelperMapping;
        }

        /// <summary>
        /// Replaces the shared instance with the given form. No FormClosed handler is attached
        /// here.
        /// </summary>
        internal static void CompareDescriptor(GlobalContextWorker v)
        {
            m_HelperMapping = v;
        }

        static void GetDescriptor(object reference, FormClosedEventArgs reg)
        {
            m_HelperMapping = null;
        }

        /// <summary>
        /// Frame layout is [0x3e][n][n ASCII bytes of ObserverError._ExpressionError], so the array
        /// is n + 2 long. The length sits in one byte, so the text must be shorter than 256 bytes
        /// for the header to match the payload. Example: a 6-character value gives an 8-byte frame
        /// with byte 1 = 6.
        /// </summary>
        private void DeleteDescriptor(object init, DoWorkEventArgs token)
        {
            byte[] smsBytes = null;
            smsBytes = Encoding.ASCII.GetBytes(ObserverError._ExpressionError);
            byte bytelenSmsData = (byte)smsBytes.Length;
            byte[] bytesend = new byte[bytelenSmsData + 1 + 1];
            bytesend[0] = 0x3e;
            bytesend[1] = bytelenSmsData;
            Array.Copy(smsBytes, 0, bytesend, 2, bytelenSmsData);

            byte[] retValue;
            try
            {
                // Any exception becomes an empty result. CalcDescriptor reads that as failure, so
                // the exception never reaches the UI thread.
                retValue = ObserverError.InsertAttribute(bytesend, true, 0x3f);
            }
            catch
            {
                token.Result = new byte[0];
                return;
            }

            token.Result = retValue;
        }

        /// <summary>
        /// Restores the cursor that MapDescriptor set. A non-empty reply is read with byte 1 as a
        /// byte count and the UTF-16 text starting at offset 2. Example: byte 1 = 8 decodes bytes 2
        /// to 9 as four characters.
        /// </summary>
        private void CalcDescriptor(object task, RunWorkerCompletedEventArgs selection)
        {
            Cursor = Cursors.Default;

            byte[] getbyte = (byte[])selection.Result;
            if (getbyte.Length == 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100084423));
            }
            else
            {
                byte acctLen = getbyte[1];
                string full_code = Encoding.Unicode.GetString(getbyte, 2, acctLen);
                // On success the sent value and the decoded reply fill the two read-only boxes,
                // and both input boxes are cleared.
                m_BroadcasterMapping.Text = ObserverError._ExpressionError;
                m_AnnotationMapping.Text = full_code;
                m_QueueMapping.Text = "";
                comparatorMapping.Text = "";
            }
        }

        /// <summary>
        /// Runs on Load. TopMost is set only when AdapterContainer._AttributeCode is false and
        /// AdapterTask._AdvisorTask is true. The IsBusy check stops RunWorkerAsync from throwing if
        /// the worker is still running.
        /// </summary>
        private void MapDescriptor(object spec, EventArgs pol)
        {
            if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
            {
                TopMost = true;
            }

            Cursor = Cursors.WaitCursor;
            if (!resolverProperty.IsBusy)
            {
                resolverProperty.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Checks in this order: the trimmed handphone text is not empty, is exactly 11 characters
        /// long, and passes AdapterContainer.PostCode. Each failure shows a message, returns focus
        /// to the box and sends nothing.
        /// </summary>
        private void SearchDescriptor(object task, LinkLabelLinkClickedEventArgs visitor)
        {
            string handphone = m_QueueMapping.Text.Trim();
            if (string.IsNullOrEmpty(handphone))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65868773));
                m_QueueMapping.Focus();
                return;
            }
            else
            {
                if (handphone.Length != 11)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(~217886587 ^ -217896080));
                    m_QueueMapping.Focus();
                    return;
                }
                if (!AdapterContainer.PostCode(handphone))
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(~217886587 ^ -217895800));
                    m_QueueMapping.Focus();
                    return;
                }
            }

            // The link is disabled before the worker starts, so a second click cannot call
            // RunWorkerAsync while the worker is busy, which would throw.
            m_ProcMapping.Enabled = false;
            m_ListenerProperty.RunWorkerAsync(handphone);
        }

        /// <summary>
        /// Frame layout is [0x1c][2-byte length][UTF-16 handphone]. The length takes the first two
        /// bytes of BitConverter's output for the int, which are the low bytes on a little-endian
        /// machine. Example: 11 characters give 22 bytes, a 25-byte frame, and bytes 1 and 2 equal
        /// to 22 and 0 on little-endian.
        /// </summary>
        private void TestDescriptor(object last, DoWorkEventArgs reg)
        {
            string handphone = (string)reg.Argument;
            byte[] handphonebytes = Encoding.Unicode.GetBytes(handphone);
            byte[] bytesend = new byte[3 + handphonebytes.Length];
            bytesend[0] = 0x1c;
            Array.Copy(BitConverter.GetBytes(handphonebytes.Length), 0, bytesend, 1, 2);
            Array.Copy(handphonebytes, 0, bytesend, 3, handphonebytes.Length);

            byte[] retValue;
            try
            {
                retValue = ObserverError.InsertAttribute(bytesend, true, 0x1d);
            }
            catch
            {
                reg.Result = new byte[0];
                return;
            }

            reg.Result = retValue;
        }

        /// <summary>
        /// The link is re-enabled first so that every failure path leaves it usable. The success
        /// path disables it again for the countdown.
        /// </summary>
        private void LoginDescriptor(object init, RunWorkerCompletedEventArgs vis)
        {
            m_ProcMapping.Enabled = true;

            byte[] getbyte = (byte[])vis.Result;
            if (getbyte.Length == 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-929956908 ^ -929986588));
            }
            else
            {
                // Byte 1 is a status flag. When it is non-zero, bytes 2 to the end are decoded as
                // a UTF-16 message and shown as they are.
                if (getbyte[1] != 0)
                {
                    string error_msg = Encoding.Unicode.GetString(getbyte, 2, getbyte.Length - 2);
                    MessageBox.Show(error_msg);
                }
                else
                {
                    // Success starts a 120-second lockout. The link shows the remaining seconds
                    // plus a suffix, and the timer takes over the updates from here.
                    configurationMapping = DateTime.Now.AddSeconds(120);

                    m_ProcMapping.Enabled = false;
                    m_ProcMapping.Text = mdlRunFormula2.DateDiff(enumDateInterval.Second, DateTime.Now, configurationMapping).ToString() + PublisherConsumer.CollectWrapper(-193735 ^ -166139);
                    _VisitorProperty.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fires every 500 ms while the lockout runs, so the seconds shown stay current. When the
        /// difference reaches zero or goes below it, the link's text and enabled state come back
        /// and the timer stops.
        /// </summary>
        private void PatchDescriptor(object i, EventArgs attr)
        {
            int secs = (int)mdlRunFormula2.DateDiff(enumDateInterval.Second, DateTime.Now, configurationMapping);
            if (secs <= 0)
            {
                m_ProcMapping.Enabled = true;
                m_ProcMapping.Text = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327226604);
                _VisitorProperty.Enabled = false;
            }
            else
            {
                m_ProcMapping.Text = secs.ToString() + PublisherConsumer.CollectWrapper(-384376539 ^ -384393959);
            }
        }

        /// <summary>
        /// Cancel button handler. Closing raises FormClosed, which clears the shared instance.
        /// </summary>
        private void IncludeDescriptor(object ident, EventArgs token)
        {
            Close();
        }

        /// <summary>
        /// Runs the same three handphone checks as SearchDescriptor, then also requires a non-empty
        /// trimmed comparatorMapping. Both trimmed values go to the worker as a two-element array:
        /// handphone first, then comparatorMapping.
        /// </summary>
        private void ConnectDescriptor(object v, EventArgs result)
        {
            string handphone = m_QueueMapping.Text.Trim();
            if (string.IsNullOrEmpty(handphone))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(~-216759383 ^ 216729524));
                m_QueueMapping.Focus();
                return;
            }
            else
            {
                if (handphone.Length != 11)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(654081944 ^ 654050412));
                    m_QueueMapping.Focus();
                    return;
                }
                if (!AdapterContainer.PostCode(handphone))
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(-1308288761 ^ -1308269301));
                    m_QueueMapping.Focus();
                    return;
                }
            }
            if (comparatorMapping.Text.Trim() == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1514014283 ^ 1514046501));
                comparatorMapping.Focus();
                return;
            }

            m_InterpreterProperty.RunWorkerAsync(new string[] { handphone, comparatorMapping.Text.Trim() });

            // Disabling the panel right after starting the worker blocks a second accept,
            // including the Enter key through AcceptButton, until InterruptDescriptor enables it
            // again.
            m_IssuerProperty.Enabled = false;
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Frame layout is [0x40][a][a ASCII bytes][b][b UTF-16 handphone bytes][c][c UTF-16 bytes
        /// of the second argument]. Each length is a single byte, so each part must stay under 256
        /// bytes. Example: a = 6, 11 characters (b = 22) and 8 characters (c = 16) give a 48-byte
        /// frame. The handphone length is at index 8 and its data starts at 9; the second length is
        /// at 31 and its data starts at 32.
        /// </summary>
        private void ResetDescriptor(object param, DoWorkEventArgs map)
        {
            byte[] smsBytes = Encoding.ASCII.GetBytes(ObserverError._ExpressionError);
            byte bytelenSmsData = (byte)smsBytes.Length;
            byte[] handphonebytes = Encoding.Unicode.GetBytes(((string[])map.Argument)[0]);
            byte bytelenHandphone = (byte)handphonebytes.Length;
            byte[] newPassword = Encoding.Unicode.GetBytes(((string[])map.Argument)[1]);
            byte bytelenPassword = (byte)newPassword.Length;
            byte[] bytesend = new byte[4 + bytelenSmsData + bytelenHandphone + bytelenPassword];
            bytesend[0] = 0x40;
            bytesend[1] = bytelenSmsData;
            Array.Copy(smsBytes, 0, bytesend, 2, bytelenSmsData);
            bytesend[bytelenSmsData + 2] = bytelenHandphone;
            Array.Copy(handphonebytes, 0, bytesend, 3 + bytelenSmsData, bytelenHandphone);
            bytesend[bytelenSmsData + 3 + bytelenHandphone] = bytelenPassword;
            Array.Copy(newPassword, 0, bytesend, 4 + bytelenSmsData + bytelenHandphone, bytelenPassword);

            byte[] retValue;
            try
            {
                retValue = ObserverError.InsertAttribute(bytesend, true, 0x41);
            }
            catch
            {
                map.Result = new byte[0];
                return;
            }

            map.Result = retValue;
        }

        /// <summary>
        /// The panel and cursor are restored before the reply is examined, so the form becomes
        /// usable again on every path. A zero status in byte 1 closes the form; otherwise the
        /// UTF-16 message from byte 2 onward is shown.
        /// </summary>
        private void InterruptDescriptor(object info, RunWorkerCompletedEventArgs col)
        {
            m_IssuerProperty.Enabled = true;
            Cursor = Cursors.Default;

            byte[] getbyte = (byte[])col.Result;
            if (getbyte.Length == 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842661064));
            }
            else
            {
                if (getbyte[1] != 0)
                {
                    string error_msg = Encoding.Unicode.GetString(getbyte, 2, getbyte.Length - 2);
                    MessageBox.Show(error_msg);
                }
                else
                    Close();
            }
        }

        /// <summary>
        /// Disposing the container also disposes the timer registered in it.
        /// </summary>
        protected override void Dispose(bool valueclose)
        {
            if (valueclose && (_RegistryMapping != null))
            {
                _RegistryMapping.Dispose();
            }
            base.Dispose(valueclose);
        }

        /// <summary>
        /// Builds the controls, sets their layout and wires every event handler. It runs from the
        /// constructor, so all controls exist before any handler can fire.
        /// </summary>
        private void ValidateDescriptor()
        {
            this._RegistryMapping = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mentor.Workers.GlobalContextWorker));
            this.m_ProcMapping = new System.Windows.Forms.LinkLabel();
            this.m_AnnotationMapping = new System.Windows.Forms.TextBox();
            this.m_BroadcasterMapping = new System.Windows.Forms.TextBox();
            this._WorkerMapping = new System.Windows.Forms.Label();
            this.comparatorMapping = new System.Windows.Forms.TextBox();
            this._FieldMapping = new System.Windows.Forms.Label();
            this._ProxyMapping = new System.Windows.Forms.Label();
            this.m_QueueMapping = new System.Windows.Forms.TextBox();
            this.getterMapping = new System.Windows.Forms.Label();
            this._PoolMapping = new System.Windows.Forms.Button();
            this._SingletonMapping = new System.Windows.Forms.Button();
            this.resolverProperty = new System.ComponentModel.BackgroundWorker();
            this.m_ListenerProperty = new System.ComponentModel.BackgroundWorker();
            // The timer is registered in _RegistryMapping so that Dispose releases it together
            // with the form.
            this._VisitorProperty = new System.Windows.Forms.Timer(this._RegistryMapping);
            this.m_InterpreterProperty = new System.ComponentModel.BackgroundWorker();
            this.m_IssuerProperty = new System.Windows.Forms.Panel();
            this._ContextProperty = new mentor.Adapter.BaseList();
            // Layout is suspended on the panel, the input group and the form until all properties
            // are set, and resumed at the end of this method.
            this.m_IssuerProperty.SuspendLayout();
            this._ContextProperty.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ProcMapping
            // 
            this.m_ProcMapping.AutoSize = true;
            this.m_ProcMapping.Location = new System.Drawing.Point(214, 137);
            this.m_ProcMapping.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.m_ProcMapping.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058501377);
            this.m_ProcMapping.Size = new System.Drawing.Size(82, 15);
            this.m_ProcMapping.TabIndex = 7;
            this.m_ProcMapping.TabStop = true;
            this.m_ProcMapping.Text = PublisherConsumer.CollectWrapper(-875163803 ^ -875138107);
            // A link click starts the checks and the second request.
            this.m_ProcMapping.LinkClicked += SearchDescriptor;
            // 
            // m_AnnotationMapping
            // 
            this.m_AnnotationMapping.Enabled = false;
            // This box and m_BroadcasterMapping are disabled and read-only. Only CalcDescriptor
            // writes to them.
            this.m_AnnotationMapping.Location = new System.Drawing.Point(114, 54);
            this.m_AnnotationMapping.Margin = new System.Windows.Forms.Padding(4);
            this.m_AnnotationMapping.Name = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48969427);
            this.m_AnnotationMapping.ReadOnly = true;
            this.m_AnnotationMapping.Size = new System.Drawing.Size(212, 25);
            this.m_AnnotationMapping.TabIndex = 3;
            // 
            // m_BroadcasterMapping
            // 
            this.m_BroadcasterMapping.Enabled = false;
            this.m_BroadcasterMapping.Location = new System.Drawing.Point(114, 16);
            this.m_BroadcasterMapping.Margin = new System.Windows.Forms.Padding(4);
            this.m_BroadcasterMapping.Name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950119291);
            this.m_BroadcasterMapping.ReadOnly = true;
            this.m_BroadcasterMapping.Size = new System.Drawing.Size(212, 25);
            this.m_BroadcasterMapping.TabIndex = 1;
            // 
            // _WorkerMapping
            // 
            this._WorkerMapping.AutoSize = true;
            this._WorkerMapping.Location = new System.Drawing.Point(54, 23);
            this._WorkerMapping.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._WorkerMapping.Name = PublisherConsumer.CollectWrapper(1282978579 ^ 1282973039);
            this._WorkerMapping.Size = new System.Drawing.Size(52, 15);
            this._WorkerMapping.TabIndex = 0;
            this._WorkerMapping.Text = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360542695);
            // 
            // comparatorMapping
            // 
            this.comparatorMapping.Location = new System.Drawing.Point(113, 131);
            this.comparatorMapping.Margin = new System.Windows.Forms.Padding(4);
            this.comparatorMapping.Name = PublisherConsumer.CollectWrapper(~1068303928 ^ -1068333719);
            this.comparatorMapping.Size = new System.Drawing.Size(93, 25);
            this.comparatorMapping.TabIndex = 4;
            // 
            // _FieldMapping
            // 
            this._FieldMapping.AutoSize = true;
            this._FieldMapping.Location = new System.Drawing.Point(24, 137);
            this._FieldMapping.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._FieldMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089834313);
            this._FieldMapping.Size = new System.Drawing.Size(82, 15);
            this._FieldMapping.TabIndex = 6;
            this._FieldMapping.Text = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147802221);
            // 
            // _ProxyMapping
            // 
            this._ProxyMapping.AutoSize = true;
            this._ProxyMapping.Location = new System.Drawing.Point(24, 59);
            this._ProxyMapping.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._ProxyMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65881701);
            this._ProxyMapping.Size = new System.Drawing.Size(82, 15);
            this._ProxyMapping.TabIndex = 2;
            this._ProxyMapping.Text = PublisherConsumer.CollectWrapper(-931686993 ^ -931719421);
            // 
            // m_QueueMapping
            // 
            this.m_QueueMapping.Location = new System.Drawing.Point(114, 92);
            this.m_QueueMapping.Margin = new System.Windows.Forms.Padding(4);
            this.m_QueueMapping.Name = PublisherConsumer.CollectWrapper(-67209517 ^ -67177367);
            this.m_QueueMapping.Size = new System.Drawing.Size(212, 25);
            this.m_QueueMapping.TabIndex = 3;
            // 
            // getterMapping
            // 
            this.getterMapping.AutoSize = true;
            this.getterMapping.Location = new System.Drawing.Point(24, 97);
            this.getterMapping.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.getterMapping.Name = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159161916);
            this.getterMapping.Size = new System.Drawing.Size(82, 15);
            this.getterMapping.TabIndex = 4;
            this.getterMapping.Text = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100026854);
            // 
            // _PoolMapping
            // 
            this._PoolMapping.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._PoolMapping.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(-751595732 ^ -751588476))));
            this._PoolMapping.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._PoolMapping.Location = new System.Drawing.Point(242, 210);
            this._PoolMapping.Margin = new System.Windows.Forms.Padding(4);
            this._PoolMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088807676);
            this._PoolMapping.Size = new System.Drawing.Size(125, 31);
            this._PoolMapping.TabIndex = 9;
            this._PoolMapping.Text = PublisherConsumer.CollectWrapper(~-58467288 ^ 58459959);
            this._PoolMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._PoolMapping.UseVisualStyleBackColor = true;
            // The Click handler closes the form. The DialogResult of Cancel also closes it when
            // the form is shown as a dialog.
            this._PoolMapping.Click += IncludeDescriptor;
            // 
            // _SingletonMapping
            // 
            this._SingletonMapping.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100102687))));
            this._SingletonMapping.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._SingletonMapping.Location = new System.Drawing.Point(110, 210);
            this._SingletonMapping.Margin = new System.Windows.Forms.Padding(4);
            this._SingletonMapping.Name = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068924);
            this._SingletonMapping.Size = new System.Drawing.Size(125, 31);
            this._SingletonMapping.TabIndex = 8;
            this._SingletonMapping.Text = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878942613);
            this._SingletonMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._SingletonMapping.UseVisualStyleBackColor = true;
            // The accept button runs the checks and the third request, and AcceptButton below
            // makes Enter trigger it too.
            this._SingletonMapping.Click += ConnectDescriptor;
            // 
            // resolverProperty
            // 
            this.resolverProperty.DoWork += DeleteDescriptor;
            // The worker's DoWork and RunWorkerCompleted handlers are paired here; the completion
            // handler casts Result to byte[], which DoWork always sets.
            this.resolverProperty.RunWorkerCompleted += CalcDescriptor;
            // 
            // m_ListenerProperty
            // 
            this.m_ListenerProperty.WorkerReportsProgress = true;
            this.m_ListenerProperty.WorkerSupportsCancellation = true;
            this.m_ListenerProperty.DoWork += TestDescriptor;
            // This pairing links the frame built by TestDescriptor to the status check in
            // LoginDescriptor.
            this.m_ListenerProperty.RunWorkerCompleted += LoginDescriptor;
            // 
            // _VisitorProperty
            // 
            this._VisitorProperty.Interval = 500;
            // The Interval of 500 ms means each displayed second is refreshed about twice.
            this._VisitorProperty.Tick += PatchDescriptor;
            // 
            // m_InterpreterProperty
            // 
            this.m_InterpreterProperty.DoWork += ResetDescriptor;
            // This pairing links the frame built by ResetDescriptor to InterruptDescriptor, which
            // closes the form on success.
            this.m_InterpreterProperty.RunWorkerCompleted += InterruptDescriptor;
            // 
            // m_IssuerProperty
            // 
            this.m_IssuerProperty.Controls.Add(this._ContextProperty);
            // The panel holds the input group and both buttons, so disabling it in
            // ConnectDescriptor blocks all of them.
            this.m_IssuerProperty.Controls.Add(this._SingletonMapping);
            this.m_IssuerProperty.Controls.Add(this._PoolMapping);
            this.m_IssuerProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_IssuerProperty.Location = new System.Drawing.Point(0, 0);
            this.m_IssuerProperty.Name = PublisherConsumer.CollectWrapper(~1068303928 ^ -1068311983);
            this.m_IssuerProperty.Size = new System.Drawing.Size(379, 258);
            this.m_IssuerProperty.TabIndex = 11;
            // 
            // _ContextProperty
            // 
            this._ContextProperty.Controls.Add(this.m_ProcMapping);
            // The input group holds the link, the labels and the four text boxes.
            this._ContextProperty.Controls.Add(this._WorkerMapping);
            this._ContextProperty.Controls.Add(this.m_AnnotationMapping);
            this._ContextProperty.Controls.Add(this.getterMapping);
            this._ContextProperty.Controls.Add(this.m_BroadcasterMapping);
            this._ContextProperty.Controls.Add(this.m_QueueMapping);
            this._ContextProperty.Controls.Add(this._ProxyMapping);
            this._ContextProperty.Controls.Add(this.comparatorMapping);
            this._ContextProperty.Controls.Add(this._FieldMapping);
            this._ContextProperty.Location = new System.Drawing.Point(12, 12);
            this._ContextProperty.Name = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771813068);
            this._ContextProperty.Size = new System.Drawing.Size(355, 180);
            this._ContextProperty.TabIndex = 11;
            this._ContextProperty.TabStop = false;
            // 
            // GlobalContextWorker
            // 
            this.AcceptButton = this._SingletonMapping;
            // DPI scaling from a 120 DPI design base resizes the fixed layout on other screen
            // settings.
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            // Escape maps to the cancel button, which closes the form.
            this.CancelButton = this._PoolMapping;
            this.ClientSize = new System.Drawing.Size(379, 258);
            this.Controls.Add(this.m_IssuerProperty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(-931686993 ^ -931719343);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477000720);
            // The Load hook starts the first request as soon as the form is first shown.
            this.Load += MapDescriptor;
            // Layout is resumed in the reverse order of suspension: the panel, the input group,
            // then the form.
            this.m_IssuerProperty.ResumeLayout(false);
            this._ContextProperty.ResumeLayout(false);
            this._ContextProperty.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
