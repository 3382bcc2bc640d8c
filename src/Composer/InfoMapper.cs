/*
 * A WinForms dialog that edits one ReaderPrototype record in place, and the caller must assign it
 * to _ReponseMapper before the form loads. FormLoad copies the record into the name box, fragment
 * editor, period grid, overlay grid and loop controls. Leave, CellEndEdit, CheckedChanged and
 * button handlers then write each edit straight back into that record. SaveClick validates it,
 * derives extra fields through CollectionListenerConfig, ResolverListenerConsumer and
 * HelperMapperResolver, and serializes it with MessageBridgeManager. It sends the bytes through
 * ObserverError.InsertAttribute, and only on a zero status byte does it store the record in
 * IndexerParam._TokenizerParam and close.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Shared;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Composer
{
  /// <summary>
  /// Layout, column names and event wiring all come from InitializeComponent, and the handlers find
  /// grid cells by the column Name strings set there.
  /// </summary>
  internal class InfoMapper : Form
  {
    /// <summary>
    /// The dialog works on this object itself rather than a copy, so edits land in it as they
    /// happen, before any save.
    /// </summary>
    internal ReaderPrototype _ReponseMapper;
    /// <summary>
    /// Holds the name at load time, so SaveClick's duplicate check skips the entry this record came
    /// from.
    /// </summary>
    private string originalName;
    private Panel bottomPanel;
    internal Button merchantMapper;
    private Button saveButton;
    private Button templateButton;
    private Panel usedPanel;
    private Panel usedTitlePanel;
    private Label usedLabel;
    private Button addButton;
    private Button clearButton;
    private Button removeButton;
    private DataGridView periodGrid;
    private Panel loopPanel;
    private BaseList loopGroup;
    private Label timesLabel;
    private Label minutesLabel;
    /// <summary>
    /// Holds the loop count, from 1 to 1000, which is stored in _ModelPrototype multiplied by 1440.
    /// </summary>
    internal NumericUpDown m_AttributeMapper;
    private RadioButton timesRadio;
    private RadioButton minutesRadio;
    /// <summary>
    /// Holds the loop length in minutes, from 1 to 1440, which is stored in _ModelPrototype as is.
    /// </summary>
    internal NumericUpDown m_ValueMapper;
    private RichTextBox fragmentTextBox;
    private Panel topPanel;
    private RichTextBox previewTextBox;
    internal DataGridView _RulesMapper;
    private Label nameLabel;
    internal TextBox setterMapper;
    private Panel leftPanel;
    private Panel overlayTitlePanel;
    private Label overlayLabel;
    private Panel rightPanel;
    private Panel fragmentTitlePanel;
    private Label fragmentLabel;
    private Panel periodButtonPanel;
    private Panel previewPanel;
    private Panel editorPanel;
    private Label stateLabel;
    private DataGridViewTextBoxColumn sccImageColumn;
    private DataGridViewTextBoxColumn imageIndexColumn;
    private DataGridViewTextBoxColumn indexColumn;
    private DataGridViewTextBoxColumn srcImageColumn;
    private DataGridViewTextBoxColumn startTimeColumn;
    private DataGridViewTextBoxColumn endTimeColumn;
    private Panel fragmentPanel;
    private DataGridViewTextBoxColumn threadNameColumn;
    private DataGridViewTextBoxColumn exDaysColumn;
    private IContainer components;

    internal InfoMapper() => this.InitializeComponent();

    private void FormLoad(object sender, EventArgs e)
    {
      // Kept before any edit, because SaveClick overwrites m_InstancePrototype with the text box
      // value.
      this.originalName = this._ReponseMapper.m_InstancePrototype;
      this.FillPeriods(this._ReponseMapper.m_ProcessPrototype);
      this.fragmentTextBox.Text = this._ReponseMapper.m_MethodPrototype;
      this.setterMapper.Text = this._ReponseMapper.m_InstancePrototype;
      // An empty name means a new record, so the name can be typed. An existing record's name is
      // locked, which keeps the replace-by-name step in SaveClick pointed at the same entry.
      if (this._ReponseMapper.m_InstancePrototype == "")
      {
        this.setterMapper.Enabled = true;
        this.stateLabel.Text = "编辑";
      }
      else
      {
        this.setterMapper.Enabled = false;
        this.stateLabel.Text = "查看";
      }
      this._RulesMapper.Rows.Clear();
      // Always creates 16 blank rows, and the loop below indexes them directly, so _RegPrototype
      // can hold at most 16 entries here.
      this._RulesMapper.Rows.Add(16);
      for (int index = 0; index < this._ReponseMapper._RegPrototype.Count; ++index)
      {
        this._RulesMapper.Rows[index].Cells["threadName"].Value = this._ReponseMapper._RegPrototype[index].m_BroadcasterPrototype;
        // double.MaxValue marks a second column with no value, and it is shown as an empty cell;
        // OverlayLeave turns empty cells back into double.MaxValue.
        if (this._ReponseMapper._RegPrototype[index].workerPrototype == double.MaxValue)
          this._RulesMapper.Rows[index].Cells["ExDays"].Value = "";
        else
          this._RulesMapper.Rows[index].Cells["ExDays"].Value = this._ReponseMapper._RegPrototype[index].workerPrototype.ToString();
      }
      // _ModelPrototype below 1440 is minutes; otherwise it is a count times 1440. For example, 30
      // loads as 30 minutes, and 4320 loads as a count of 3. NumericUpDown throws if the value
      // falls outside its Minimum and Maximum, so 0 would fail here.
      if (this._ReponseMapper._ModelPrototype < 1440f)
      {
        this.minutesRadio.Checked = true;
        this.m_ValueMapper.Value = (Decimal) this._ReponseMapper._ModelPrototype;
      }
      else
      {
        this.m_AttributeMapper.Value = (Decimal) (this._ReponseMapper._ModelPrototype / 1440f);
        this.timesRadio.Checked = true;
      }
    }

    /// <summary>
    /// Rebuilds the period grid from the list. The hidden SccImage column stores each row's list
    /// index, and PeriodCellEndEdit uses it to find the matching ImporterPrototype.
    /// </summary>
    private void FillPeriods(List<ImporterPrototype> periods)
    {
      this.periodGrid.Rows.Clear();
      for (int index1 = 0; index1 < periods.Count; ++index1)
      {
        int index2 = this.periodGrid.Rows.Add();
        this.periodGrid.Rows[index2].Cells["SccImage"].Value = index1;
        this.periodGrid.Rows[index2].Cells["imageIndex"].Value = periods[index1].pagePrototype;
        this.periodGrid.Rows[index2].Cells["indexSrc"].Value = periods[index1]._CallbackPrototype;
        this.periodGrid.Rows[index2].Cells["srcImage"].Value = periods[index1].m_HelperPrototype;
        this.periodGrid.Rows[index2].Cells["StartTime"].Value = AdapterContainer.SearchCode(periods[index1].configurationPrototype);
        this.periodGrid.Rows[index2].Cells["EndTime"].Value = AdapterContainer.SearchCode(periods[index1].registryPrototype);
      }
    }

    private void AddPeriodClick(object sender, EventArgs e)
    {
      // The dialog reports its picks through the static annotationListener, read after ShowDialog
      // returns; an empty list adds nothing.
      new SingletonListener().ShowDialog();
      if (SingletonListener.annotationListener.Count == 0)
        return;
      this._ReponseMapper.m_ProcessPrototype.AddRange((IEnumerable<ImporterPrototype>) SingletonListener.annotationListener);
      this.FillPeriods(this._ReponseMapper.m_ProcessPrototype);
    }

    private void RemovePeriodClick(object sender, EventArgs e)
    {
      if (this.periodGrid.SelectedRows.Count <= 0)
      {
        MessageBox.Show("先选定要移除的行");
      }
      else
      {
        // MultiSelect is off and the columns are not sortable, so the grid row index equals the
        // list index, and both lists lose the same entry. The refill then renumbers SccImage.
        int index = this.periodGrid.SelectedRows[0].Index;
        this.periodGrid.Rows.RemoveAt(index);
        this._ReponseMapper.m_ProcessPrototype.RemoveAt(index);
        this.FillPeriods(this._ReponseMapper.m_ProcessPrototype);
      }
    }

    private void ClearPeriodsClick(object sender, EventArgs e)
    {
      this.periodGrid.Rows.Clear();
      this._ReponseMapper.m_ProcessPrototype.RemoveRange(0, this._ReponseMapper.m_ProcessPrototype.Count);
    }

    private void CancelClick(object sender, EventArgs e) => this.Close();

    /// <summary>
    /// The checks run in order: name, at least one period, no overlap, fragment text, overlay rows,
    /// unique name. Only then is the record built, sent and stored, and each failed check shows a
    /// message and leaves the dialog open.
    /// </summary>
    private void SaveClick(object sender, EventArgs e)
    {
      if (this.setterMapper.Text.Trim() == "")
      {
        MessageBox.Show("名称不能为空");
      }
      else if (this._ReponseMapper.m_ProcessPrototype.Count <= 0)
      {
        MessageBox.Show("还没有添加时段");
      }
      else
      {
        for (int index1 = 0; index1 < this._ReponseMapper.m_ProcessPrototype.Count; ++index1)
        {
          for (int index2 = 0; index2 < this._ReponseMapper.m_ProcessPrototype.Count; ++index2)
          {
            // Two periods overlap when each starts before the other ends. For example, 8:00–9:00
            // and 9:00–10:00 pass, because 9:00 > 9:00 is false. Comparing a period with itself is
            // excluded by index1 != index2.
            if (this._ReponseMapper.m_ProcessPrototype[index1].registryPrototype > this._ReponseMapper.m_ProcessPrototype[index2].configurationPrototype && this._ReponseMapper.m_ProcessPrototype[index1].configurationPrototype < this._ReponseMapper.m_ProcessPrototype[index2].registryPrototype && index1 != index2)
            {
              MessageBox.Show("闪屏循环时添加的时段不能重叠");
              return;
            }
          }
        }
        // This reads the record, not the text box; the box reaches the record only through
        // FragmentLeave or ChooseTemplateClick.
        if (string.IsNullOrEmpty(this._ReponseMapper.m_MethodPrototype))
        {
          MessageBox.Show("提示信息不能为空");
        }
        else
        {
          // Walks backwards so RemoveAt does not shift entries not yet visited. Rows with both
          // values empty are dropped, while a row with only one filled stops the save. The number
          // in the message is the zero-based list index.
          for (int index = this._ReponseMapper._RegPrototype.Count - 1; index >= 0; --index)
          {
            if (string.IsNullOrEmpty(this._ReponseMapper._RegPrototype[index].m_BroadcasterPrototype) && this._ReponseMapper._RegPrototype[index].workerPrototype == double.MaxValue)
              this._ReponseMapper._RegPrototype.RemoveAt(index);
            else if (string.IsNullOrEmpty(this._ReponseMapper._RegPrototype[index].m_BroadcasterPrototype))
            {
              MessageBox.Show("第" + index.ToString() + "行是空的，请删除");
              return;
            }
            else if (this._ReponseMapper._RegPrototype[index].workerPrototype == double.MaxValue)
            {
              MessageBox.Show("第" + index.ToString() + "\r\n\r\n此项的叠加方式不正确");
              return;
            }
          }
          this._ReponseMapper.m_InstancePrototype = this.setterMapper.Text;
          for (int index = 0; index < IndexerParam._TokenizerParam.Count; ++index)
          {
            // Another entry with the new name blocks the save, unless that entry carries the name
            // this record had when the dialog opened.
            if (IndexerParam._TokenizerParam[index].m_InstancePrototype != this.originalName && IndexerParam._TokenizerParam[index].m_InstancePrototype == this._ReponseMapper.m_InstancePrototype)
            {
              MessageBox.Show("名称不能重复");
              return;
            }
          }
          // Joins every overlay row's name and numeric value with fixed separators. The same
          // string is passed to CheckTemplate and stored in testsValue.
          string str1 = "";
          for (int index = 0; index < this._ReponseMapper._RegPrototype.Count; ++index)
          {
            string str2 = this._ReponseMapper._RegPrototype[index].m_BroadcasterPrototype;
            string str3 = "\", threadName = \"";
            string str4 = "\", threadName = \"";
            string str5 = this._ReponseMapper._RegPrototype[index].workerPrototype.ToString();
            string str6 = "\", threadName = \"";
            str1 = str1 + str2 + "\"" + str3 + "\"" + str4 + "\"" + str5 + "\"" + str6 + "\"";
          }
          str1 += "</Root>";
          str1 += "</Root>";
          ManagerListenerConsumer listenerConsumer = CollectionListenerConfig.CheckTemplate(this._ReponseMapper.m_MethodPrototype, "暂停时播放", str1);
          // A non-zero _TokenValue means the fragment was rejected, and m_InitializerValue carries
          // the message shown.
          if (listenerConsumer._TokenValue != 0)
          {
            MessageBox.Show("生成片段失败:\r\n\r\n" + listenerConsumer.m_InitializerValue);
          }
          else
          {
            // Combines the record's fields, static values from CollectionListenerConfig, and the
            // fields StopCode derives from the consumer's _RecordValue.
            UtilsPropertyWrapper helper = new UtilsPropertyWrapper();
            helper._DefinitionValue = this._ReponseMapper.m_InstancePrototype;
            helper._EventValue = "暂停时播放";
            helper.testsValue = str1;
            helper._BaseValue = this._ReponseMapper.m_MethodPrototype;
            helper.globalValue = "DirectPlay";
            helper.strategyValue = CollectionListenerConfig.interpreterError;
            helper.m_AuthenticationValue = CollectionListenerConfig._ContextError;
            helper._ExceptionValue = CollectionListenerConfig.m_ManagerError;
            helper.facadeValue = CollectionListenerConfig.issuerError;
            helper.m_ConnectionValue = listenerConsumer._RecordValue;
            helper.m_IndexerValue = CollectionListenerConfig.m_BridgeError;
            BaseAttribute baseAttribute = ResolverListenerConsumer.StopCode(helper.m_ConnectionValue);
            helper._SpecificationValue = baseAttribute._StrategyAttribute;
            helper.m_RequestValue = baseAttribute.connectionAttribute;
            helper._ParamsValue = baseAttribute.m_AuthenticationAttribute;
            helper._AdapterValue = baseAttribute.facadeAttribute;
            helper.m_FilterValue = baseAttribute.m_ServerAttribute;
            helper.testValue = baseAttribute._SpecificationAttribute;
            helper.m_StatusValue = baseAttribute.m_ExceptionAttribute;
            helper.writerValue = baseAttribute._RequestAttribute;
            helper._OrderValue = baseAttribute.paramsAttribute;
            this._ReponseMapper.m_AttrPrototype = MessageBridgeManager.VisitIdentifier(helper.m_AuthenticationValue);
            this._ReponseMapper.advisorPrototype = HelperMapperResolver.ResolveError(helper);
            this._ReponseMapper._AccountPrototype = new List<ProxyPrototype>();
            // Adds one ProxyPrototype per writerValue entry. Its template is found by name through
            // SetupDic into mapperError, so every name must resolve to a valid index.
            for (int index = 0; index < helper.writerValue.Length; ++index)
            {
              ProxyPrototype proxyPrototype = new ProxyPrototype();
              proxyPrototype.m_ComparatorPrototype = helper.writerValue[index]._ProductValue;
              proxyPrototype._FieldPrototype = HelperMapperResolver.ResolveError(CollectionListenerConfig.mapperError[RequestMappingMapper.SetupDic(proxyPrototype.m_ComparatorPrototype)]);
              this._ReponseMapper._AccountPrototype.Add(proxyPrototype);
            }
            // The timestamp is set before serializing, so it is part of the sent bytes.
            this._ReponseMapper.messagePrototype = DateTime.Now;
            byte[] buffer = MessageBridgeManager.CustomizeIdentifier(this._ReponseMapper);
            byte[] numArray1;
            try
            {
              // A thrown exception shows its message and abandons the save; the in-memory record
              // keeps the derived fields already assigned.
              numArray1 = ObserverError.InsertAttribute(buffer, true, 103);
            }
            catch (Exception ex)
            {
              MessageBox.Show(ex.Message);
              return;
            }
            // Byte 1 of the reply is a status, where non-zero is an error. The error text starts
            // at byte 2 and is decoded as UTF-16, so the reply must be at least 2 bytes long.
            if (numArray1[1] != (byte) 0)
            {
              MessageBox.Show(Encoding.Unicode.GetString(numArray1, 2, numArray1.Length - 2));
            }
            else
            {
              int index;
              // A linear search by name, so the list is replaced in place when the name exists and
              // appended otherwise. This keeps one entry per name.
              for (index = 0; index < IndexerParam._TokenizerParam.Count && IndexerParam._TokenizerParam[index].m_InstancePrototype != this._ReponseMapper.m_InstancePrototype; ++index)
                ;
              if (index < IndexerParam._TokenizerParam.Count)
                IndexerParam._TokenizerParam[index] = this._ReponseMapper;
              else
                IndexerParam._TokenizerParam.Add(this._ReponseMapper);
              IndexerParam.InitRule().ForgotParam();
              this.Close();
            }
          }
        }
      }
    }

    /// <summary>
    /// The first column is not checked. A non-empty second-column value that fails PostCode only
    /// raises a warning and stays in the cell; OverlayLeave later stores it as double.MaxValue.
    /// </summary>
    private void OverlayCellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      string s = (string) this._RulesMapper.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
      if (e.ColumnIndex == 0 || string.IsNullOrEmpty(s) || AdapterContainer.PostCode(s))
        return;
      MessageBox.Show("时间格式不正确");
    }

    /// <summary>
    /// Collects the word around the caret. It walks left, then right, stopping at any character for
    /// which SetupAttribute is true. If that holds for a space, a caret between c and d in "ab cd"
    /// yields "cd". The first template whose _DefinitionValue matches, ignoring case, is previewed.
    /// </summary>
    private void FragmentSelectionChanged(object sender, EventArgs e)
    {
      string str1 = "";
      string str2 = "";
      int selectionStart = this.fragmentTextBox.SelectionStart;
      for (int index = selectionStart; index >= 1; --index)
      {
        string str3 = this.fragmentTextBox.Text.Substring(index - 1, 1);
        if (CollectionListenerConfig.SetupAttribute(str3))
          break;
        str1 = str3 + str1;
      }
      int length = this.fragmentTextBox.Text.Length;
      if (length > 0)
      {
        for (int index = selectionStart; index < length; ++index)
        {
          string str4 = this.fragmentTextBox.Text.Substring(index, 1);
          if (CollectionListenerConfig.SetupAttribute(str4))
            break;
          str2 += str4;
        }
      }
      string str = str1 + str2;
      if (!(str != ""))
        return;
      for (int index = 0; index < CollectionListenerConfig.mapperError.Length; ++index)
      {
        if (CollectionListenerConfig.mapperError[index]._DefinitionValue.ToUpper() == str.ToUpper())
        {
          this.ShowTemplatePreview(index);
          break;
        }
      }
    }

    /// <summary>
    /// Builds read-only preview text from the template's entries. If m_AuthenticationValue is null,
    /// the preview keeps its previous text.
    /// </summary>
    private void ShowTemplatePreview(int templateIndex)
    {
      if (CollectionListenerConfig.mapperError[templateIndex].m_AuthenticationValue == null)
        return;
      string str = "";
      WorkerMapperResolver[] authenticationValue = CollectionListenerConfig.mapperError[templateIndex].m_AuthenticationValue;
      str = "<Root ImageFolder = \"" + CollectionListenerConfig.mapperError[templateIndex].m_SchemaValue + "\" \r\n";
      str = str + "      ExDays = \"" + CollectionListenerConfig.mapperError[templateIndex]._DefinitionValue + "\">\r\n";
      for (int index = 0; index < authenticationValue.Length; ++index)
        str = str + authenticationValue[index]._CollectionValue + (index == authenticationValue.Length - 1 ? "" : ",");
      str += "\"\r\n";
      str += "      ShowImageTime = \"999999999\" >\r\n";
      for (int index = 0; index < authenticationValue.Length; ++index)
        str = str + "        <ImageInfo viewSize = \"" + authenticationValue[index]._ModelValue + "\" imageName = \"" + authenticationValue[index]._CollectionValue + "\" effect=\"" + authenticationValue[index]._InvocationValue + "\"></ImageInfo>\r\n" + AdapterContainer.PublishCode(authenticationValue[index].m_ReaderValue);
      str = str + "</Root>" + CollectionListenerConfig.mapperError[templateIndex].m_PolicyValue;
      this.previewTextBox.Text = str;
    }

    private void ChooseTemplateClick(object sender, EventArgs e)
    {
      // The static value is set before the dialog opens, and the chosen name is read from a static
      // field afterwards; an empty name means nothing was picked.
      FactoryVisitorDef._CustomerReponse = 4;
      new FactoryVisitorDef().ShowDialog();
      string templateName = FactoryVisitorDef.m_DispatcherReponse;
      if (templateName == "")
        return;
      int num = RequestMappingMapper.SetupDic(templateName);
      this.setterMapper.Text = templateName;
      this.fragmentTextBox.Text = CollectionListenerConfig.mapperError[num]._BaseValue;
      List<MockBridgeManager> bridgeManagerList = CollectionListenerConfig.IncludeAttribute(CollectionListenerConfig.mapperError[num].testsValue);
      List<ProcessIssuerComp> processIssuerCompList = new List<ProcessIssuerComp>();
      this._RulesMapper.Rows.Clear();
      this._RulesMapper.Rows.Add(16);
      // Every overlay row taken from the template gets double.MaxValue, so SaveClick refuses it
      // until its second column is filled.
      for (int index = 0; index < bridgeManagerList.Count; ++index)
      {
        this._RulesMapper.Rows[index].Cells["threadName"].Value = bridgeManagerList[index].m_ConfigError;
        this._RulesMapper.Rows[index].Cells["ExDays"].Value = "";
        ProcessIssuerComp processIssuerComp = new ProcessIssuerComp();
        processIssuerComp.m_BroadcasterPrototype = bridgeManagerList[index].m_ConfigError;
        processIssuerComp.workerPrototype = double.MaxValue;
        processIssuerCompList.Add(processIssuerComp);
      }
      // Writes to the record now instead of waiting for the Leave events, because the text box and
      // grid were changed in code.
      this._ReponseMapper.m_MethodPrototype = this.fragmentTextBox.Text;
      this._ReponseMapper._RegPrototype = processIssuerCompList;
    }

    /// <summary>
    /// Stores minutes unchanged, so 45 in the box becomes 45.
    /// </summary>
    private void MinutesLeave(object sender, EventArgs e) => this._ReponseMapper._ModelPrototype = (float) this.m_ValueMapper.Value;

    private void MinutesEnter(object sender, EventArgs e) => this.minutesRadio.Checked = true;

    private void TimesEnter(object sender, EventArgs e) => this.timesRadio.Checked = true;

    /// <summary>
    /// An empty box keeps focus on itself until filled. Otherwise the count is stored times 1440,
    /// so 3 becomes 4320.
    /// </summary>
    private void TimesLeave(object sender, EventArgs e)
    {
      if (this.m_AttributeMapper.Text == "")
      {
        MessageBox.Show("循环次数不能为空");
        this.m_AttributeMapper.Focus();
      }
      else
        this._ReponseMapper._ModelPrototype = (float) this.m_AttributeMapper.Value * 1440f;
    }

    /// <summary>
    /// Each radio handler writes its own box's value whenever its checked state changes, but skips
    /// an empty box.
    /// </summary>
    private void MinutesCheckedChanged(object sender, EventArgs e)
    {
      if (!(this.m_ValueMapper.Text == ""))
        this._ReponseMapper._ModelPrototype = (float) this.m_ValueMapper.Value;
    }

    private void TimesCheckedChanged(object sender, EventArgs e)
    {
      if (!(this.m_AttributeMapper.Text == ""))
        this._ReponseMapper._ModelPrototype = (float) this.m_AttributeMapper.Value * 1440f;
    }

    /// <summary>
    /// An invalid time keeps the cell selected and leaves the list untouched. A valid one is parsed
    /// into the start or end of the entry found through SccImage.
    /// </summary>
    private void PeriodCellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      string s = (string) this.periodGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
      if (!AdapterContainer.ReadCode(s))
      {
        MessageBox.Show("时间格式不正确，请重填");
        this.periodGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
      }
      else
      {
        int index = (int) this.periodGrid.Rows[e.RowIndex].Cells["SccImage"].Value;
        ImporterPrototype importerPrototype = this._ReponseMapper.m_ProcessPrototype[index];
        if (this.periodGrid.Columns[e.ColumnIndex].Name == "StartTime")
          importerPrototype.configurationPrototype = DateTime.Parse(s);
        if (this.periodGrid.Columns[e.ColumnIndex].Name == "EndTime")
          importerPrototype.registryPrototype = DateTime.Parse(s);
        // Writing the item back keeps the change whether ImporterPrototype is a class or a struct.
        this._ReponseMapper.m_ProcessPrototype[index] = importerPrototype;
      }
    }

    private void InfoFormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void FragmentTextChanged(object sender, EventArgs e)
    {
    }

    private void FragmentLeave(object sender, EventArgs e) => this._ReponseMapper.m_MethodPrototype = this.fragmentTextBox.Text;

    /// <summary>
    /// EndEdit commits a cell still being edited so its value is read. Then the whole list is
    /// rebuilt from all grid rows, blank ones included, which SaveClick drops.
    /// </summary>
    private void OverlayLeave(object sender, EventArgs e)
    {
      this._RulesMapper.EndEdit();
      List<ProcessIssuerComp> processIssuerCompList = new List<ProcessIssuerComp>();
      for (int index = 0; index < this._RulesMapper.Rows.Count; ++index)
      {
        ProcessIssuerComp processIssuerComp = new ProcessIssuerComp();
        processIssuerComp.m_BroadcasterPrototype = (string) this._RulesMapper.Rows[index].Cells["threadName"].Value;
        string s = (string) this._RulesMapper.Rows[index].Cells["ExDays"].Value;
        // Empty or invalid values become double.MaxValue, the same marker FormLoad shows as an
        // empty cell.
        if (!string.IsNullOrEmpty(s) && AdapterContainer.PostCode(s))
          processIssuerComp.workerPrototype = double.Parse(s);
        else
          processIssuerComp.workerPrototype = double.MaxValue;
        processIssuerCompList.Add(processIssuerComp);
      }
      this._ReponseMapper._RegPrototype = processIssuerCompList;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. merchantMapper is the form's CancelButton, so Esc clicks it and CancelClick
    /// closes the form. minutesRadio starts checked, and both NumericUpDowns start at 1.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (InfoMapper));
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      this.bottomPanel = new Panel();
      this.merchantMapper = new Button();
      this.saveButton = new Button();
      this.templateButton = new Button();
      this.usedPanel = new Panel();
      this.periodGrid = new DataGridView();
      this.periodButtonPanel = new Panel();
      this.addButton = new Button();
      this.removeButton = new Button();
      this.clearButton = new Button();
      this.overlayTitlePanel = new Panel();
      this.overlayLabel = new Label();
      this._RulesMapper = new DataGridView();
      this.usedTitlePanel = new Panel();
      this.usedLabel = new Label();
      this.loopPanel = new Panel();
      this.loopGroup = new BaseList(this.components);
      this.timesLabel = new Label();
      this.minutesLabel = new Label();
      this.m_AttributeMapper = new NumericUpDown();
      this.timesRadio = new RadioButton();
      this.minutesRadio = new RadioButton();
      this.m_ValueMapper = new NumericUpDown();
      this.nameLabel = new Label();
      this.setterMapper = new TextBox();
      this.fragmentTextBox = new RichTextBox();
      this.topPanel = new Panel();
      this.stateLabel = new Label();
      this.previewTextBox = new RichTextBox();
      this.leftPanel = new Panel();
      this.previewPanel = new Panel();
      this.editorPanel = new Panel();
      this.fragmentTitlePanel = new Panel();
      this.fragmentLabel = new Label();
      this.rightPanel = new Panel();
      this.sccImageColumn = new DataGridViewTextBoxColumn();
      this.imageIndexColumn = new DataGridViewTextBoxColumn();
      this.indexColumn = new DataGridViewTextBoxColumn();
      this.srcImageColumn = new DataGridViewTextBoxColumn();
      this.startTimeColumn = new DataGridViewTextBoxColumn();
      this.endTimeColumn = new DataGridViewTextBoxColumn();
      this.fragmentPanel = new Panel();
      this.threadNameColumn = new DataGridViewTextBoxColumn();
      this.exDaysColumn = new DataGridViewTextBoxColumn();
      this.bottomPanel.SuspendLayout();
      this.usedPanel.SuspendLayout();
      ((ISupportInitialize) this.periodGrid).BeginInit();
      this.periodButtonPanel.SuspendLayout();
      this.overlayTitlePanel.SuspendLayout();
      ((ISupportInitialize) this._RulesMapper).BeginInit();
      this.usedTitlePanel.SuspendLayout();
      this.loopPanel.SuspendLayout();
      this.loopGroup.SuspendLayout();
      this.m_AttributeMapper.BeginInit();
      this.m_ValueMapper.BeginInit();
      this.topPanel.SuspendLayout();
      this.leftPanel.SuspendLayout();
      this.previewPanel.SuspendLayout();
      this.editorPanel.SuspendLayout();
      this.fragmentTitlePanel.SuspendLayout();
      this.rightPanel.SuspendLayout();
      this.fragmentPanel.SuspendLayout();
      this.SuspendLayout();
      this.bottomPanel.Controls.Add(this.merchantMapper);
      this.bottomPanel.Controls.Add(this.saveButton);
      this.bottomPanel.Controls.Add(this.templateButton);
      this.bottomPanel.Dock = DockStyle.Bottom;
      this.bottomPanel.Location = new Point(0, 662);
      this.bottomPanel.Margin = new Padding(2);
      this.bottomPanel.Name = "bottomPanel";
      this.bottomPanel.Size = new Size(1076, 41);
      this.bottomPanel.TabIndex = 81;
      this.merchantMapper.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.merchantMapper.DialogResult = DialogResult.Cancel;
      this.merchantMapper.FlatStyle = FlatStyle.Flat;
      this.merchantMapper.ForeColor = Color.FromArgb(224, 224, 224);
      this.merchantMapper.Image = (Image) componentResourceManager.GetObject("cancelButton.Image");
      this.merchantMapper.ImageAlign = ContentAlignment.MiddleRight;
      this.merchantMapper.Location = new Point(956, 6);
      this.merchantMapper.Name = "cancelButton";
      this.merchantMapper.Size = new Size(110, 28);
      this.merchantMapper.TabIndex = 77;
      this.merchantMapper.Text = "退出";
      this.merchantMapper.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.merchantMapper.UseVisualStyleBackColor = true;
      this.merchantMapper.Click += new EventHandler(this.CancelClick);
      this.saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.saveButton.FlatStyle = FlatStyle.Flat;
      this.saveButton.ForeColor = Color.FromArgb(224, 224, 224);
      this.saveButton.Location = new Point(825, 6);
      this.saveButton.Margin = new Padding(2);
      this.saveButton.Name = "btnSave";
      this.saveButton.Size = new Size(125, 28);
      this.saveButton.TabIndex = 76;
      this.saveButton.Text = "保存配置到文件";
      this.saveButton.UseVisualStyleBackColor = true;
      this.saveButton.Click += new EventHandler(this.SaveClick);
      this.templateButton.FlatStyle = FlatStyle.Flat;
      this.templateButton.ForeColor = Color.FromArgb(224, 224, 224);
      this.templateButton.Location = new Point(8, 6);
      this.templateButton.Margin = new Padding(2);
      this.templateButton.Name = "btnEffect";
      this.templateButton.Size = new Size(114, 28);
      this.templateButton.TabIndex = 78;
      this.templateButton.Text = "选择模板...";
      this.templateButton.UseVisualStyleBackColor = true;
      this.templateButton.Click += new EventHandler(this.ChooseTemplateClick);
      this.usedPanel.Controls.Add(this.periodGrid);
      this.usedPanel.Controls.Add(this.periodButtonPanel);
      this.usedPanel.Dock = DockStyle.Bottom;
      this.usedPanel.Location = new Point(8, 297);
      this.usedPanel.Margin = new Padding(0);
      this.usedPanel.Name = "usedPanel";
      this.usedPanel.Size = new Size(345, 224);
      this.usedPanel.TabIndex = 83;
      this.periodGrid.AllowUserToAddRows = false;
      this.periodGrid.AllowUserToDeleteRows = false;
      this.periodGrid.AllowUserToResizeRows = false;
      this.periodGrid.BackgroundColor = Color.Black;
      this.periodGrid.BorderStyle = BorderStyle.Fixed3D;
      this.periodGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = Color.FromArgb(64, 64, 64);
      dataGridViewCellStyle1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      dataGridViewCellStyle1.ForeColor = Color.FromArgb(224, 224, 224);
      dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
      this.periodGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.periodGrid.ColumnHeadersHeight = 26;
      this.periodGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.periodGrid.Columns.AddRange(this.sccImageColumn, this.imageIndexColumn, this.indexColumn, this.srcImageColumn, this.startTimeColumn, this.endTimeColumn);
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = Color.Black;
      dataGridViewCellStyle2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      dataGridViewCellStyle2.ForeColor = Color.FromArgb(224, 224, 224);
      dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
      this.periodGrid.DefaultCellStyle = dataGridViewCellStyle2;
      this.periodGrid.Dock = DockStyle.Fill;
      this.periodGrid.EditMode = DataGridViewEditMode.EditOnEnter;
      this.periodGrid.EnableHeadersVisualStyles = false;
      this.periodGrid.Location = new Point(0, 0);
      this.periodGrid.Margin = new Padding(2);
      this.periodGrid.MultiSelect = false;
      this.periodGrid.Name = "dataGrid3";
      this.periodGrid.RowHeadersVisible = false;
      this.periodGrid.RowTemplate.Height = 27;
      this.periodGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.periodGrid.Size = new Size(345, 176);
      this.periodGrid.TabIndex = 59;
      this.periodGrid.CellEndEdit += new DataGridViewCellEventHandler(this.PeriodCellEndEdit);
      this.periodButtonPanel.Controls.Add(this.addButton);
      this.periodButtonPanel.Controls.Add(this.removeButton);
      this.periodButtonPanel.Controls.Add(this.clearButton);
      this.periodButtonPanel.Dock = DockStyle.Bottom;
      this.periodButtonPanel.Location = new Point(0, 176);
      this.periodButtonPanel.Margin = new Padding(0);
      this.periodButtonPanel.Name = "panel3";
      this.periodButtonPanel.Size = new Size(345, 48);
      this.periodButtonPanel.TabIndex = 64;
      this.addButton.FlatStyle = FlatStyle.Flat;
      this.addButton.ForeColor = Color.FromArgb(224, 224, 224);
      this.addButton.Location = new Point(3, 7);
      this.addButton.Margin = new Padding(2);
      this.addButton.Name = "btn_add";
      this.addButton.Size = new Size(54, 24);
      this.addButton.TabIndex = 60;
      this.addButton.Text = "添加";
      this.addButton.UseVisualStyleBackColor = true;
      this.addButton.Click += new EventHandler(this.AddPeriodClick);
      this.removeButton.FlatStyle = FlatStyle.Flat;
      this.removeButton.ForeColor = Color.FromArgb(224, 224, 224);
      this.removeButton.Location = new Point(62, 7);
      this.removeButton.Margin = new Padding(2);
      this.removeButton.Name = "btn_change";
      this.removeButton.Size = new Size(54, 24);
      this.removeButton.TabIndex = 61;
      this.removeButton.Text = "移除";
      this.removeButton.UseVisualStyleBackColor = true;
      this.removeButton.Click += new EventHandler(this.RemovePeriodClick);
      this.clearButton.FlatStyle = FlatStyle.Flat;
      this.clearButton.ForeColor = Color.FromArgb(224, 224, 224);
      this.clearButton.Location = new Point(122, 7);
      this.clearButton.Margin = new Padding(2);
      this.clearButton.Name = "btn_delete";
      this.clearButton.Size = new Size(54, 24);
      this.clearButton.TabIndex = 62;
      this.clearButton.Text = "清除";
      this.clearButton.UseVisualStyleBackColor = true;
      this.clearButton.Click += new EventHandler(this.ClearPeriodsClick);
      this.overlayTitlePanel.Controls.Add(this.overlayLabel);
      this.overlayTitlePanel.Dock = DockStyle.Bottom;
      this.overlayTitlePanel.Location = new Point(8, 258);
      this.overlayTitlePanel.Margin = new Padding(2);
      this.overlayTitlePanel.Name = "leftConfig";
      this.overlayTitlePanel.Size = new Size(345, 39);
      this.overlayTitlePanel.TabIndex = 1;
      this.overlayLabel.AutoSize = true;
      this.overlayLabel.ForeColor = Color.FromArgb(224, 224, 224);
      this.overlayLabel.Location = new Point(3, 24);
      this.overlayLabel.Margin = new Padding(2, 0, 2, 0);
      this.overlayLabel.Name = "label10";
      this.overlayLabel.Size = new Size(53, 12);
      this.overlayLabel.TabIndex = 67;
      this.overlayLabel.Text = "叠加片段:";
      this._RulesMapper.AllowUserToAddRows = false;
      this._RulesMapper.AllowUserToDeleteRows = false;
      this._RulesMapper.AllowUserToOrderColumns = true;
      this._RulesMapper.AllowUserToResizeRows = false;
      this._RulesMapper.BackgroundColor = Color.Black;
      this._RulesMapper.BorderStyle = BorderStyle.Fixed3D;
      this._RulesMapper.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = Color.FromArgb(64, 64, 64);
      dataGridViewCellStyle3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      dataGridViewCellStyle3.ForeColor = Color.FromArgb(224, 224, 224);
      dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
      this._RulesMapper.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this._RulesMapper.ColumnHeadersHeight = 26;
      this._RulesMapper.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this._RulesMapper.Columns.AddRange(this.threadNameColumn, this.exDaysColumn);
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = Color.Black;
      dataGridViewCellStyle4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      dataGridViewCellStyle4.ForeColor = Color.FromArgb(224, 224, 224);
      dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
      this._RulesMapper.DefaultCellStyle = dataGridViewCellStyle4;
      this._RulesMapper.Dock = DockStyle.Fill;
      this._RulesMapper.EditMode = DataGridViewEditMode.EditOnEnter;
      this._RulesMapper.EnableHeadersVisualStyles = false;
      this._RulesMapper.Location = new Point(8, 26);
      this._RulesMapper.MultiSelect = false;
      this._RulesMapper.Name = "dataGrid2";
      this._RulesMapper.RowHeadersVisible = false;
      this._RulesMapper.RowTemplate.Height = 21;
      this._RulesMapper.Size = new Size(345, 232);
      this._RulesMapper.TabIndex = 67;
      this._RulesMapper.CellEndEdit += new DataGridViewCellEventHandler(this.OverlayCellEndEdit);
      this._RulesMapper.Leave += new EventHandler(this.OverlayLeave);
      this.usedTitlePanel.Controls.Add(this.usedLabel);
      this.usedTitlePanel.Dock = DockStyle.Top;
      this.usedTitlePanel.Location = new Point(8, 0);
      this.usedTitlePanel.Margin = new Padding(2);
      this.usedTitlePanel.Name = "usedContent";
      this.usedTitlePanel.Size = new Size(345, 26);
      this.usedTitlePanel.TabIndex = 0;
      this.usedLabel.AutoSize = true;
      this.usedLabel.ForeColor = Color.FromArgb(224, 224, 224);
      this.usedLabel.Location = new Point(3, 11);
      this.usedLabel.Margin = new Padding(2, 0, 2, 0);
      this.usedLabel.Name = "label9";
      this.usedLabel.Size = new Size(53, 12);
      this.usedLabel.TabIndex = 67;
      this.usedLabel.Text = "使用过的:";
      this.loopPanel.Controls.Add(this.loopGroup);
      this.loopPanel.Dock = DockStyle.Bottom;
      this.loopPanel.Location = new Point(8, 521);
      this.loopPanel.Margin = new Padding(2);
      this.loopPanel.Name = "bottomConfig";
      this.loopPanel.Size = new Size(345, 94);
      this.loopPanel.TabIndex = 72;
      this.loopGroup.PrintValue(Color.FromArgb(220, 220, 220));
      this.loopGroup.Controls.Add(this.timesLabel);
      this.loopGroup.Controls.Add(this.minutesLabel);
      this.loopGroup.Controls.Add(this.m_AttributeMapper);
      this.loopGroup.Controls.Add(this.timesRadio);
      this.loopGroup.Controls.Add(this.minutesRadio);
      this.loopGroup.Controls.Add(this.m_ValueMapper);
      this.loopGroup.Dock = DockStyle.Fill;
      this.loopGroup.ForeColor = Color.FromArgb(224, 224, 224);
      this.loopGroup.Location = new Point(0, 0);
      this.loopGroup.Margin = new Padding(2);
      this.loopGroup.Name = "designableGroup2";
      this.loopGroup.Padding = new Padding(2);
      this.loopGroup.Size = new Size(345, 94);
      this.loopGroup.TabIndex = 65;
      this.loopGroup.TabStop = false;
      this.loopGroup.Text = "叠加方式";
      this.timesLabel.AutoSize = true;
      this.timesLabel.ForeColor = Color.FromArgb(224, 224, 224);
      this.timesLabel.Location = new Point(141, 64);
      this.timesLabel.Margin = new Padding(2, 0, 2, 0);
      this.timesLabel.Name = "label1";
      this.timesLabel.Size = new Size(17, 12);
      this.timesLabel.TabIndex = 26;
      this.timesLabel.Text = "次";
      this.minutesLabel.AutoSize = true;
      this.minutesLabel.ForeColor = Color.FromArgb(224, 224, 224);
      this.minutesLabel.Location = new Point(141, 33);
      this.minutesLabel.Margin = new Padding(2, 0, 2, 0);
      this.minutesLabel.Name = "label2";
      this.minutesLabel.Size = new Size(29, 12);
      this.minutesLabel.TabIndex = 25;
      this.minutesLabel.Text = "分钟";
      this.m_AttributeMapper.BackColor = Color.Black;
      this.m_AttributeMapper.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 134);
      this.m_AttributeMapper.ForeColor = Color.FromArgb(224, 224, 224);
      this.m_AttributeMapper.Location = new Point(68, 59);
      this.m_AttributeMapper.Maximum = new Decimal(new int[4]
      {
        1000,
        0,
        0,
        0
      });
      this.m_AttributeMapper.Minimum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.m_AttributeMapper.Name = "numericUpDown2";
      this.m_AttributeMapper.Size = new Size(74, 21);
      this.m_AttributeMapper.TabIndex = 24;
      this.m_AttributeMapper.TextAlign = HorizontalAlignment.Right;
      this.m_AttributeMapper.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.m_AttributeMapper.Enter += new EventHandler(this.TimesEnter);
      this.m_AttributeMapper.Leave += new EventHandler(this.TimesLeave);
      this.timesRadio.AutoSize = true;
      this.timesRadio.ForeColor = Color.FromArgb(224, 224, 224);
      this.timesRadio.Location = new Point(48, 63);
      this.timesRadio.Margin = new Padding(2);
      this.timesRadio.Name = "radioButton2";
      this.timesRadio.Size = new Size(14, 13);
      this.timesRadio.TabIndex = 23;
      this.timesRadio.UseVisualStyleBackColor = true;
      this.timesRadio.CheckedChanged += new EventHandler(this.TimesCheckedChanged);
      this.minutesRadio.AutoSize = true;
      this.minutesRadio.Checked = true;
      this.minutesRadio.ForeColor = Color.FromArgb(224, 224, 224);
      this.minutesRadio.Location = new Point(48, 32);
      this.minutesRadio.Margin = new Padding(2);
      this.minutesRadio.Name = "radioButton1";
      this.minutesRadio.Size = new Size(14, 13);
      this.minutesRadio.TabIndex = 22;
      this.minutesRadio.TabStop = true;
      this.minutesRadio.UseVisualStyleBackColor = true;
      this.minutesRadio.CheckedChanged += new EventHandler(this.MinutesCheckedChanged);
      this.m_ValueMapper.BackColor = Color.Black;
      this.m_ValueMapper.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 134);
      this.m_ValueMapper.ForeColor = Color.FromArgb(224, 224, 224);
      this.m_ValueMapper.Location = new Point(68, 28);
      this.m_ValueMapper.Maximum = new Decimal(new int[4]
      {
        1440,
        0,
        0,
        0
      });
      this.m_ValueMapper.Minimum = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.m_ValueMapper.Name = "numericUpDown1";
      this.m_ValueMapper.Size = new Size(74, 21);
      this.m_ValueMapper.TabIndex = 21;
      this.m_ValueMapper.TextAlign = HorizontalAlignment.Right;
      this.m_ValueMapper.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.m_ValueMapper.Enter += new EventHandler(this.MinutesEnter);
      this.m_ValueMapper.Leave += new EventHandler(this.MinutesLeave);
      this.nameLabel.AutoSize = true;
      this.nameLabel.ForeColor = Color.FromArgb(224, 224, 224);
      this.nameLabel.Location = new Point(8, 16);
      this.nameLabel.Margin = new Padding(2, 0, 2, 0);
      this.nameLabel.Name = "label7";
      this.nameLabel.Size = new Size(65, 12);
      this.nameLabel.TabIndex = 53;
      this.nameLabel.Text = "闪屏模板名:";
      this.setterMapper.BackColor = Color.Black;
      this.setterMapper.BorderStyle = BorderStyle.FixedSingle;
      this.setterMapper.ForeColor = Color.FromArgb(224, 224, 224);
      this.setterMapper.Location = new Point(75, 13);
      this.setterMapper.Margin = new Padding(2);
      this.setterMapper.Name = "textBox1";
      this.setterMapper.Size = new Size(172, 21);
      this.setterMapper.TabIndex = 54;
      this.fragmentTextBox.BackColor = Color.Black;
      this.fragmentTextBox.BorderStyle = BorderStyle.None;
      this.fragmentTextBox.Dock = DockStyle.Fill;
      this.fragmentTextBox.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.fragmentTextBox.ForeColor = Color.LightSkyBlue;
      this.fragmentTextBox.Location = new Point(0, 0);
      this.fragmentTextBox.Margin = new Padding(2);
      this.fragmentTextBox.Name = "textStatus";
      this.fragmentTextBox.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
      this.fragmentTextBox.Size = new Size(705, 485);
      this.fragmentTextBox.TabIndex = 71;
      this.fragmentTextBox.Text = "";
      this.fragmentTextBox.SelectionChanged += new EventHandler(this.FragmentSelectionChanged);
      this.fragmentTextBox.TextChanged += new EventHandler(this.FragmentTextChanged);
      this.fragmentTextBox.Leave += new EventHandler(this.FragmentLeave);
      this.topPanel.BorderStyle = BorderStyle.FixedSingle;
      this.topPanel.Controls.Add(this.stateLabel);
      this.topPanel.Controls.Add(this.nameLabel);
      this.topPanel.Controls.Add(this.setterMapper);
      this.topPanel.Dock = DockStyle.Top;
      this.topPanel.Location = new Point(0, 0);
      this.topPanel.Margin = new Padding(2);
      this.topPanel.Name = "topPanel";
      this.topPanel.Size = new Size(1076, 47);
      this.topPanel.TabIndex = 0;
      this.stateLabel.AutoSize = true;
      this.stateLabel.ForeColor = Color.SkyBlue;
      this.stateLabel.Location = new Point(257, 17);
      this.stateLabel.Margin = new Padding(2, 0, 2, 0);
      this.stateLabel.Name = "label13";
      this.stateLabel.Size = new Size(41, 12);
      this.stateLabel.TabIndex = 55;
      this.stateLabel.Text = "编辑中";
      this.previewTextBox.BackColor = Color.Black;
      this.previewTextBox.BorderStyle = BorderStyle.None;
      this.previewTextBox.Dock = DockStyle.Fill;
      this.previewTextBox.Font = new Font("微软雅黑", 10.8f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.previewTextBox.ForeColor = Color.FromArgb(224, 224, 224);
      this.previewTextBox.Location = new Point(0, 0);
      this.previewTextBox.Margin = new Padding(2);
      this.previewTextBox.Name = "txtStatus";
      this.previewTextBox.ReadOnly = true;
      this.previewTextBox.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
      this.previewTextBox.Size = new Size(705, 100);
      this.previewTextBox.TabIndex = 75;
      this.previewTextBox.Text = "";
      this.leftPanel.Controls.Add(this.editorPanel);
      this.leftPanel.Controls.Add(this.fragmentTitlePanel);
      this.leftPanel.Dock = DockStyle.Fill;
      this.leftPanel.Location = new Point(0, 47);
      this.leftPanel.Margin = new Padding(0);
      this.leftPanel.Name = "LeftPanel";
      this.leftPanel.Padding = new Padding(8, 0, 0, 0);
      this.leftPanel.Size = new Size(715, 615);
      this.leftPanel.TabIndex = 85;
      this.previewPanel.BorderStyle = BorderStyle.FixedSingle;
      this.previewPanel.Controls.Add(this.previewTextBox);
      this.previewPanel.Dock = DockStyle.Bottom;
      this.previewPanel.Location = new Point(0, 487);
      this.previewPanel.Margin = new Padding(0);
      this.previewPanel.Name = "bottomPanel";
      this.previewPanel.Size = new Size(707, 102);
      this.previewPanel.TabIndex = 79;
      this.editorPanel.Controls.Add(this.fragmentPanel);
      this.editorPanel.Controls.Add(this.previewPanel);
      this.editorPanel.Dock = DockStyle.Fill;
      this.editorPanel.Location = new Point(8, 26);
      this.editorPanel.Margin = new Padding(0);
      this.editorPanel.Name = "topPanel";
      this.editorPanel.Size = new Size(707, 589);
      this.editorPanel.TabIndex = 78;
      this.fragmentTitlePanel.Controls.Add(this.fragmentLabel);
      this.fragmentTitlePanel.Dock = DockStyle.Top;
      this.fragmentTitlePanel.Location = new Point(8, 0);
      this.fragmentTitlePanel.Margin = new Padding(2);
      this.fragmentTitlePanel.Name = "txtPanelTitleNormal";
      this.fragmentTitlePanel.Size = new Size(707, 26);
      this.fragmentTitlePanel.TabIndex = 77;
      this.fragmentLabel.AutoSize = true;
      this.fragmentLabel.ForeColor = Color.FromArgb(224, 224, 224);
      this.fragmentLabel.Location = new Point(3, 11);
      this.fragmentLabel.Margin = new Padding(2, 0, 2, 0);
      this.fragmentLabel.Name = "label3";
      this.fragmentLabel.Size = new Size(53, 12);
      this.fragmentLabel.TabIndex = 54;
      this.fragmentLabel.Text = "闪屏片段:";
      this.rightPanel.Controls.Add(this._RulesMapper);
      this.rightPanel.Controls.Add(this.overlayTitlePanel);
      this.rightPanel.Controls.Add(this.usedPanel);
      this.rightPanel.Controls.Add(this.loopPanel);
      this.rightPanel.Controls.Add(this.usedTitlePanel);
      this.rightPanel.Dock = DockStyle.Right;
      this.rightPanel.Location = new Point(715, 47);
      this.rightPanel.Margin = new Padding(2);
      this.rightPanel.Name = "RightPanel";
      this.rightPanel.Padding = new Padding(8, 0, 8, 0);
      this.rightPanel.Size = new Size(361, 615);
      this.rightPanel.TabIndex = 86;
      this.sccImageColumn.HeaderText = "图片名";
      this.sccImageColumn.Name = "SccImage";
      this.sccImageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.sccImageColumn.Visible = false;
      dataGridViewCellStyle5.BackColor = SystemColors.Control;
      this.imageIndexColumn.DefaultCellStyle = dataGridViewCellStyle5;
      this.imageIndexColumn.HeaderText = "叠加";
      this.imageIndexColumn.Name = "imageIndex";
      this.imageIndexColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.imageIndexColumn.Visible = false;
      this.imageIndexColumn.Width = 90;
      dataGridViewCellStyle6.BackColor = SystemColors.Control;
      this.indexColumn.DefaultCellStyle = dataGridViewCellStyle6;
      this.indexColumn.HeaderText = "序号";
      this.indexColumn.Name = "indexSrc";
      this.indexColumn.ReadOnly = true;
      this.indexColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.indexColumn.Width = 70;
      this.srcImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dataGridViewCellStyle7.BackColor = SystemColors.Control;
      this.srcImageColumn.DefaultCellStyle = dataGridViewCellStyle7;
      this.srcImageColumn.HeaderText = "图片名";
      this.srcImageColumn.Name = "srcImage";
      this.srcImageColumn.ReadOnly = true;
      this.srcImageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      dataGridViewCellStyle8.BackColor = Color.FromArgb(192, 255, 255);
      this.startTimeColumn.DefaultCellStyle = dataGridViewCellStyle8;
      this.startTimeColumn.HeaderText = "开始时间";
      this.startTimeColumn.Name = "StartTime";
      this.startTimeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.startTimeColumn.Width = 80;
      dataGridViewCellStyle9.BackColor = Color.FromArgb(192, 255, 255);
      this.endTimeColumn.DefaultCellStyle = dataGridViewCellStyle9;
      this.endTimeColumn.HeaderText = "结束时间";
      this.endTimeColumn.Name = "EndTime";
      this.endTimeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.endTimeColumn.Width = 80;
      this.fragmentPanel.BorderStyle = BorderStyle.FixedSingle;
      this.fragmentPanel.Controls.Add(this.fragmentTextBox);
      this.fragmentPanel.Dock = DockStyle.Fill;
      this.fragmentPanel.Location = new Point(0, 0);
      this.fragmentPanel.Margin = new Padding(0);
      this.fragmentPanel.Name = "leftPanel";
      this.fragmentPanel.Size = new Size(707, 487);
      this.fragmentPanel.TabIndex = 80;
      this.threadNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.threadNameColumn.FillWeight = 10f;
      this.threadNameColumn.HeaderText = "叠加片段";
      this.threadNameColumn.Name = "threadName";
      this.threadNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.exDaysColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.exDaysColumn.FillWeight = 10f;
      this.exDaysColumn.HeaderText = "线程名";
      this.exDaysColumn.Name = "ExDays";
      this.exDaysColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoSize = true;
      this.BackColor = Color.Black;
      this.CancelButton = this.merchantMapper;
      this.ClientSize = new Size(1076, 703);
      this.Controls.Add(this.leftPanel);
      this.Controls.Add(this.rightPanel);
      this.Controls.Add(this.bottomPanel);
      this.Controls.Add(this.topPanel);
      this.Margin = new Padding(2);
      this.MinimizeBox = false;
      this.Name = "PopInfo";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "闪屏循环设置";
      this.FormClosing += new FormClosingEventHandler(this.InfoFormClosing);
      this.Load += new EventHandler(this.FormLoad);
      this.bottomPanel.ResumeLayout(false);
      this.usedPanel.ResumeLayout(false);
      ((ISupportInitialize) this.periodGrid).EndInit();
      this.periodButtonPanel.ResumeLayout(false);
      this.overlayTitlePanel.ResumeLayout(false);
      this.overlayTitlePanel.PerformLayout();
      ((ISupportInitialize) this._RulesMapper).EndInit();
      this.usedTitlePanel.ResumeLayout(false);
      this.usedTitlePanel.PerformLayout();
      this.loopPanel.ResumeLayout(false);
      this.loopGroup.ResumeLayout(false);
      this.loopGroup.PerformLayout();
      this.m_AttributeMapper.EndInit();
      this.m_ValueMapper.EndInit();
      this.topPanel.ResumeLayout(false);
      this.topPanel.PerformLayout();
      this.leftPanel.ResumeLayout(false);
      this.previewPanel.ResumeLayout(false);
      this.editorPanel.ResumeLayout(false);
      this.fragmentTitlePanel.ResumeLayout(false);
      this.fragmentTitlePanel.PerformLayout();
      this.rightPanel.ResumeLayout(false);
      this.fragmentPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
