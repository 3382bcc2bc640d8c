/*
 * Hosts a window of numbered tabs, each holding one editor control of one of two kinds, and opens
 * them either empty or filled from an entry in CollectionListenerConfig.mapperError. The three
 * toolbar buttons lead to a selection dialog, a new empty RecordListener tab or a new empty
 * ClassList tab. Each editor is handed callbacks from this form that rename or mark its tab,
 * recolour the caret line after an edit, and reindent or recolour the whole text. One shared
 * instance is kept in a static field, and a shared counter gives each new tab its key. Closing the
 * window asks for confirmation while any tab still carries the marker suffix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using mentor.Adapter;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Visitors;

namespace mentor.Managers
{
    /// <summary>
    /// A singleton-style form: instances come from OrderReponse, and the editors it creates call
    /// back into its private methods, which find their tab again by the key string they were given.
    /// </summary>
    internal class ParameterReponse : Form
    {
        #region Consts
        /// <summary>
        /// Message number passed to SendMessageA, which is WM_SETREDRAW in Win32: wParam 0 stops
        /// the edit box repainting and 1 turns it back on, so a whole-text rewrite shows up as a
        /// single repaint.
        /// </summary>
        private const int regReponse = 0xB;
        #endregion

        #region Variables
        /// <summary>
        /// Number of the last tab created, shared by every tab kind. It starts at -1 and is
        /// incremented before use, so the first tab gets key and text "0", the next "1", and keys
        /// never repeat while this form lives.
        /// </summary>
        private int connectionReponse = -1;
        #endregion

        #region Construction

        /// <summary>
        /// Builds all controls first, so the form is complete before it is published as the shared
        /// instance.
        /// </summary>
        internal ParameterReponse()
        {
            QueryReponse();
            // A form built directly becomes the shared instance only when none exists yet, but the
            // handler that clears the field on close is attached only in OrderReponse.
            if (strategyReponse == null) strategyReponse = this;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Component container released in Dispose; nothing in this class assigns it, so it stays
        /// null unless other code sets it.
        /// </summary>
        private System.ComponentModel.Container m_pState = null;

        /// <summary>
        /// Releases the container only on an explicit dispose (flag true); the finally block makes
        /// sure the base form is disposed even if that call throws.
        /// </summary>
        protected override void Dispose(bool policyReponse)
        {
            try
            {
                if (policyReponse && m_pState != null)
                {
                    m_pState.Dispose();
                }
            }
            finally
            {
                base.Dispose(policyReponse);
            }
        }
        #endregion

        #region Form
        /// <summary>
        /// Win32 SendMessage (ANSI entry point) used only to send the redraw message with wParam 0
        /// or 1 and a null lParam to a rich text box handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessageA", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int PrintReponse(IntPtr value, int schemaReponse, int setReponse, IntPtr xzReponse);

        /// <summary>
        /// Creates and lays out every control, sets the form properties and wires the click, load,
        /// closing and key handlers; it must run before any other member touches these fields.
        /// </summary>
        private void QueryReponse()
        {

            System.ComponentModel.ComponentResourceManager typeReponse = new System.ComponentModel.ComponentResourceManager(typeof(ParameterReponse));
            _TestsReponse = new System.Windows.Forms.Panel();
            _BaseReponse = new System.Windows.Forms.Panel();
            _SchemaReponse = new StatusList();
            _IndexerReponse = new TaskInterpreterPool();
            m_TokenizerReponse = new System.Windows.Forms.ToolStripButton();
            globalReponse = new System.Windows.Forms.ToolStripButton();
            _PolicyReponse = new System.Windows.Forms.ToolStripButton();
            _ObjectReponse = new System.Windows.Forms.ToolStripButton();
            // Layout is suspended on the two containers and the form while properties are set, so
            // docking is worked out once at the end rather than after every change.
            _TestsReponse.SuspendLayout();
            _IndexerReponse.SuspendLayout();
            SuspendLayout();

            
            _TestsReponse.BackColor = System.Drawing.Color.Black;
            _TestsReponse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The toolbar lives inside this top panel, so the panel's 35-pixel height bounds the
            // 33-pixel strip plus its single border.
            _TestsReponse.Controls.Add(_IndexerReponse);
            _TestsReponse.Dock = System.Windows.Forms.DockStyle.Top;
            _TestsReponse.Location = new System.Drawing.Point(0, 0);
            _TestsReponse.Margin = new System.Windows.Forms.Padding(2);
            _TestsReponse.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696079390);
            // Vertical budget: 35 for this panel, 5 for the spacer below it and 418 for the tab
            // control add up to the 458-pixel client height set on the form.
            _TestsReponse.Size = new System.Drawing.Size(806, 35);
            _TestsReponse.TabIndex = 44;
            
            _BaseReponse.BackColor = System.Drawing.Color.Black;
            _BaseReponse.Dock = System.Windows.Forms.DockStyle.Top;
            _BaseReponse.Location = new System.Drawing.Point(0, 35);
            _BaseReponse.Name = PublisherConsumer.CollectWrapper(206256826 ^ 206248670);
            _BaseReponse.Size = new System.Drawing.Size(806, 5);
            _BaseReponse.TabIndex = 45;
            
            _SchemaReponse.CalcWrapper(System.Drawing.Color.Black);
            _SchemaReponse.Dock = System.Windows.Forms.DockStyle.Fill;
            _SchemaReponse.GridColor = System.Drawing.Color.Gray;
            _SchemaReponse.HotTrack = true;
            _SchemaReponse.Location = new System.Drawing.Point(0, 40);
            _SchemaReponse.Margin = new System.Windows.Forms.Padding(0);
            _SchemaReponse.Name = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265229900);
            _SchemaReponse.PatchWrapper(System.Drawing.Color.DarkBlue);
            // Selecting index 0 before any pages exist is allowed; real tabs are only added later
            // by the creation methods.
            _SchemaReponse.SelectedIndex = 0;
            _SchemaReponse.Size = new System.Drawing.Size(806, 418);
            _SchemaReponse.TabIndex = 31;
            _SchemaReponse.ResetWrapper(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
           
            _IndexerReponse.BackColor = System.Drawing.Color.Black;
            _IndexerReponse.Dock = System.Windows.Forms.DockStyle.Fill;
            _IndexerReponse.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799728), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _IndexerReponse.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            _IndexerReponse.ImageScalingSize = new System.Drawing.Size(20, 20);
            // Button order here is the order shown on the strip: dialog, new RecordListener tab,
            // new ClassList tab, then the disabled fourth button.
            _IndexerReponse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            m_TokenizerReponse,
            globalReponse,
            _PolicyReponse,
            _ObjectReponse});
            _IndexerReponse.Location = new System.Drawing.Point(0, 0);
            _IndexerReponse.Name = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898438619);
            _IndexerReponse.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            _IndexerReponse.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            _IndexerReponse.Size = new System.Drawing.Size(804, 33);
            _IndexerReponse.TabIndex = 43;
            _IndexerReponse.Text = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117787565);
            
            m_TokenizerReponse.AutoSize = false;
            m_TokenizerReponse.AutoToolTip = false;
            m_TokenizerReponse.BackColor = System.Drawing.Color.Black;
            m_TokenizerReponse.ForeColor = System.Drawing.Color.Silver;
            m_TokenizerReponse.Image = ((System.Drawing.Image)(typeReponse.GetObject(PublisherConsumer.CollectWrapper(466093610 ^ 466147046))));
            m_TokenizerReponse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            m_TokenizerReponse.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_TokenizerReponse.Margin = new System.Windows.Forms.Padding(0);
            m_TokenizerReponse.Name = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178956048);
            m_TokenizerReponse.Size = new System.Drawing.Size(100, 25);
            m_TokenizerReponse.Text = PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932652636);
            // Opens the selection dialog and then an editor tab for the chosen entry.
            m_TokenizerReponse.Click += new System.EventHandler(ChangeReponse);
           
            globalReponse.AutoSize = false;
            globalReponse.AutoToolTip = false;
            globalReponse.BackColor = System.Drawing.Color.Black;
            globalReponse.ForeColor = System.Drawing.Color.Silver;
            globalReponse.Image = ((System.Drawing.Image)(typeReponse.GetObject(PublisherConsumer.CollectWrapper(-1747715642 ^ -1747769040))));
            globalReponse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            globalReponse.ImageTransparentColor = System.Drawing.Color.Magenta;
            globalReponse.Margin = new System.Windows.Forms.Padding(0);
            globalReponse.Name = PublisherConsumer.CollectWrapper(2009429965 ^ 2009460895);
            globalReponse.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            globalReponse.Size = new System.Drawing.Size(120, 25);
            globalReponse.Text = PublisherConsumer.CollectWrapper(2093312584 ^ 2093333338);
            // Opens a new, empty RecordListener tab.
            globalReponse.Click += new System.EventHandler(CalculateReponse);
            
            _PolicyReponse.AutoSize = false;
            _PolicyReponse.AutoToolTip = false;
            _PolicyReponse.BackColor = System.Drawing.Color.Black;
            _PolicyReponse.ForeColor = System.Drawing.Color.Silver;
            _PolicyReponse.Image = ((System.Drawing.Image)(typeReponse.GetObject(PublisherConsumer.CollectWrapper(95868000 ^ 95814978))));
            _PolicyReponse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            _PolicyReponse.ImageTransparentColor = System.Drawing.Color.Magenta;
            _PolicyReponse.Margin = new System.Windows.Forms.Padding(0);
            _PolicyReponse.Name = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671072559);
            _PolicyReponse.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            _PolicyReponse.Size = new System.Drawing.Size(120, 25);
            _PolicyReponse.Text = PublisherConsumer.CollectWrapper(680025811 ^ 680038285);
            // Opens a new, empty ClassList tab.
            _PolicyReponse.Click += new System.EventHandler(StopReponse);
           
            _ObjectReponse.AutoToolTip = false;
            _ObjectReponse.BackColor = System.Drawing.Color.Black;
            // Starts disabled and gets no Click handler in this class, so it does nothing unless
            // other code enables and wires it.
            _ObjectReponse.Enabled = false;
            _ObjectReponse.ForeColor = System.Drawing.Color.Silver;
            _ObjectReponse.Image = ((System.Drawing.Image)(typeReponse.GetObject(PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867006750))));
            _ObjectReponse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            _ObjectReponse.ImageTransparentColor = System.Drawing.Color.Magenta;
            _ObjectReponse.Margin = new System.Windows.Forms.Padding(0);
            _ObjectReponse.Name = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372848880);
            _ObjectReponse.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            _ObjectReponse.Size = new System.Drawing.Size(54, 29);
            _ObjectReponse.Text = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207501581);

            
            // DPI scaling against a 96 DPI base keeps the fixed pixel sizes above proportional on
            // high-DPI screens.
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(806, 458);
            // Docking works from the last-added control back, so the two Top panels are placed
            // first (toolbar panel at 0, spacer at 35) and the Fill tab control, added first,
            // takes only the space left from 40 down.
            Controls.Add(_SchemaReponse);
            Controls.Add(_BaseReponse);
            Controls.Add(_TestsReponse);
            Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-163098292 ^ -163097462), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Icon = ((System.Drawing.Icon)(typeReponse.GetObject(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844493086))));
            // KeyPreview lets the form's KeyDown see keys before the focused editor, so Escape
            // closes the window even while typing in a tab.
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(414, 248);
            Name = PublisherConsumer.CollectWrapper(206256826 ^ 206301980);
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986947441);
            // FormClosing runs AddReponse, which can cancel the close; Load sets the toolbar
            // renderer; KeyDown handles Escape.
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(AddReponse);
            Load += new System.EventHandler(CreateReponse);
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetReponse);
            
            // Layout resumes without an immediate pass on each container and then is performed
            // explicitly, children first and the form last.
            _TestsReponse.ResumeLayout(false);
            _TestsReponse.PerformLayout();
            _IndexerReponse.ResumeLayout(false);
            _IndexerReponse.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Toolbar and buttons are internal so other classes in the assembly can reach them on the
        /// shared instance.
        /// </summary>
        internal TaskInterpreterPool _IndexerReponse;
        internal System.Windows.Forms.ToolStripButton m_TokenizerReponse;
        internal System.Windows.Forms.ToolStripButton globalReponse;
        internal System.Windows.Forms.ToolStripButton _ObjectReponse;

        /// <summary>
        /// The tab control that holds every editor; each page holds exactly one editor as
        /// Controls[0], which InsertReponse and RegisterReponse rely on.
        /// </summary>
        internal StatusList _SchemaReponse;
        internal System.Windows.Forms.ToolStripButton _PolicyReponse;

        private System.Windows.Forms.Panel _TestsReponse;
        private System.Windows.Forms.Panel _BaseReponse;
        #endregion

        #region Singleton
        /// <summary>
        /// The shared instance. OrderReponse fills it lazily, the constructor fills it if still
        /// empty, and ConcatReponse clears it when a form made by OrderReponse closes.
        /// </summary>
        static ParameterReponse strategyReponse;

        [System.Runtime.CompilerServices.SpecialName]
        internal static ParameterReponse OrderReponse()
        {
            if (strategyReponse == null)
            {
                strategyReponse = new ParameterReponse();

                // Clearing the field on close makes the next call build a fresh form rather than
                // hand back a disposed one.
                strategyReponse.FormClosed += ConcatReponse;
            }

            return (strategyReponse);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static void StartReponse(ParameterReponse param)
        {
            strategyReponse = param;
        }

        /// <summary>
        /// FormClosed handler for forms made by OrderReponse; it only clears the static field.
        /// </summary>
        private static void ConcatReponse(Object reference, FormClosedEventArgs cont)
        {
            strategyReponse = null;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Adds an empty RecordListener tab, selects it, wires its callbacks and fills its choice
        /// list from the distinct tokenizerValue values of all entries.
        /// </summary>
        private void CloneReponse()
        {
            // Counter goes up first, so the new key is one past the last tab made; with tabs 0 and
            // 1 made, this tab is "2".
            connectionReponse++;
            RecordListener nameReponse = new RecordListener();
            // The same string is used as page key and caption, and the editor keeps it in
            // m_RegListener so later callbacks can find this page by key.
            _SchemaReponse.TabPages.Add(connectionReponse.ToString(), connectionReponse.ToString());
            _SchemaReponse.TabPages[connectionReponse.ToString()].Controls.Add(nameReponse);
            nameReponse.Dock = DockStyle.Fill;
            nameReponse.m_RegListener = connectionReponse.ToString();
            // Flag true marks a tab opened empty; InsertReponse and RegisterReponse skip such tabs
            // when looking for an entry that is already open.
            nameReponse.attrListener = true;

            _SchemaReponse.SelectedTab = _SchemaReponse.TabPages[connectionReponse.ToString()];

            // Callbacks: SortReponse renames the tab with the marker suffix, PrepareReponse
            // recolours the caret line, ReadReponse reindents and recolours the whole text.
            nameReponse.CompareVisitor(SortReponse);
            nameReponse.DestroyVisitor(PrepareReponse);
            nameReponse.PrintVisitor(ReadReponse);

            // Each editor's own toolbar gets the same professional renderer with the
            // IteratorContainer colour table as the form's strip.
            nameReponse.producerListener.Renderer = new ToolStripProfessionalRenderer(new IteratorContainer());

           
            // Distinct values in first-seen order, built by a linear search over what is kept so
            // far and a one-slot grow on each new value. For values A, B, A, C it keeps A, B, C;
            // with no entries the list stays empty.
            string[] pathReponse = new string[0];
            for (int valiReponse = 0; valiReponse < CollectionListenerConfig.mapperError.Length; valiReponse++)
            {
                int i;
                int siReponse = pathReponse.Length;
                for (i = 0; i < siReponse; i++)
                {
                    if (pathReponse[i] == CollectionListenerConfig.mapperError[valiReponse].tokenizerValue)
                    {
                        break;
                    }
                }
                // The inner loop leaves i equal to the count only when no match was found, which
                // is the case where the value is appended.
                if (!(i < siReponse))
                {
                    Array.Resize(ref pathReponse, siReponse + 1);
                    pathReponse[siReponse] = CollectionListenerConfig.mapperError[valiReponse].tokenizerValue;
                }
            }
            // Filled after the deduplication so the combo box gets each value once.
            for (int xyzReponse = 0; xyzReponse < pathReponse.Length; xyzReponse++)
            {
                nameReponse.m_PolicyListener.Items.Add(pathReponse[xyzReponse]);
            }

            
           
            // The caption was just set to the bare counter, so this trim only changes it if setup
            // altered the caption; it drops exactly one trailing character whatever the length of
            // the tested suffix.
            if (_SchemaReponse.TabPages[connectionReponse.ToString()].Text.EndsWith(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680594665)))
            {
                _SchemaReponse.TabPages[connectionReponse.ToString()].Text = _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Substring(0, _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Length - 1);
            }
        }

        /// <summary>
        /// ClassList counterpart of CloneReponse: an empty tab with its own callbacks, the same
        /// distinct choice list and a 16-row grid numbered 0 to 15.
        /// </summary>
        private void RestartReponse()
        {
            connectionReponse++;
            ClassList nameReponse = new ClassList();
            _SchemaReponse.TabPages.Add(connectionReponse.ToString(), connectionReponse.ToString());
            _SchemaReponse.TabPages[connectionReponse.ToString()].Controls.Add(nameReponse);
            nameReponse.Dock = DockStyle.Fill;
            nameReponse.policyList = connectionReponse.ToString();
            // True marks this ClassList tab as opened empty, so entry lookups skip it.
            nameReponse.testsList = true;

            _SchemaReponse.SelectedTab = _SchemaReponse.TabPages[connectionReponse.ToString()];

            // Callbacks: SortReponse for the caption, InstantiateReponse for caret-line
            // recolouring, PostReponse for recolouring the whole text.
            nameReponse.ResetValue(SortReponse);
            nameReponse.ExcludeValue(InstantiateReponse);
            
            nameReponse.VerifyValue(PostReponse);
            nameReponse.m_ListList.Renderer = new ToolStripProfessionalRenderer(new IteratorContainer());

            
            string[] pathReponse = new string[0];
            for (int valiReponse = 0; valiReponse < CollectionListenerConfig.mapperError.Length; valiReponse++)
            {
                int i;
                int siReponse = pathReponse.Length;
                for (i = 0; i < siReponse; i++)
                {
                    if (pathReponse[i] == CollectionListenerConfig.mapperError[valiReponse].tokenizerValue)
                    {
                        break;
                    }
                }
                if (!(i < siReponse))
                {
                    Array.Resize(ref pathReponse, siReponse + 1);
                    pathReponse[siReponse] = CollectionListenerConfig.mapperError[valiReponse].tokenizerValue;
                }
            }
            for (int xyzReponse = 0; xyzReponse < pathReponse.Length; xyzReponse++)
            {
                nameReponse.valList.Items.Add(pathReponse[xyzReponse]);
            }

            // Sixteen rows are added in one call and their first cell numbered 0 to 15;
            // RegisterReponse writes per-row data by the same index.
            nameReponse._StructList.Rows.Add(16);
            for (int rtReponse = 0; rtReponse < 16; rtReponse++)
            {
                nameReponse._StructList.Rows[rtReponse].Cells[0].Value = rtReponse;
            }
            
            if (_SchemaReponse.TabPages[connectionReponse.ToString()].Text.EndsWith(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607986558)))
            {
                _SchemaReponse.TabPages[connectionReponse.ToString()].Text = _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Substring(0, _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Length - 1);
            }
        }

        /// <summary>
        /// Shows the entry whose _DefinitionValue equals value in a RecordListener tab: an already
        /// open tab for it is selected, otherwise a new filled tab is created.
        /// </summary>
        internal void InsertReponse(string value)
        {
            int i;
            for (i = 0; i < _SchemaReponse.TabPages.Count; i++)
            {
               // Each page's first control is taken as either a RecordListener or, by a direct
               // cast, a ClassList; a page holding anything else would throw InvalidCastException
               // here.
               if (_SchemaReponse.TabPages[i].Controls[0] is RecordListener)
               {
                   RecordListener str = (RecordListener)_SchemaReponse.TabPages[i].Controls[0];
                   // Only tabs opened from an entry take part; their disabled name field holds the
                   // entry name, so comparing it to value finds the tab made by an earlier call.
                   if (!str.attrListener)
                   {
                       if (str._IndexerListener.Text == value)
                       {
                           _SchemaReponse.SelectedIndex = i;
                           return;
                       }
                   }
               }
               else
               {
                   // Both editor kinds are searched, so a name already open in a ClassList tab is
                   // selected here as well, and no RecordListener tab is made for it.
                   ClassList tg = (ClassList)_SchemaReponse.TabPages[i].Controls[0];
                   if (!tg.testsList)
                   {
                       if (tg.m_ParameterList.Text == value)
                       {
                           _SchemaReponse.SelectedIndex = i;
                           return;
                       }
                   }
               }
            }
            
            
            // Nothing open matched, so a new tab is made the same way as in CloneReponse.
            connectionReponse++;
            RecordListener asset = new RecordListener();
            _SchemaReponse.TabPages.Add(connectionReponse.ToString(), connectionReponse.ToString());
            _SchemaReponse.TabPages[connectionReponse.ToString()].Controls.Add(asset);
            asset.Dock = DockStyle.Fill;
            asset.m_RegListener = connectionReponse.ToString();
            // False marks the tab as bound to an entry so later lookups can find it by name.
            asset.attrListener = false;

            _SchemaReponse.SelectedTab = _SchemaReponse.TabPages[connectionReponse.ToString()];

            asset.CompareVisitor(SortReponse);
            asset.DestroyVisitor(PrepareReponse);
            asset.PrintVisitor(ReadReponse);

            asset.producerListener.Renderer = new ToolStripProfessionalRenderer(new IteratorContainer());

            
            // Linear search for the entry; the fields read below assume value exists, since with
            // no match i ends at the array length and the indexed reads throw
            // IndexOutOfRangeException.
            for (i = 0; i < CollectionListenerConfig.mapperError.Length; i++)
            {
              if (CollectionListenerConfig.mapperError[i]._DefinitionValue == value)
              {
                 break;
              }
            }


            // Values without the tested prefix lock the editor when ObserverError.classError is
            // below 200: fields and buttons are disabled and the text box made read-only; at 200
            // or more everything stays editable.
            if (!value.StartsWith(PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655362926)))
            {
                if (ObserverError.classError < 200)
                {
                    asset.m_ConnectionListener.Enabled = false;
                    asset.authenticationListener.Enabled = false;

                    asset._IndexerListener.Enabled = false;
                    asset._ParameterListener.Enabled = false;
                    asset.baseListener.Enabled = false;
                    asset.m_PolicyListener.Enabled = false;
                    asset.tokenizerListener.Enabled = false;
                    asset._ObjectListener.ReadOnly = true;
                }
            }

            
            // The name field is always disabled, since it is the key that the lookup at the top of
            // this method compares.
            asset._IndexerListener.Enabled = false;
            asset._IndexerListener.Text = CollectionListenerConfig.mapperError[i]._DefinitionValue;
            asset.tokenizerListener.Text = CollectionListenerConfig.mapperError[i].globalValue;
            asset._ObjectListener.Text = CollectionListenerConfig.mapperError[i]._BaseValue;
            asset._ParameterListener.Text = CollectionListenerConfig.mapperError[i].m_SchemaValue;
            asset.m_PolicyListener.Text = CollectionListenerConfig.mapperError[i].tokenizerValue;
            asset.baseListener.Text = CollectionListenerConfig.mapperError[i]._EventValue;
            asset.readerListener.Text = CollectionListenerConfig.mapperError[i].m_PolicyValue;
            // Reformats the loaded text as though Enter had been pressed, so it is indented and
            // coloured from the start.
            ReadReponse(asset, '\r');

            
            // Same distinct-value list as in CloneReponse, added after the fields are filled; the
            // combo box text was already set from the entry.
            string[] pathReponse = new string[0];
            for (int valiReponse = 0; valiReponse < CollectionListenerConfig.mapperError.Length; valiReponse++)
            {
                int i0;
                int siReponse = pathReponse.Length;
                for (i0 = 0; i0 < siReponse; i0++)
                {
                    if (pathReponse[i0] == CollectionListenerConfig.mapperError[valiReponse].tokenizerValue)
                    {
                        break;
                    }
                }
                if (!(i0 < siReponse))
                {
                    Array.Resize(ref pathReponse, siReponse + 1);
                    pathReponse[siReponse] = CollectionListenerConfig.mapperError[valiReponse].tokenizerValue;
                }
            }
            for (int xyzReponse = 0; xyzReponse < pathReponse.Length; xyzReponse++)
            {
                asset.m_PolicyListener.Items.Add(pathReponse[xyzReponse]);
            }

           
            if (_SchemaReponse.TabPages[connectionReponse.ToString()].Text.EndsWith(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688730133)))
            {
                _SchemaReponse.TabPages[connectionReponse.ToString()].Text = _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Substring(0, _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Length - 1);
            }
        }

        /// <summary>
        /// ClassList counterpart of InsertReponse: selects an open tab for value or creates a
        /// ClassList tab filled from the entry and from the rows IncludeAttribute returns for it.
        /// </summary>
        internal void RegisterReponse(string value)
        {
            int i;
            for (i = 0; i < _SchemaReponse.TabPages.Count; i++)
            {
                if (_SchemaReponse.TabPages[i].Controls[0] is RecordListener)
                {
                    RecordListener str = (RecordListener)_SchemaReponse.TabPages[i].Controls[0];
                    if (!str.attrListener)
                    {
                        if (str._IndexerListener.Text == value)
                        {
                            _SchemaReponse.SelectedIndex = i;
                            return;
                        }
                    }
                }
                else
                {
                    ClassList tg = (ClassList)_SchemaReponse.TabPages[i].Controls[0];
                    if (!tg.testsList)
                    {
                        if (tg.m_ParameterList.Text == value)
                        {
                            _SchemaReponse.SelectedIndex = i;
                            return;
                        }
                    }
                }
            }
            
            
            connectionReponse++;
            ClassList nameReponse = new ClassList();
            _SchemaReponse.TabPages.Add(connectionReponse.ToString(), connectionReponse.ToString());
            _SchemaReponse.TabPages[connectionReponse.ToString()].Controls.Add(nameReponse);
            nameReponse.Dock = DockStyle.Fill;
            nameReponse.policyList = connectionReponse.ToString();
            // False binds the tab to an entry so the search at the top of this method and of
            // InsertReponse can find it.
            nameReponse.testsList = false;

            _SchemaReponse.SelectedTab = _SchemaReponse.TabPages[connectionReponse.ToString()];

            nameReponse.ResetValue(SortReponse);
            nameReponse.ExcludeValue(InstantiateReponse);
            nameReponse.VerifyValue(PostReponse);
            nameReponse.m_ListList.Renderer = new ToolStripProfessionalRenderer(new IteratorContainer());

            
            // As in InsertReponse, value must name an existing entry or the reads after this loop
            // go past the array end.
            for (i = 0; i < CollectionListenerConfig.mapperError.Length; i++)
            {
                if (CollectionListenerConfig.mapperError[i]._DefinitionValue == value)
                {
                    break;
                }
            }


            // Same lock rule as InsertReponse: no tested prefix and classError below 200 disables
            // the ClassList fields and makes its text read-only.
            if (!value.StartsWith(PublisherConsumer.CollectWrapper(~1443813108 ^ -1443820791)))
            {
                if (ObserverError.classError < 200)
                {
                    nameReponse._ContainerList.Enabled = false;
                    nameReponse._CodeList.Enabled = false;

                    nameReponse.m_ParameterList.Enabled = false;
                    nameReponse.definitionList.Enabled = false;
                    nameReponse.recordList.Enabled = false;
                    nameReponse.valList.Enabled = false;
                    nameReponse.initializerList.Enabled = false;
                    nameReponse.processorList.ReadOnly = true;
                }
            }

            
            nameReponse.m_ParameterList.Enabled = false;
            nameReponse.m_ParameterList.Text = CollectionListenerConfig.mapperError[i]._DefinitionValue;
            nameReponse.initializerList.Text = CollectionListenerConfig.mapperError[i].globalValue;
            nameReponse.processorList.Text = CollectionListenerConfig.mapperError[i]._BaseValue;
            nameReponse.definitionList.Text = CollectionListenerConfig.mapperError[i].m_SchemaValue;
            nameReponse.valList.Text = CollectionListenerConfig.mapperError[i].tokenizerValue;
            nameReponse.recordList.Text = CollectionListenerConfig.mapperError[i]._EventValue;
            nameReponse.threadList.Text = CollectionListenerConfig.mapperError[i].m_PolicyValue;
            // Colours the loaded text right away; unlike ReadReponse, PostReponse leaves
            // indentation as it is.
            PostReponse(nameReponse, '\r');

            
            string[] pathReponse = new string[0];
            for (int valiReponse = 0; valiReponse < CollectionListenerConfig.mapperError.Length; valiReponse++)
            {
                int i0;
                int siReponse = pathReponse.Length;
                for (i0 = 0; i0 < siReponse; i0++)
                {
                    if (pathReponse[i0] == CollectionListenerConfig.mapperError[valiReponse].tokenizerValue)
                    {
                        break;
                    }
                }
                if (!(i0 < siReponse))
                {
                    Array.Resize(ref pathReponse, siReponse + 1);
                    pathReponse[siReponse] = CollectionListenerConfig.mapperError[valiReponse].tokenizerValue;
                }
            }
            for (int xyzReponse = 0; xyzReponse < pathReponse.Length; xyzReponse++)
            {
                nameReponse.valList.Items.Add(pathReponse[xyzReponse]);
            }

            // The grid always has 16 rows, so the fill loop below only works while
            // IncludeAttribute puts no non-empty row at index 16 or higher.
            nameReponse._StructList.Rows.Add(16);
            for (int rtReponse = 0; rtReponse < 16; rtReponse++)
            {
                nameReponse._StructList.Rows[rtReponse].Cells[0].Value = rtReponse;
            }

            // Rows are looked up by the entry's testsValue, and the list index becomes the grid
            // row index.
            string inTestsReponse = CollectionListenerConfig.mapperError[i].testsValue;

            List<MockBridgeManager> pfoutReponse = CollectionListenerConfig.IncludeAttribute(inTestsReponse);

            for (int lineReponse = 0; lineReponse < pfoutReponse.Count; lineReponse++)
            {
                // An empty m_ConfigError means the row is left blank, so gaps in the list show as
                // empty grid rows with only their number.
                if (pfoutReponse[lineReponse].m_ConfigError != "")
                {
                    nameReponse._StructList.Rows[lineReponse].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384421635)].Value = pfoutReponse[lineReponse].m_ConfigError;
                    nameReponse._StructList.Rows[lineReponse].Cells[PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619152884)].Value = pfoutReponse[lineReponse].m_ValError;
                    nameReponse._StructList.Rows[lineReponse].Cells[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178975240)].Value = pfoutReponse[lineReponse]._StructError;
                    nameReponse._StructList.Rows[lineReponse].Cells[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057481300)].Value = pfoutReponse[lineReponse].utilsError;

                    // Double.MaxValue stands for no value, so that cell stays empty instead of
                    // showing the largest double.
                    if (pfoutReponse[lineReponse].refError != Double.MaxValue)
                    {
                        nameReponse._StructList.Rows[lineReponse].Cells[PublisherConsumer.CollectWrapper(-815998929 ^ -816051625)].Value = pfoutReponse[lineReponse].refError;
                    }
                }
            }
            
            if (_SchemaReponse.TabPages[connectionReponse.ToString()].Text.EndsWith(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013451192)))
            {
                _SchemaReponse.TabPages[connectionReponse.ToString()].Text = _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Substring(0, _SchemaReponse.TabPages[connectionReponse.ToString()].Text.Length - 1);
            }
        }

        
        /// <summary>
        /// Rewrites the whole text of a RecordListener editor: on Enter it may insert a line that
        /// closes a block, then it reindents every line by block depth, colours lines with a given
        /// prefix LimeGreen and puts the caret back.
        /// </summary>
        private void ReadReponse(RecordListener asset, char attr)
        {
           
            // Redraw is off until the text, colours and caret are all set, so the user never sees
            // a half-rewritten box.
            PrintReponse(asset._ObjectListener.Handle, regReponse, 0, IntPtr.Zero);
            // The caret line is found before any change; the inserted line goes after it and the
            // caret is put back on it with the new indent.
            int ivkReponse = asset._ObjectListener.GetLineFromCharIndex(asset._ObjectListener.SelectionStart);
            string stateReponse = asset._ObjectListener.Lines.Length != 0 ? asset._ObjectListener.Lines[ivkReponse] : "";

            int offsetReponse = 0;
            string[] countReponse = new string[0];
            
            string[] valueReponse = asset._ObjectListener.Lines;
            // Only on Enter (carriage return) does the first pass run and may add a line.
            if (attr == '\r') 
            {
                string xzReponse = "";
                for (int d1 = 0; d1 < valueReponse.Length; d1++)
                {
                    string stReponse = valueReponse[d1].Trim();
                    while (true)
                    {
                        if (stReponse != "" && (stReponse.Substring(0, 1) == Keys.Tab.ToString() || stReponse.Substring(0, 1) == Keys.Space.ToString()))
                        {
                            stReponse = stReponse.Substring(1);
                        }
                        else
                        {
                            break;
                        }
                    }
   
                    int lenReponse = stReponse.Length;
                    // A line's keyword is its text up to the first of two delimiters. A delimiter
                    // at index 0 counts as absent, and with neither found the whole line is the
                    // keyword.
                    int indexReponse = stReponse.IndexOf(PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48987117));
                    int indexReponse2 = stReponse.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963723));
                    int ii;

                    // Takes the nearer delimiter when both occur: for a line with them at 5 and 3
                    // the keyword is its first 3 characters.
                    if (indexReponse > 0)
                    {
                        if (indexReponse2 > 0)
                        {
                            ii = Math.Min(indexReponse, indexReponse2);
                        }
                        else
                        {
                            ii = indexReponse;
                        }
                    }
                    else
                    {
                        if (indexReponse2 > 0)
                        {
                            ii = indexReponse2;
                        }
                        else
                        {
                            ii = lenReponse;
                        }
                    }

		            // Upper-casing makes the keyword tests below ignore case.
		            string s9Reponse = stReponse.Substring(0, ii).ToUpper();

                   
                    // Each pop rule removes the top of the stack only when the stack is not empty
                    // and the top is the one value that rule closes, so an unmatched closing line
                    // leaves the stack unchanged.
                    if (s9Reponse == PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655317966) && countReponse.Length != 0 && countReponse[countReponse.Length - 1] == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65602792))
                    {
                        Array.Resize(ref countReponse, countReponse.Length - 1);
                    }

                    if (s9Reponse == PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265230400) && countReponse.Length != 0 && countReponse[countReponse.Length - 1] == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178660561))
                    {
                        Array.Resize(ref countReponse, countReponse.Length - 1);
                    }

                    
                    // Lines whose keyword is one of these two values push it, so after the loop
                    // the stack holds the blocks still open at the end of the text.
                    if (s9Reponse == PublisherConsumer.CollectWrapper(-815998929 ^ -816051477) || s9Reponse == PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17156417))
                    {
                        int siReponse = countReponse.Length;
                        Array.Resize(ref countReponse, siReponse + 1);
                        countReponse[siReponse] = s9Reponse;
                    }

                    // Keeps the keyword of the line just before the caret line, which on Enter is
                    // the line the user just finished.
                    if (d1 == ivkReponse - 1)
                    {
                        xzReponse = s9Reponse;
                    }
                }

                // A line is inserted only if some block is still open and the finished line's
                // keyword is one of the two tested values; each value has its own inserted text.
                if (countReponse.Length != 0)
                {
                    if (xzReponse == PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29021508))
                    {
                        int siReponse = valueReponse.Length;
                        Array.Resize(ref valueReponse, siReponse + 1);
                        // When the caret is on the last line the loop does not run and the new
                        // line goes in the added last slot.
                        for (int d1 = siReponse; !(d1 < ivkReponse + 2); d1--)
                        {
                            valueReponse[d1] = valueReponse[d1 - 1];
                        }
                        valueReponse[ivkReponse + 1] = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655317924);
                    }
                    if (xzReponse == PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773352563))
                    {
                        int siReponse = valueReponse.Length;
                        Array.Resize(ref valueReponse, siReponse + 1);
                        for (int d1 = siReponse; !(d1 < ivkReponse + 2); d1--)
                        {
                            valueReponse[d1] = valueReponse[d1 - 1];
                        }
                        valueReponse[ivkReponse + 1] = PublisherConsumer.CollectWrapper(1402013900 ^ 1402067476);
                    }
                }
            }

            // The second pass starts with an empty stack and rebuilds depth from the top of the
            // text, including any line just inserted.
            countReponse = new string[0];
            
            string[] valueMainReponse = new string[valueReponse.Length];

            for (int d1 = 0; d1 < valueReponse.Length; d1++)
            {
                string stReponse = valueReponse[d1].Trim();
                while (true)
                {
                    if (stReponse != "" && (stReponse.Substring(0, 1) == Keys.Tab.ToString() || stReponse.Substring(0, 1) == Keys.Space.ToString()))
                    {
                        stReponse = stReponse.Substring(1);
                    }
                    else
                    {
                        break;
                    }
                }

                int lenReponse = stReponse.Length;
                int indexReponse = stReponse.IndexOf(PublisherConsumer.CollectWrapper(604242820 ^ 604289344));
                int indexReponse2 = stReponse.IndexOf(PublisherConsumer.CollectWrapper(-384376539 ^ -384376405));
                int ii;

                
                if (indexReponse > 0)
                {
                    if (indexReponse2 > 0)
                    {
                        ii = Math.Min(indexReponse, indexReponse2);
                    }
                    else
                    {
                        ii = indexReponse;
                    }
                }
                else
                {
                    if (indexReponse2 > 0)
                    {
                        ii = indexReponse2;
                    }
                    else
                    {
                        ii = lenReponse;
                    }
                }

		        string s9Reponse = stReponse.Substring(0, ii).ToUpper();

                // Pops run before the indent is chosen, so a closing line lands at the depth of
                // the line that opened its block rather than one level deeper.
                if (s9Reponse == PublisherConsumer.CollectWrapper(~33683919 ^ -33631086) && countReponse.Length != 0 && countReponse[countReponse.Length - 1] == PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826484750))
                {
                    Array.Resize(ref countReponse, countReponse.Length - 1);
                }

                if (s9Reponse == PublisherConsumer.CollectWrapper(651230404 ^ 651177596) && countReponse.Length != 0 && countReponse[countReponse.Length - 1] == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400713445))
                {
                    Array.Resize(ref countReponse, countReponse.Length - 1);
                }

                
                // This keyword is indented one level less than the current depth (never below
                // zero), aligning it with the line that opened the enclosing block.
                if (s9Reponse == PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223773453))
                {
                    // The indent is built by AdapterContainer.PrepareCode from the depth and a
                    // string, then the trimmed line is appended to it, so existing leading
                    // whitespace is replaced rather than added to.
                    valueMainReponse[d1] = Convert.ToString(AdapterContainer.PrepareCode(countReponse.Length - 1 > 0 ? countReponse.Length - 1 : 0, PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796799411)) + stReponse);
                }
                else
                {
                    // Other lines get one indent unit per open block; the caret line's depth is
                    // kept as the caret offset for later.
                    valueMainReponse[d1] = Convert.ToString(AdapterContainer.PrepareCode(countReponse.Length, PublisherConsumer.CollectWrapper(-790105775 ^ -790148203)) + stReponse);
                    if (d1 == ivkReponse)
                    {
                        offsetReponse = countReponse.Length != 0 ? countReponse.Length : 0;
                    }
                }
                
                // Pushes come after the indent, so the opening line stays at the outer depth and
                // only the lines after it move in.
                if (s9Reponse == PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280737756) || s9Reponse == PublisherConsumer.CollectWrapper(833909565 ^ 833921421))
                {
                    int siReponse = countReponse.Length;
                    Array.Resize(ref countReponse, siReponse + 1);
                    countReponse[siReponse] = s9Reponse;
                }
                
            }

            // Formatting happens in a separate, never-shown RichTextBox with the editor's font and
            // colours, and only its finished RTF is copied back, so the editor gets one text
            // change.
            RichTextBox line = new RichTextBox();
            line.WordWrap = false;
            line.Font = asset._ObjectListener.Font;
            line.ForeColor = asset._ObjectListener.ForeColor;
            line.BackColor = asset._ObjectListener.BackColor;
            line.Lines = valueMainReponse;

            for (int d1 = 0; d1 < line.Lines.Length; d1++)
            {
                string stReponse = line.Lines[d1].Trim();

                int ss = line.GetFirstCharIndexFromLine(d1);
                line.Select(ss, line.Lines[d1].Length);
                // Each whole line is selected and coloured: LimeGreen when its trimmed text starts
                // with the tested prefix, otherwise the editor's normal text colour, with the font
                // reset.
                if (stReponse.StartsWith(PublisherConsumer.CollectWrapper(1402013900 ^ 1402067518)))
                {
                    line.SelectionColor = Color.LimeGreen;
                }
                else
                {
                    line.SelectionColor = asset._ObjectListener.ForeColor;
                }
                line.SelectionFont = line.Font;
            }

            // Hiding during the RTF swap and showing after keeps the visible box from flickering
            // as well as from repainting.
            asset._ObjectListener.Hide();
            asset._ObjectListener.Rtf = line.Rtf;
            if (asset._ObjectListener.Lines.Length != 0)
            {
                // Puts the caret on the same line, past its indent: start of line plus the depth
                // saved in the second pass.
                asset._ObjectListener.SelectionStart = asset._ObjectListener.GetFirstCharIndexFromLine(ivkReponse) + offsetReponse;
                asset._ObjectListener.SelectionLength = 0;
            }
            // Redraw goes back on only after the caret is placed; Refresh then repaints once and
            // Focus returns typing to the editor.
            PrintReponse(asset._ObjectListener.Handle, regReponse, 1, IntPtr.Zero);
            asset._ObjectListener.Refresh();
            asset._ObjectListener.Show();
            asset._ObjectListener.Focus();
        }

        
        /// <summary>
        /// Recolours every line of a ClassList editor's text and puts the caret back at the same
        /// character index, with no reindenting or line insertion.
        /// </summary>
        private void PostReponse(ClassList spec, char cust)
        {
            PrintReponse(spec.processorList.Handle, regReponse, 0, IntPtr.Zero);
            // A character index rather than a line is saved, which stays right because only
            // colours change, not the text.
            int ss = spec.processorList.SelectionStart;

            string stReponse;

            RichTextBox line = new RichTextBox();
            line.WordWrap = false;
            line.Font = spec.processorList.Font;
            line.ForeColor = spec.processorList.ForeColor;
            line.BackColor = spec.processorList.BackColor;
            // The same off-screen RichTextBox method as ReadReponse, fed the current lines
            // unchanged.
            line.Lines = spec.processorList.Lines;

            for (int d1 = 0; d1 < line.Lines.Length; d1++)
            {
                stReponse = line.Lines[d1].Trim();

                int s = line.GetFirstCharIndexFromLine(d1);
                line.Select(s, line.Lines[d1].Length);
                if (stReponse.StartsWith(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820034497)))
                {
                    line.SelectionColor = Color.LimeGreen;
                }
                else
                {
                    line.SelectionColor = spec.processorList.ForeColor;
                }
                line.SelectionFont = line.Font;
            }

            spec.processorList.Hide();
            spec.processorList.Rtf = line.Rtf;
            if (spec.processorList.Lines.Length != 0)
            {
                // The caret is restored only when there are lines, so an empty box keeps its
                // default position.
                spec.processorList.SelectionStart = ss;
                spec.processorList.SelectionLength = 0;
            }

            PrintReponse(spec.processorList.Handle, regReponse, 1, IntPtr.Zero);
            spec.processorList.Refresh();
            spec.processorList.Show();
            spec.processorList.Focus();
        }

        
        /// <summary>
        /// Called after an edit in a RecordListener: marks the tab as changed and recolours only
        /// the caret line, leaving the rest of the text and its indents alone.
        /// </summary>
        private void PrepareReponse(RecordListener def)
        {
            // Text that is empty or only whitespace neither marks the tab nor gets coloured.
            if (string.IsNullOrEmpty(def._ObjectListener.Text.Trim()))
            {
                return;
            }

            // The suffix is added only once, so repeated edits do not pile it up.
            if (!_SchemaReponse.TabPages[def.m_RegListener].Text.EndsWith(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159159772)))
            {
                _SchemaReponse.TabPages[def.m_RegListener].Text += PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15775086);
            }

            // Redraw is off while the selection moves to colour the line, so the highlight jump is
            // never painted.
            PrintReponse(def._ObjectListener.Handle, regReponse, 0, IntPtr.Zero);
            int ss = def._ObjectListener.SelectionStart;
            
            // The caret line and its start index are both taken from the caret before the
            // selection is moved.
            int setReponse = def._ObjectListener.GetLineFromCharIndex(ss);
            int beginSel = def._ObjectListener.GetFirstCharIndexOfCurrentLine();
            string stReponse = def._ObjectListener.Lines[setReponse];

            while (true)
            {
                if (stReponse != "" && (stReponse.Substring(0, 1) == Keys.Tab.ToString() || stReponse.Substring(0, 1) == Keys.Space.ToString()))
                {
                    stReponse = stReponse.Substring(1);
                }
                else
                {
                    break;
                }
            }

            // Selects the whole raw line, its leading whitespace included, so the colour covers
            // the full line.
            def._ObjectListener.Select(beginSel, def._ObjectListener.Lines[setReponse].Length);

            if (stReponse.StartsWith(PublisherConsumer.CollectWrapper(~-308220313 ^ 308265834)))
            {
                def._ObjectListener.SelectionColor = Color.LimeGreen;
            }
            else
            {
                def._ObjectListener.SelectionColor = def._ObjectListener.ForeColor;
            }

            def._ObjectListener.SelectionFont = def._ObjectListener.Font;

            // An empty selection at the saved index puts the caret back where the user was typing.
            def._ObjectListener.Select(ss, 0);

            PrintReponse(def._ObjectListener.Handle, regReponse, 1, IntPtr.Zero);
            def._ObjectListener.Refresh();
        }

        
        /// <summary>
        /// ClassList counterpart of PrepareReponse: marks the tab found by the editor's policyList
        /// key and recolours only the caret line.
        /// </summary>
        private void InstantiateReponse(ClassList spec)
        {
            if (string.IsNullOrEmpty(spec.processorList.Text.Trim()))
            {
                return;
            }

            // Only one suffix is appended no matter how many edits follow.
            if (!_SchemaReponse.TabPages[spec.policyList].Text.EndsWith(PublisherConsumer.CollectWrapper(~578237711 ^ -578230024)))
            {
                _SchemaReponse.TabPages[spec.policyList].Text += PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223802339);
            }

            PrintReponse(spec.processorList.Handle, regReponse, 0, IntPtr.Zero);
            int ss = spec.processorList.SelectionStart;

            int setReponse = spec.processorList.GetLineFromCharIndex(ss);
            int beginSel = spec.processorList.GetFirstCharIndexOfCurrentLine();
            string stReponse = spec.processorList.Lines[setReponse];

            while (true)
            {
                if (stReponse != "" && (stReponse.Substring(0, 1) == Keys.Tab.ToString() || stReponse.Substring(0, 1) == Keys.Space.ToString()))
                {
                    stReponse = stReponse.Substring(1);
                }
                else
                {
                    break;
                }
            }

            spec.processorList.Select(beginSel, spec.processorList.Lines[setReponse].Length);

            if (stReponse.StartsWith(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878955081)))
            {
                spec.processorList.SelectionColor = Color.LimeGreen;
            }
            else
            {
                spec.processorList.SelectionColor = spec.processorList.ForeColor;
            }

            spec.processorList.SelectionFont = spec.processorList.Font;

            spec.processorList.Select(ss, 0);

            PrintReponse(spec.processorList.Handle, regReponse, 1, IntPtr.Zero);
            spec.processorList.Refresh();
        }

        
        /// <summary>
        /// FormClosing handler: when any tab caption ends with the marker suffix the user is asked
        /// to confirm; Cancel stops the close, and OK or no marked tab lets it go ahead.
        /// </summary>
        internal void AddReponse(object instance, FormClosingEventArgs cfg)
        {
            int ji;
            int kjReponse = _SchemaReponse.TabPages.Count;
            for (ji = 0; ji < _SchemaReponse.TabPages.Count; ji++)
            {
                if (_SchemaReponse.TabPages[ji].Text.EndsWith(PublisherConsumer.CollectWrapper(unchecked(-((-1495819650))) ^ 1495811978)))
                {
                    break;
                }
            }


            // ji stops below the tab count only when the loop broke on a marked tab, so one marked
            // tab is enough to prompt.
            if (ji < kjReponse)
            {
                if (MessageBox.Show(PublisherConsumer.CollectWrapper(-28374064 ^ -28321584), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    cfg.Cancel = true;
                }
            }
        }

        /// <summary>
        /// With KeyPreview on, Escape anywhere in the window goes through Close and so through the
        /// confirmation in AddReponse.
        /// </summary>
        internal void SetReponse(object asset, KeyEventArgs token)
        {
          if (token.KeyCode == Keys.Escape)
          {
              this.Close();
          }
        }

        /// <summary>
        /// Load handler that gives the main toolbar the same IteratorContainer-based renderer as
        /// each editor's toolbar.
        /// </summary>
        internal void CreateReponse(object value, EventArgs connection)
        {
            _IndexerReponse.Renderer = new ToolStripProfessionalRenderer(new IteratorContainer());
        }
        #endregion

        #region Hooks
        /// <summary>
        /// Editor callback that sets the caption of the tab with key config to ivk plus the same
        /// suffix AddReponse checks for, so a renamed tab counts as changed on close.
        /// </summary>
        private void SortReponse(string config, string ivk)
        {
            _SchemaReponse.TabPages[config].Text = ivk + PublisherConsumer.CollectWrapper(unchecked(-((-1495819650))) ^ 1495811978);
        }

        /// <summary>
        /// Toolbar click for an empty RecordListener tab.
        /// </summary>
        internal void CalculateReponse(object param, EventArgs attr)
        {
            CloneReponse();
        }

        /// <summary>
        /// Toolbar click that lets the user pick an entry in FactoryVisitorDef and opens it in the
        /// tab kind the entry calls for.
        /// </summary>
        internal void ChangeReponse(object item, EventArgs attr)
        {
            // The dialog is set up through static fields: this value is stored before it is built,
            // and its result is read from another static field after it closes.
            FactoryVisitorDef._CustomerReponse = 5;

            FactoryVisitorDef formReponse = new FactoryVisitorDef();
            formReponse.ShowDialog();

            // An empty result means nothing was picked, so no tab is opened.
            string tValueReponse = FactoryVisitorDef.m_DispatcherReponse;

            if (tValueReponse == "")
            {
                return;
            }

            // RequestMappingMapper.SetupDic turns the picked name into an index into
            // CollectionListenerConfig.mapperError.
            int kv = RequestMappingMapper.SetupDic(tValueReponse);

            // Entries whose m_IndexerValue is 1 are not opened; a message is shown instead.
            if (CollectionListenerConfig.mapperError[kv].m_IndexerValue == 1)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688712731));
                return;
            }

            string tLevelReponse = CollectionListenerConfig.mapperError[kv]._EventValue;
           
            // The entry's _EventValue picks the editor: with the tested prefix it opens as a
            // ClassList tab, otherwise as a RecordListener tab, both on the shared form, which
            // OrderReponse creates if none is open.
            if (tLevelReponse.StartsWith(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360558931)))
            {
                OrderReponse().RegisterReponse(tValueReponse);
            }
            else
            {
                OrderReponse().InsertReponse(tValueReponse);
            }
           
        }

        /// <summary>
        /// Toolbar click for an empty ClassList tab.
        /// </summary>
        internal void StopReponse(object var1, EventArgs reg)
        {
            RestartReponse();
        }
        #endregion
    }
}
