/*
 * Runs a fixed-size dialog with two input fields, a link that sends a first request, and a submit
 * button that sends a second request. Each request is packed into a byte array on a
 * BackgroundWorker thread and passed to ObserverError.InsertAttribute; the reply is checked back
 * on the UI thread. A successful link request starts a 120-second countdown that keeps the link
 * disabled. A successful submit stores the returned text and closes the form. FormClosing then
 * opens the PolicyMapping form with that text, or, on any other close, opens the form returned by
 * ReaderReponse.DeleteDatabase().
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace mentor.Wrappers
{
    /// <summary>
    /// One instance is tracked through the static itemMapping. Callers normally get it from
    /// OrderMapper rather than constructing it.
    /// </summary>
    internal class SystemPropertyWrapper : Form
    {
        /// <summary>
        /// Shared instance returned by OrderMapper. The constructor fills it if it is empty,
        /// OrderMapper fills it on demand, StartMapper overwrites it, and the FormClosed handler
        /// clears it.
        /// </summary>
        static SystemPropertyWrapper itemMapping;
        /// <summary>
        /// Set to true only after a submit reply reports success. FormClosing reads it to choose
        /// which form to open next, and the Load handler resets it to false each time the form
        /// loads.
        /// </summary>
        bool m_UtilsMapping;
        /// <summary>
        /// Text taken from a successful submit reply. FormClosing copies it into the PolicyMapping
        /// form's _ConnectionMapping box.
        /// </summary>
        string creatorMapping;

        /// <summary>
        /// Builds the controls first. The new instance then becomes the shared one only if no
        /// shared instance exists yet, so an earlier instance is never replaced from here.
        /// </summary>
        internal SystemPropertyWrapper()
        {
            StopMapper();

            if (itemMapping == null)
                itemMapping = this;
        }

        #region 單一物件物件

        /// <summary>
        /// Creates the form lazily. Only instances made here get the FormClosed handler, which
        /// clears the static field so the next call builds a fresh form instead of returning a
        /// closed one.
        /// </summary>
        internal static SystemPropertyWrapper OrderMapper()
        {
            if (itemMapping == null)
            {
                itemMapping = new SystemPropertyWrapper();
                itemMapping.FormClosed += itemMapping_FormClosed;
            }

            return itemMapping;
        }

        /// <summary>
        /// Clears the shared reference after the form closes, so OrderMapper does not return a
        /// disposed form.
        /// </summary>
        static void itemMapping_FormClosed(object sender, FormClosedEventArgs e)
        {
            itemMapping = null;
        }

        /// <summary>
        /// Replaces the shared instance with the one given; a null argument also clears it. Unlike
        /// OrderMapper, this does not attach the FormClosed handler.
        /// </summary>
        internal static void StartMapper(SystemPropertyWrapper item)
        {
            itemMapping = item;
        }

        #endregion

        #region 事件

        /// <summary>
        /// Clears the success flag so that a form that is shown again does not reuse an earlier
        /// result when it closes.
        /// </summary>
        private void SystemPropertyWrapper_Load(object sender, EventArgs e)
        {
            m_UtilsMapping = false;
        }

        /// <summary>
        /// Deadline for the link countdown, set to now plus 120 seconds after the link request
        /// succeeds. The timer compares the current time against it.
        /// </summary>
        internal DateTime _IteratorMapping;

        /// <summary>
        /// Submit handler, also reached with Enter because this button is the AcceptButton. It
        /// checks the first field in the same three steps as the link handler, then checks that the
        /// second field is not empty. Each failed check shows a message, refocuses the field at
        /// fault, and returns before anything is sent.
        /// </summary>
        private void printerMapping_Click(object sender, EventArgs e)
        {
            String _item = m_DecoratorMapping.Text.Trim();
            if (String.IsNullOrEmpty(_item))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282549530));
                m_DecoratorMapping.Focus();
                return;
            }
            // Requires exactly 11 characters after trimming. The TextBox itself allows up to 16
            // characters, so this check is the real length limit.
            if (_item.Length != 11)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068334541));
                m_DecoratorMapping.Focus();
                return;
            }

            // Content check done by AdapterContainer.PostCode. It runs only after the empty and
            // length checks have passed.
            if (false == mentor.Visitors.AdapterContainer.PostCode(_item))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308243860));
                m_DecoratorMapping.Focus();
                return;
            }

            // The second field is only checked for being non-empty; it has no length or format
            // check.
            String _token = definitionMapping.Text.Trim();
            if (String.IsNullOrEmpty(_token))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692704555));
                definitionMapping.Focus();
                return;
            }

            // Disabling the whole panel blocks a second click while the worker is busy.
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if it is called
            // while already running. The completion handler restores the panel and the cursor.
            this.Cursor = Cursors.WaitCursor;
            _GlobalMapping.Enabled = false;
            m_TokenizerMapping.RunWorkerAsync(new String[] { _item, _token });
        }

        /// <summary>
        /// Opens the ReaderReponse form and closes this one. This button is also the CancelButton,
        /// so Esc runs the same code. Because the success flag is false here, FormClosing also
        /// takes its ReaderReponse branch.
        /// </summary>
        private void initializerMapping_Click(object sender, EventArgs e)
        {
            mentor.Mappers.ReaderReponse.DeleteDatabase().Show();

            Close();
        }

        /// <summary>
        /// Countdown timer for the link, ticking every 500 ms. It is created inside the
        /// tokenMapping container, so Dispose releases it.
        /// </summary>
        private Timer indexerMapping;

        /// <summary>
        /// Checks the first field exactly as the submit handler does, then sends only that value
        /// through eventMapping. The second field is not needed for this request.
        /// </summary>
        private void m_RecordMapping_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String _item = m_DecoratorMapping.Text.Trim();
            if (String.IsNullOrEmpty(_item))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147829009));
                m_DecoratorMapping.Focus();
                return;
            }
            if (_item.Length != 11)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67236569));
                m_DecoratorMapping.Focus();
                return;
            }

            if (false == mentor.Visitors.AdapterContainer.PostCode(_item))
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95856748));
                m_DecoratorMapping.Focus();
                return;
            }

            // Keeps the link disabled while the request runs, which stops a second RunWorkerAsync
            // call on a busy worker. The completion handler re-enables it, and disables it again
            // if the countdown starts.
            m_RecordMapping.Enabled = false;
            eventMapping.RunWorkerAsync(_item);
        }

        /// <summary>
        /// Runs on a worker thread. The result is always a byte array: the reply, or an empty array
        /// if InsertAttribute throws, so the completion handler never sees a null result from this
        /// method.
        /// </summary>
        private void eventMapping_DoWork(object sender, DoWorkEventArgs e)
        {
            String _item = (String)e.Argument;
            Byte[] _index = Encoding.Unicode.GetBytes(_item);

            // Layout is [0] = 46, [1..2] = payload byte count, [3..] = the UTF-16 text. For
            // example, 11 characters give 22 bytes, so the array holds 25 bytes and bytes 1 and 2
            // are 22 and 0 on a little-endian machine.
            Byte[] _iteratorMapping = new Byte[3 + _index.Length];
            _iteratorMapping[0] = 46;
            // Keeps only the first two bytes of the 4-byte Int32. On little-endian hardware these
            // are the low 16 bits, which is enough because the field is capped at 16 characters
            // (32 bytes).
            Array.Copy(BitConverter.GetBytes(_index.Length), 0, _iteratorMapping, 1, 2);

            Array.Copy(_index, 0, _iteratorMapping, 3, _index.Length);

            Byte[] _teller;
            try
            {
                // Sends the packet with the values true and 47. Any exception is swallowed and
                // turned into an empty result, and the completion handler reports that with a
                // message.
                _teller = mentor.Visitors.ObserverError.InsertAttribute(_iteratorMapping, true, 47);
            }
            catch
            {
                e.Result = new Byte[0];
                return;
            }
            e.Result = _teller;
        }

        /// <summary>
        /// Runs on the UI thread. An empty result means the send failed, and a non-zero byte 1
        /// means the reply carries an error text. Otherwise the 120-second countdown starts.
        /// </summary>
        private void eventMapping_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_RecordMapping.Enabled = true;
            Byte[] _value = (Byte[])e.Result;

            // Empty array means InsertAttribute threw inside DoWork.
            if (_value.Length == 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63195616));
                return;
            }

            // Byte 1 is the status. Anything other than 0 means bytes 2 to the end hold UTF-16
            // text, which is shown as it is.
            if (_value[1] != 0)
            {
                String _s = Encoding.Unicode.GetString(_value, 2, _value.Length - 2);
                MessageBox.Show(_s);
                return;
            }

            // On success the link stays disabled until this deadline passes. Its text shows the
            // remaining seconds, starting near 120, followed by a suffix string.
            _IteratorMapping = DateTime.Now.AddSeconds(120);

            m_RecordMapping.Enabled = false;
            m_RecordMapping.Text = (mdlRunFormula2.DateDiff(enumDateInterval.Second, DateTime.Now, _IteratorMapping)).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206259846);
            indexerMapping.Enabled = true;
        }

        /// <summary>
        /// Every 500 ms, recomputes the seconds left with mdlRunFormula2.DateDiff. Because the
        /// value is recomputed from the deadline rather than counted down, late ticks do not make
        /// the countdown drift.
        /// </summary>
        private void indexerMapping_Tick(object sender, EventArgs e)
        {
            int _seconds = (int)mdlRunFormula2.DateDiff(enumDateInterval.Second, DateTime.Now, _IteratorMapping);
            // Once the deadline is reached or passed, the link is re-enabled, its text is reset,
            // and the timer stops itself. This is the only place the timer is turned off.
            if (_seconds <= 0)
            {
                m_RecordMapping.Enabled = true;
                m_RecordMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290573048);
                indexerMapping.Enabled = false;
                return;
            }

            m_RecordMapping.Text = _seconds.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26901858);
        }

        /// <summary>
        /// Worker for the submit request. Its DoWork receives a two-element string array: the first
        /// field, then the second field.
        /// </summary>
        private BackgroundWorker m_TokenizerMapping;

        /// <summary>
        /// Packs both trimmed values into one request on the worker thread. As in
        /// eventMapping_DoWork, an exception from InsertAttribute becomes an empty result rather
        /// than an error.
        /// </summary>
        private void m_TokenizerMapping_DoWork(object sender, DoWorkEventArgs e)
        {
            String _item = ((String[])e.Argument)[0];
            String _token = ((String[])e.Argument)[1];

            Byte[] _teller;
            Byte[] _iteratorMapping = Encoding.Unicode.GetBytes(_item);
            Byte[] _value = Encoding.Unicode.GetBytes(_token);
            int _index = 0;
            int _assertMapping = _iteratorMapping.Length;
            int _readMapping = _value.Length;
            // Total size is 1 type byte plus two 2-byte length fields plus both payloads. For
            // example, 11 and 6 characters give 22 + 12 + 5 = 39 bytes.
            _index = 5 + _assertMapping + _readMapping;

            _teller = new Byte[_index];
            _teller[0] = 38;
            // Layout is [0] = 38, [1..2] = first length, [3..] = first text, then a 2-byte second
            // length, then the second text. With the 22/12 example, the second length sits at
            // bytes 25 and 26 and its text at bytes 27 to 38.
            Array.Copy(BitConverter.GetBytes(_assertMapping), 0, _teller, 1, 2);
            Array.Copy(_iteratorMapping, 0, _teller, 3, _assertMapping);
            // Offsets for the second part are counted from the end of the first payload (its
            // length + 3 and its length + 5), so both lengths must be written before any bytes are
            // copied after them.
            Array.Copy(BitConverter.GetBytes(_readMapping), 0, _teller, _assertMapping + 3, 2);
            Array.Copy(_value, 0, _teller, _assertMapping + 5, _readMapping);

            Byte[] _tellerMapping;
            try
            {
                // Uses 39 here, where the link request uses 47; the packet's first byte is 38 here
                // and 46 there.
                _tellerMapping = mentor.Visitors.ObserverError.InsertAttribute(_teller, true, 39);
            }
            catch
            {
                e.Result = new Byte[0];
                return;
            }
            e.Result = _tellerMapping;
        }

        /// <summary>
        /// Restores the cursor and panel before looking at the result, so the form is usable again
        /// on every outcome, including failure.
        /// </summary>
        private void m_TokenizerMapping_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            _GlobalMapping.Enabled = true;

            Byte[] _item = (Byte[])e.Result;

            if (_item.Length == 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956260108));
                return;
            }

            // A status byte of 0 means success. The reply is then read as [2..3] = Int16 byte
            // count and [4..] = UTF-16 text of that many bytes.
            if (_item[1] == 0)
            {
                // This is a count of bytes, not characters. For example, a value of 10 decodes 5
                // characters from bytes 4 to 13.
                int _index = BitConverter.ToInt16(_item, 2);

                // The text is stored and the success flag set before Close. FormClosing reads both
                // to open the PolicyMapping form.
                creatorMapping = Encoding.Unicode.GetString(_item, 4, _index);
                m_UtilsMapping = true;
                Close();
                return;
            }

            // On failure, everything after the two header bytes is copied out and shown as UTF-16
            // text. The form stays open so the user can try again.
            int _indexMapping = _item.Length;
            Byte[] _teller = new Byte[_indexMapping - 2];
            Array.Copy(_item, 2, _teller, 0, _indexMapping - 2);


            String _s = Encoding.Unicode.GetString(_teller);
            MessageBox.Show(_s);
        }

        /// <summary>
        /// Runs on every close, whether from the submit path, the cancel button, Esc or the title
        /// bar. It always opens exactly one follow-up form.
        /// </summary>
        private void SystemPropertyWrapper_FormClosing(object sender, FormClosingEventArgs e)
        {
            // PolicyMapping.FillMapper() is called twice, once to show the form and once to set
            // the text, so both calls must return the same form for the text to appear on the one
            // shown.
            if (m_UtilsMapping)
            {
                mentor.Composer.PolicyMapping.FillMapper().Show();
                mentor.Composer.PolicyMapping.FillMapper()._ConnectionMapping.Text = creatorMapping;
            }
            else
            {
                // Any close without a successful submit leads here, including closes through
                // initializerMapping_Click, which already showed this form.
                mentor.Mappers.ReaderReponse.DeleteDatabase().Show();
            }
        }

        #endregion

        /// <summary>
        /// Releases the component container, which owns the countdown timer, before the base Form
        /// cleanup. It runs only when disposing is true.
        /// </summary>
        protected override void Dispose(bool isi)
        {
            if (isi && (tokenMapping != null))
            {
                tokenMapping.Dispose();
            }
            base.Dispose(isi);
        }

        /// <summary>
        /// Builds every control, sets its layout, and attaches each event handler. It runs once
        /// from the constructor. Layout is suspended until the end so that adding controls does not
        /// trigger repeated layout passes.
        /// </summary>
        private void StopMapper()
        {
            this.tokenMapping = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPropertyWrapper));
            this.m_DecoratorMapping = new System.Windows.Forms.TextBox();
            this.initializerMapping = new System.Windows.Forms.Button();
            this.printerMapping = new System.Windows.Forms.Button();
            this.factoryMapping = new System.Windows.Forms.Label();
            this.m_RecordMapping = new System.Windows.Forms.LinkLabel();
            this.definitionMapping = new System.Windows.Forms.TextBox();
            this.parameterMapping = new System.Windows.Forms.Label();
            this.eventMapping = new System.ComponentModel.BackgroundWorker();
            // The timer is the only component created with the container; the other controls are
            // freed through the form's Controls collection.
            this.indexerMapping = new System.Windows.Forms.Timer(this.tokenMapping);
            this.m_TokenizerMapping = new System.ComponentModel.BackgroundWorker();
            this._GlobalMapping = new System.Windows.Forms.Panel();
            this.schemaMapping = new System.Windows.Forms.Panel();
            this._ObjectMapping = new System.Windows.Forms.Label();
            this._GlobalMapping.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_DecoratorMapping
            // 
            this.m_DecoratorMapping.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662183334), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_DecoratorMapping.Location = new System.Drawing.Point(109, 46);
            this.m_DecoratorMapping.MaxLength = 16;
            this.m_DecoratorMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662201406);
            this.m_DecoratorMapping.Size = new System.Drawing.Size(199, 23);
            this.m_DecoratorMapping.TabIndex = 1;
            // 
            // initializerMapping
            // 
            this.initializerMapping.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.initializerMapping.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(1538621722 ^ 1538631090))));
            this.initializerMapping.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.initializerMapping.Location = new System.Drawing.Point(208, 153);
            this.initializerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640454234);
            this.initializerMapping.Size = new System.Drawing.Size(100, 25);
            this.initializerMapping.TabIndex = 5;
            this.initializerMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662733454);
            this.initializerMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.initializerMapping.UseVisualStyleBackColor = true;
            this.initializerMapping.Click += new System.EventHandler(this.initializerMapping_Click);
            // 
            // printerMapping
            // 
            this.printerMapping.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218742342))));
            this.printerMapping.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.printerMapping.Location = new System.Drawing.Point(102, 153);
            this.printerMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619147528);
            this.printerMapping.Size = new System.Drawing.Size(100, 25);
            this.printerMapping.TabIndex = 4;
            this.printerMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600217395);
            this.printerMapping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.printerMapping.UseVisualStyleBackColor = true;
            this.printerMapping.Click += new System.EventHandler(this.printerMapping_Click);
            // 
            // factoryMapping
            // 
            this.factoryMapping.AutoSize = true;
            this.factoryMapping.Location = new System.Drawing.Point(45, 51);
            this.factoryMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26880182);
            this.factoryMapping.Size = new System.Drawing.Size(65, 12);
            this.factoryMapping.TabIndex = 31;
            this.factoryMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111727575);
            // 
            // m_RecordMapping
            // 
            this.m_RecordMapping.AutoSize = true;
            this.m_RecordMapping.Location = new System.Drawing.Point(243, 94);
            this.m_RecordMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178615959);
            this.m_RecordMapping.Size = new System.Drawing.Size(65, 12);
            this.m_RecordMapping.TabIndex = 3;
            this.m_RecordMapping.TabStop = true;
            this.m_RecordMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619129004);
            this.m_RecordMapping.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_RecordMapping_LinkClicked);
            // 
            // definitionMapping
            // 
            this.definitionMapping.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680024853), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.definitionMapping.Location = new System.Drawing.Point(109, 89);
            this.definitionMapping.MaxLength = 16;
            this.definitionMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747745432);
            this.definitionMapping.Size = new System.Drawing.Size(128, 23);
            this.definitionMapping.TabIndex = 2;
            // 
            // parameterMapping
            // 
            this.parameterMapping.AutoSize = true;
            this.parameterMapping.Location = new System.Drawing.Point(33, 95);
            this.parameterMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117787853);
            this.parameterMapping.Size = new System.Drawing.Size(77, 12);
            this.parameterMapping.TabIndex = 34;
            this.parameterMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685943962);
            // 
            // eventMapping
            // 
            this.eventMapping.WorkerReportsProgress = true;
            this.eventMapping.WorkerSupportsCancellation = true;
            this.eventMapping.DoWork += new System.ComponentModel.DoWorkEventHandler(this.eventMapping_DoWork);
            this.eventMapping.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.eventMapping_RunWorkerCompleted);
            // 
            // indexerMapping
            // 
            this.indexerMapping.Interval = 500;
            // The timer starts disabled and is turned on only by eventMapping_RunWorkerCompleted.
            this.indexerMapping.Tick += new System.EventHandler(this.indexerMapping_Tick);
            // 
            // m_TokenizerMapping
            // 
            this.m_TokenizerMapping.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_TokenizerMapping_DoWork);
            this.m_TokenizerMapping.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_TokenizerMapping_RunWorkerCompleted);
            // 
            // _GlobalMapping
            // 
            this._GlobalMapping.Controls.Add(this._ObjectMapping);
            this._GlobalMapping.Controls.Add(this.m_DecoratorMapping);
            this._GlobalMapping.Controls.Add(this.initializerMapping);
            this._GlobalMapping.Controls.Add(this.schemaMapping);
            this._GlobalMapping.Controls.Add(this.printerMapping);
            this._GlobalMapping.Controls.Add(this.factoryMapping);
            this._GlobalMapping.Controls.Add(this.m_RecordMapping);
            this._GlobalMapping.Controls.Add(this.definitionMapping);
            this._GlobalMapping.Controls.Add(this.parameterMapping);
            this._GlobalMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this._GlobalMapping.Location = new System.Drawing.Point(0, 0);
            this._GlobalMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163107430);
            this._GlobalMapping.Size = new System.Drawing.Size(324, 195);
            this._GlobalMapping.TabIndex = 36;
            // 
            // schemaMapping
            // 
            this.schemaMapping.BackColor = System.Drawing.Color.Gray;
            this.schemaMapping.Location = new System.Drawing.Point(27, 134);
            this.schemaMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308228622);
            this.schemaMapping.Size = new System.Drawing.Size(281, 1);
            this.schemaMapping.TabIndex = 37;
            // 
            // _ObjectMapping
            // 
            this._ObjectMapping.AutoSize = true;
            this._ObjectMapping.Location = new System.Drawing.Point(17, 17);
            this._ObjectMapping.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009420729);
            this._ObjectMapping.Size = new System.Drawing.Size(161, 12);
            this._ObjectMapping.TabIndex = 38;
            this._ObjectMapping.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100055000);
            // 
            // SystemPropertyWrapper
            // 
            this.AcceptButton = this.printerMapping;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            // With CancelButton set, pressing Esc clicks initializerMapping, and its Click handler
            // then closes the form. The DialogResult.Cancel set on the button also closes a form
            // that is shown as a dialog.
            this.CancelButton = this.initializerMapping;
            this.ClientSize = new System.Drawing.Size(324, 195);
            this.Controls.Add(this._GlobalMapping);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826509240);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773374943);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemPropertyWrapper_FormClosing);
            this.Load += new System.EventHandler(this.SystemPropertyWrapper_Load);
            // Layout resumes on the inner panel first, then on the form, in the reverse order of
            // the SuspendLayout calls.
            this._GlobalMapping.ResumeLayout(false);
            this._GlobalMapping.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.TextBox m_DecoratorMapping;
        internal System.Windows.Forms.Button initializerMapping;
        internal System.Windows.Forms.Button printerMapping;
        internal System.Windows.Forms.Label factoryMapping;
        private System.Windows.Forms.LinkLabel m_RecordMapping;
        internal System.Windows.Forms.TextBox definitionMapping;
        internal System.Windows.Forms.Label parameterMapping;
        internal System.ComponentModel.BackgroundWorker eventMapping;
        internal System.Windows.Forms.Panel _GlobalMapping;
        private System.Windows.Forms.Label _ObjectMapping;
        private System.Windows.Forms.Panel schemaMapping;
        /// <summary>
        /// Holds the components that Dispose must free. It is set in StopMapper before the timer is
        /// created, because the timer is added to it.
        /// </summary>
        private System.ComponentModel.IContainer tokenMapping = null;
    }
}
