/*
 * Edits one catalogue entry: a toolbar with save, colour and close buttons, a panel of four text
 * boxes and a combo box, and a split view with the script box above and a second text box below.
 * Callers subscribe through three registration methods. Field edits then report the tab key and
 * the name, script edits report the editor, and Enter in the script reports after the key is
 * handled. Saving finds the entry in CollectionListenerConfig.mapperError by name, writes the
 * fields into it, compiles it, stores the catalogue and renames the tab. m_RegListener must be set
 * before field edits are reported, and attrListener decides whether a save appends a new entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Resolver;
using mentor.Shared;
using mentor.Wrappers;

namespace mentor.Managers
{
    /// <summary>
    /// Editor of one catalogue entry on a ParameterReponse tab; the twin of Resolver.ClassList for
    /// entries without a parameter table.
    /// </summary>
    internal class RecordListener : UserControl
    {
        /// <summary>
        /// Receives the tab key and the untrimmed text of the name box, not the trimmed name that a
        /// save uses.
        /// </summary>
        internal delegate void NameChangedHandler(string tabKey, string name);

        internal delegate void ScriptChangedHandler(RecordListener sender);

        internal delegate void EnterPressedHandler(RecordListener sender, char key);

        /// <summary>
        /// Multicast delegates that only grow: registering the same handler twice makes it run
        /// twice, and no handler is ever removed.
        /// </summary>
        private NameChangedHandler nameChanged;
        private ScriptChangedHandler scriptChanged;
        private EnterPressedHandler enterPressed;

        /// <summary>
        /// Key of this editor's tab in ParameterReponse._SchemaReponse.
        /// </summary>
        internal string m_RegListener;

        /// <summary>
        /// True while the entry is new, so a save adds it to the catalogue.
        /// </summary>
        internal bool attrListener = false;

        internal Pools.TaskInterpreterPool producerListener;
        internal ToolStripButton m_ConnectionListener;
        internal ToolStripButton authenticationListener;
        private ToolStripButton closeButton;
        private Panel fieldsPanel;
        internal TextBox _IndexerListener;
        internal TextBox _ParameterListener;
        internal TextBox baseListener;
        /// <summary>
        /// Read-only; after each save it shows the entry's globalValue.
        /// </summary>
        internal TextBox tokenizerListener;
        internal ComboBox m_PolicyListener;
        private SplitContainer textSplitContainer;
        internal RichTextBox _ObjectListener;
        internal RichTextBox readerListener;
        /// <summary>
        /// One dialog is kept for the editor's whole life, so it opens on the last colour chosen.
        /// </summary>
        private ColorDialog colourDialog = new ColorDialog();

        internal RecordListener()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of Controls.Add matters: WinForms docks controls in reverse order of addition,
        /// so the toolbar takes the top edge, the fields panel sits below it, and the split view
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            producerListener = new Pools.TaskInterpreterPool();
            m_ConnectionListener = new ToolStripButton();
            authenticationListener = new ToolStripButton();
            closeButton = new ToolStripButton();
            fieldsPanel = new Panel();
            _IndexerListener = new TextBox();
            _ParameterListener = new TextBox();
            baseListener = new TextBox();
            tokenizerListener = new TextBox();
            m_PolicyListener = new ComboBox();
            textSplitContainer = new SplitContainer();
            _ObjectListener = new RichTextBox();
            readerListener = new RichTextBox();
            producerListener.SuspendLayout();
            fieldsPanel.SuspendLayout();
            textSplitContainer.Panel1.SuspendLayout();
            textSplitContainer.Panel2.SuspendLayout();
            textSplitContainer.SuspendLayout();
            SuspendLayout();

            producerListener.BackColor = Color.Black;
            producerListener.GripStyle = ToolStripGripStyle.Hidden;
            producerListener.Dock = DockStyle.Top;
            producerListener.Items.AddRange(new ToolStripItem[] { m_ConnectionListener, authenticationListener, closeButton });
            m_ConnectionListener.ForeColor = Color.Silver;
            m_ConnectionListener.Size = new Size(60, 23);
            m_ConnectionListener.Click += new EventHandler(SaveRecord);
            authenticationListener.ForeColor = Color.Silver;
            authenticationListener.Size = new Size(60, 23);
            authenticationListener.Click += new EventHandler(ColourRecord);
            closeButton.ForeColor = Color.Silver;
            closeButton.Size = new Size(60, 23);
            closeButton.Click += new EventHandler(CloseRecord);

            fieldsPanel.BackColor = Color.Black;
            fieldsPanel.Dock = DockStyle.Top;
            fieldsPanel.Size = new Size(876, 60);
            TextBox[] boxes = new TextBox[] { _IndexerListener, _ParameterListener, baseListener, tokenizerListener };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].BackColor = Color.Black;
                boxes[i].BorderStyle = BorderStyle.FixedSingle;
                boxes[i].ForeColor = Color.FromArgb(224, 224, 224);
                boxes[i].Location = new Point(10 + (i % 2) * 220, 6 + (i / 2) * 27);
                boxes[i].Size = new Size(200, 21);
                fieldsPanel.Controls.Add(boxes[i]);
            }
            tokenizerListener.ReadOnly = true;
            m_PolicyListener.BackColor = Color.Black;
            m_PolicyListener.FlatStyle = FlatStyle.Flat;
            m_PolicyListener.ForeColor = Color.Silver;
            m_PolicyListener.Location = new Point(450, 6);
            m_PolicyListener.Size = new Size(200, 20);
            fieldsPanel.Controls.Add(m_PolicyListener);

            _ObjectListener.AcceptsTab = true;
            _ObjectListener.BackColor = Color.Black;
            _ObjectListener.BorderStyle = BorderStyle.None;
            _ObjectListener.DetectUrls = false;
            _ObjectListener.Dock = DockStyle.Fill;
            _ObjectListener.ForeColor = Color.FromArgb(0, 192, 232);
            _ObjectListener.MaxLength = 0x10000;
            _ObjectListener.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            _ObjectListener.WordWrap = false;
            _ObjectListener.TextChanged += new EventHandler(ScriptTextChanged);
            _ObjectListener.KeyPress += new KeyPressEventHandler(ScriptKeyPress);
            readerListener.BackColor = Color.Black;
            readerListener.BorderStyle = BorderStyle.None;
            readerListener.Dock = DockStyle.Fill;
            readerListener.ForeColor = Color.Silver;
            readerListener.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            textSplitContainer.Dock = DockStyle.Fill;
            textSplitContainer.Orientation = Orientation.Horizontal;
            textSplitContainer.Panel1.Controls.Add(_ObjectListener);
            textSplitContainer.Panel2.Controls.Add(readerListener);
            textSplitContainer.Size = new Size(876, 420);
            textSplitContainer.SplitterDistance = 300;

            _IndexerListener.TextChanged += new EventHandler(FieldTextChanged);
            _ParameterListener.TextChanged += new EventHandler(FieldTextChanged);
            baseListener.TextChanged += new EventHandler(FieldTextChanged);
            m_PolicyListener.TextChanged += new EventHandler(FieldTextChanged);
            readerListener.TextChanged += new EventHandler(FieldTextChanged);

            BackColor = Color.Black;
            Controls.Add(textSplitContainer);
            Controls.Add(fieldsPanel);
            Controls.Add(producerListener);
            Size = new Size(876, 516);
            producerListener.ResumeLayout(false);
            producerListener.PerformLayout();
            fieldsPanel.ResumeLayout(false);
            fieldsPanel.PerformLayout();
            textSplitContainer.Panel1.ResumeLayout(false);
            textSplitContainer.Panel2.ResumeLayout(false);
            textSplitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal void CompareVisitor(NameChangedHandler handler)
        {
            nameChanged += handler;
        }

        internal void DestroyVisitor(ScriptChangedHandler handler)
        {
            scriptChanged += handler;
        }

        internal void PrintVisitor(EnterPressedHandler handler)
        {
            enterPressed += handler;
        }

        /// <summary>
        /// Any field edit reports the current name, which marks the tab as unsaved.
        /// </summary>
        private void FieldTextChanged(object sender, EventArgs e)
        {
            // Nothing is reported until m_RegListener is assigned, so text set before that raises
            // no name change.
            if (nameChanged != null && m_RegListener != null) nameChanged(m_RegListener, _IndexerListener.Text);
        }

        private void ScriptTextChanged(object sender, EventArgs e)
        {
            if (scriptChanged != null) scriptChanged(this);
        }

        /// <summary>
        /// The Enter hook re-indents around the new line, so it runs once the box has taken the key.
        /// </summary>
        private void ScriptKeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // Only a carriage return triggers the hook. The key is copied to a local so the queued
            // call passes '\r'.
            if (key == '\r' && enterPressed != null) BeginInvoke(new MethodInvoker(() => enterPressed(this, key)));
        }

        /// <summary>
        /// Writes the fields into the catalogue entry (a new entry must pass
        /// CollectionListenerConfig.LoginAttribute), compiles it the way
        /// CollectionListenerConfig.DisableTemplate compiles a pending entry, stores the catalogue,
        /// on success rebuilds the formula assembly, and hands the entry's parameters to the open
        /// charts as ClassList does.
        /// </summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            string name = _IndexerListener.Text.Trim();
            if (name == "") return;
            // Linear search by exact name; when no entry matches, index ends equal to the array
            // length.
            int index = 0;
            while (index < CollectionListenerConfig.mapperError.Length && CollectionListenerConfig.mapperError[index]._DefinitionValue != name) index++;
            if (attrListener)
            {
                // An empty string means the name was accepted; any other value is the message
                // shown to the user.
                string error = CollectionListenerConfig.LoginAttribute(name);
                if (error != "")
                {
                    MessageBox.Show(error);
                    return;
                }
                // When the name is absent, index equals the length, so the array grows by one; for
                // example, 3 entries become 4 and the new entry sits at index 3. The name box is
                // then disabled, so the saved name cannot change afterwards.
                Array.Resize(ref CollectionListenerConfig.mapperError, index + 1);
                CollectionListenerConfig.mapperError[index]._DefinitionValue = name;
                CollectionListenerConfig.mapperError[index].globalValue = "";
                CollectionListenerConfig.mapperError[index].testsValue = "";
                CollectionListenerConfig.mapperError[index].strategyValue = "";
                attrListener = false;
                _IndexerListener.Enabled = false;
            }
            else if (index == CollectionListenerConfig.mapperError.Length)
            {
                // An editor that is not new and whose name is missing from the catalogue saves
                // nothing.
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The ref local aliases the array slot, so the assignments below land in the stored
            // entry and not in a copy.
            ref UtilsPropertyWrapper entry = ref CollectionListenerConfig.mapperError[index];
            entry._BaseValue = _ObjectListener.Text;
            entry.m_SchemaValue = _ParameterListener.Text;
            entry.tokenizerValue = m_PolicyListener.Text;
            entry._EventValue = baseListener.Text;
            entry.m_PolicyValue = readerListener.Text;
            ManagerListenerConsumer result = CollectionListenerConfig.CheckTemplate(entry._BaseValue, entry._EventValue, entry.testsValue);
            // A _TokenValue of 0 is treated as a successful compile. The entry then takes several
            // values that CollectionListenerConfig holds after the check, plus the fields that
            // StopCode derives from the compiled record.
            if (result._TokenValue == 0)
            {
                entry.globalValue = PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082313530);
                entry.strategyValue = CollectionListenerConfig.interpreterError;
                entry.m_AuthenticationValue = CollectionListenerConfig._ContextError;
                entry._ExceptionValue = CollectionListenerConfig.m_ManagerError;
                entry.facadeValue = CollectionListenerConfig.issuerError;
                entry.m_ConnectionValue = result._RecordValue;
                entry.m_IndexerValue = CollectionListenerConfig.m_BridgeError;
                BaseAttribute attribute = ResolverListenerConsumer.StopCode(entry.m_ConnectionValue);
                entry._SpecificationValue = attribute._StrategyAttribute;
                entry.m_RequestValue = attribute.connectionAttribute;
                entry._ParamsValue = attribute.m_AuthenticationAttribute;
                entry._AdapterValue = attribute.facadeAttribute;
                entry.m_FilterValue = attribute.m_ServerAttribute;
                entry.testValue = attribute._SpecificationAttribute;
                entry.m_StatusValue = attribute.m_ExceptionAttribute;
                entry.writerValue = attribute._RequestAttribute;
                entry._OrderValue = attribute.paramsAttribute;
            }
            else
            {
                entry.globalValue = PublisherConsumer.CollectWrapper(293226007 ^ 293043713);
            }
            tokenizerListener.Text = entry.globalValue;
            // The catalogue is stored even when the compile failed. Only success rebuilds the
            // assembly, and the store comes before that rebuild.
            CollectionListenerConfig.TestAttribute();
            if (result._TokenValue == 0) HelperMapperResolver.RemovePrototype();
            CollectionListenerConfig.MapAttribute(name);
            Cursor = Cursors.Default;
            TabPage page = Parent as TabPage;
            // The caption becomes exactly the name, which drops any suffix added to the tab text.
            if (page != null) page.Text = name;
            // The compile error appears only after the cursor is restored and the catalogue is
            // stored.
            if (result._TokenValue != 0) MessageBox.Show(result.m_InitializerValue);
        }

        /// <summary>
        /// Puts a font tag of the chosen colour in place of the selection, as ClassList.PopValue
        /// does, and raises the Enter hook.
        /// </summary>
        private void ColourRecord(object sender, EventArgs e)
        {
            if (colourDialog.ShowDialog() == DialogResult.Cancel) return;
            ClassList.InsertColourTag(_ObjectListener, colourDialog.Color);
            // Raised at once with '\r', not queued like a real key press.
            if (enterPressed != null) enterPressed(this, '\r');
        }

        /// <summary>
        /// Closes this editor's tab. An unsaved tab asks first with the window's own close prompt.
        /// </summary>
        private void CloseRecord(object sender, EventArgs e)
        {
            TabPage page = Parent as TabPage;
            if (page == null) return;
            TabControl tabs = page.Parent as TabControl;
            // A tab whose caption ends in this suffix counts as unsaved and must be confirmed with
            // OK before it closes.
            if (page.Text.EndsWith(PublisherConsumer.CollectWrapper(unchecked(-((-1495819650))) ^ 1495811978)))
            {
                if (MessageBox.Show(PublisherConsumer.CollectWrapper(-28374064 ^ -28321584), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }
            int index = tabs.SelectedIndex;
            tabs.TabPages.Remove(page);
            // Keeps the selection at the same position, stepping back one when the last tab was
            // removed; for example, removing index 3 of 4 tabs selects 2, while removing index 1
            // selects the tab that followed it.
            if (tabs.TabPages.Count > 0) tabs.SelectedIndex = index > tabs.TabPages.Count - 1 ? index - 1 : index;
        }
    }
}
