/*
 * A dialog that edits the settings held in mapperParam. On Load, CalculateParam fills a
 * three-column grid with one row per _DescriptorParam entry plus three fixed rows, and copies
 * saved values into the matching rows. It also sets the radio buttons, group combo, dates and
 * numeric boxes from mapperParam. The OK button runs SortParam, which checks the grid and inputs,
 * writes everything back into mapperParam, calls its InterruptParam and closes. A failed check
 * shows a message and leaves the form open with mapperParam untouched. The caller must assign
 * mapperParam, _DescriptorParam and stubParam before the form loads, because CalculateParam reads
 * all three.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Visitors;

namespace mentor.Composer
{
	internal class AdvisorIssuerComp : Form
	{
		/// <summary>
		/// Settings read by CalculateParam and overwritten by SortParam; all writes happen only
		/// after every check in SortParam has passed.
		/// </summary>
		internal FieldSerializer mapperParam;

		/// <summary>
		/// Supplies the grid's leading rows; each entry's m_ConfigError becomes the "b" text, which
		/// is also the key saved values are matched by.
		/// </summary>
		internal List<MockBridgeManager> _DescriptorParam;

		/// <summary>
		/// Group codes for the combo; combo item i+1 holds stubParam[i], since index 0 is taken by
		/// the placeholder.
		/// </summary>
		internal List<string> stubParam;

		internal string _SerializerParam;

		/// <summary>
		/// OK button; wired to SortParam and also set as AcceptButton, so Enter submits too.
		/// </summary>
		internal Button _ParamParam;

		/// <summary>
		/// Cancel button; wired to ListParam and set as CancelButton.
		/// </summary>
		internal Button _RuleParam;

		private Label m_InfoParam;

		private Label reponseParam;

		/// <summary>
		/// Two-decimal amount, saved to m_ProcSerializer as a float; _ComposerParam below is
		/// handled the same way through resolverObserver.
		/// </summary>
		private NumericUpDown databaseParam;

		private NumericUpDown _ComposerParam;

		private Label _RepositoryParam;

		private Label _MerchantParam;

		private Label clientParam;

		private DateTimePicker m_StateParam;

		private DateTimePicker m_ExpressionParam;

		private Label tagParam;

		/// <summary>
		/// Cells are looked up by the column names "b", "f" and "t" in both handlers.
		/// </summary>
		private DataGridView _ClassParam;

		/// <summary>
		/// Parent of the three radio buttons; sharing one parent makes them mutually exclusive.
		/// </summary>
		private BaseList m_ProcessorParam;

		private RadioButton m_ContainerParam;

		private RadioButton codeParam;

		private RadioButton m_ErrorParam;

		private DataGridViewTextBoxColumn m_PrototypeParam;

		private DataGridViewTextBoxColumn parserParam;

		private DataGridViewTextBoxColumn m_AlgoParam;

		private Label _TemplateParam;

		private ComboBox m_AttributeParam;

		private Label _IdentifierParam;

		/// <summary>
		/// Whole number from 0 to 10000, saved to m_ListenerObserver as an int.
		/// </summary>
		private NumericUpDown dicParam;

		/// <summary>
		/// Passed to the BaseList constructor and disposed in Dispose.
		/// </summary>
		private IContainer _ObserverParam = null;

		internal AdvisorIssuerComp()
		{
			this.Initialize();
		}

		private void SortParam(object res, EventArgs col)
		{
			// The list is rebuilt from the grid on each OK and replaces _VisitorObserver entirely,
			// so a row whose values were cleared drops out of the saved settings.
			List<FacadeMappingMapper> list = new List<FacadeMappingMapper>();
			int num = 0;
			while (num < this._ClassParam.Rows.Count)
			{
				string text = (string)this._ClassParam.Rows[num].Cells["f"].Value;
				string text2 = (string)this._ClassParam.Rows[num].Cells["t"].Value;
				// A row with either cell empty is skipped. This also skips the fixed rows
				// CalculateParam appends, because only their "b" cell is set.
				if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text2))
				{
				}
				else
				{
					// Both texts must pass PostCode before double.Parse runs. The first failing
					// row aborts the whole save before anything is written.
					if (!AdapterContainer.PostCode(text))
					{
						MessageBox.Show(Resources.SerializerParam);
						return;
					}
					if (!AdapterContainer.PostCode(text2))
					{
						MessageBox.Show(Resources.SingletonParam);
						return;
					}
					FacadeMappingMapper facadeMappingMapper = default(FacadeMappingMapper);
					// The "b" label is stored so that CalculateParam can match this entry back to
					// its row on the next load.
					facadeMappingMapper.filterPrototype = (string)this._ClassParam.Rows[num].Cells["b"].Value;
					facadeMappingMapper.m_AdapterPrototype = double.Parse(text);
					facadeMappingMapper.m_WriterPrototype = double.Parse(text2);
					list.Add(facadeMappingMapper);
				}
				num++;
			}
			// Date and amount checks run only after every grid row has passed, so a bad grid cell
			// is reported first.
			if (this.m_StateParam.Text == "" || this.m_ExpressionParam.Text == "")
			{
				MessageBox.Show(Resources.ProcessorParam);
				return;
			}
			if (this.databaseParam.Text == "" || this._ComposerParam.Text == "")
			{
				MessageBox.Show(Resources.ListenerParam);
				return;
			}
			Cursor = Cursors.WaitCursor;
			bool? argumentValue;
			// m_ContainerParam maps to null and m_ErrorParam to true; anything else, including no
			// button checked, gives false. This mirrors the radio selection in CalculateParam.
			if (this.m_ContainerParam.Checked)
			{
				argumentValue = null;
			}
			else if (this.m_ErrorParam.Checked)
			{
				argumentValue = true;
			}
			else
			{
				argumentValue = false;
			}
			string text3 = (string)this.m_AttributeParam.SelectedItem;
			// Items are built as "code : name" in CalculateParam, so the text before the first
			// space is the code, e.g. "A01 : Oil" gives "A01". The saved code is read back by
			// matching stubParam entries. The placeholder at index 0, shown for the all-groups
			// value that FieldSerializer starts with, stores that value back.
			this.mapperParam._PoolSerializer = this.m_AttributeParam.SelectedIndex <= 0 ? PublisherConsumer.CollectWrapper(36502) : text3.Substring(0, text3.IndexOf(" "));
			// .Date drops the time of day, so only calendar dates are saved.
			this.mapperParam.m_SingletonSerializer = this.m_StateParam.Value.Date;
			this.mapperParam.m_AnnotationSerializer = this.m_ExpressionParam.Value.Date;
			// decimal to float cast; 1234.56 is kept as the nearest float, not exactly.
			this.mapperParam.m_ProcSerializer = (float)this.databaseParam.Value;
			this.mapperParam.resolverObserver = (float)this._ComposerParam.Value;
			this.mapperParam.m_ListenerObserver = (int)this.dicParam.Value;
			this.mapperParam._VisitorObserver = list;
			this.mapperParam.interpreterObserver = argumentValue;
			// InterruptParam is called only after every field is assigned, so it sees the complete
			// new settings.
			this.mapperParam.InterruptParam();
			Cursor = Cursors.Default;
			this.Close();
		}

		private void CalculateParam(object init, EventArgs selection)
		{
			// Rows.Add(1) adds one row and returns its index, which is used to set its label.
			for (int i = 0; i < this._DescriptorParam.Count; i++)
			{
				int index = this._ClassParam.Rows.Add(1);
				this._ClassParam.Rows[index].Cells["b"].Value = this._DescriptorParam[i].m_ConfigError;
			}
			// Three fixed rows follow the descriptors. They carry only "b" text, so SortParam
			// skips them unless values are typed into their "f" or "t" cells.
			int index2 = this._ClassParam.Rows.Add(1);
			this._ClassParam.Rows[index2].Cells["b"].Value = "------------";
			index2 = this._ClassParam.Rows.Add(1);
			this._ClassParam.Rows[index2].Cells["b"].Value = "(หน่วย：บาท)";
			index2 = this._ClassParam.Rows.Add(1);
			this._ClassParam.Rows[index2].Cells["b"].Value = "= ผู้สนับสนุน =";
			// Each saved entry is compared by text against every row, and every matching row gets
			// its values. A saved entry with no matching row is not shown and is lost on the next
			// OK, since SortParam rebuilds from the grid alone.
			for (int j = 0; j < this.mapperParam._VisitorObserver.Count; j++)
			{
				for (int k = 0; k < this._ClassParam.Rows.Count; k++)
				{
					string value = this.mapperParam._VisitorObserver[j].filterPrototype;
					if (value == (string)this._ClassParam.Rows[k].Cells["b"].Value)
					{
						// Values are written back as strings because SortParam casts the cell
						// values to string before checking them.
						this._ClassParam.Rows[k].Cells["f"].Value = this.mapperParam._VisitorObserver[j].m_AdapterPrototype.ToString();
						this._ClassParam.Rows[k].Cells["t"].Value = this.mapperParam._VisitorObserver[j].m_WriterPrototype.ToString();
					}
				}
			}
			// Null checks m_ContainerParam, true checks m_ErrorParam and false checks codeParam,
			// the inverse of SortParam's mapping.
			bool? interpreterObserver = this.mapperParam.interpreterObserver;
			if (interpreterObserver == null)
			{
				this.m_ContainerParam.Checked = true;
			}
			else if (interpreterObserver.GetValueOrDefault())
			{
				this.m_ErrorParam.Checked = true;
			}
			else
			{
				this.codeParam.Checked = true;
			}
			this.m_AttributeParam.Items.Clear();
			this.m_AttributeParam.Items.Add(Resources.ProcessorParam);
			int num = 0;
			// A match sets num to l + 1 to allow for the placeholder, and the last match wins.
			// With stubParam {"A01","B02"} and _PoolSerializer "B02", index 2 is selected; no
			// match leaves 0.
			for (int l = 0; l < this.stubParam.Count; l++)
			{
				if (this.stubParam[l] == this.mapperParam._PoolSerializer)
				{
					num = l + 1;
				}
				int productIndex = mdlRunFormula2.getProductIndex(this.stubParam[l]);
				// Items keep the "code : name" form, which SortParam splits at the first space to
				// recover the code.
				this.m_AttributeParam.Items.Add(this.stubParam[l] + " : " + mdlRunFormula2.Product[productIndex].ProductName);
			}
			this.m_AttributeParam.SelectedIndex = num;
			this.m_StateParam.Value = this.mapperParam.m_SingletonSerializer;
			this.m_ExpressionParam.Value = this.mapperParam.m_AnnotationSerializer;
			// NumericUpDown.Value throws if outside Minimum..Maximum. Minimum is left at its
			// default of 0, so the saved amounts must be non-negative and the count at most 10000.
			this.databaseParam.Value = (decimal)this.mapperParam.m_ProcSerializer;
			this._ComposerParam.Value = (decimal)this.mapperParam.resolverObserver;
			this.dicParam.Value = this.mapperParam.m_ListenerObserver;
		}

		private void ListParam(object task, EventArgs cust)
		{
			// Closes without touching mapperParam; the Cancel button also carries
			// DialogResult.Cancel.
			this.Close();
		}

		protected override void Dispose(bool isvalue)
		{
			// isvalue is true only for an explicit Dispose, so the container and what it holds are
			// released only then.
			if (isvalue && this._ObserverParam != null)
			{
				this._ObserverParam.Dispose();
			}
			base.Dispose(isvalue);
		}

		private void Initialize()
		{
			// Created first because the BaseList constructor below takes it.
			this._ObserverParam = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AdvisorIssuerComp));
			this._ParamParam = new Button();
			this._RuleParam = new Button();
			this.m_InfoParam = new Label();
			this.reponseParam = new Label();
			this.databaseParam = new NumericUpDown();
			this._ComposerParam = new NumericUpDown();
			this._RepositoryParam = new Label();
			this._MerchantParam = new Label();
			this.clientParam = new Label();
			this.m_StateParam = new DateTimePicker();
			this.m_ExpressionParam = new DateTimePicker();
			this.tagParam = new Label();
			this._ClassParam = new DataGridView();
			this.m_PrototypeParam = new DataGridViewTextBoxColumn();
			this.parserParam = new DataGridViewTextBoxColumn();
			this.m_AlgoParam = new DataGridViewTextBoxColumn();
			this.m_ProcessorParam = new BaseList(this._ObserverParam);
			this.m_ContainerParam = new RadioButton();
			this.codeParam = new RadioButton();
			this.m_ErrorParam = new RadioButton();
			this._TemplateParam = new Label();
			this.m_AttributeParam = new ComboBox();
			this._IdentifierParam = new Label();
			this.dicParam = new NumericUpDown();
			((ISupportInitialize)this.databaseParam).BeginInit();
			((ISupportInitialize)this._ComposerParam).BeginInit();
			((ISupportInitialize)this._ClassParam).BeginInit();
			this.m_ProcessorParam.SuspendLayout();
			((ISupportInitialize)this.dicParam).BeginInit();
			// The BeginInit and SuspendLayout calls above and this one are paired with EndInit and
			// ResumeLayout at the end, so all settings apply as one batch.
			base.SuspendLayout();
			this._ParamParam.ImageAlign = ContentAlignment.MiddleRight;
			this._ParamParam.Location = new Point(349, 332);
			this._ParamParam.Margin = new Padding(4);
			this._ParamParam.Name = "objOK";
			this._ParamParam.Size = new Size(108, 31);
			this._ParamParam.TabIndex = 81;
			this._ParamParam.Text = "ยืนยัน (&O)";
			this._ParamParam.TextImageRelation = TextImageRelation.ImageBeforeText;
			this._ParamParam.UseVisualStyleBackColor = true;
			this._ParamParam.Click += this.SortParam;
			this._RuleParam.DialogResult = DialogResult.Cancel;
			this._RuleParam.Image = (Image)componentResourceManager.GetObject("cmdExit.Image");
			this._RuleParam.ImageAlign = ContentAlignment.MiddleRight;
			this._RuleParam.Location = new Point(465, 332);
			this._RuleParam.Margin = new Padding(4);
			this._RuleParam.Name = "cmdExit";
			this._RuleParam.Size = new Size(108, 31);
			this._RuleParam.TabIndex = 82;
			this._RuleParam.Text = "ยกเลิก (&E)";
			this._RuleParam.TextImageRelation = TextImageRelation.ImageBeforeText;
			this._RuleParam.UseVisualStyleBackColor = true;
			this._RuleParam.Click += this.ListParam;
			this.m_InfoParam.AutoSize = true;
			this.m_InfoParam.Location = new Point(276, 137);
			this.m_InfoParam.Name = "Label4";
			this.m_InfoParam.Size = new Size(83, 15);
			this.m_InfoParam.TabIndex = 83;
			this.m_InfoParam.Text = "งบประมาณ";
			this.reponseParam.AutoSize = true;
			this.reponseParam.Location = new Point(462, 177);
			this.reponseParam.Name = "lblcRows";
			this.reponseParam.Size = new Size(112, 15);
			this.reponseParam.TabIndex = 88;
			this.reponseParam.Text = "ไม่ระบุ่จำนวน";
			this.databaseParam.DecimalPlaces = 2;
			// The last int holds the decimal flags: 131072 is 2 << 16, giving scale 2. The
			// increment is therefore 1 / 10^2 = 0.01, one step per shown decimal place.
			this.databaseParam.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			// No practical upper limit; the lower limit stays at the default 0.
			this.databaseParam.Maximum = decimal.MaxValue;
			this.databaseParam.Location = new Point(358, 133);
			this.databaseParam.Name = "udbBudget";
			this.databaseParam.Size = new Size(98, 25);
			this.databaseParam.TabIndex = 84;
			this.databaseParam.TextAlign = HorizontalAlignment.Right;
			this._ComposerParam.DecimalPlaces = 2;
			this._ComposerParam.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this._ComposerParam.Maximum = decimal.MaxValue;
			this._ComposerParam.Location = new Point(358, 173);
			this._ComposerParam.Name = "udbSKJRAmtT";
			this._ComposerParam.Size = new Size(98, 25);
			this._ComposerParam.TabIndex = 87;
			this._ComposerParam.TextAlign = HorizontalAlignment.Right;
			this._RepositoryParam.AutoSize = true;
			this._RepositoryParam.Location = new Point(462, 138);
			this._RepositoryParam.Name = "Label3";
			this._RepositoryParam.Size = new Size(112, 15);
			this._RepositoryParam.TabIndex = 85;
			this._RepositoryParam.Text = "ที่เบิกจ่ายจริง";
			this._MerchantParam.AutoSize = true;
			this._MerchantParam.Location = new Point(278, 177);
			this._MerchantParam.Name = "Label17";
			this._MerchantParam.Size = new Size(84, 15);
			this._MerchantParam.TabIndex = 86;
			this._MerchantParam.Text = "SKJ.อนุญาต";
			this.clientParam.AutoSize = true;
			this.clientParam.Location = new Point(276, 56);
			this.clientParam.Name = "Label18";
			this.clientParam.Size = new Size(82, 15);
			this.clientParam.TabIndex = 89;
			this.clientParam.Text = "รอบเดือน ตั้งแต่";
			this.m_StateParam.Format = DateTimePickerFormat.Short;
			this.m_StateParam.Location = new Point(358, 51);
			this.m_StateParam.Name = "dtpDict_StDT";
			this.m_StateParam.Size = new Size(216, 25);
			this.m_StateParam.TabIndex = 90;
			this.m_ExpressionParam.Format = DateTimePickerFormat.Short;
			this.m_ExpressionParam.Location = new Point(358, 92);
			this.m_ExpressionParam.Name = "dtpDict_EndDT";
			this.m_ExpressionParam.Size = new Size(216, 25);
			this.m_ExpressionParam.TabIndex = 92;
			this.tagParam.AutoSize = true;
			this.tagParam.Location = new Point(278, 96);
			this.tagParam.Name = "Label23";
			this.tagParam.Size = new Size(82, 15);
			this.tagParam.TabIndex = 91;
			this.tagParam.Text = "รอบเดือน ถึง";
			this._ClassParam.AllowUserToAddRows = false;
			this._ClassParam.AllowUserToDeleteRows = false;
			this._ClassParam.AllowUserToResizeColumns = false;
			this._ClassParam.AllowUserToResizeRows = false;
			this._ClassParam.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// Columns are added in the order b, f, t; their names are assigned below, before any
			// handler looks them up.
			this._ClassParam.Columns.AddRange(new DataGridViewColumn[]
			{
				this.m_PrototypeParam,
				this.parserParam,
				this.m_AlgoParam
			});
			this._ClassParam.EditMode = DataGridViewEditMode.EditOnEnter;
			this._ClassParam.Location = new Point(12, 12);
			this._ClassParam.Name = "Grdprog";
			this._ClassParam.RowHeadersVisible = false;
			this._ClassParam.RowHeadersWidth = 51;
			this._ClassParam.RowTemplate.Height = 27;
			this._ClassParam.Size = new Size(251, 313);
			this._ClassParam.TabIndex = 93;
			this.m_PrototypeParam.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_PrototypeParam.HeaderText = "รายการ";
			this.m_PrototypeParam.MinimumWidth = 6;
			// "b" is the key used by Cells["b"] in both handlers, so renaming a column breaks
			// those lookups. ReadOnly keeps the label text equal to the saved match keys.
			this.m_PrototypeParam.Name = "b";
			this.m_PrototypeParam.ReadOnly = true;
			this.parserParam.HeaderText = "สนสป.";
			this.parserParam.MinimumWidth = 6;
			this.parserParam.Name = "f";
			this.parserParam.Width = 80;
			this.m_AlgoParam.HeaderText = "รนพช.";
			this.m_AlgoParam.MinimumWidth = 6;
			this.m_AlgoParam.Name = "t";
			this.m_AlgoParam.Width = 80;
			this.m_ProcessorParam.PrintValue(Color.FromArgb(220, 220, 220));
			this.m_ProcessorParam.Controls.Add(this.m_ContainerParam);
			this.m_ProcessorParam.Controls.Add(this.codeParam);
			this.m_ProcessorParam.Controls.Add(this.m_ErrorParam);
			this.m_ProcessorParam.Location = new Point(281, 250);
			this.m_ProcessorParam.Name = "fraRows";
			this.m_ProcessorParam.Size = new Size(293, 75);
			this.m_ProcessorParam.TabIndex = 94;
			this.m_ProcessorParam.TabStop = false;
			this.m_ProcessorParam.Text = "ขอบเขตโครงการ";
			this.m_ContainerParam.AutoSize = true;
			this.m_ContainerParam.Location = new Point(161, 33);
			this.m_ContainerParam.Name = "optSc";
			this.m_ContainerParam.Size = new Size(58, 19);
			this.m_ContainerParam.TabIndex = 2;
			this.m_ContainerParam.TabStop = true;
			this.m_ContainerParam.Text = "ทั้งหมด";
			this.m_ContainerParam.UseVisualStyleBackColor = true;
			this.codeParam.AutoSize = true;
			this.codeParam.Location = new Point(89, 33);
			this.codeParam.Name = "optup";
			this.codeParam.Size = new Size(43, 19);
			this.codeParam.TabIndex = 1;
			this.codeParam.TabStop = true;
			this.codeParam.Text = "บวก";
			this.codeParam.UseVisualStyleBackColor = true;
			this.m_ErrorParam.AutoSize = true;
			this.m_ErrorParam.Location = new Point(24, 33);
			this.m_ErrorParam.Name = "opton";
			this.m_ErrorParam.Size = new Size(43, 19);
			this.m_ErrorParam.TabIndex = 0;
			this.m_ErrorParam.TabStop = true;
			this.m_ErrorParam.Text = "ลบ";
			this.m_ErrorParam.UseVisualStyleBackColor = true;
			this._TemplateParam.AutoSize = true;
			this._TemplateParam.Location = new Point(276, 16);
			this._TemplateParam.Name = "Label22";
			this._TemplateParam.Size = new Size(84, 15);
			this._TemplateParam.TabIndex = 95;
			this._TemplateParam.Text = "ประเภท/จุดงาน";
			this.m_AttributeParam.DropDownStyle = ComboBoxStyle.DropDownList;
			this.m_AttributeParam.FormattingEnabled = true;
			this.m_AttributeParam.Location = new Point(358, 12);
			this.m_AttributeParam.Name = "cboGRP";
			this.m_AttributeParam.Size = new Size(216, 23);
			this.m_AttributeParam.TabIndex = 96;
			this._IdentifierParam.AutoSize = true;
			this._IdentifierParam.Location = new Point(278, 220);
			this._IdentifierParam.Name = "Label4";
			this._IdentifierParam.Size = new Size(127, 15);
			this._IdentifierParam.TabIndex = 97;
			this._IdentifierParam.Text = "ตัดทอนก้อนเศษหลัก";
			this.dicParam.Location = new Point(407, 215);
			// Scale 0 gives a maximum of 10000. DecimalPlaces stays at 0, so SortParam's int cast
			// loses nothing.
			this.dicParam.Maximum = new decimal(new int[]
			{
				10000,
				0,
				0,
				0
			});
			this.dicParam.Name = "nudDecimal";
			this.dicParam.Size = new Size(98, 25);
			this.dicParam.TabIndex = 98;
			this.dicParam.TextAlign = HorizontalAlignment.Right;
			// Enter triggers SortParam and Escape triggers ListParam.
			base.AcceptButton = this._ParamParam;
			base.AutoScaleDimensions = new SizeF(120f, 120f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoSize = true;
			base.CancelButton = this._RuleParam;
			base.ClientSize = new Size(592, 374);
			base.Controls.Add(this.dicParam);
			base.Controls.Add(this._IdentifierParam);
			base.Controls.Add(this.m_AttributeParam);
			base.Controls.Add(this._TemplateParam);
			base.Controls.Add(this._ComposerParam);
			base.Controls.Add(this.databaseParam);
			base.Controls.Add(this.m_ProcessorParam);
			base.Controls.Add(this._ClassParam);
			base.Controls.Add(this.m_ExpressionParam);
			base.Controls.Add(this.tagParam);
			base.Controls.Add(this.m_StateParam);
			base.Controls.Add(this.clientParam);
			base.Controls.Add(this.m_InfoParam);
			base.Controls.Add(this.reponseParam);
			base.Controls.Add(this._RepositoryParam);
			base.Controls.Add(this._MerchantParam);
			base.Controls.Add(this._RuleParam);
			base.Controls.Add(this._ParamParam);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "QueryStatementClass";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ข้อมูลความเคลื่อนไหวทั้งหมด";
			// CalculateParam runs when the form first loads, which is after the caller has had the
			// chance to set the input fields.
			base.Load += this.CalculateParam;
			((ISupportInitialize)this.databaseParam).EndInit();
			((ISupportInitialize)this._ComposerParam).EndInit();
			((ISupportInitialize)this._ClassParam).EndInit();
			this.m_ProcessorParam.ResumeLayout(false);
			this.m_ProcessorParam.PerformLayout();
			((ISupportInitialize)this.dicParam).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
