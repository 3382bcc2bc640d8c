/*
 * A dialog for editing one test definition held in _DefinitionMapper. It has a script editor, a
 * sixteen-row grid of parameter sweeps (name, begin, end, interval), a grid of dated rules, and
 * timeout, repeat and run settings. RemoveSerializer builds and wires every control, and on Load
 * OrderStub copies the definition into them. After that, most Leave, CheckedChanged and
 * CellEndEdit handlers copy each edit straight back into _DefinitionMapper instead of waiting for
 * Save. An empty numeric value travels as double.MaxValue in both directions. Save, in
 * CollectStub, validates sweeps and script, gives a new definition a PNN id, copies the run
 * settings, passes the definition to InterceptorPrototype.InvokeAttribute and
 * ProcessBridgeManager, then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Managers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Shared;
using mentor.Visitors;
using static mentor.Configurations.CollectionListenerConfig;

namespace mentor.Definitions;

/// <summary>
/// Esc and the Cancel button close the form, and only Save writes the id, cycle, mode and limit
/// fields. Timeout, repeat, sweep, rule and script edits are already in _DefinitionMapper by then,
/// and this form does not undo them on cancel.
/// </summary>
internal class RecordMapper : Form {
	/// <summary>
	/// The definition being edited. The constructor never sets it, so the caller must assign it
	/// before the form loads, because OrderStub dereferences it on Load.
	/// </summary>
	internal DicPrototype _DefinitionMapper;



	internal bool parameterMapper;

	internal Button m_IndexerMapper;
	private Button _TokenizerMapper;
	private Button _GlobalMapper;
	private SplitContainer objectMapper;
	private Panel m_SchemaMapper;
	private Label _PolicyMapper;
	private Label _TestsMapper;
	private Panel _BaseMapper;
	private Panel m_StrategyMapper;
	private Button m_ConnectionMapper;
	private Button authenticationMapper;
	private Button m_ExceptionMapper;
	private DataGridView serverMapper;
	private Panel facadeMapper;
	private BaseList m_SpecificationMapper;
	internal NumericUpDown _RequestMapper;
	private RadioButton m_ParamsMapper;
	private RadioButton m_StatusMapper;
	private BaseList filterMapper;
	private Label m_AdapterMapper;
	private Label _WriterMapper;
	internal NumericUpDown _InterceptorMapper;
	private RadioButton _ProductMapper;
	private RadioButton _ProducerMapper;
	internal NumericUpDown customerMapper;
	private RichTextBox exporterMapper;
	private Panel _CollectionMapper;
	private RichTextBox _InvocationMapper;
	internal DataGridView dispatcherMapper;
	private Label _ReaderMapper;
	private NumericUpDown instanceMapper;
	private Label methodMapper;
	private Label _AdvisorMapper;
	private NumericUpDown accountMapper;
	private Label _ModelMapper;
	private Panel m_ServiceMapper;
	private Panel regMapper;
	private Label m_AttrMapper;
	private BaseList _ProcessMapper;
	private Label mockMapper;
	private Label m_MessageMapper;
	private Label _ImporterMapper;
	private Label pageMapper;
	private NumericUpDown m_CallbackMapper;
	internal NumericUpDown m_HelperMapper;
	private RadioButton m_ConfigurationMapper;
	private Label registryMapper;
	private RadioButton broadcasterMapper;
	internal NumericUpDown workerMapper;
	private Panel proxyMapper;
	private Panel m_ComparatorMapper;
	private DataGridViewTextBoxColumn fieldMapper;
	private DataGridViewTextBoxColumn _GetterMapper;
	private DataGridViewTextBoxColumn queueMapper;
	private DataGridViewTextBoxColumn _PoolMapper;
	private Label m_SingletonMapper;
	private Label _AnnotationMapper;
	internal NumericUpDown m_ProcMapper;
	private RadioButton resolverDescriptor;
	private Panel m_ListenerDescriptor;
	private Label _VisitorDescriptor;
	private TextBox m_InterpreterDescriptor;
	private DataGridViewTextBoxColumn _IssuerDescriptor;
	private DataGridViewTextBoxColumn m_ContextDescriptor;
	private DataGridViewTextBoxColumn managerDescriptor;
	private DataGridViewTextBoxColumn m_BridgeDescriptor;
	private DataGridViewTextBoxColumn _MappingDescriptor;
	private DataGridViewTextBoxColumn m_PropertyDescriptor;
	/// <summary>
	/// Component container created in RemoveSerializer and handed to the three BaseList group
	/// boxes. Dispose disposes it.
	/// </summary>
	private IContainer eventMapper = null;


	/// <summary>
	/// This only builds the controls; no data appears until Load runs OrderStub.
	/// </summary>
	internal RecordMapper() {
		RemoveSerializer();
	}


	/// <summary>
	/// Load handler that copies _DefinitionMapper into every control. Rules go into serverMapper,
	/// the script into exporterMapper and sweeps into dispatcherMapper, followed by the timeout,
	/// repeat, limits and run mode. NumericUpDown.Value throws ArgumentOutOfRangeException for a
	/// value outside the control's Minimum..Maximum, so every stored value must fit the ranges set
	/// in RemoveSerializer.
	/// </summary>
	private void OrderStub(object init, EventArgs caller) {
		serverMapper.Rows.Clear();
		int index;
		for (int counter = 0; counter < _DefinitionMapper.itemPrototype.Count; counter++) {
			index = serverMapper.Rows.Add();
			// TAG is a hidden column holding the rule's position in itemPrototype.
			// EnableSerializer reads it to find which rule an edited row belongs to.
			serverMapper.Rows[index].Cells["TAG"].Value = counter;
			serverMapper.Rows[index].Cells["IDEA"].Value = _DefinitionMapper.itemPrototype[counter]._SetterError;
			serverMapper.Rows[index].Cells["REASON"].Value = _DefinitionMapper.itemPrototype[counter].m_PredicateError;
			serverMapper.Rows[index].Cells["SERVICE"].Value = _DefinitionMapper.itemPrototype[counter].m_SystemError;
			// Begin and end dates are formatted by AdapterContainer.SearchCode for display.
			// EnableSerializer parses edited dates back with DateTime.Parse.
			serverMapper.Rows[index].Cells["OPTION"].Value = AdapterContainer.SearchCode(_DefinitionMapper.itemPrototype[counter]._WatcherError);
			serverMapper.Rows[index].Cells["PLAN"].Value = AdapterContainer.SearchCode(_DefinitionMapper.itemPrototype[counter].roleError);

		}
		exporterMapper.Text = _DefinitionMapper._ValPrototype;

		dispatcherMapper.Rows.Clear();
		// AllowUserToAddRows is false, so these sixteen rows are all the rows the grid has. The
		// loop below writes into them by index, so utilsPrototype must hold no more than sixteen
		// entries.
		dispatcherMapper.Rows.Add(16);
		for (int i = 0; i < _DefinitionMapper.utilsPrototype.Count; i++) {
			dispatcherMapper.Rows[i].Cells["AGENT"].Value = _DefinitionMapper.utilsPrototype[i].m_ConfigError;
			// double.MaxValue marks a value never entered and is shown as an empty cell.
			// VisitSerializer turns empty cells back into double.MaxValue.
			if (_DefinitionMapper.utilsPrototype[i].m_ValError == double.MaxValue) {
				dispatcherMapper.Rows[i].Cells["BROKER"].Value = "";
			} else {
				dispatcherMapper.Rows[i].Cells["BROKER"].Value = _DefinitionMapper.utilsPrototype[i].m_ValError.ToString();
			}
			if (_DefinitionMapper.utilsPrototype[i]._StructError == double.MaxValue) {
				dispatcherMapper.Rows[i].Cells["CHAIN"].Value = "";
			} else {
				dispatcherMapper.Rows[i].Cells["CHAIN"].Value = _DefinitionMapper.utilsPrototype[i]._StructError.ToString();
			}
			if (_DefinitionMapper.utilsPrototype[i].refError == double.MaxValue) {
				dispatcherMapper.Rows[i].Cells["CHANNEL"].Value = "";
			} else {
				dispatcherMapper.Rows[i].Cells["CHANNEL"].Value = _DefinitionMapper.utilsPrototype[i].refError.ToString();
			}

			// Recomputes the product over every complete sweep for each row, multiplying by the
			// integer part of round((end - begin) / interval, 4) plus one. StartStub at the end of
			// this method recounts from the grid and overwrites this label.
			int testCounter = 1;
			for (int j = 0; j < _DefinitionMapper.utilsPrototype.Count; j++) {
				if (_DefinitionMapper.utilsPrototype[j]._StructError != double.MaxValue &&
					_DefinitionMapper.utilsPrototype[j].m_ValError != double.MaxValue &&
					_DefinitionMapper.utilsPrototype[j].refError != double.MaxValue) testCounter *= (int) Math.Round((_DefinitionMapper.utilsPrototype[j]._StructError - _DefinitionMapper.utilsPrototype[j].m_ValError) / _DefinitionMapper.utilsPrototype[j].refError, 4) + 1;
			}
			_TestsMapper.Text = @"Total " + testCounter + @" Tests";
		}

		// structPrototype is in minutes, as the min and d labels show. Below 1440 it goes into the
		// minutes box; from 1440 up it is shown as days, so 4320 gives 3. customerMapper accepts
		// 1..1440, so a stored value below 1 is out of range.
		if (_DefinitionMapper.structPrototype < 1440f) {
			// Setting Checked raises CheckedChanged when the state actually changes. FindStub or
			// RevertStub then runs at once and writes the boxes' current values into
			// structPrototype.
			_ProducerMapper.Checked = true;
			customerMapper.Value = (decimal) _DefinitionMapper.structPrototype;
		} else {
			_InterceptorMapper.Value = (decimal) (_DefinitionMapper.structPrototype / 1440f);
			_ProductMapper.Checked = true;
		}
		// A refPrototype of 0 means run once. Any other value is the repeat period in minutes and
		// must lie within _RequestMapper's 1..1440.
		if (_DefinitionMapper.refPrototype == 0) {
			m_StatusMapper.Checked = true;
		} else {
			m_ParamsMapper.Checked = true;
			_RequestMapper.Value = _DefinitionMapper.refPrototype;
		}
		// accountMapper and instanceMapper keep NumericUpDown's default 0..100 range, because
		// RemoveSerializer sets no Maximum or Minimum on them.
		accountMapper.Value = (decimal) _DefinitionMapper.candidatePrototype;
		instanceMapper.Value = (decimal) _DefinitionMapper.setterPrototype;
		// _WatcherPrototype is stored as the cycle times 10000, and CollectStub multiplies back. A
		// stored 1,000,000 shows as 100, within m_CallbackMapper's maximum of 1,000,000.
		m_CallbackMapper.Value = ((decimal) _DefinitionMapper._WatcherPrototype) / 10000;


		// 0 selects Mode 1, 1 selects Mode 2 and any other value selects Mode 3. CollectStub
		// writes the same codes back.
		if (_DefinitionMapper.m_RolePrototype == 0) {
			resolverDescriptor.Checked = true;
		} else if (_DefinitionMapper.m_RolePrototype == 1) {
			broadcasterMapper.Checked = true;
		} else {
			m_ConfigurationMapper.Checked = true;
		}
		// m_ProcMapper allows 1..10,000,000. workerMapper and m_HelperMapper keep the default
		// 0..100 range.
		m_ProcMapper.Value = (decimal) _DefinitionMapper.threadPrototype;
		workerMapper.Value = (decimal) _DefinitionMapper.publisherPrototype;
		m_HelperMapper.Value = (decimal) _DefinitionMapper.m_ConfigPrototype;

		// Recounts from the cells just written, replacing the label set inside the loop above.
		StartStub();
	}


	/// <summary>
	/// Recomputes the Total N Tests label from the grid's cell text, not from utilsPrototype, so
	/// edits not yet copied back are counted. Each qualifying row multiplies the total by its
	/// number of points. For example, begin 0, end 10, interval 2 gives 5 + 1 = 6, and a second row
	/// 1..2 step 0.5 gives 3, so the label reads Total 18 Tests. With no qualifying rows the total
	/// stays 1.
	/// </summary>
	private void StartStub() {
		int testCounter = 1;
		for (int i = 0; i < dispatcherMapper.Rows.Count; i++) {
			// The casts expect string or null, which is what OrderStub, FillStub and text cell
			// edits put in these columns.
			string _StructErrorString = (string) dispatcherMapper.Rows[i].Cells["CHAIN"].Value;
			string _ValErrorString = (string) dispatcherMapper.Rows[i].Cells["BROKER"].Value;
			string refErrorString = (string) dispatcherMapper.Rows[i].Cells["CHANNEL"].Value;
			// A row takes part only when all three cells pass AdapterContainer.PostCode, the same
			// check InvokeStub uses to reject non-numeric edits.
			if (AdapterContainer.PostCode(_ValErrorString) && AdapterContainer.PostCode(_StructErrorString) && AdapterContainer.PostCode(refErrorString)) {
				double _StructError = double.Parse(_StructErrorString);
				double _ValError = double.Parse(_ValErrorString);
				double refError = double.Parse(refErrorString);
				// A row whose begin equals or exceeds its end adds nothing to the product here.
				// CollectStub rejects only a begin above the end.
				if (_ValError < _StructError) {
					testCounter *= (int) Math.Round((_StructError - _ValError) / refError, 4) + 1;
				}
			}
		}
		_TestsMapper.Text = @"Total " + testCounter + @" Tests";
	}


	/// <summary>
	/// Rebuilds serverMapper from the given list, numbering TAG from 0 in list order. It runs after
	/// every insertion or removal so that each row's TAG equals its rule's index in the list.
	/// </summary>
	private void AssetStub(List<RulesManagerAdapter> last) {
		serverMapper.Rows.Clear();
		int index;
		for (int counter = 0; counter < last.Count; counter++) {
			index = serverMapper.Rows.Add();
			serverMapper.Rows[index].Cells["TAG"].Value = counter;
			serverMapper.Rows[index].Cells["IDEA"].Value = last[counter]._SetterError;
			serverMapper.Rows[index].Cells["REASON"].Value = last[counter].m_PredicateError;
			serverMapper.Rows[index].Cells["SERVICE"].Value = last[counter].m_SystemError;
			serverMapper.Rows[index].Cells["OPTION"].Value = AdapterContainer.SearchCode(last[counter]._WatcherError);
			serverMapper.Rows[index].Cells["PLAN"].Value = AdapterContainer.SearchCode(last[counter].roleError);
		}
	}


	/// <summary>
	/// Add handler: shows DefinitionProperty modally, then reads its static _ParameterProperty list
	/// after the dialog closes. An empty list means nothing was chosen; otherwise the entries are
	/// appended to itemPrototype and the grid is rebuilt.
	/// </summary>
	private void AwakeStub(object setup, EventArgs b) {
		var anotherForm = new DefinitionProperty();
		anotherForm.ShowDialog();
		if (DefinitionProperty._ParameterProperty.Count == 0) {
			return;
		}
		_DefinitionMapper.itemPrototype.AddRange(DefinitionProperty._ParameterProperty);
		AssetStub(_DefinitionMapper.itemPrototype);
	}


	/// <summary>
	/// Delete handler: removes the rule in the row of the first selected cell, from both the grid
	/// and itemPrototype at the same index. The two indices match because AssetStub keeps row order
	/// equal to list order. The rebuild afterwards renumbers TAG.
	/// </summary>
	private void CallStub(object last, EventArgs connection) {
		if (serverMapper.SelectedCells.Count <= 0) {
			MessageBox.Show(@"There is no rule to delete");
			return;
		}
		int itemIndex = serverMapper.SelectedCells[0].RowIndex;
		serverMapper.Rows.RemoveAt(itemIndex);
		_DefinitionMapper.itemPrototype.RemoveAt(itemIndex);
		AssetStub(_DefinitionMapper.itemPrototype);
	}


	/// <summary>
	/// Clear handler: empties the grid, and RemoveRange over the full count empties itemPrototype
	/// while keeping the same list object.
	/// </summary>
	private void ReflectStub(object instance, EventArgs visitor) {
		serverMapper.Rows.Clear();
		_DefinitionMapper.itemPrototype.RemoveRange(0, _DefinitionMapper.itemPrototype.Count);
	}


	/// <summary>
	/// Cancel handler: closes without the Save steps. Changes the other handlers already copied
	/// into _DefinitionMapper stay there.
	/// </summary>
	private void ResolveStub(object asset, EventArgs pol) {
		Close();
	}


	/// <summary>
	/// Save handler. It requires rules and a script, cleans and validates the sweeps, has
	/// CheckTemplate check the script with the sweeps filled in, and checks the run boxes. Only
	/// then does it write the id, cycle, mode and limits and pass the definition on. A failed check
	/// shows a message and returns with the form still open, and earlier steps' effects, such as
	/// dropped blank sweeps, are kept.
	/// </summary>
	private void CollectStub(object def, EventArgs map) {

		if (_DefinitionMapper.itemPrototype.Count <= 0) {
			MessageBox.Show(@"Please set rule");
			return;
		}
		// Tests the stored _ValPrototype, not the editor text. Clicking Save takes focus from
		// exporterMapper first, so its Leave handler has already copied the text.
		if (string.IsNullOrEmpty(_DefinitionMapper._ValPrototype)) {
			MessageBox.Show(@"Plase set script");
			return;
		}

		// Runs backwards so that RemoveAt on a fully blank sweep does not shift entries still to
		// be checked. Blank entries come from the untouched grid rows that VisitSerializer copies.
		// Every kept sweep needs a name, begin, end and a positive interval, with begin not above
		// end; for example, begin 5, end 5, interval 1 passes. The number in each message is the
		// list index.
		for (int i = _DefinitionMapper.utilsPrototype.Count - 1; i >= 0; i--) {
			if (string.IsNullOrEmpty(_DefinitionMapper.utilsPrototype[i].m_ConfigError) &&
				_DefinitionMapper.utilsPrototype[i].m_ValError == double.MaxValue &&
				_DefinitionMapper.utilsPrototype[i]._StructError == double.MaxValue &&
				_DefinitionMapper.utilsPrototype[i].refError == double.MaxValue) {
				_DefinitionMapper.utilsPrototype.RemoveAt(i);
				continue;
			}
			if (string.IsNullOrEmpty(_DefinitionMapper.utilsPrototype[i].m_ConfigError)) {
				MessageBox.Show(@"Node" + i + @" Invalid Argument Excpeption\n Write Argument Name");
				return;
			}
			if (_DefinitionMapper.utilsPrototype[i].m_ValError == double.MaxValue) {
				MessageBox.Show(@"Node" + i + @" Invalid Argument Excpeption\n");
				return;
			}
			if (_DefinitionMapper.utilsPrototype[i]._StructError == double.MaxValue) {
				MessageBox.Show(@"Node" + i + @" Invalid Argument Excpeption\n");
				return;
			}
			if (_DefinitionMapper.utilsPrototype[i].refError == double.MaxValue) {
				MessageBox.Show(@"Node" + i + @" Invalid Argument Excpeption");
				return;
			}
			// A zero interval must not get through, because the test counts divide by it.
			if (_DefinitionMapper.utilsPrototype[i].refError <= 0) {
				MessageBox.Show(@"Node" + i + @" Invalid Argument Excpeption\ncanot write interval 0");
				return;
			}
			if (_DefinitionMapper.utilsPrototype[i].m_ValError > _DefinitionMapper.utilsPrototype[i]._StructError) {
				MessageBox.Show(@"Node" + i + @" Invalid Argument Excpeption");
				return;
			}
		}


		// Joins each sweep's fields in the order name, begin, end, itemError, interval, then
		// appends a closing parenthesis. The result is the third argument to CheckTemplate,
		// alongside the script and a format string with {0} and {1} placeholders.
		string test = "";
		string tests_begin;
		string tests_end;
		string tests_ranges;
		string tests_interval;
		string tests_value;
		for (int i = 0; i < _DefinitionMapper.utilsPrototype.Count; i++) {
			tests_value = _DefinitionMapper.utilsPrototype[i].m_ConfigError;
			tests_begin = _DefinitionMapper.utilsPrototype[i].m_ValError.ToString();
			tests_end = _DefinitionMapper.utilsPrototype[i]._StructError.ToString();
			tests_ranges = _DefinitionMapper.utilsPrototype[i].itemError.ToString();
			tests_interval = _DefinitionMapper.utilsPrototype[i].refError.ToString();


			test = test + tests_value + "" + tests_begin + "" + tests_end + "" + tests_ranges + "" + (tests_interval == null ? "" : tests_interval) + "";
		}

		test += "";


		test += ")";
		// A nonzero _TokenValue in the result stops the save, and its m_InitializerValue is shown
		// in the message.
		ManagerListenerConsumer config = CheckTemplate(_DefinitionMapper._ValPrototype, "proc {0}(begin_tests, end_tests, ranges_count) \n {1}", test);
		if (config._TokenValue != 0) {
			MessageBox.Show(@"Cs Script " + config.m_InitializerValue);
			return;
		}

		// A NumericUpDown's Text can be empty after the user clears it while Value still holds the
		// last number, so these checks look at Text.
		if (m_CallbackMapper.Text == "") {
			MessageBox.Show(@"Please set Cycle");
			return;
		}
		if (workerMapper.Text == "") {
			MessageBox.Show(@"Please set Instances");
			return;
		}
		if (m_HelperMapper.Text == "") {
			MessageBox.Show(@"Please set Timeout");
			return;
		}
		// A definition without an id gets the next PNN number. That is the highest numeric suffix
		// among PNN ids in InterceptorPrototype.m_CustomerPrototype, raised to at least the list's
		// count, plus one, and zero-padded to twelve digits. With PNN000000000007 and
		// PNN000000000003 in a list of 2 the result is PNN000000000008; ten entries with top
		// suffix 7 give PNN000000000011. Each PNN id there must end in digits only, or int.Parse
		// throws.
		if (_DefinitionMapper.valuePrototype == "" || _DefinitionMapper.valuePrototype == null) {
			int max_number = 0;
			for (int i = 0; i < InterceptorPrototype.m_CustomerPrototype.Count; i++) {
				if (InterceptorPrototype.m_CustomerPrototype[i].valuePrototype.StartsWith("PNN")) {
					string temp_number = InterceptorPrototype.m_CustomerPrototype[i].valuePrototype.Substring(3, InterceptorPrototype.m_CustomerPrototype[i].valuePrototype.Length - 3);
					max_number = Math.Max(max_number, int.Parse(temp_number));
				}
			}
			if (max_number < InterceptorPrototype.m_CustomerPrototype.Count) max_number = InterceptorPrototype.m_CustomerPrototype.Count;
			max_number++;
			_DefinitionMapper.valuePrototype = "PNN" + max_number.ToString("000000000000");
			// The creation time is set only together with a new id, so saving again keeps it.
			_DefinitionMapper.m_PredicatePrototype = DateTime.Now;
		}
		// Inverse of OrderStub's scaling: a cycle of 100 is stored as 1,000,000.
		_DefinitionMapper._WatcherPrototype = ((double) m_CallbackMapper.Value) * 10000;
		// The checks run in order and a later one overwrites an earlier one, giving 0, 1 or 2 for
		// Mode 1, 2 or 3.
		if (resolverDescriptor.Checked) {
			_DefinitionMapper.m_RolePrototype = 0;
		}
		if (broadcasterMapper.Checked) {
			_DefinitionMapper.m_RolePrototype = 1;
		}
		if (m_ConfigurationMapper.Checked) {
			_DefinitionMapper.m_RolePrototype = 2;
		}
		// The (int) casts drop any fraction that workerMapper's and m_HelperMapper's two decimal
		// places allow, so 20.75 stores 20.
		_DefinitionMapper.threadPrototype = (int) m_ProcMapper.Value;
		_DefinitionMapper.publisherPrototype = (int) workerMapper.Value;
		_DefinitionMapper.m_ConfigPrototype = (int) m_HelperMapper.Value;
		// The memo text is copied into _RulesPrototype here. OrderStub does not load it back, so
		// the box opens empty.
		_DefinitionMapper._RulesPrototype = m_InterpreterDescriptor.Text;
		// The int returned by InvokeAttribute is stored in _SystemPrototype before
		// ProcessBridgeManager receives the definition, so that call sees the value.
		int ret = InterceptorPrototype.InvokeAttribute(_DefinitionMapper);
		_DefinitionMapper._SystemPrototype = ret;
		ProcessBridgeManager.CountDescriptor().PrintDescriptor(_DefinitionMapper);
		Close();
	}


	/// <summary>
	/// CellEndEdit on the sweeps grid. Column 0 is the name and takes any text. In the other
	/// columns, a non-empty value failing PostCode shows a warning and skips the recount, though
	/// the text stays in the cell. ColumnIndex indexes Columns, not the display order, so user
	/// column reordering does not change which column is the name.
	/// </summary>
	private void InvokeStub(object res, DataGridViewCellEventArgs caller) {
		string value;
		value = (string) dispatcherMapper.Rows[caller.RowIndex].Cells[caller.ColumnIndex].Value;
		if (caller.ColumnIndex != 0) {
			if (!string.IsNullOrEmpty(value)) {
				if (!AdapterContainer.PostCode(value)) {
					MessageBox.Show(@"Numeric value");
					return;
				}
			}
		}
		StartStub();
	}


	/// <summary>
	/// On every caret move in the script, gathers the characters around the caret that
	/// SetupAttribute does not treat as a stop, first backwards and then forwards from the caret.
	/// The joined word is compared case-insensitively with each mapperError entry's
	/// _DefinitionValue, and the first match is shown by ComputeStub; with no match the help text
	/// stays as it was. If SetupAttribute stopped at spaces, a caret between fo and o in "a foo b"
	/// would give fo + o = foo.
	/// </summary>
	private void SelectStub(object v, EventArgs attr) {
		string prev_value = "";
		string next_value = "";

		int position = exporterMapper.SelectionStart;
		for (int i = position; i >= 1; i--) {
			string temp_value = exporterMapper.Text.Substring(i - 1, 1);
			if (SetupAttribute(temp_value)) {
				break;
			}
			prev_value = temp_value + prev_value;
		}

		int end = exporterMapper.Text.Length;
		// With empty text the forward scan is skipped; the backward loop already runs zero times
		// when the caret is at 0.
		if (end > 0) {
			for (int i = position; i < end; i++) {
				string temp_value = exporterMapper.Text.Substring(i, 1);
				if (SetupAttribute(temp_value)) {
					break;
				}
				next_value = next_value + temp_value;
			}
		}
		string value = prev_value + next_value;
		if (value != "") {
			for (int i = 0; i < mapperError.Length; i++) {
				if (mapperError[i]._DefinitionValue.ToUpper() == value.ToUpper()) {
					ComputeStub(i);
					break;
				}
			}
		}
	}


	/// <summary>
	/// Builds the help text for one mapperError entry. It starts with a begin line holding
	/// m_SchemaValue, then the call with parameter names joined by commas. One tab-separated line
	/// per parameter follows, giving _ModelValue, the name, = and
	/// _InvocationValue::PublishCode(m_ReaderValue), and a foreach block ending in m_PolicyValue
	/// closes it. An entry whose m_AuthenticationValue is null returns early, leaving the previous
	/// text.
	/// </summary>
	private void ComputeStub(int length_item) {
		if (mapperError[length_item].m_AuthenticationValue == null) return;
		string tempValue = "";
		var procs = mapperError[length_item].m_AuthenticationValue;
		tempValue = "begin " + mapperError[length_item].m_SchemaValue + ";";
		tempValue = tempValue + "\n" + mapperError[length_item]._DefinitionValue + "(";
		for (int j = 0; j < procs.Length; j++) {
			// The last name gets an empty separator instead of a comma, so parameters a and b give
			// name(a, b).
			tempValue = tempValue + procs[j]._CollectionValue + (j == procs.Length - 1 ? "" : ", ");
		}
		tempValue += ");";
		tempValue += "\n";
		for (int j = 0; j < procs.Length; j++) {
			tempValue = tempValue + "\n" + procs[j]._ModelValue + "\t" + procs[j]._CollectionValue + "\t=\t" + procs[j]._InvocationValue + "::" + AdapterContainer.PublishCode(procs[j].m_ReaderValue);
		}
		tempValue = tempValue + "\nforeach range as range \n" +
					"begin \n" + mapperError[length_item].m_PolicyValue;
		_InvocationMapper.Text = tempValue;
	}


	/// <summary>
	/// Load Template handler. It sets FactoryVisitorDef's static _CustomerReponse to 4 before
	/// showing the dialog and reads the chosen name from its static m_DispatcherReponse afterwards;
	/// an empty name cancels. RequestMappingMapper.SetupDic turns the name into a mapperError
	/// index. That entry's script replaces the editor text, and its testsValue, expanded by
	/// IncludeAttribute, replaces the sweeps.
	/// </summary>
	private void FillStub(object item, EventArgs ord) {
		FactoryVisitorDef._CustomerReponse = 4;
		var vf = new FactoryVisitorDef();
		vf.ShowDialog();
		string test_name_reponse = FactoryVisitorDef.m_DispatcherReponse;
		if (test_name_reponse == "") {
			return;
		}

		int item_index = RequestMappingMapper.SetupDic(test_name_reponse);
		exporterMapper.Text = mapperError[item_index]._BaseValue;
		dispatcherMapper.Rows.Clear();
		// As in OrderStub, the grid gets sixteen fresh rows, so the template's sweep list must fit
		// in them.
		dispatcherMapper.Rows.Add(16);
		List<MockBridgeManager> test_info = IncludeAttribute(mapperError[item_index].testsValue);
		for (int i = 0; i < test_info.Count; i++) {
			dispatcherMapper.Rows[i].Cells["AGENT"].Value = test_info[i].m_ConfigError;
			if (test_info[i].m_ValError == double.MaxValue) {
				dispatcherMapper.Rows[i].Cells["BROKER"].Value = "";
			} else {
				dispatcherMapper.Rows[i].Cells["BROKER"].Value = test_info[i].m_ValError.ToString();
			}
			if (test_info[i]._StructError == double.MaxValue) {
				dispatcherMapper.Rows[i].Cells["CHAIN"].Value = "";
			} else {
				dispatcherMapper.Rows[i].Cells["CHAIN"].Value = test_info[i]._StructError.ToString();
			}
			if (test_info[i].refError == double.MaxValue) {
				dispatcherMapper.Rows[i].Cells["CHANNEL"].Value = "";
			} else {
				dispatcherMapper.Rows[i].Cells["CHANNEL"].Value = test_info[i].refError.ToString();
			}
		}
		// Both values are written into _DefinitionMapper directly, because filling the controls
		// here raises no Leave event to copy them.
		_DefinitionMapper._ValPrototype = exporterMapper.Text;
		_DefinitionMapper.utilsPrototype = test_info;
		StartStub();
	}


	/// <summary>
	/// Leave of the minutes box. An empty box shows a warning and takes focus back without storing
	/// anything; otherwise the minutes become structPrototype.
	/// </summary>
	private void RateStub(object item, EventArgs b) {
		if (customerMapper.Text == "") {
			MessageBox.Show(@"Please specify the timeout");
			customerMapper.Focus();
		} else _DefinitionMapper.structPrototype = (float) customerMapper.Value;
	}


	/// <summary>
	/// Enter of the minutes box selects its radio button, so typing there switches the timeout to
	/// minutes.
	/// </summary>
	private void CountStub(object value, EventArgs map) {
		_ProducerMapper.Checked = true;
	}


	/// <summary>
	/// Enter of the days box selects the days radio button.
	/// </summary>
	private void ForgotStub(object task, EventArgs counter) {
		_ProductMapper.Checked = true;
	}


	/// <summary>
	/// Leave of the days box stores days times 1440 minutes, so 2 days become 2880.
	/// </summary>
	private void DisableStub(object task, EventArgs result) {
		if (_InterceptorMapper.Text == "") {
			MessageBox.Show(@"Please specify the timeout");
			_InterceptorMapper.Focus();
		} else _DefinitionMapper.structPrototype = (float) _InterceptorMapper.Value * 1440f;
	}


	/// <summary>
	/// Enter of the repeat box selects Every.
	/// </summary>
	private void CheckStub(object value, EventArgs connection) {
		m_ParamsMapper.Checked = true;
	}


	/// <summary>
	/// Leave of the repeat box stores the period in minutes. The box allows 1..1440, so a stored 0
	/// comes only from Run once.
	/// </summary>
	private void FlushStub(object item, EventArgs b) {
		if (_RequestMapper.Text == "") {
			MessageBox.Show(@"Specify the time before next run");
			_RequestMapper.Focus();
		} else _DefinitionMapper.refPrototype = (int) _RequestMapper.Value;
	}


	/// <summary>
	/// CheckedChanged of the minutes radio. It fires both when the button is checked and when it is
	/// cleared, and Checked is not read, so either way the box value is written. An empty box
	/// leaves structPrototype untouched without a message.
	/// </summary>
	private void FindStub(object info, EventArgs token) {
		if (customerMapper.Text == "") {
			return;
		}
		_DefinitionMapper.structPrototype = (float) customerMapper.Value;
	}


	
	/// <summary>
	/// CheckedChanged of the days radio, which behaves like FindStub but stores days times 1440.
	/// </summary>
	private void RevertStub(object setup, EventArgs cfg) {
		if (_InterceptorMapper.Text == "") {
			return;
		}
		_DefinitionMapper.structPrototype = (float) _InterceptorMapper.Value * 1440f;
	}


	/// <summary>
	/// CheckedChanged of Run once: writes 0 to refPrototype on any state change of the button, in
	/// either direction.
	/// </summary>
	private void SetupSerializer(object init, EventArgs cust) {
		_DefinitionMapper.refPrototype = 0;
	}


	/// <summary>
	/// CheckedChanged of Every copies the period. Toggling between Run once and Every raises both
	/// handlers, so the stored value is whatever the last one to run wrote.
	/// </summary>
	private void ManageSerializer(object setup, EventArgs reg) {
		if (_RequestMapper.Text == "") {
			return;
		}
		_DefinitionMapper.refPrototype = (int) _RequestMapper.Value;
	}


	/// <summary>
	/// CellEndEdit on the rules grid. Only the OPTION and PLAN date columns can be edited, because
	/// REASON and SERVICE are read-only and TAG and IDEA are hidden. The text must pass
	/// AdapterContainer.ReadCode before DateTime.Parse, and the row's TAG gives the rule's index.
	/// </summary>
	private void EnableSerializer(object task, DataGridViewCellEventArgs ivk) {
		string value = (string) serverMapper.Rows[ivk.RowIndex].Cells[ivk.ColumnIndex].Value;
		if (!AdapterContainer.ReadCode(value)) {
			MessageBox.Show(@"Datetime Yes");
			return;
		}
		int index = (int) serverMapper.Rows[ivk.RowIndex].Cells["TAG"].Value;
		RulesManagerAdapter rule_info = _DefinitionMapper.itemPrototype[index];
		if (serverMapper.Columns[ivk.ColumnIndex].Name == "OPTION") {
			rule_info._WatcherError = DateTime.Parse(value);
		}
		if (serverMapper.Columns[ivk.ColumnIndex].Name == "PLAN") {
			rule_info.roleError = DateTime.Parse(value);
		}
		// Writing rule_info back by index keeps the change even if RulesManagerAdapter is a value
		// type and rule_info is a copy.
		_DefinitionMapper.itemPrototype[index] = rule_info;
	}


	/// <summary>
	/// FormClosing handler that leaves Cancel unset, so closing goes ahead.
	/// </summary>
	private void NewSerializer(object reference, FormClosingEventArgs vis) {
		return;
	}


	/// <summary>
	/// TextChanged of the script box does nothing. ViewSerializer copies the text on Leave instead.
	/// </summary>
	private void CustomizeSerializer(object asset, EventArgs cust) {
		return;
	}


	/// <summary>
	/// Leave of the script box. Within this form, this is where typed script reaches _ValPrototype,
	/// which CollectStub checks.
	/// </summary>
	private void ViewSerializer(object sender, EventArgs result) {
		_DefinitionMapper._ValPrototype = exporterMapper.Text;
	}


	/// <summary>
	/// Leave of the sweeps grid. EndEdit first commits any cell still being edited, so its text is
	/// read and CellEndEdit runs. It then replaces utilsPrototype with one entry per grid row, all
	/// sixteen, turning empty or non-numeric cells into double.MaxValue. Untouched rows become
	/// blank entries that CollectStub drops on save.
	/// </summary>
	private void VisitSerializer(object value, EventArgs attr) {
		dispatcherMapper.EndEdit();
		List<MockBridgeManager> tests_info = new List<MockBridgeManager>();
		string val;
		for (int i = 0; i < dispatcherMapper.Rows.Count; i++) {
			MockBridgeManager test_info;
			test_info = new MockBridgeManager();
			test_info.m_ConfigError = (string) dispatcherMapper.Rows[i].Cells["AGENT"].Value;
			val = (string) dispatcherMapper.Rows[i].Cells["BROKER"].Value;
			if (!string.IsNullOrEmpty(val) && AdapterContainer.PostCode(val)) {
				test_info.m_ValError = double.Parse(val);
			} else {
				test_info.m_ValError = double.MaxValue;
			}
			val = (string) dispatcherMapper.Rows[i].Cells["CHAIN"].Value;
			if (!string.IsNullOrEmpty(val) && AdapterContainer.PostCode(val)) {
				test_info._StructError = double.Parse(val);
			} else {
				test_info._StructError = double.MaxValue;
			}
			val = (string) dispatcherMapper.Rows[i].Cells["CHANNEL"].Value;
			if (!string.IsNullOrEmpty(val) && AdapterContainer.PostCode(val)) {
				test_info.refError = double.Parse(val);
			} else {
				test_info.refError = double.MaxValue;
			}
			tests_info.Add(test_info);
		}
		_DefinitionMapper.utilsPrototype = tests_info;
	}


	/// <summary>
	/// Leave of the Limit box stores the value in candidatePrototype, or warns and takes focus back
	/// when the text is empty.
	/// </summary>
	private void PopSerializer(object setup, EventArgs reg) {
		if (accountMapper.Text == "") {
			MessageBox.Show(@"Please specify the timeout");
			accountMapper.Focus();
		} else _DefinitionMapper.candidatePrototype = (float) accountMapper.Value;
	}


	/// <summary>
	/// Leave of instanceMapper stores the value in setterPrototype, or warns and takes focus back
	/// when the text is empty.
	/// </summary>
	private void CancelSerializer(object def, EventArgs cfg) {
		if (instanceMapper.Text == "") {
			MessageBox.Show(@"Please specify the timeout");
			instanceMapper.Focus();
		} else _DefinitionMapper.setterPrototype = (float) instanceMapper.Value;
	}


	/// <summary>
	/// Enter of instanceMapper selects Every.
	/// </summary>
	private void LogoutSerializer(object key, EventArgs selection) {
		m_ParamsMapper.Checked = true;
	}


	/// <summary>
	/// Disposes the container handed to the BaseList boxes, then lets the base form dispose its
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && eventMapper != null) {
			eventMapper.Dispose();
		}
		base.Dispose(disposing);
	}


	/// <summary>
	/// Creates every control, sets layout and styles, and attaches the handlers above. Layout is
	/// suspended on each container first and resumed at the end, so all the property changes cost
	/// one layout pass. Column Name values such as AGENT, BROKER, TAG and OPTION are the keys the
	/// handlers index cells by, and they differ from the header text the user sees.
	/// </summary>
	private void RemoveSerializer() {
		eventMapper = new Container();
		var resources = new ComponentResourceManager(typeof(RecordMapper));
		var testsHeaderStyle = new DataGridViewCellStyle();
		var testsCellStyle = new DataGridViewCellStyle();
		var rulesHeaderStyle = new DataGridViewCellStyle();
		var rulesCellStyle = new DataGridViewCellStyle();
		m_IndexerMapper = new Button();
		_TokenizerMapper = new Button();
		_GlobalMapper = new Button();
		objectMapper = new SplitContainer();
		dispatcherMapper = new DataGridView();
		fieldMapper = new DataGridViewTextBoxColumn();
		_GetterMapper = new DataGridViewTextBoxColumn();
		queueMapper = new DataGridViewTextBoxColumn();
		_PoolMapper = new DataGridViewTextBoxColumn();
		m_SchemaMapper = new Panel();
		_PolicyMapper = new Label();
		_TestsMapper = new Label();
		serverMapper = new DataGridView();
		_IssuerDescriptor = new DataGridViewTextBoxColumn();
		m_ContextDescriptor = new DataGridViewTextBoxColumn();
		managerDescriptor = new DataGridViewTextBoxColumn();
		m_BridgeDescriptor = new DataGridViewTextBoxColumn();
		_MappingDescriptor = new DataGridViewTextBoxColumn();
		m_PropertyDescriptor = new DataGridViewTextBoxColumn();
		_BaseMapper = new Panel();
		m_SingletonMapper = new Label();
		m_StrategyMapper = new Panel();
		m_ConnectionMapper = new Button();
		authenticationMapper = new Button();
		m_ExceptionMapper = new Button();
		facadeMapper = new Panel();
		_ProcessMapper = new BaseList(eventMapper);
		_AnnotationMapper = new Label();
		m_ProcMapper = new NumericUpDown();
		resolverDescriptor = new RadioButton();
		_ModelMapper = new Label();
		mockMapper = new Label();
		accountMapper = new NumericUpDown();
		m_MessageMapper = new Label();
		_AdvisorMapper = new Label();
		_ImporterMapper = new Label();
		pageMapper = new Label();
		m_CallbackMapper = new NumericUpDown();
		m_HelperMapper = new NumericUpDown();
		m_ConfigurationMapper = new RadioButton();
		registryMapper = new Label();
		broadcasterMapper = new RadioButton();
		workerMapper = new NumericUpDown();
		m_SpecificationMapper = new BaseList(eventMapper);
		instanceMapper = new NumericUpDown();
		_RequestMapper = new NumericUpDown();
		m_ParamsMapper = new RadioButton();
		m_StatusMapper = new RadioButton();
		_ReaderMapper = new Label();
		methodMapper = new Label();
		filterMapper = new BaseList(eventMapper);
		m_AdapterMapper = new Label();
		_WriterMapper = new Label();
		_InterceptorMapper = new NumericUpDown();
		_ProductMapper = new RadioButton();
		_ProducerMapper = new RadioButton();
		customerMapper = new NumericUpDown();
		exporterMapper = new RichTextBox();
		_CollectionMapper = new Panel();
		m_AttrMapper = new Label();
		_InvocationMapper = new RichTextBox();
		m_ServiceMapper = new Panel();
		regMapper = new Panel();
		proxyMapper = new Panel();
		m_ComparatorMapper = new Panel();
		_VisitorDescriptor = new Label();
		m_ListenerDescriptor = new Panel();
		m_InterpreterDescriptor = new TextBox();
		((ISupportInitialize) objectMapper).BeginInit();
		objectMapper.Panel1.SuspendLayout();
		objectMapper.Panel2.SuspendLayout();
		objectMapper.SuspendLayout();
		((ISupportInitialize) dispatcherMapper).BeginInit();
		m_SchemaMapper.SuspendLayout();
		((ISupportInitialize) serverMapper).BeginInit();
		_BaseMapper.SuspendLayout();
		m_StrategyMapper.SuspendLayout();
		facadeMapper.SuspendLayout();
		_ProcessMapper.SuspendLayout();
		((ISupportInitialize) m_ProcMapper).BeginInit();
		((ISupportInitialize) accountMapper).BeginInit();
		((ISupportInitialize) m_CallbackMapper).BeginInit();
		((ISupportInitialize) m_HelperMapper).BeginInit();
		((ISupportInitialize) workerMapper).BeginInit();
		m_SpecificationMapper.SuspendLayout();
		((ISupportInitialize) instanceMapper).BeginInit();
		((ISupportInitialize) _RequestMapper).BeginInit();
		filterMapper.SuspendLayout();
		((ISupportInitialize) _InterceptorMapper).BeginInit();
		((ISupportInitialize) customerMapper).BeginInit();
		_CollectionMapper.SuspendLayout();
		m_ServiceMapper.SuspendLayout();
		regMapper.SuspendLayout();
		proxyMapper.SuspendLayout();
		m_ComparatorMapper.SuspendLayout();
		m_ListenerDescriptor.SuspendLayout();
		SuspendLayout();

		m_IndexerMapper.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		m_IndexerMapper.BackColor = Color.FromArgb(64, 64, 64);
		// DialogResult.Cancel plus CancelButton below let Esc or this button close the form when
		// shown with ShowDialog. The Click handler also calls Close.
		m_IndexerMapper.DialogResult = DialogResult.Cancel;
		m_IndexerMapper.FlatStyle = FlatStyle.Flat;
		m_IndexerMapper.ForeColor = Color.Silver;
		m_IndexerMapper.Image = (Image) resources.GetObject("m_IndexerMapper.Image");
		m_IndexerMapper.ImageAlign = ContentAlignment.MiddleRight;
		m_IndexerMapper.Location = new Point(931, 6);
		m_IndexerMapper.Name = "m_IndexerMapper";
		m_IndexerMapper.Size = new Size(139, 28);
		m_IndexerMapper.TabIndex = 77;
		m_IndexerMapper.Text = "Cancel";
		m_IndexerMapper.TextImageRelation = TextImageRelation.ImageBeforeText;
		m_IndexerMapper.UseVisualStyleBackColor = false;
		m_IndexerMapper.Click += ResolveStub;

		_TokenizerMapper.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		_TokenizerMapper.BackColor = Color.FromArgb(64, 64, 64);
		_TokenizerMapper.FlatStyle = FlatStyle.Flat;
		_TokenizerMapper.ForeColor = Color.Silver;
		_TokenizerMapper.Location = new Point(780, 6);
		_TokenizerMapper.Margin = new Padding(2, 2, 2, 2);
		_TokenizerMapper.Name = "_TokenizerMapper";
		_TokenizerMapper.Size = new Size(144, 28);
		_TokenizerMapper.TabIndex = 76;
		_TokenizerMapper.Text = "Save";
		_TokenizerMapper.UseVisualStyleBackColor = false;
		_TokenizerMapper.Click += CollectStub;

		_GlobalMapper.BackColor = Color.FromArgb(64, 64, 64);
		_GlobalMapper.FlatStyle = FlatStyle.Flat;
		_GlobalMapper.ForeColor = Color.Silver;
		_GlobalMapper.Location = new Point(0, 6);
		_GlobalMapper.Margin = new Padding(2, 2, 2, 2);
		_GlobalMapper.Name = "_GlobalMapper";
		_GlobalMapper.Size = new Size(118, 28);
		_GlobalMapper.TabIndex = 78;
		_GlobalMapper.Text = "Load Template";
		_GlobalMapper.UseVisualStyleBackColor = false;
		_GlobalMapper.Click += FillStub;

		objectMapper.Dock = DockStyle.Fill;
		objectMapper.Location = new Point(8, 0);
		objectMapper.Margin = new Padding(2, 2, 2, 2);
		objectMapper.Name = "objectMapper";
		objectMapper.Orientation = Orientation.Horizontal;
		objectMapper.Panel1.Controls.Add(dispatcherMapper);
		objectMapper.Panel1.Controls.Add(m_SchemaMapper);
		objectMapper.Panel2.Controls.Add(serverMapper);
		objectMapper.Panel2.Controls.Add(_BaseMapper);
		objectMapper.Size = new Size(322, 310);
		objectMapper.SplitterDistance = 196;
		objectMapper.SplitterWidth = 1;
		objectMapper.TabIndex = 74;

		dispatcherMapper.AllowUserToAddRows = false;
		dispatcherMapper.AllowUserToDeleteRows = false;
		dispatcherMapper.AllowUserToOrderColumns = true;
		dispatcherMapper.AllowUserToResizeRows = false;
		dispatcherMapper.BackgroundColor = Color.Black;
		dispatcherMapper.BorderStyle = BorderStyle.Fixed3D;
		dispatcherMapper.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
		testsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		testsHeaderStyle.BackColor = Color.FromArgb(64, 64, 64);
		testsHeaderStyle.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		testsHeaderStyle.ForeColor = Color.Silver;
		testsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
		testsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
		testsHeaderStyle.WrapMode = DataGridViewTriState.True;
		dispatcherMapper.ColumnHeadersDefaultCellStyle = testsHeaderStyle;
		dispatcherMapper.ColumnHeadersHeight = 26;
		dispatcherMapper.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		// This order makes the AGENT name column ColumnIndex 0, which InvokeStub checks.
		dispatcherMapper.Columns.AddRange(new DataGridViewColumn[] { fieldMapper, _GetterMapper, queueMapper, _PoolMapper });
		testsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		testsCellStyle.BackColor = Color.Black;
		testsCellStyle.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		testsCellStyle.ForeColor = Color.Silver;
		testsCellStyle.SelectionBackColor = Color.DarkBlue;
		testsCellStyle.SelectionForeColor = SystemColors.HighlightText;
		testsCellStyle.WrapMode = DataGridViewTriState.False;
		dispatcherMapper.DefaultCellStyle = testsCellStyle;
		dispatcherMapper.Dock = DockStyle.Fill;
		dispatcherMapper.EditMode = DataGridViewEditMode.EditOnEnter;
		dispatcherMapper.EnableHeadersVisualStyles = false;
		dispatcherMapper.GridColor = Color.Gray;
		dispatcherMapper.Location = new Point(0, 25);
		dispatcherMapper.MultiSelect = false;
		dispatcherMapper.Name = "dispatcherMapper";
		dispatcherMapper.RowHeadersVisible = false;
		dispatcherMapper.RowHeadersWidth = 51;
		dispatcherMapper.RowTemplate.Height = 21;
		dispatcherMapper.ScrollBars = ScrollBars.Vertical;
		dispatcherMapper.SelectionMode = DataGridViewSelectionMode.CellSelect;
		dispatcherMapper.Size = new Size(322, 171);
		dispatcherMapper.TabIndex = 67;
		// Each cell edit recounts, and leaving the grid copies every row into utilsPrototype.
		dispatcherMapper.CellEndEdit += InvokeStub;
		dispatcherMapper.Leave += VisitSerializer;

		fieldMapper.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		fieldMapper.FillWeight = 81.21827f;
		fieldMapper.HeaderText = "Name";
		fieldMapper.MinimumWidth = 6;
		fieldMapper.Name = "AGENT";
		fieldMapper.SortMode = DataGridViewColumnSortMode.NotSortable;

		_GetterMapper.FillWeight = 65.71043f;
		_GetterMapper.HeaderText = "Begin";
		_GetterMapper.MinimumWidth = 6;
		_GetterMapper.Name = "BROKER";
		_GetterMapper.SortMode = DataGridViewColumnSortMode.NotSortable;
		_GetterMapper.Width = 70;

		queueMapper.FillWeight = 65.71043f;
		queueMapper.HeaderText = "End";
		queueMapper.MinimumWidth = 6;
		queueMapper.Name = "CHAIN";
		queueMapper.SortMode = DataGridViewColumnSortMode.NotSortable;
		queueMapper.Width = 70;

		_PoolMapper.FillWeight = 65.71043f;
		_PoolMapper.HeaderText = "Interval";
		_PoolMapper.MinimumWidth = 6;
		_PoolMapper.Name = "CHANNEL";
		_PoolMapper.SortMode = DataGridViewColumnSortMode.NotSortable;
		_PoolMapper.Width = 70;

		m_SchemaMapper.Controls.Add(_PolicyMapper);
		m_SchemaMapper.Controls.Add(_TestsMapper);
		m_SchemaMapper.Dock = DockStyle.Top;
		m_SchemaMapper.Location = new Point(0, 0);
		m_SchemaMapper.Margin = new Padding(2, 2, 2, 2);
		m_SchemaMapper.Name = "m_SchemaMapper";
		m_SchemaMapper.Size = new Size(322, 25);
		m_SchemaMapper.TabIndex = 0;

		_PolicyMapper.AutoSize = true;
		_PolicyMapper.ForeColor = Color.Silver;
		_PolicyMapper.Location = new Point(-2, 8);
		_PolicyMapper.Margin = new Padding(2, 0, 2, 0);
		_PolicyMapper.Name = "_PolicyMapper";
		_PolicyMapper.Size = new Size(29, 12);
		_PolicyMapper.TabIndex = 67;
		_PolicyMapper.Text = "Tests";

		_TestsMapper.AutoSize = true;
		_TestsMapper.ForeColor = Color.Silver;
		_TestsMapper.Location = new Point(28, 8);
		_TestsMapper.Margin = new Padding(2, 0, 2, 0);
		_TestsMapper.Name = "_TestsMapper";
		_TestsMapper.Size = new Size(113, 12);
		_TestsMapper.TabIndex = 70;
		_TestsMapper.Text = "Total 1 Tests";

		serverMapper.AllowUserToAddRows = false;
		serverMapper.AllowUserToDeleteRows = false;
		serverMapper.AllowUserToResizeRows = false;
		serverMapper.BackgroundColor = Color.Black;
		serverMapper.BorderStyle = BorderStyle.Fixed3D;
		serverMapper.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
		rulesHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		rulesHeaderStyle.BackColor = Color.FromArgb(64, 64, 64);
		rulesHeaderStyle.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		rulesHeaderStyle.ForeColor = Color.Silver;
		rulesHeaderStyle.SelectionBackColor = SystemColors.Highlight;
		rulesHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
		rulesHeaderStyle.WrapMode = DataGridViewTriState.True;
		serverMapper.ColumnHeadersDefaultCellStyle = rulesHeaderStyle;
		serverMapper.ColumnHeadersHeight = 26;
		serverMapper.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		serverMapper.Columns.AddRange(new DataGridViewColumn[] { _IssuerDescriptor, m_ContextDescriptor, managerDescriptor, m_BridgeDescriptor, _MappingDescriptor, m_PropertyDescriptor });
		rulesCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		rulesCellStyle.BackColor = Color.Black;
		rulesCellStyle.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		rulesCellStyle.ForeColor = Color.Silver;
		rulesCellStyle.SelectionBackColor = Color.DarkBlue;
		rulesCellStyle.SelectionForeColor = SystemColors.HighlightText;
		rulesCellStyle.WrapMode = DataGridViewTriState.False;
		serverMapper.DefaultCellStyle = rulesCellStyle;
		serverMapper.Dock = DockStyle.Fill;
		serverMapper.EditMode = DataGridViewEditMode.EditOnEnter;
		serverMapper.EnableHeadersVisualStyles = false;
		serverMapper.GridColor = Color.Gray;
		serverMapper.Location = new Point(0, 22);
		serverMapper.Margin = new Padding(2, 2, 2, 2);
		serverMapper.MultiSelect = false;
		serverMapper.Name = "serverMapper";
		serverMapper.RowHeadersVisible = false;
		serverMapper.RowHeadersWidth = 51;
		serverMapper.RowTemplate.Height = 27;
		serverMapper.ScrollBars = ScrollBars.Vertical;
		serverMapper.SelectionMode = DataGridViewSelectionMode.CellSelect;
		serverMapper.Size = new Size(322, 91);
		serverMapper.TabIndex = 59;
		// Only date edits are acted on; see EnableSerializer.
		serverMapper.CellEndEdit += EnableSerializer;

		_IssuerDescriptor.HeaderText = "Index";
		_IssuerDescriptor.MinimumWidth = 6;
		_IssuerDescriptor.Name = "TAG";
		_IssuerDescriptor.SortMode = DataGridViewColumnSortMode.NotSortable;
		_IssuerDescriptor.Visible = false;
		_IssuerDescriptor.Width = 125;

		m_ContextDescriptor.HeaderText = "Id";
		m_ContextDescriptor.MinimumWidth = 6;
		m_ContextDescriptor.Name = "IDEA";
		m_ContextDescriptor.SortMode = DataGridViewColumnSortMode.NotSortable;
		m_ContextDescriptor.Visible = false;
		m_ContextDescriptor.Width = 90;

		managerDescriptor.HeaderText = "Code";
		managerDescriptor.MinimumWidth = 6;
		managerDescriptor.Name = "REASON";
		managerDescriptor.ReadOnly = true;
		managerDescriptor.SortMode = DataGridViewColumnSortMode.NotSortable;
		managerDescriptor.Width = 80;

		m_BridgeDescriptor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		m_BridgeDescriptor.HeaderText = "Rule";
		m_BridgeDescriptor.MinimumWidth = 6;
		m_BridgeDescriptor.Name = "SERVICE";
		m_BridgeDescriptor.ReadOnly = true;
		m_BridgeDescriptor.SortMode = DataGridViewColumnSortMode.NotSortable;

		_MappingDescriptor.HeaderText = "Begin Date";
		_MappingDescriptor.MinimumWidth = 6;
		_MappingDescriptor.Name = "OPTION";
		_MappingDescriptor.SortMode = DataGridViewColumnSortMode.NotSortable;
		_MappingDescriptor.Width = 90;

		m_PropertyDescriptor.HeaderText = "End Date";
		m_PropertyDescriptor.MinimumWidth = 6;
		m_PropertyDescriptor.Name = "PLAN";
		m_PropertyDescriptor.SortMode = DataGridViewColumnSortMode.NotSortable;
		m_PropertyDescriptor.Width = 90;

		_BaseMapper.Controls.Add(m_SingletonMapper);
		_BaseMapper.Dock = DockStyle.Top;
		_BaseMapper.Location = new Point(0, 0);
		_BaseMapper.Margin = new Padding(2, 2, 2, 2);
		_BaseMapper.Name = "_BaseMapper";
		_BaseMapper.Size = new Size(322, 22);
		_BaseMapper.TabIndex = 0;

		m_SingletonMapper.AutoSize = true;
		m_SingletonMapper.ForeColor = Color.Silver;
		m_SingletonMapper.Location = new Point(-1, 8);
		m_SingletonMapper.Margin = new Padding(2, 0, 2, 0);
		m_SingletonMapper.Name = "m_SingletonMapper";
		m_SingletonMapper.Size = new Size(29, 12);
		m_SingletonMapper.TabIndex = 63;
		m_SingletonMapper.Text = "Rules";

		m_StrategyMapper.Controls.Add(m_ConnectionMapper);
		m_StrategyMapper.Controls.Add(authenticationMapper);
		m_StrategyMapper.Controls.Add(m_ExceptionMapper);
		m_StrategyMapper.Dock = DockStyle.Bottom;
		m_StrategyMapper.Location = new Point(0, 310);
		m_StrategyMapper.Margin = new Padding(2, 2, 2, 2);
		m_StrategyMapper.Name = "m_StrategyMapper";
		m_StrategyMapper.Size = new Size(338, 34);
		m_StrategyMapper.TabIndex = 60;

		m_ConnectionMapper.BackColor = Color.FromArgb(64, 64, 64);
		m_ConnectionMapper.FlatStyle = FlatStyle.Flat;
		m_ConnectionMapper.ForeColor = Color.Silver;
		m_ConnectionMapper.Location = new Point(8, 6);
		m_ConnectionMapper.Margin = new Padding(2, 2, 2, 2);
		m_ConnectionMapper.Name = "m_ConnectionMapper";
		m_ConnectionMapper.Size = new Size(54, 24);
		m_ConnectionMapper.TabIndex = 60;
		m_ConnectionMapper.Text = "Add";
		m_ConnectionMapper.UseVisualStyleBackColor = false;
		m_ConnectionMapper.Click += AwakeStub;

		authenticationMapper.BackColor = Color.FromArgb(64, 64, 64);
		authenticationMapper.FlatStyle = FlatStyle.Flat;
		authenticationMapper.ForeColor = Color.Silver;
		authenticationMapper.Location = new Point(144, 6);
		authenticationMapper.Margin = new Padding(2, 2, 2, 2);
		authenticationMapper.Name = "authenticationMapper";
		authenticationMapper.Size = new Size(54, 24);
		authenticationMapper.TabIndex = 62;
		authenticationMapper.Text = "Clear";
		authenticationMapper.UseVisualStyleBackColor = false;
		authenticationMapper.Click += ReflectStub;

		m_ExceptionMapper.BackColor = Color.FromArgb(64, 64, 64);
		m_ExceptionMapper.FlatStyle = FlatStyle.Flat;
		m_ExceptionMapper.ForeColor = Color.Silver;
		m_ExceptionMapper.Location = new Point(74, 6);
		m_ExceptionMapper.Margin = new Padding(2, 2, 2, 2);
		m_ExceptionMapper.Name = "m_ExceptionMapper";
		m_ExceptionMapper.Size = new Size(54, 24);
		m_ExceptionMapper.TabIndex = 61;
		m_ExceptionMapper.Text = "Delete";
		m_ExceptionMapper.UseVisualStyleBackColor = false;
		m_ExceptionMapper.Click += CallStub;

		facadeMapper.Controls.Add(_ProcessMapper);
		facadeMapper.Controls.Add(m_SpecificationMapper);
		facadeMapper.Controls.Add(filterMapper);
		facadeMapper.Dock = DockStyle.Bottom;
		facadeMapper.Location = new Point(0, 344);
		facadeMapper.Margin = new Padding(2, 2, 2, 2);
		facadeMapper.Name = "facadeMapper";
		facadeMapper.Size = new Size(338, 327);
		facadeMapper.TabIndex = 72;

		_ProcessMapper.PrintValue(Color.Gray);
		_ProcessMapper.Controls.Add(_AnnotationMapper);
		_ProcessMapper.Controls.Add(m_ProcMapper);
		_ProcessMapper.Controls.Add(resolverDescriptor);
		_ProcessMapper.Controls.Add(_ModelMapper);
		_ProcessMapper.Controls.Add(mockMapper);
		_ProcessMapper.Controls.Add(accountMapper);
		_ProcessMapper.Controls.Add(m_MessageMapper);
		_ProcessMapper.Controls.Add(_AdvisorMapper);
		_ProcessMapper.Controls.Add(_ImporterMapper);
		_ProcessMapper.Controls.Add(pageMapper);
		_ProcessMapper.Controls.Add(m_CallbackMapper);
		_ProcessMapper.Controls.Add(m_HelperMapper);
		_ProcessMapper.Controls.Add(m_ConfigurationMapper);
		_ProcessMapper.Controls.Add(registryMapper);
		_ProcessMapper.Controls.Add(broadcasterMapper);
		_ProcessMapper.Controls.Add(workerMapper);
		_ProcessMapper.ForeColor = Color.Silver;
		_ProcessMapper.Location = new Point(4, 155);
		_ProcessMapper.Margin = new Padding(2, 2, 2, 2);
		_ProcessMapper.Name = "_ProcessMapper";
		_ProcessMapper.Padding = new Padding(2, 2, 2, 2);
		_ProcessMapper.Size = new Size(323, 170);
		_ProcessMapper.TabIndex = 75;
		_ProcessMapper.TabStop = false;
		_ProcessMapper.Text = "Run";

		_AnnotationMapper.AutoSize = true;
		_AnnotationMapper.Location = new Point(258, 68);
		_AnnotationMapper.Margin = new Padding(2, 0, 2, 0);
		_AnnotationMapper.Name = "_AnnotationMapper";
		_AnnotationMapper.Size = new Size(17, 12);
		_AnnotationMapper.TabIndex = 78;
		_AnnotationMapper.Text = "ms";

		m_ProcMapper.BackColor = Color.Black;
		m_ProcMapper.BorderStyle = BorderStyle.FixedSingle;
		m_ProcMapper.Font = new Font("SimSun", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		m_ProcMapper.ForeColor = Color.Silver;
		m_ProcMapper.Location = new Point(185, 64);
		// Range 1..10,000,000. OrderStub fails if threadPrototype lies outside it.
		m_ProcMapper.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
		m_ProcMapper.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		m_ProcMapper.Name = "m_ProcMapper";
		m_ProcMapper.Size = new Size(71, 21);
		m_ProcMapper.TabIndex = 77;
		m_ProcMapper.TextAlign = HorizontalAlignment.Right;
		m_ProcMapper.Value = new decimal(new int[] { 20, 0, 0, 0 });

		resolverDescriptor.AutoSize = true;
		resolverDescriptor.Checked = true;
		resolverDescriptor.Location = new Point(40, 67);
		resolverDescriptor.Margin = new Padding(2, 2, 2, 2);
		resolverDescriptor.Name = "resolverDescriptor";
		resolverDescriptor.Size = new Size(143, 16);
		resolverDescriptor.TabIndex = 76;
		resolverDescriptor.TabStop = true;
		resolverDescriptor.Text = "Mode 1";
		resolverDescriptor.UseVisualStyleBackColor = true;

		_ModelMapper.AutoSize = true;
		_ModelMapper.ForeColor = Color.Silver;
		_ModelMapper.Location = new Point(17, 144);
		_ModelMapper.Margin = new Padding(2, 0, 2, 0);
		_ModelMapper.Name = "_ModelMapper";
		_ModelMapper.Size = new Size(53, 12);
		_ModelMapper.TabIndex = 66;
		_ModelMapper.Text = "Limit";

		mockMapper.AutoSize = true;
		mockMapper.ForeColor = Color.Silver;
		mockMapper.Location = new Point(18, 46);
		mockMapper.Margin = new Padding(2, 0, 2, 0);
		mockMapper.Name = "mockMapper";
		mockMapper.Size = new Size(83, 12);
		mockMapper.TabIndex = 75;
		mockMapper.Text = "Run Mode";

		accountMapper.BackColor = Color.Black;
		accountMapper.BorderStyle = BorderStyle.FixedSingle;
		accountMapper.DecimalPlaces = 2;
		accountMapper.ForeColor = Color.Silver;
		// Decimal from bits: 131072 puts scale 2 in bits 16 to 23 of the flags word, so the
		// increment is 0.01.
		accountMapper.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
		accountMapper.Location = new Point(72, 140);
		accountMapper.Margin = new Padding(2, 2, 2, 2);
		accountMapper.Name = "accountMapper";
		accountMapper.Size = new Size(64, 21);
		accountMapper.TabIndex = 67;
		accountMapper.TextAlign = HorizontalAlignment.Right;
		accountMapper.Leave += PopSerializer;

		m_MessageMapper.AutoSize = true;
		m_MessageMapper.Location = new Point(260, 118);
		m_MessageMapper.Margin = new Padding(2, 0, 2, 0);
		m_MessageMapper.Name = "m_MessageMapper";
		m_MessageMapper.Size = new Size(11, 12);
		m_MessageMapper.TabIndex = 28;
		m_MessageMapper.Text = "s";

		_AdvisorMapper.AutoSize = true;
		_AdvisorMapper.ForeColor = Color.Silver;
		_AdvisorMapper.Location = new Point(139, 145);
		_AdvisorMapper.Margin = new Padding(2, 0, 2, 0);
		_AdvisorMapper.Name = "_AdvisorMapper";
		_AdvisorMapper.Size = new Size(89, 12);
		_AdvisorMapper.TabIndex = 68;
		_AdvisorMapper.Text = "(0 = no limit)";

		_ImporterMapper.AutoSize = true;
		_ImporterMapper.Location = new Point(260, 93);
		_ImporterMapper.Margin = new Padding(2, 0, 2, 0);
		_ImporterMapper.Name = "_ImporterMapper";
		_ImporterMapper.Size = new Size(11, 12);
		_ImporterMapper.TabIndex = 27;
		_ImporterMapper.Text = "#";

		pageMapper.AutoSize = true;
		pageMapper.ForeColor = Color.Silver;
		pageMapper.Location = new Point(150, 25);
		pageMapper.Margin = new Padding(2, 0, 2, 0);
		pageMapper.Name = "pageMapper";
		pageMapper.Size = new Size(17, 12);
		pageMapper.TabIndex = 74;
		pageMapper.Text = "ms";

		m_CallbackMapper.BackColor = Color.Black;
		m_CallbackMapper.BorderStyle = BorderStyle.FixedSingle;
		m_CallbackMapper.ForeColor = Color.Silver;
		m_CallbackMapper.Location = new Point(82, 19);
		m_CallbackMapper.Margin = new Padding(2, 2, 2, 2);
		// Maximum 1,000,000 with the default Minimum 0, so a stored _WatcherPrototype must be
		// between 0 and 10,000,000,000.
		m_CallbackMapper.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
		m_CallbackMapper.Name = "m_CallbackMapper";
		m_CallbackMapper.Size = new Size(64, 21);
		m_CallbackMapper.TabIndex = 73;
		m_CallbackMapper.TextAlign = HorizontalAlignment.Right;
		m_CallbackMapper.Value = new decimal(new int[] { 100, 0, 0, 0 });

		m_HelperMapper.BackColor = Color.Black;
		m_HelperMapper.BorderStyle = BorderStyle.FixedSingle;
		m_HelperMapper.DecimalPlaces = 2;
		m_HelperMapper.Font = new Font("SimSun", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		m_HelperMapper.ForeColor = Color.Silver;
		m_HelperMapper.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
		m_HelperMapper.Location = new Point(185, 114);
		m_HelperMapper.Name = "m_HelperMapper";
		m_HelperMapper.Size = new Size(71, 21);
		m_HelperMapper.TabIndex = 24;
		m_HelperMapper.TextAlign = HorizontalAlignment.Right;
		m_HelperMapper.Value = new decimal(new int[] { 20, 0, 0, 0 });

		m_ConfigurationMapper.AutoSize = true;
		m_ConfigurationMapper.Location = new Point(40, 117);
		m_ConfigurationMapper.Margin = new Padding(2, 2, 2, 2);
		m_ConfigurationMapper.Name = "m_ConfigurationMapper";
		m_ConfigurationMapper.Size = new Size(143, 16);
		m_ConfigurationMapper.TabIndex = 23;
		m_ConfigurationMapper.Text = "Mode 3";
		m_ConfigurationMapper.UseVisualStyleBackColor = true;

		registryMapper.AutoSize = true;
		registryMapper.ForeColor = Color.Silver;
		registryMapper.Location = new Point(17, 22);
		registryMapper.Margin = new Padding(2, 0, 2, 0);
		registryMapper.Name = "registryMapper";
		registryMapper.Size = new Size(59, 12);
		registryMapper.TabIndex = 72;
		registryMapper.Text = "Cycle";

		broadcasterMapper.AutoSize = true;
		broadcasterMapper.Checked = true;
		broadcasterMapper.Location = new Point(40, 91);
		broadcasterMapper.Margin = new Padding(2, 2, 2, 2);
		broadcasterMapper.Name = "broadcasterMapper";
		broadcasterMapper.Size = new Size(143, 16);
		broadcasterMapper.TabIndex = 22;
		broadcasterMapper.TabStop = true;
		broadcasterMapper.Text = "Mode 2";
		broadcasterMapper.UseVisualStyleBackColor = true;

		workerMapper.BackColor = Color.Black;
		workerMapper.BorderStyle = BorderStyle.FixedSingle;
		// No Maximum is set, so the default 100 applies; CollectStub truncates the two decimal
		// places with an int cast.
		workerMapper.DecimalPlaces = 2;
		workerMapper.Font = new Font("SimSun", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		workerMapper.ForeColor = Color.Silver;
		workerMapper.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
		workerMapper.Location = new Point(185, 89);
		workerMapper.Name = "workerMapper";
		workerMapper.Size = new Size(71, 21);
		workerMapper.TabIndex = 21;
		workerMapper.TextAlign = HorizontalAlignment.Right;
		workerMapper.Value = new decimal(new int[] { 20, 0, 0, 0 });

		m_SpecificationMapper.PrintValue(Color.Gray);
		m_SpecificationMapper.Controls.Add(instanceMapper);
		m_SpecificationMapper.Controls.Add(_RequestMapper);
		m_SpecificationMapper.Controls.Add(m_ParamsMapper);
		m_SpecificationMapper.Controls.Add(m_StatusMapper);
		m_SpecificationMapper.Controls.Add(_ReaderMapper);
		m_SpecificationMapper.Controls.Add(methodMapper);
		m_SpecificationMapper.ForeColor = Color.Silver;
		m_SpecificationMapper.Location = new Point(2, 73);
		m_SpecificationMapper.Margin = new Padding(2, 2, 2, 2);
		m_SpecificationMapper.Name = "m_SpecificationMapper";
		m_SpecificationMapper.Padding = new Padding(2, 2, 2, 2);
		m_SpecificationMapper.Size = new Size(325, 76);
		m_SpecificationMapper.TabIndex = 64;
		m_SpecificationMapper.TabStop = false;
		m_SpecificationMapper.Text = "Repeat";

		instanceMapper.BackColor = Color.Black;
		instanceMapper.BorderStyle = BorderStyle.FixedSingle;
		instanceMapper.DecimalPlaces = 2;
		instanceMapper.ForeColor = Color.Silver;
		instanceMapper.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
		instanceMapper.Location = new Point(181, 46);
		instanceMapper.Margin = new Padding(2, 2, 2, 2);
		instanceMapper.Name = "instanceMapper";
		instanceMapper.Size = new Size(53, 21);
		instanceMapper.TabIndex = 70;
		instanceMapper.TextAlign = HorizontalAlignment.Right;
		instanceMapper.Enter += LogoutSerializer;
		instanceMapper.Leave += CancelSerializer;

		_RequestMapper.BackColor = Color.Black;
		_RequestMapper.BorderStyle = BorderStyle.FixedSingle;
		_RequestMapper.Font = new Font("SimSun", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		_RequestMapper.ForeColor = Color.Silver;
		_RequestMapper.Location = new Point(83, 46);
		// Range 1..1440 minutes, so a zero period can be stored only through Run once and
		// SetupSerializer.
		_RequestMapper.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
		_RequestMapper.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		_RequestMapper.Name = "_RequestMapper";
		_RequestMapper.Size = new Size(48, 21);
		_RequestMapper.TabIndex = 22;
		_RequestMapper.TextAlign = HorizontalAlignment.Right;
		_RequestMapper.Value = new decimal(new int[] { 1, 0, 0, 0 });
		_RequestMapper.Enter += CheckStub;
		_RequestMapper.Leave += FlushStub;

		m_ParamsMapper.AutoSize = true;
		m_ParamsMapper.Checked = true;
		m_ParamsMapper.Location = new Point(11, 48);
		m_ParamsMapper.Margin = new Padding(2, 2, 2, 2);
		m_ParamsMapper.Name = "m_ParamsMapper";
		m_ParamsMapper.Size = new Size(71, 16);
		m_ParamsMapper.TabIndex = 1;
		m_ParamsMapper.TabStop = true;
		m_ParamsMapper.Text = "Every";
		m_ParamsMapper.UseVisualStyleBackColor = true;
		// Both repeat radios write refPrototype on CheckedChanged; see SetupSerializer and
		// ManageSerializer.
		m_ParamsMapper.CheckedChanged += ManageSerializer;

		m_StatusMapper.AutoSize = true;
		m_StatusMapper.Location = new Point(11, 23);
		m_StatusMapper.Margin = new Padding(2, 2, 2, 2);
		m_StatusMapper.Name = "m_StatusMapper";
		m_StatusMapper.Size = new Size(101, 16);
		m_StatusMapper.TabIndex = 0;
		m_StatusMapper.Text = "Run once";
		m_StatusMapper.UseVisualStyleBackColor = true;
		m_StatusMapper.CheckedChanged += SetupSerializer;

		_ReaderMapper.AutoSize = true;
		_ReaderMapper.ForeColor = Color.Silver;
		_ReaderMapper.Location = new Point(233, 50);
		_ReaderMapper.Margin = new Padding(2, 0, 2, 0);
		_ReaderMapper.Name = "_ReaderMapper";
		_ReaderMapper.Size = new Size(89, 12);
		_ReaderMapper.TabIndex = 71;
		_ReaderMapper.Text = "(0 = no limit)";

		methodMapper.AutoSize = true;
		methodMapper.ForeColor = Color.Silver;
		methodMapper.Location = new Point(146, 50);
		methodMapper.Margin = new Padding(2, 0, 2, 0);
		methodMapper.Name = "methodMapper";
		methodMapper.Size = new Size(41, 12);
		methodMapper.TabIndex = 69;
		methodMapper.Text = "min";

		filterMapper.PrintValue(Color.Gray);
		filterMapper.Controls.Add(m_AdapterMapper);
		filterMapper.Controls.Add(_WriterMapper);
		filterMapper.Controls.Add(_InterceptorMapper);
		filterMapper.Controls.Add(_ProductMapper);
		filterMapper.Controls.Add(_ProducerMapper);
		filterMapper.Controls.Add(customerMapper);
		filterMapper.ForeColor = Color.Silver;
		filterMapper.Location = new Point(2, 9);
		filterMapper.Margin = new Padding(2, 2, 2, 2);
		filterMapper.Name = "filterMapper";
		filterMapper.Padding = new Padding(2, 2, 2, 2);
		filterMapper.Size = new Size(325, 59);
		filterMapper.TabIndex = 65;
		filterMapper.TabStop = false;
		filterMapper.Text = "Timeout";

		m_AdapterMapper.AutoSize = true;
		m_AdapterMapper.Location = new Point(229, 30);
		m_AdapterMapper.Margin = new Padding(2, 0, 2, 0);
		m_AdapterMapper.Name = "m_AdapterMapper";
		m_AdapterMapper.Size = new Size(17, 12);
		m_AdapterMapper.TabIndex = 26;
		m_AdapterMapper.Text = "d";

		_WriterMapper.AutoSize = true;
		_WriterMapper.Location = new Point(93, 30);
		_WriterMapper.Margin = new Padding(2, 0, 2, 0);
		_WriterMapper.Name = "_WriterMapper";
		_WriterMapper.Size = new Size(29, 12);
		_WriterMapper.TabIndex = 25;
		_WriterMapper.Text = "min";

		_InterceptorMapper.BackColor = Color.Black;
		_InterceptorMapper.BorderStyle = BorderStyle.FixedSingle;
		_InterceptorMapper.Font = new Font("SimSun", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		_InterceptorMapper.ForeColor = Color.Silver;
		_InterceptorMapper.Location = new Point(167, 25);
		// Range 1..1000 days, which is up to 1,440,000 minutes once DisableStub multiplies by
		// 1440.
		_InterceptorMapper.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
		_InterceptorMapper.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		_InterceptorMapper.Name = "_InterceptorMapper";
		_InterceptorMapper.Size = new Size(58, 21);
		_InterceptorMapper.TabIndex = 24;
		_InterceptorMapper.TextAlign = HorizontalAlignment.Right;
		_InterceptorMapper.Value = new decimal(new int[] { 1, 0, 0, 0 });
		_InterceptorMapper.Enter += ForgotStub;
		_InterceptorMapper.Leave += DisableStub;

		_ProductMapper.AutoSize = true;
		_ProductMapper.Location = new Point(148, 29);
		_ProductMapper.Margin = new Padding(2, 2, 2, 2);
		_ProductMapper.Name = "_ProductMapper";
		_ProductMapper.Size = new Size(14, 13);
		_ProductMapper.TabIndex = 23;
		_ProductMapper.UseVisualStyleBackColor = true;
		_ProductMapper.CheckedChanged += RevertStub;

		_ProducerMapper.AutoSize = true;
		_ProducerMapper.Checked = true;
		_ProducerMapper.Location = new Point(12, 29);
		_ProducerMapper.Margin = new Padding(2, 2, 2, 2);
		_ProducerMapper.Name = "_ProducerMapper";
		_ProducerMapper.Size = new Size(14, 13);
		_ProducerMapper.TabIndex = 22;
		_ProducerMapper.TabStop = true;
		_ProducerMapper.UseVisualStyleBackColor = true;
		_ProducerMapper.CheckedChanged += FindStub;

		customerMapper.BackColor = Color.Black;
		customerMapper.BorderStyle = BorderStyle.FixedSingle;
		customerMapper.Font = new Font("SimSun", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
		customerMapper.ForeColor = Color.Silver;
		customerMapper.Location = new Point(31, 25);
		// Range 1..1440 minutes, matching the 1440 limit OrderStub uses to choose between the
		// minutes box and the days box.
		customerMapper.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
		customerMapper.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		customerMapper.Name = "customerMapper";
		customerMapper.Size = new Size(58, 21);
		customerMapper.TabIndex = 21;
		customerMapper.TextAlign = HorizontalAlignment.Right;
		customerMapper.Value = new decimal(new int[] { 1, 0, 0, 0 });
		customerMapper.Enter += CountStub;
		customerMapper.Leave += RateStub;

		exporterMapper.BackColor = Color.Black;
		exporterMapper.BorderStyle = BorderStyle.None;
		exporterMapper.Dock = DockStyle.Fill;
		exporterMapper.Font = new Font("Consolas", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
		exporterMapper.ForeColor = Color.Silver;
		exporterMapper.Location = new Point(1, 1);
		exporterMapper.Margin = new Padding(0);
		exporterMapper.MaxLength = 100000;
		exporterMapper.Name = "exporterMapper";
		exporterMapper.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
		exporterMapper.Size = new Size(741, 554);
		exporterMapper.TabIndex = 71;
		exporterMapper.Text = "";
		exporterMapper.WordWrap = false;
		// Each caret move looks up help for the word at the caret, and leaving the box stores the
		// script text.
		exporterMapper.SelectionChanged += SelectStub;
		exporterMapper.TextChanged += CustomizeSerializer;
		exporterMapper.Leave += ViewSerializer;

		_CollectionMapper.Controls.Add(m_AttrMapper);
		_CollectionMapper.Dock = DockStyle.Top;
		_CollectionMapper.Location = new Point(8, 0);
		_CollectionMapper.Margin = new Padding(2, 2, 2, 2);
		_CollectionMapper.Name = "_CollectionMapper";
		_CollectionMapper.Size = new Size(743, 25);
		_CollectionMapper.TabIndex = 0;

		m_AttrMapper.AutoSize = true;
		m_AttrMapper.ForeColor = Color.Silver;
		m_AttrMapper.Location = new Point(-1, 8);
		m_AttrMapper.Margin = new Padding(2, 0, 2, 0);
		m_AttrMapper.Name = "m_AttrMapper";
		m_AttrMapper.Size = new Size(53, 12);
		m_AttrMapper.TabIndex = 54;
		m_AttrMapper.Text = "Script";

		_InvocationMapper.BackColor = Color.Black;
		_InvocationMapper.BorderStyle = BorderStyle.None;
		_InvocationMapper.Dock = DockStyle.Fill;
		_InvocationMapper.Font = new Font("Consolas", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
		_InvocationMapper.ForeColor = SystemColors.HighlightText;
		_InvocationMapper.Location = new Point(1, 0);
		_InvocationMapper.Margin = new Padding(0);
		_InvocationMapper.MaxLength = 10000;
		_InvocationMapper.Name = "_InvocationMapper";
		// Read-only, and filled only by ComputeStub.
		_InvocationMapper.ReadOnly = true;
		_InvocationMapper.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
		_InvocationMapper.Size = new Size(741, 89);
		_InvocationMapper.TabIndex = 75;
		_InvocationMapper.Text = "";

		m_ServiceMapper.BackColor = Color.Gray;
		m_ServiceMapper.Controls.Add(_InvocationMapper);
		m_ServiceMapper.Dock = DockStyle.Bottom;
		m_ServiceMapper.Location = new Point(8, 581);
		m_ServiceMapper.Margin = new Padding(2, 2, 2, 2);
		m_ServiceMapper.Name = "m_ServiceMapper";
		m_ServiceMapper.Padding = new Padding(1, 0, 1, 1);
		m_ServiceMapper.Size = new Size(743, 90);
		m_ServiceMapper.TabIndex = 84;

		regMapper.BackColor = Color.Gray;
		regMapper.Controls.Add(exporterMapper);
		regMapper.Dock = DockStyle.Fill;
		regMapper.Location = new Point(8, 25);
		regMapper.Margin = new Padding(0);
		regMapper.Name = "regMapper";
		regMapper.Padding = new Padding(1);
		regMapper.Size = new Size(743, 556);
		regMapper.TabIndex = 85;

		proxyMapper.Controls.Add(m_ComparatorMapper);
		proxyMapper.Controls.Add(m_StrategyMapper);
		proxyMapper.Controls.Add(facadeMapper);
		proxyMapper.Dock = DockStyle.Right;
		proxyMapper.Location = new Point(751, 0);
		proxyMapper.Margin = new Padding(2, 2, 2, 2);
		proxyMapper.Name = "proxyMapper";
		proxyMapper.Size = new Size(338, 671);
		proxyMapper.TabIndex = 86;

		m_ComparatorMapper.Controls.Add(objectMapper);
		m_ComparatorMapper.Dock = DockStyle.Fill;
		m_ComparatorMapper.Location = new Point(0, 0);
		m_ComparatorMapper.Margin = new Padding(2, 2, 2, 2);
		m_ComparatorMapper.Name = "m_ComparatorMapper";
		m_ComparatorMapper.Padding = new Padding(8, 0, 8, 0);
		m_ComparatorMapper.Size = new Size(338, 310);
		m_ComparatorMapper.TabIndex = 73;

		_VisitorDescriptor.AutoSize = true;
		_VisitorDescriptor.FlatStyle = FlatStyle.Flat;
		_VisitorDescriptor.ForeColor = Color.Silver;
		_VisitorDescriptor.Location = new Point(133, 14);
		_VisitorDescriptor.Margin = new Padding(2, 0, 2, 0);
		_VisitorDescriptor.Name = "_VisitorDescriptor";
		_VisitorDescriptor.Size = new Size(35, 12);
		_VisitorDescriptor.TabIndex = 77;
		_VisitorDescriptor.Text = "Memo";
		_VisitorDescriptor.TextAlign = ContentAlignment.MiddleCenter;

		m_ListenerDescriptor.Controls.Add(m_InterpreterDescriptor);
		m_ListenerDescriptor.Controls.Add(_VisitorDescriptor);
		m_ListenerDescriptor.Controls.Add(m_IndexerMapper);
		m_ListenerDescriptor.Controls.Add(_TokenizerMapper);
		m_ListenerDescriptor.Controls.Add(_GlobalMapper);
		m_ListenerDescriptor.Dock = DockStyle.Bottom;
		m_ListenerDescriptor.Location = new Point(8, 671);
		m_ListenerDescriptor.Margin = new Padding(2, 2, 2, 2);
		m_ListenerDescriptor.Name = "m_ListenerDescriptor";
		m_ListenerDescriptor.Size = new Size(1081, 41);
		m_ListenerDescriptor.TabIndex = 81;

		m_InterpreterDescriptor.BackColor = Color.Black;
		m_InterpreterDescriptor.BorderStyle = BorderStyle.FixedSingle;
		m_InterpreterDescriptor.ForeColor = Color.Silver;
		m_InterpreterDescriptor.Location = new Point(170, 10);
		m_InterpreterDescriptor.Margin = new Padding(2, 2, 2, 2);
		m_InterpreterDescriptor.MaxLength = 10000;
		m_InterpreterDescriptor.Name = "m_InterpreterDescriptor";
		m_InterpreterDescriptor.Size = new Size(348, 21);
		m_InterpreterDescriptor.TabIndex = 79;

		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		AutoSize = true;
		BackColor = Color.Black;
		CancelButton = m_IndexerMapper;
		ClientSize = new Size(1089, 712);
		Controls.Add(regMapper);
		Controls.Add(m_ServiceMapper);
		Controls.Add(_CollectionMapper);
		Controls.Add(proxyMapper);
		Controls.Add(m_ListenerDescriptor);
		Margin = new Padding(2, 2, 2, 2);
		MinimizeBox = false;
		Name = "RecordMapper";
		Padding = new Padding(8, 0, 0, 0);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Test Definition";
		FormClosing += NewSerializer;
		// Load runs OrderStub when the form is first shown, so _DefinitionMapper must already be
		// set by then.
		Load += OrderStub;
		objectMapper.Panel1.ResumeLayout(false);
		objectMapper.Panel2.ResumeLayout(false);
		((ISupportInitialize) objectMapper).EndInit();
		objectMapper.ResumeLayout(false);
		((ISupportInitialize) dispatcherMapper).EndInit();
		m_SchemaMapper.ResumeLayout(false);
		m_SchemaMapper.PerformLayout();
		((ISupportInitialize) serverMapper).EndInit();
		_BaseMapper.ResumeLayout(false);
		_BaseMapper.PerformLayout();
		m_StrategyMapper.ResumeLayout(false);
		facadeMapper.ResumeLayout(false);
		_ProcessMapper.ResumeLayout(false);
		_ProcessMapper.PerformLayout();
		((ISupportInitialize) m_ProcMapper).EndInit();
		((ISupportInitialize) accountMapper).EndInit();
		((ISupportInitialize) m_CallbackMapper).EndInit();
		((ISupportInitialize) m_HelperMapper).EndInit();
		((ISupportInitialize) workerMapper).EndInit();
		m_SpecificationMapper.ResumeLayout(false);
		m_SpecificationMapper.PerformLayout();
		((ISupportInitialize) instanceMapper).EndInit();
		((ISupportInitialize) _RequestMapper).EndInit();
		filterMapper.ResumeLayout(false);
		filterMapper.PerformLayout();
		((ISupportInitialize) _InterceptorMapper).EndInit();
		((ISupportInitialize) customerMapper).EndInit();
		_CollectionMapper.ResumeLayout(false);
		_CollectionMapper.PerformLayout();
		m_ServiceMapper.ResumeLayout(false);
		regMapper.ResumeLayout(false);
		proxyMapper.ResumeLayout(false);
		m_ComparatorMapper.ResumeLayout(false);
		m_ListenerDescriptor.ResumeLayout(false);
		m_ListenerDescriptor.PerformLayout();
		ResumeLayout(false);
	}
}
