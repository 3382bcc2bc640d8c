/*
 * Edits a text drawing through a modal form whose static fields carry the values in and out.
 * FormLoad copies the statics into the controls, the font and colour buttons change them, and
 * OkClick writes them either to a newly appended label via PlaceLabel or to ProcessParser's
 * fields. FormLoad reads the statics, and PlaceLabel reads baseMerchant and strategyMerchant, so
 * these need values before the form loads and before OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Configurations;
using mentor.Mappers;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Pools
{
    /// <summary>
    /// Modal editor of a text drawing. The static fields carry the text, font, colours and box flag
    /// in and out. With schemaMerchant set, OK places a new label at the clicked point of pane
    /// strategyMerchant on chart baseMerchant; otherwise OK hands the values back to the label
    /// being edited in ProcessParser.
    /// </summary>
    internal class IdentifierInterpreterPool : Form
    {
        /// <summary>
        /// Shared instance handed out by CreateState. The constructor sets it only when it is
        /// empty, so a second form built directly leaves the first one in place.
        /// </summary>
        private static IdentifierInterpreterPool m_Instance;

        internal static string m_EventMerchant;
        internal static Font indexerMerchant;
        internal static Color m_TokenizerMerchant;
        internal static bool _GlobalMerchant;
        internal static Color objectMerchant;
        /// <summary>
        /// When true, OK appends a new label instead of updating ProcessParser.
        /// </summary>
        internal static bool schemaMerchant;

        internal TextBox m_ItemMerchant;
        /// <summary>
        /// Index into AdapterContainer._AccountContainer for the chart. strategyMerchant indexes
        /// that chart's m_ThreadManager, and only PlaceLabel reads either of them.
        /// </summary>
        internal int baseMerchant;
        internal int strategyMerchant;

        private FlowLayoutPanel m_ButtonPanel;
        private Button m_FontButton;
        private Button m_ColorButton;
        private CheckBox m_BoxCheckBox;
        private Button m_BoxColorButton;
        private Button m_OkButton;
        private Button m_CancelButton;

        internal IdentifierInterpreterPool()
        {
            InitializeComponent();
            if (m_Instance == null)
            {
                m_Instance = this;
            }
        }

        internal static IdentifierInterpreterPool CreateState()
        {
            if (m_Instance == null)
            {
                m_Instance = new IdentifierInterpreterPool();
                // The field is cleared when this form closes, so the next call builds a new form.
                // Forms made with the constructor alone get no such handler.
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            // A null text shows as empty, and a null font leaves the text box's own font.
            m_ItemMerchant.Text = m_EventMerchant ?? "";
            if (indexerMerchant != null)
            {
                m_ItemMerchant.Font = indexerMerchant;
            }
            m_ColorButton.BackColor = m_TokenizerMerchant;
            m_BoxCheckBox.Checked = _GlobalMerchant;
            m_BoxColorButton.BackColor = objectMerchant;
        }

        private void FontClick(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = m_ItemMerchant.Font;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the text box changes here. The font reaches indexerMerchant in OkClick,
                    // so Cancel discards it.
                    m_ItemMerchant.Font = dialog.Font;
                }
            }
        }

        private void ColorClick(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = m_TokenizerMerchant;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The colour goes into the static field at once, so it stays even if the form
                    // is then cancelled.
                    m_TokenizerMerchant = dialog.Color;
                    m_ColorButton.BackColor = dialog.Color;
                }
            }
        }

        private void BoxColorClick(object sender, EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = objectMerchant;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    objectMerchant = dialog.Color;
                    m_BoxColorButton.BackColor = dialog.Color;
                }
            }
        }

        private void OkClick(object sender, EventArgs e)
        {
            // Text, font and box flag are stored first, so PlaceLabel and the ProcessParser branch
            // both read the confirmed values.
            m_EventMerchant = m_ItemMerchant.Text;
            indexerMerchant = m_ItemMerchant.Font;
            _GlobalMerchant = m_BoxCheckBox.Checked;
            if (schemaMerchant)
            {
                PlaceLabel();
            }
            else
            {
                ProcessParser.resolverAlgo = m_EventMerchant;
                ProcessParser.issuerAlgo = indexerMerchant;
                ProcessParser._ListenerAlgo = m_TokenizerMerchant;
                ProcessParser.visitorAlgo = _GlobalMerchant;
                ProcessParser.m_InterpreterAlgo = objectMerchant;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Appends the label to the pane's drawings, anchored at the first collected click, with
        /// the bar and price worked out the same way as the pane's other one-click tools.
        /// </summary>
        private void PlaceLabel()
        {
            CustomerContext chart = AdapterContainer._AccountContainer[baseMerchant];
            RuleMapperStrategy pane = chart.m_ThreadManager[strategyMerchant].m_DatabaseAttribute;
            RefPropertyWrapper wrapper = ProcessParser.testsAlgo[chart.m_ThreadManager[strategyMerchant].m_RepositoryAttribute].m_BridgeIdentifier;
            int index = wrapper.infoIdentifier.Length;
            // Grows the drawing array by one, and the new element sits at the old length.
            Array.Resize(ref wrapper.infoIdentifier, index + 1);
            wrapper.infoIdentifier[index].statusDic = "";
            wrapper.infoIdentifier[index]._FilterDic = false;
            // Packs the colour as R*65536+G*256+B, so pure red (255,0,0) becomes 16711680.
            wrapper.infoIdentifier[index]._ProducerDic = m_TokenizerMerchant.R * 65536 + m_TokenizerMerchant.G * 256 + m_TokenizerMerchant.B;
            wrapper.infoIdentifier[index].customerDic = _GlobalMerchant;
            wrapper.infoIdentifier[index].m_ExporterDic = objectMerchant.R * 65536 + objectMerchant.G * 256 + objectMerchant.B;
            // The clone keeps the stored label from sharing the Font object held by the static
            // field and the text box.
            wrapper.infoIdentifier[index]._CollectionDic = (Font)indexerMerchant.Clone();
            wrapper.infoIdentifier[index].adapterDic = m_EventMerchant;
            wrapper.infoIdentifier[index]._InvocationDic = false;
            // Turns the click's x into a bar step: (x - m_ServerManager) / configManager +
            // predicateManager - 0.5, then rounded. With x 250, m_ServerManager 50, configManager
            // 8 and predicateManager 10 this is 34.5, which Math.Round takes to 34 (half to even).
            int step = (int)Math.Round((double)((ProcessParser.getterParser[0]._AccountParser - chart.m_ServerManager) / chart.configManager + chart.predicateManager - 0.5));
            wrapper.infoIdentifier[index]._WriterDic = ProcessParser.StopIdentifier(baseMerchant, step);
            // Clamped at zero, so a step below m_RoleManager yields 0.
            wrapper.infoIdentifier[index]._OrderDic = Math.Max(0, step - chart.m_RoleManager);
            double upper = pane.containerListener;
            double lower = pane.codeListener;
            // On a log-scale pane the bounds are interpolated in log space, and the result is
            // turned back with e to that power.
            if (pane.dicListener)
            {
                upper = Math.Log(upper);
                lower = Math.Log(lower);
            }
            // Takes the click's y, less AdapterContainer._InstanceContainer and the pane's
            // factoryListener, as a share of the pane height _IdentifierListener, and scales it to
            // the price range. _PrototypeListener picks whether that share counts up from the
            // lower bound or down from the upper one.
            double offset = (upper - lower) / pane._IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - pane.factoryListener);
            double price = pane._PrototypeListener ? lower + offset : upper - offset;
            if (pane.dicListener)
            {
                price = Math.Pow(Math.E, price);
            }
            // On pane 0 of a chart with m_CallbackManager set, the clicked price goes to
            // m_ProductDic and interceptorDic is derived from it. Otherwise the two fields swap
            // roles.
            if (chart.m_CallbackManager && strategyMerchant == 0)
            {
                wrapper.infoIdentifier[index].interceptorDic = ServerMappingMapper.CalculateError(chart.m_RulesManager, wrapper.infoIdentifier[index]._WriterDic, (float)price, ServerMappingMapper._InvocationCode);
                wrapper.infoIdentifier[index].m_ProductDic = price;
            }
            else
            {
                wrapper.infoIdentifier[index].interceptorDic = price;
                wrapper.infoIdentifier[index].m_ProductDic = mdlRunFormula2.getBonusRightPrice(chart.m_RulesManager, wrapper.infoIdentifier[index]._WriterDic, (float)price, ServerMappingMapper._InvocationCode);
            }
        }

        private void CancelClick(object sender, EventArgs e)
        {
            // Text, font and box flag stay unchanged in the statics.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Builds a multiline text box that fills the space above a 33-pixel bottom row of buttons.
        /// Esc triggers Cancel through CancelButton, and because AcceptsReturn is set, Enter adds a
        /// new line instead of closing the form.
        /// </summary>
        private void InitializeComponent()
        {
            m_ItemMerchant = new TextBox();
            m_ButtonPanel = new FlowLayoutPanel();
            m_FontButton = new Button();
            m_ColorButton = new Button();
            m_BoxCheckBox = new CheckBox();
            m_BoxColorButton = new Button();
            m_OkButton = new Button();
            m_CancelButton = new Button();
            m_ButtonPanel.SuspendLayout();
            SuspendLayout();
            m_ItemMerchant.Multiline = true;
            m_ItemMerchant.AcceptsReturn = true;
            m_ItemMerchant.ScrollBars = ScrollBars.Both;
            m_ItemMerchant.Dock = DockStyle.Fill;
            m_ItemMerchant.TabIndex = 0;
            m_FontButton.Size = new Size(40, 25);
            m_FontButton.Click += FontClick;
            m_ColorButton.Size = new Size(40, 25);
            m_ColorButton.Click += ColorClick;
            m_BoxCheckBox.AutoSize = true;
            m_BoxCheckBox.Margin = new Padding(3, 8, 3, 3);
            m_BoxColorButton.Size = new Size(40, 25);
            m_BoxColorButton.Click += BoxColorClick;
            m_OkButton.Size = new Size(75, 25);
            m_OkButton.Click += OkClick;
            m_CancelButton.Size = new Size(75, 25);
            m_CancelButton.Click += CancelClick;
            m_ButtonPanel.Dock = DockStyle.Bottom;
            m_ButtonPanel.Height = 33;
            m_ButtonPanel.Controls.Add(m_FontButton);
            m_ButtonPanel.Controls.Add(m_ColorButton);
            m_ButtonPanel.Controls.Add(m_BoxCheckBox);
            m_ButtonPanel.Controls.Add(m_BoxColorButton);
            m_ButtonPanel.Controls.Add(m_OkButton);
            m_ButtonPanel.Controls.Add(m_CancelButton);
            CancelButton = m_CancelButton;
            ClientSize = new Size(420, 200);
            Controls.Add(m_ItemMerchant);
            Controls.Add(m_ButtonPanel);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += FormLoad;
            m_ButtonPanel.ResumeLayout(false);
            m_ButtonPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
