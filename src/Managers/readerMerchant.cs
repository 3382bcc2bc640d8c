/*
 * A window for choosing two product lists (one for grid rows, one for grid columns), a date range,
 * one of three modes and an interval, then running a calculation and showing the results as a
 * colour-coded grid. Every choice is stored in static fields of ServerCode, so it outlives the
 * form: FormLoad copies those fields into the controls, and the change handlers and RunButtonClick
 * copy them back. A run checks that both lists are non-empty and validates their data through
 * ServerMappingMapper.ReadError. It then shows the RuleInterpreter dialog, and ShowResults lays
 * out whatever that dialog left in RuleInterpreter.reponseInterpreter. One instance is kept in a
 * static field for reuse.
 */
using mentor.Adapter;
using mentor.Configurations;
using mentor.Mappers;
using mentor.Shared;
using mentor.Visitors;
using mentor.Workers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace mentor.Managers

{
    internal class ReaderMerchant : Form
    {
        /// <summary>
        /// Shared instance handed out by DefineExpression. The constructor also fills it when
        /// empty, so the first form built by either route becomes the instance.
        /// </summary>
        private static ReaderMerchant m_Instance;
        private Panel m_SelectionPanel;
        private Label _EndDateLabel;
        private DateTimePicker m_EndDatePicker;
        private DateTimePicker startDatePicker;
        private Label m_StartDateLabel;
        private Button _RowProductsButton;
        private BaseList periodGroup;
        private Button runButton;
        private DataGridView _ResultGrid;
        private ListBox rowProductList;
        private BaseList intervalGroup;
        private Label intervalUnitLabel;
        private RadioButton fullDayRadio;
        private RadioButton customIntervalRadio;
        /// <summary>
        /// Numeric box for the custom interval, limited to 1..1440 with a default of 1 in
        /// InitializeComponent. It is internal, so code outside this class can reach it.
        /// </summary>
        internal NumericUpDown _RegistryMerchant;
        private RadioButton _MinusTwoIntervalRadio;
        private RadioButton minusOneIntervalRadio;
        private Button m_ColumnProductsButton;
        private ListBox columnProductList;
        private RadioButton modeThreeRadio;
        private RadioButton m_ModeTwoRadio;
        private RadioButton _ModeOneRadio;
        private IContainer components = null;

        internal ReaderMerchant()
        {
            InitializeComponent();
            if (m_Instance == null)
                m_Instance = this;
        }

        /// <summary>
        /// Returns the stored instance or builds one. The FormClosed hook clears the field, so the
        /// next call builds a fresh form instead of returning a closed one. Only forms created here
        /// get that hook.
        /// </summary>
        internal static ReaderMerchant DefineExpression()
        {
            if (m_Instance == null)
            {
                m_Instance = new ReaderMerchant();
                m_Instance.FormClosed += new FormClosedEventHandler(OnInstanceClosed);
            }
            return m_Instance;
        }

        /// <summary>
        /// Replaces the stored instance directly, without attaching the close handler that
        /// DefineExpression adds.
        /// </summary>
        internal static void UpdateExpression(ReaderMerchant last)
        {
            m_Instance = last;
        }

        private static void OnInstanceClosed(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }

        /// <summary>
        /// The picker dialog exchanges data through the static m_CreatorExpression. The row list
        /// must be put there before ShowDialog and read back only after the modal dialog returns,
        /// or the edit is lost.
        /// </summary>
        private void RowProductsButtonClick(object sender, EventArgs e)
        {
            MapperBridgeVisitor.m_CreatorExpression = ServerCode.facadeCode;
            MapperBridgeVisitor.CollectExpression().ShowDialog();
            ServerCode.facadeCode = MapperBridgeVisitor.m_CreatorExpression;
            RefreshProductLists();
        }

        /// <summary>
        /// Rebuilds both list boxes from ServerCode. Each entry is ProductID, a separator string
        /// and ProductName. The product is found by looking up each item's _InterpreterAttribute
        /// with mdlRunFormula2.getProductIndex.
        /// </summary>
        private void RefreshProductLists()
        {
            int productIndex;
            rowProductList.Items.Clear();
            for (int i = 0; i < ServerCode.facadeCode.Length; i++)
            {
                productIndex = mdlRunFormula2.getProductIndex(ServerCode.facadeCode[i]._InterpreterAttribute);
                rowProductList.Items.Add(mdlRunFormula2.Product[productIndex].ProductID + Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400727659) + mdlRunFormula2.Product[productIndex].ProductName);
            }
            columnProductList.Items.Clear();
            for (int i = 0; i < ServerCode._SpecificationCode.Length; i++)
            {
                productIndex = mdlRunFormula2.getProductIndex(ServerCode._SpecificationCode[i]._InterpreterAttribute);
                columnProductList.Items.Add(mdlRunFormula2.Product[productIndex].ProductID + Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182180030) + mdlRunFormula2.Product[productIndex].ProductName);
            }
        }
        /// <summary>
        /// Restores the last choices. Setting Checked raises the CheckedChanged handlers, which
        /// write the same values back to ServerCode. A statusCode other than 1 or 2 falls through
        /// to mode three.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            RefreshProductLists();
            startDatePicker.Value = ServerCode._RequestCode;
            m_EndDatePicker.Value = ServerCode._ParamsCode;
            if (ServerCode.statusCode == 1)
            {
                _ModeOneRadio.Checked = true;
            }
            else if (ServerCode.statusCode == 2)
            {
                m_ModeTwoRadio.Checked = true;
            }
            else
            {
                modeThreeRadio.Checked = true;
            }
            // Maps the stored interval to a radio: -2 and -1 have their own buttons, and 1440 or
            // more means the full-day button. Anything else is custom; for example, 60 checks the
            // custom radio and puts 60 in the box. The box only accepts 1..1440, so a custom value
            // outside that range is rejected by NumericUpDown.
            if (ServerCode.m_FilterCode == -2)
            {
                _MinusTwoIntervalRadio.Checked = true;
            }
            else if (ServerCode.m_FilterCode == -1)
            {
                minusOneIntervalRadio.Checked = true;
            }
            else if (ServerCode.m_FilterCode >= 1440)
            {
                fullDayRadio.Checked = true;
            }
            else
            {
                customIntervalRadio.Checked = true;
                _RegistryMerchant.Value = ServerCode.m_FilterCode;
            }
        }

        /// <summary>
        /// Runs the calculation in order: require both lists, store the settings, validate data,
        /// run the interpreter dialog, then show results. Each failed check shows a message and
        /// returns before anything runs.
        /// </summary>
        private void RunButtonClick(object sender, EventArgs e)
        {
            if (ServerCode.facadeCode.Length == 0)
            {
                MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183097108));
                return;
            }
            if (ServerCode._SpecificationCode.Length == 0)
            {
                MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875092365));
                return;
            }
            // Settings are copied again here even though the change handlers already track them.
            // This way the stored values match the controls exactly at run time.
            ServerCode._RequestCode = startDatePicker.Value;
            ServerCode._ParamsCode = m_EndDatePicker.Value;
            if (_ModeOneRadio.Checked)
            {
                ServerCode.statusCode = 1;
            }
            else if (m_ModeTwoRadio.Checked)
            {
                ServerCode.statusCode = 2;
            }
            else
            {
                ServerCode.statusCode = 3;
            }
            int interval;
            // The interval is worked out from whichever radio is checked. Custom uses the box,
            // minus-one gives -1, minus-two gives -2, and anything else is the full day, 1440. A
            // cleared box leaves empty Text, which aborts the run with a message.
            if (customIntervalRadio.Checked)
            {
                if (_RegistryMerchant.Text == "")
                {
                    MessageBox.Show(Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514090361));
                    return;
                }
                interval = (int)_RegistryMerchant.Value;
            }
            else if (minusOneIntervalRadio.Checked)
            {
                interval = -1;
            }
            else if (_MinusTwoIntervalRadio.Checked)
            {
                interval = -2;
            }
            else
            {
                interval = 1440;
            }
            ServerCode.m_FilterCode = interval;
            Cursor = Cursors.WaitCursor;
            List<ServerContextWorker> errors;
            // Both lists are checked over the chosen dates and the two error lists are merged.
            // With any errors, the TestsContext dialog is shown with them, and the same check is
            // repeated after it closes. The run stops only if errors remain.
            errors = ServerMappingMapper.ReadError(ServerCode.facadeCode, ServerCode._RequestCode, ServerCode._ParamsCode, 1);
            errors.AddRange(ServerMappingMapper.ReadError(ServerCode._SpecificationCode, ServerCode._RequestCode, ServerCode._ParamsCode, 1));
            if (errors.Count > 0)
            {
                Cursor = Cursors.Default;
                TestsContext.ReflectBridge().interceptorContext = errors;
                TestsContext.ReflectBridge().ShowDialog();
                errors = ServerMappingMapper.ReadError(ServerCode.facadeCode, ServerCode._RequestCode, ServerCode._ParamsCode, 1);
                errors.AddRange(ServerMappingMapper.ReadError(ServerCode._SpecificationCode, ServerCode._RequestCode, ServerCode._ParamsCode, 1));
                if (errors.Count > 0)
                {
                    return;
                }
            }
            Cursor = Cursors.Default;
            // The interpreter dialog does the work and leaves its output in the static
            // reponseInterpreter. If that list is empty, the grid keeps its previous contents.
            RuleInterpreter.LogoutIssuer().ShowDialog();
            if (RuleInterpreter.reponseInterpreter.Count() > 0)
            {
                List<ExporterListenerConfig> results = RuleInterpreter.reponseInterpreter;
                ShowResults(results);
            }
        }

        /// <summary>
        /// Builds the grid from scratch. Column 0 is hidden and holds the product id, which FindRow
        /// uses as its key. Column 1 shows id plus name. Column 2 holds strategy and exists only
        /// when statusCode is not 3. One 50-pixel column follows per column product, named by its
        /// _InterpreterAttribute. fixedColumns counts the leading 2 or 3 columns.
        /// </summary>
        private void ShowResults(List<ExporterListenerConfig> results)
        {
            _ResultGrid.Rows.Clear();
            _ResultGrid.Columns.Clear();
            int fixedColumns = 0;
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.Width = 50;
            idColumn.Name = Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400792943);
            idColumn.HeaderText = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178981236);
            idColumn.Visible = false;
            idColumn.Frozen = true;
            _ResultGrid.Columns.Add(idColumn);
            fixedColumns++;
            DataGridViewTextBoxColumn nameColumn = new DataGridViewTextBoxColumn();
            nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            nameColumn.Name = Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825524071);
            nameColumn.HeaderText = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631903506);
            nameColumn.Frozen = true;
            _ResultGrid.Columns.Add(nameColumn);
            fixedColumns++;
            int productIndex;
            int rowIndex;
            int columnIndex;
            if (ServerCode.statusCode != 3)
            {
                DataGridViewTextBoxColumn strategyColumn = new DataGridViewTextBoxColumn();
                strategyColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                strategyColumn.Name = Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722736155);
                strategyColumn.HeaderText = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670643781);
                strategyColumn.Frozen = true;
                _ResultGrid.Columns.Add(strategyColumn);
                fixedColumns++;
            }
            for (int i = 0; i < ServerCode._SpecificationCode.Length; i++)
            {
                DataGridViewTextBoxColumn productColumn = new DataGridViewTextBoxColumn();
                productColumn.Width = 50;
                productColumn.Name = ServerCode._SpecificationCode[i]._InterpreterAttribute;
                productColumn.HeaderText = productColumn.Name;
                _ResultGrid.Columns.Add(productColumn);
            }
            for (int i = 0; i < results.Count; i++)
            {
                // The cell position is the fixed-column count plus the product's place in the
                // column list. For example, with statusCode 1 (three fixed columns) and the third
                // column product (offset 2), the cell is column 5.
                columnIndex = fixedColumns + FindColumnOffset(results[i].m_AuthenticationCode);
                rowIndex = FindRow(results[i]._ConnectionCode, results[i].strategyCode);
                // Rows are keyed by product id and strategy. The first result for a pair adds a
                // 30-pixel row and fills its id and name cells, plus the strategy cell when the
                // strategy is non-empty. Later results for the same pair reuse that row.
                if (rowIndex < 0)
                {
                    rowIndex = _ResultGrid.Rows.Add(1);
                    _ResultGrid.Rows[rowIndex].Height = 30;
                    productIndex = mdlRunFormula2.getProductIndex(results[i]._ConnectionCode);
                    _ResultGrid.Rows[rowIndex].Cells[0].Value = results[i]._ConnectionCode;
                    _ResultGrid.Rows[rowIndex].Cells[1].Value = results[i]._ConnectionCode + Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888760280) + mdlRunFormula2.Product[productIndex].ProductName;
                    if (results[i].strategyCode != "")
                    {
                        _ResultGrid.Rows[rowIndex].Cells[2].Value = results[i].strategyCode;
                    }
                }
                // A null value gives an empty white cell with black text.
                if (results[i]._ExceptionCode == null)
                {
                    _ResultGrid.Rows[rowIndex].Cells[columnIndex].Value = "";
                    _ResultGrid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.FromArgb(255, 255, 255);
                    _ResultGrid.Rows[rowIndex].Cells[columnIndex].Style.ForeColor = Color.Black;
                }
                else
                {
                    // The value is shown with two decimals. Its shade scales with size: positive
                    // values go toward red and negative ones toward green. For 0.5 the colour is
                    // (227,127,127); for -0.5 it is (127,227,127); for 1 it is (200,0,0). Values
                    // are expected within -1..1, because outside that range a component leaves
                    // 0..255 and Color.FromArgb throws.
                    _ResultGrid.Rows[rowIndex].Cells[columnIndex].Value = mdlRunFormula2.NumericFormat((float)results[i]._ExceptionCode, 2);
                    if (results[i]._ExceptionCode > 0)
                    {
                        _ResultGrid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.FromArgb(200 + (int)((1 - results[i]._ExceptionCode) * 55), (int)((1 - results[i]._ExceptionCode) * 255), (int)((1 - results[i]._ExceptionCode) * 255));
                    }
                    else
                    {
                        _ResultGrid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = Color.FromArgb((int)((1 + results[i]._ExceptionCode) * 255), 200 + (int)((1 + (float)results[i]._ExceptionCode) * 55), (int)((1 + results[i]._ExceptionCode) * 255));
                    }

                    // Values beyond ±0.5 get white text, which reads better on the darker shades.
                    _ResultGrid.Rows[rowIndex].Cells[columnIndex].Style.ForeColor = (Math.Abs((float)results[i]._ExceptionCode) > 0.5 ? Color.White : Color.Black);
                }
            }
        }

        /// <summary>
        /// Linear search of the column-product list by _InterpreterAttribute. It returns the
        /// position of the first match, or -1 when the id is absent.
        /// </summary>
        private int FindColumnOffset(string productId)
        {
            int index = -1;
            for (int i = 0; i < ServerCode._SpecificationCode.Length; i++)
            {
                if (ServerCode._SpecificationCode[i]._InterpreterAttribute == productId)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// With an empty strategy, the first row whose hidden id cell matches is returned.
        /// Otherwise the strategy in column 2 must match as well. Returns -1 when nothing matches.
        /// </summary>
        private int FindRow(string productId, string strategy)
        {
            int rowIndex = -1;
            if (strategy == "")
            {
                for (int i = 0; i < _ResultGrid.Rows.Count; i++)
                {
                    if ((string)_ResultGrid.Rows[i].Cells[0].Value == productId)
                    {
                        rowIndex = i;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < _ResultGrid.Rows.Count; i++)
                {
                    if ((string)_ResultGrid.Rows[i].Cells[0].Value == productId && (string)_ResultGrid.Rows[i].Cells[2].Value == strategy)
                    {
                        rowIndex = i;
                        break;
                    }
                }
            }
            return rowIndex;
        }

        /// <summary>
        /// Putting focus in the numeric box selects the custom radio, so typing an interval also
        /// chooses it.
        /// </summary>
        private void IntervalEnter(object sender, EventArgs e)
        {
            customIntervalRadio.Checked = true;
        }

        private void ColumnProductsButtonClick(object sender, EventArgs e)
        {
            MapperBridgeVisitor.m_CreatorExpression = ServerCode._SpecificationCode;
            MapperBridgeVisitor.CollectExpression().ShowDialog();
            ServerCode._SpecificationCode = MapperBridgeVisitor.m_CreatorExpression;
            RefreshProductLists();
        }

        /// <summary>
        /// The date handlers keep ServerCode in step with the pickers on every change. A later
        /// reopen of the form then shows the last dates.
        /// </summary>
        private void StartDateChanged(object sender, EventArgs e)
        {
            ServerCode._RequestCode = startDatePicker.Value;
        }

        private void EndDateChanged(object sender, EventArgs e)
        {
            ServerCode._ParamsCode = m_EndDatePicker.Value;
        }

        /// <summary>
        /// Each radio raises CheckedChanged both when it turns on and when it turns off. Only the
        /// handler whose radio is now checked writes the mode.
        /// </summary>
        private void ModeOneCheckedChanged(object sender, EventArgs e)
        {
            if (_ModeOneRadio.Checked)
            {
                ServerCode.statusCode = 1;
            }
        }

        private void ModeTwoCheckedChanged(object sender, EventArgs e)
        {
            if (m_ModeTwoRadio.Checked)
            {
                ServerCode.statusCode = 2;
            }
        }

        private void ModeThreeCheckedChanged(object sender, EventArgs e)
        {
            if (modeThreeRadio.Checked)
            {
                ServerCode.statusCode = 3;
            }
        }

        /// <summary>
        /// Turning on custom stores the box value, unless the box has been cleared. The cast to int
        /// keeps whole minutes.
        /// </summary>
        private void CustomIntervalCheckedChanged(object sender, EventArgs e)
        {
            if (customIntervalRadio.Checked && _RegistryMerchant.Text != "")
            {
                ServerCode.m_FilterCode = (int)_RegistryMerchant.Value;
            }
        }

        /// <summary>
        /// Stores the box value whenever it changes, whichever radio is checked. RunButtonClick
        /// works the interval out again from the radios before it is used.
        /// </summary>
        private void IntervalValueChanged(object sender, EventArgs e)
        {
            if (_RegistryMerchant.Text != "")
            {
                ServerCode.m_FilterCode = (int)_RegistryMerchant.Value;
            }
        }

        /// <summary>
        /// The full-day, minus-one and minus-two radios store the fixed values 1440, -1 and -2, the
        /// same ones FormLoad maps back to these buttons.
        /// </summary>
        private void FullDayCheckedChanged(object sender, EventArgs e)
        {
            if (fullDayRadio.Checked)
            {
                ServerCode.m_FilterCode = 1440;
            }
        }

        private void MinusOneIntervalCheckedChanged(object sender, EventArgs e)
        {
            if (minusOneIntervalRadio.Checked)
            {
                ServerCode.m_FilterCode = -1;
            }
        }

        private void MinusTwoIntervalCheckedChanged(object sender, EventArgs e)
        {
            if (_MinusTwoIntervalRadio.Checked)
            {
                ServerCode.m_FilterCode = -2;
            }
        }
        /// <summary>
        /// Disposes the designer container and its components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A 386-pixel panel docked left holds the two lists, their buttons, the
        /// period and interval groups and the run button. The read-only grid fills the rest. All
        /// event handlers are wired here, with the custom interval radio checked by default.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            m_SelectionPanel = new Panel();
            m_ColumnProductsButton = new Button();
            columnProductList = new ListBox();
            rowProductList = new ListBox();
            intervalGroup = new BaseList(components);
            _MinusTwoIntervalRadio = new RadioButton();
            minusOneIntervalRadio = new RadioButton();
            intervalUnitLabel = new Label();
            fullDayRadio = new RadioButton();
            customIntervalRadio = new RadioButton();
            _RegistryMerchant = new NumericUpDown();
            periodGroup = new BaseList(components);
            modeThreeRadio = new RadioButton();
            m_ModeTwoRadio = new RadioButton();
            _ModeOneRadio = new RadioButton();
            m_EndDatePicker = new DateTimePicker();
            m_StartDateLabel = new Label();
            startDatePicker = new DateTimePicker();
            _EndDateLabel = new Label();
            runButton = new Button();
            _RowProductsButton = new Button();
            _ResultGrid = new DataGridView();
            m_SelectionPanel.SuspendLayout();
            intervalGroup.SuspendLayout();
            ((ISupportInitialize)_RegistryMerchant).BeginInit();
            periodGroup.SuspendLayout();
            ((ISupportInitialize)_ResultGrid).BeginInit();
            SuspendLayout();
            m_SelectionPanel.BackColor = SystemColors.Control;
            m_SelectionPanel.Controls.Add(m_ColumnProductsButton);
            m_SelectionPanel.Controls.Add(columnProductList);
            m_SelectionPanel.Controls.Add(rowProductList);
            m_SelectionPanel.Controls.Add(intervalGroup);
            m_SelectionPanel.Controls.Add(periodGroup);
            m_SelectionPanel.Controls.Add(runButton);
            m_SelectionPanel.Controls.Add(_RowProductsButton);
            m_SelectionPanel.Dock = DockStyle.Left;
            m_SelectionPanel.Location = new Point(0, 0);
            m_SelectionPanel.Name = Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159159366);
            m_SelectionPanel.Size = new Size(386, 635);
            m_SelectionPanel.TabIndex = 0;
            m_ColumnProductsButton.Location = new Point(238, 277);
            m_ColumnProductsButton.Name = Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992274667);
            m_ColumnProductsButton.Size = new Size(127, 25);
            m_ColumnProductsButton.TabIndex = 69;
            m_ColumnProductsButton.Text = Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362165464);
            m_ColumnProductsButton.UseVisualStyleBackColor = true;
            m_ColumnProductsButton.Click += ColumnProductsButtonClick;
            columnProductList.FormattingEnabled = true;
            columnProductList.ItemHeight = 15;
            columnProductList.Location = new Point(190, 12);
            columnProductList.Name = Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15843000);
            columnProductList.Size = new Size(175, 259);
            columnProductList.TabIndex = 68;
            rowProductList.FormattingEnabled = true;
            rowProductList.ItemHeight = 15;
            rowProductList.Location = new Point(12, 12);
            rowProductList.Name = Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578165988);
            rowProductList.Size = new Size(172, 259);
            rowProductList.TabIndex = 67;
            intervalGroup.Controls.Add(_MinusTwoIntervalRadio);
            intervalGroup.Controls.Add(minusOneIntervalRadio);
            intervalGroup.Controls.Add(intervalUnitLabel);
            intervalGroup.Controls.Add(fullDayRadio);
            intervalGroup.Controls.Add(customIntervalRadio);
            intervalGroup.Controls.Add(_RegistryMerchant);
            intervalGroup.Location = new Point(12, 474);
            intervalGroup.Name = Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33647478);
            intervalGroup.Size = new Size(353, 72);
            intervalGroup.TabIndex = 66;
            intervalGroup.TabStop = false;
            intervalGroup.Text = Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685856348);
            _MinusTwoIntervalRadio.AutoSize = true;
            _MinusTwoIntervalRadio.Location = new Point(290, 29);
            _MinusTwoIntervalRadio.Name = Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670748151);
            _MinusTwoIntervalRadio.Size = new Size(43, 19);
            _MinusTwoIntervalRadio.TabIndex = 28;
            _MinusTwoIntervalRadio.Text = Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094934833);
            _MinusTwoIntervalRadio.UseVisualStyleBackColor = true;
            _MinusTwoIntervalRadio.CheckedChanged += MinusTwoIntervalCheckedChanged;
            minusOneIntervalRadio.AutoSize = true;
            minusOneIntervalRadio.Location = new Point(226, 29);
            minusOneIntervalRadio.Name = Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58498523);
            minusOneIntervalRadio.Size = new Size(43, 19);
            minusOneIntervalRadio.TabIndex = 27;
            minusOneIntervalRadio.Text = Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384409851);
            minusOneIntervalRadio.UseVisualStyleBackColor = true;
            minusOneIntervalRadio.CheckedChanged += MinusOneIntervalCheckedChanged;
            intervalUnitLabel.AutoSize = true;
            intervalUnitLabel.Location = new Point(107, 31);
            intervalUnitLabel.Name = Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945818368);
            intervalUnitLabel.Size = new Size(37, 15);
            intervalUnitLabel.TabIndex = 25;
            intervalUnitLabel.Text = Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578256138);
            fullDayRadio.AutoSize = true;
            fullDayRadio.Location = new Point(170, 30);
            fullDayRadio.Name = Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833893621);
            fullDayRadio.Size = new Size(43, 19);
            fullDayRadio.TabIndex = 23;
            fullDayRadio.Text = Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058488205);
            fullDayRadio.UseVisualStyleBackColor = true;
            fullDayRadio.CheckedChanged += FullDayCheckedChanged;
            customIntervalRadio.AutoSize = true;
            customIntervalRadio.Checked = true;
            customIntervalRadio.Location = new Point(12, 30);
            customIntervalRadio.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631902358);
            customIntervalRadio.Size = new Size(17, 16);
            customIntervalRadio.TabIndex = 22;
            customIntervalRadio.TabStop = true;
            customIntervalRadio.UseVisualStyleBackColor = true;
            customIntervalRadio.CheckedChanged += CustomIntervalCheckedChanged;
            _RegistryMerchant.Font = new Font(Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400732647), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            _RegistryMerchant.Location = new Point(36, 25);
            _RegistryMerchant.Margin = new Padding(4);
            _RegistryMerchant.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            _RegistryMerchant.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            _RegistryMerchant.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510943443);
            _RegistryMerchant.Size = new Size(73, 25);
            _RegistryMerchant.TabIndex = 21;
            _RegistryMerchant.TextAlign = HorizontalAlignment.Right;
            _RegistryMerchant.Value = new decimal(new int[] { 1, 0, 0, 0 });
            _RegistryMerchant.ValueChanged += IntervalValueChanged;
            _RegistryMerchant.Enter += IntervalEnter;
            periodGroup.Controls.Add(modeThreeRadio);
            periodGroup.Controls.Add(m_ModeTwoRadio);
            periodGroup.Controls.Add(_ModeOneRadio);
            periodGroup.Controls.Add(m_EndDatePicker);
            periodGroup.Controls.Add(m_StartDateLabel);
            periodGroup.Controls.Add(startDatePicker);
            periodGroup.Controls.Add(_EndDateLabel);
            periodGroup.Location = new Point(12, 316);
            periodGroup.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290532280);
            periodGroup.Size = new Size(353, 142);
            periodGroup.TabIndex = 9;
            periodGroup.TabStop = false;
            periodGroup.Text = Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48950073);
            modeThreeRadio.AutoSize = true;
            modeThreeRadio.Location = new Point(231, 98);
            modeThreeRadio.Name = Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355237085);
            modeThreeRadio.Size = new Size(88, 19);
            modeThreeRadio.TabIndex = 26;
            modeThreeRadio.Text = Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637088196);
            modeThreeRadio.UseVisualStyleBackColor = true;
            modeThreeRadio.CheckedChanged += ModeThreeCheckedChanged;
            m_ModeTwoRadio.AutoSize = true;
            m_ModeTwoRadio.Location = new Point(125, 98);
            m_ModeTwoRadio.Name = Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335136847);
            m_ModeTwoRadio.Size = new Size(88, 19);
            m_ModeTwoRadio.TabIndex = 25;
            m_ModeTwoRadio.Text = Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293301313);
            m_ModeTwoRadio.UseVisualStyleBackColor = true;
            m_ModeTwoRadio.CheckedChanged += ModeTwoCheckedChanged;
            _ModeOneRadio.AutoSize = true;
            _ModeOneRadio.Location = new Point(17, 98);
            _ModeOneRadio.Name = Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15842568);
            _ModeOneRadio.Size = new Size(88, 19);
            _ModeOneRadio.TabIndex = 24;
            _ModeOneRadio.Text = Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651286200);
            _ModeOneRadio.UseVisualStyleBackColor = true;
            _ModeOneRadio.CheckedChanged += ModeOneCheckedChanged;
            m_EndDatePicker.Format = DateTimePickerFormat.Short;
            m_EndDatePicker.Location = new Point(178, 48);
            m_EndDatePicker.Name = Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443796965);
            m_EndDatePicker.Size = new Size(155, 25);
            m_EndDatePicker.TabIndex = 5;
            m_EndDatePicker.ValueChanged += EndDateChanged;
            m_StartDateLabel.AutoSize = true;
            m_StartDateLabel.Location = new Point(14, 33);
            m_StartDateLabel.Name = Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778032823);
            m_StartDateLabel.Size = new Size(52, 15);
            m_StartDateLabel.TabIndex = 3;
            m_StartDateLabel.Text = Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654136592);
            startDatePicker.Format = DateTimePickerFormat.Short;
            startDatePicker.Location = new Point(17, 51);
            startDatePicker.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65874163);
            startDatePicker.Size = new Size(155, 25);
            startDatePicker.TabIndex = 4;
            startDatePicker.ValueChanged += StartDateChanged;
            _EndDateLabel.AutoSize = true;
            _EndDateLabel.Location = new Point(175, 30);
            _EndDateLabel.Name = Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67217231);
            _EndDateLabel.Size = new Size(52, 15);
            _EndDateLabel.TabIndex = 6;
            _EndDateLabel.Text = Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100131234);
            runButton.Location = new Point(235, 561);
            runButton.Name = Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819891545);
            runButton.Size = new Size(130, 27);
            runButton.TabIndex = 8;
            runButton.Text = Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867102430);
            runButton.UseVisualStyleBackColor = true;
            runButton.Click += RunButtonClick;
            _RowProductsButton.Location = new Point(56, 277);
            _RowProductsButton.Name = Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888694564);
            _RowProductsButton.Size = new Size(128, 25);
            _RowProductsButton.TabIndex = 2;
            _RowProductsButton.Text = Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63250186);
            _RowProductsButton.UseVisualStyleBackColor = true;
            _RowProductsButton.Click += RowProductsButtonClick;
            _ResultGrid.AllowUserToAddRows = false;
            _ResultGrid.AllowUserToDeleteRows = false;
            _ResultGrid.AllowUserToResizeColumns = false;
            _ResultGrid.AllowUserToResizeRows = false;
            _ResultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _ResultGrid.Dock = DockStyle.Fill;
            _ResultGrid.Location = new Point(386, 0);
            _ResultGrid.Name = Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239854371);
            _ResultGrid.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495818308), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.False;
            _ResultGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            _ResultGrid.RowHeadersVisible = false;
            _ResultGrid.RowHeadersWidth = 51;
            _ResultGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            _ResultGrid.RowTemplate.Height = 27;
            _ResultGrid.Size = new Size(727, 635);
            _ResultGrid.TabIndex = 1;
            AutoScaleDimensions = new SizeF(120f, 120f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new Size(1113, 635);
            Controls.Add(_ResultGrid);
            Controls.Add(m_SelectionPanel);
            DoubleBuffered = true;
            Name = Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163153334);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218673548);
            Load += FormLoad;
            m_SelectionPanel.ResumeLayout(false);
            intervalGroup.ResumeLayout(false);
            intervalGroup.PerformLayout();
            ((ISupportInitialize)_RegistryMerchant).EndInit();
            periodGroup.ResumeLayout(false);
            periodGroup.PerformLayout();
            ((ISupportInitialize)_ResultGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
