/*
 * Keeps one live settings form through InstantiateRule and clears it when the form closes, so the
 * next call builds a fresh one. The static fields hold the style index, width and colour and
 * outlive the form. LoadRule copies them into the controls. Each control's handler writes its
 * value back to the statics and calls ApplyRule, which pushes them to ProcessParser. Callers set
 * the statics and m_BaseRule before showing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Strategies
{
    /// <summary>
    /// Modal dialog for the drawing settings: line style, line width and colour. With m_BaseRule
    /// clear it edits the settings new drawings take; with m_BaseRule set it edits the drawing
    /// being moved. Each change is applied at once, as in the drawing palette.
    /// </summary>
    internal class InfoMapperStrategy : Form
    {
        /// <summary>
        /// ApplyRule reads this on every change, so switching it while the form is open redirects
        /// later changes to the other target.
        /// </summary>
        internal static bool m_BaseRule;
        /// <summary>
        /// This indexes the five style entries, and a value outside 0 to 4 loads as entry 0.
        /// </summary>
        internal static int strategyRule;
        /// <summary>
        /// This is stored as the list index plus one, so the eight entries give widths 1 to 8. A
        /// value of 0 or above 8 loads as the first entry.
        /// </summary>
        internal static int m_ConnectionRule;
        internal static Color authenticationRule;

        /// <summary>
        /// CloseRule resets this to null.
        /// </summary>
        private static InfoMapperStrategy m_Instance = null;

        private mentor.Pools.SpecificationList m_StyleRule;
        private ReponseBridgeVisitor m_WidthRule;
        private Label m_ColorRule;
        private ColorDialog m_ColorDialogRule;
        private bool m_LoadingRule;

        /// <summary>
        /// The FormClosed handler is attached only when a new instance is created, so it is never
        /// attached twice.
        /// </summary>
        internal static InfoMapperStrategy InstantiateRule()
        {
            if (m_Instance == null)
            {
                m_Instance = new InfoMapperStrategy();
                // Without this reset, m_Instance would keep pointing at a closed form, and later
                // calls would return it.
                m_Instance.FormClosed += new FormClosedEventHandler(CloseRule);
            }
            return m_Instance;
        }

        private static void CloseRule(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }

        internal InfoMapperStrategy()
        {
            BuildRule();
        }

        private void BuildRule()
        {
            m_StyleRule = new mentor.Pools.SpecificationList();
            m_WidthRule = new ReponseBridgeVisitor();
            m_ColorRule = new Label();
            m_ColorDialogRule = new ColorDialog();
            SuspendLayout();
            m_StyleRule.DrawMode = DrawMode.OwnerDrawFixed;
            m_StyleRule.DropDownStyle = ComboBoxStyle.DropDownList;
            m_StyleRule.FlatStyle = FlatStyle.Flat;
            m_StyleRule.BackColor = Color.White;
            m_StyleRule.ForeColor = Color.Black;
            m_StyleRule.Items.AddRange(new object[] {
            Definitions.PublisherConsumer.CollectWrapper(2088798262 ^ 2088808380),
            Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910171270),
            Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796800915),
            Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986934721),
            Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280720192)});
            m_StyleRule.Location = new Point(12, 12);
            m_StyleRule.Size = new Size(120, 22);
            m_StyleRule.SelectedIndexChanged += new EventHandler(ChangeStyleRule);
            m_WidthRule.DrawMode = DrawMode.OwnerDrawFixed;
            m_WidthRule.DropDownStyle = ComboBoxStyle.DropDownList;
            m_WidthRule.FlatStyle = FlatStyle.Flat;
            m_WidthRule.BackColor = Color.White;
            m_WidthRule.ForeColor = Color.Black;
            m_WidthRule.Items.AddRange(new object[] {
            Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898434511),
            Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185966023),
            Definitions.PublisherConsumer.CollectWrapper((848751081 - -329863724) ^ 1178607471),
            Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65865255),
            Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680558569),
            Definitions.PublisherConsumer.CollectWrapper((1049983191 - -621076882) ^ 1671096167),
            Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945766936),
            Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057459458)});
            m_WidthRule.Location = new Point(12, 44);
            m_WidthRule.Size = new Size(120, 22);
            m_WidthRule.SelectedIndexChanged += new EventHandler(ChangeWidthRule);
            m_ColorRule.BorderStyle = BorderStyle.FixedSingle;
            m_ColorRule.Location = new Point(12, 76);
            m_ColorRule.Size = new Size(120, 22);
            // The bordered label works as the colour button, and its BackColor shows the current
            // colour.
            m_ColorRule.Click += new EventHandler(ChangeColorRule);
            ClientSize = new Size(144, 110);
            Controls.Add(m_StyleRule);
            Controls.Add(m_WidthRule);
            Controls.Add(m_ColorRule);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // KeyPreview lets the form receive Escape and Enter before the focused combo box
            // handles them.
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "InfoMapperStrategy";
            Load += new EventHandler(LoadRule);
            KeyDown += new KeyEventHandler(KeyRule);
            ResumeLayout(false);
        }

        private void LoadRule(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so the change handlers still run
            // and store the normalised values. For example, strategyRule 7 becomes 0. Only
            // ApplyRule is skipped while this flag is set.
            m_LoadingRule = true;
            m_StyleRule.SelectedIndex = strategyRule >= 0 && strategyRule < m_StyleRule.Items.Count ? strategyRule : 0;
            // Example: m_ConnectionRule 3 selects index 2, while 0 would give −1, which is out of
            // range, so index 0 is used.
            m_WidthRule.SelectedIndex = m_ConnectionRule - 1 >= 0 && m_ConnectionRule - 1 < m_WidthRule.Items.Count ? m_ConnectionRule - 1 : 0;
            m_ColorRule.BackColor = authenticationRule;
            // The dialog is preset so that it opens on the current colour.
            m_ColorDialogRule.Color = authenticationRule;
            m_LoadingRule = false;
        }

        private void KeyRule(object sender, KeyEventArgs e)
        {
            // Every change has already been applied, so Enter and Escape both just close, and
            // neither confirms nor undoes anything.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
            {
                Close();
            }
        }

        private void ChangeStyleRule(object sender, EventArgs e)
        {
            strategyRule = m_StyleRule.SelectedIndex;
            ApplyRule();
        }

        private void ChangeWidthRule(object sender, EventArgs e)
        {
            // This adds one to reverse the minus one in LoadRule, so index 0 gives width 1.
            m_ConnectionRule = m_WidthRule.SelectedIndex + 1;
            ApplyRule();
        }

        private void ChangeColorRule(object sender, EventArgs e)
        {
            // On Cancel the colour stays as it was and nothing is applied.
            if (m_ColorDialogRule.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            authenticationRule = m_ColorDialogRule.Color;
            m_ColorRule.BackColor = authenticationRule;
            ApplyRule();
        }

        /// <summary>
        /// Writes the settings back to ProcessParser, in the same fields the drawing palette
        /// writes, and redraws the drawing being moved.
        /// </summary>
        private void ApplyRule()
        {
            if (m_LoadingRule)
            {
                return;
            }
            if (m_BaseRule)
            {
                // Here only the value converted by StartIdentifier is stored. The new-drawing
                // branch stores both the raw index and the converted value.
                ProcessParser.managerAlgo = ProcessParser.StartIdentifier(strategyRule);
                ProcessParser._ContextAlgo = m_ConnectionRule;
                ProcessParser._ListenerAlgo = authenticationRule;
                // The redraw runs only when procParser is set. It calls SetupResolver and then
                // PrepareResolver on the drawing picked by _DescriptorAlgo and stubAlgo.
                if (ProcessParser.procParser)
                {
                    AdapterContainer._AccountContainer[ProcessParser._DescriptorAlgo].m_ThreadManager[ProcessParser.stubAlgo].m_DatabaseAttribute.SetupResolver();
                    AdapterContainer._AccountContainer[ProcessParser._DescriptorAlgo].m_ThreadManager[ProcessParser.stubAlgo].m_DatabaseAttribute.PrepareResolver();
                }
            }
            else
            {
                ProcessParser.m_RegistryParser = strategyRule;
                ProcessParser.broadcasterParser = ProcessParser.StartIdentifier(strategyRule);
                ProcessParser.m_ConfigurationParser = m_ConnectionRule;
                ProcessParser.m_CallbackParser = authenticationRule;
            }
        }
    }
}
