/*
 * Lists the entries of _ConfigRule in a read-only grid and opens a new CustomerContext window for
 * the row the user double-clicks. On Load, TestRule fills the combo box with a leading fixed item
 * plus one item per distinct _SetterError; choosing index 0 fires LoginRule, which fills the grid
 * with the matching entries. PatchRule reads the row back, appends and configures a new window in
 * AdapterContainer._AccountContainer, shows it and closes this form. _ConfigRule must be set
 * before Load, and m_ValRule and _RefRule before a row is opened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using mentor.Definitions;

namespace mentor.Strategies
{
	internal class ThreadRule : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared instance returned by ResetRule; the FormClosed handler attached there sets it
		/// back to null.
		/// </summary>
		private static ThreadRule m_PublisherRule;

		/// <summary>
		/// Source entries for both the combo box and the grid. TestRule reads it on Load, so it
		/// must be assigned before the form is shown.
		/// </summary>
		internal List<mentor.Adapter.RulesManagerAdapter> _ConfigRule;
		/// <summary>
		/// Passed as m_ProxyManager to every window PatchRule opens.
		/// </summary>
		internal List<struOptimizeFinish> m_ValRule;
		/// <summary>
		/// Distinct _SetterError values in first-seen order, rebuilt on every Load.
		/// </summary>
		private List<string> structRule;

		/// <summary>
		/// Copied into m_SetterManager of each window PatchRule opens.
		/// </summary>
		internal float _RefRule;

		/// <summary>
		/// Returns the shared form and creates it on first use; only forms created here get the
		/// hook that clears m_PublisherRule on close.
		/// </summary>
		internal static ThreadRule ResetRule()
		{
			if (m_PublisherRule == null)
			{
				m_PublisherRule = new ThreadRule();
				m_PublisherRule.FormClosed += (fSender, fEventArgs) => { m_PublisherRule = null; };
			}
			return m_PublisherRule;
		}
		/// <summary>
		/// Sets the shared instance directly without the close hook; null makes the next ResetRule
		/// call build a new form.
		/// </summary>
		internal static void InterruptRule(ThreadRule reference) { m_PublisherRule = reference; }


		/// <summary>
		/// Builds the controls, then registers itself only if no shared instance exists yet.
		/// </summary>
		internal ThreadRule()
		{
			ConnectRule();
			if (m_PublisherRule == null) m_PublisherRule = this;
		}

		private System.Windows.Forms.DataGridView m_UtilsRule;
		private System.Windows.Forms.ComboBox creatorRule;
		private System.Windows.Forms.Label iteratorRule;
		private System.Windows.Forms.Label tokenRule;
		private System.Windows.Forms.DataGridViewTextBoxColumn m_InitializerRule;
		private System.Windows.Forms.DataGridViewTextBoxColumn printerRule;
		private System.Windows.Forms.DataGridViewTextBoxColumn m_FactoryRule;
		private System.Windows.Forms.DataGridViewTextBoxColumn m_RecordRule;
		private System.Windows.Forms.DataGridViewTextBoxColumn definitionRule;
		internal System.Windows.Forms.Button _DecoratorRule;

		private System.ComponentModel.IContainer _ItemRule = null;
		
		/// <summary>
		/// Load handler. It removes duplicates with a nested linear scan, which keeps the
		/// first-seen order but costs time quadratic in the number of entries.
		/// </summary>
		private void TestRule(object init, System.EventArgs caller)
		{
			structRule = new List<string>();
			for (int i = 0; i < _ConfigRule.Count; i++)
			{
				int j = 0;
				for (; j < structRule.Count; j++)
				{
					if (structRule[j] == _ConfigRule[i]._SetterError)
					{
						break;
					}
				}
				// j reaches Count only when the inner loop found no match, so each value is added
				// once. For example, the values A, B, A give structRule [A, B] and three combo
				// items.
				if (j >= structRule.Count)
				{
					structRule.Add(_ConfigRule[i]._SetterError);
				}
			}
			creatorRule.Items.Clear();
			// Leading fixed item; it is at index 0 and is selected below.
			creatorRule.Items.Add(PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479577040));
			for (int i = 0; i < structRule.Count; i++)
			{
				// The item text is the value, a separator and the product name found through
				// getProductIndex; LoginRule later cuts the text at that separator.
				creatorRule.Items.Add(structRule[i] + PublisherConsumer.CollectWrapper(-1094925427 ^ -1094915641) + mdlRunFormula2.Product[mdlRunFormula2.getProductIndex(structRule[i])].ProductName);
			}
			// Changing the selection from none to index 0 raises SelectedIndexChanged, so
			// LoginRule fills the grid without any user action.
			creatorRule.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds the grid from scratch for the current combo selection.
		/// </summary>
		private void LoginRule(object res, System.EventArgs ivk)
		{
			// Keeps the selected text up to the first occurrence of the separator, which recovers
			// the _SetterError value. For "A" + separator + product name, pn is "A".
			string pn = ((string)creatorRule.SelectedItem).Substring(0, ((string)creatorRule.SelectedItem).IndexOf(PublisherConsumer.CollectWrapper(236375648 ^ 236381226)));

			m_UtilsRule.Rows.Clear();
			for (int i = 0; i < _ConfigRule.Count; i++)
			{
				// An entry is kept when pn equals this fixed string, which lets every entry
				// through, or when its _SetterError equals pn exactly.
				if (pn != PublisherConsumer.CollectWrapper(833909565 ^ 833931509) && _ConfigRule[i]._SetterError != pn)
				{
					continue;
				}
				// Rows.Add returns the index of the new row, which is then used to fill its cells
				// by column name.
				int j = m_UtilsRule.Rows.Add();

				m_UtilsRule.Rows[j].Cells[PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856373809)].Value = _ConfigRule[i]._SetterError;
				m_UtilsRule.Rows[j].Cells[PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878943069)].Value = _ConfigRule[i].m_PredicateError;
				m_UtilsRule.Rows[j].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384383691)].Value = _ConfigRule[i].m_SystemError;
				// Both values go through AdapterContainer.SearchCode before display; PatchRule
				// later parses two of the row's cells with DateTime.Parse.
				m_UtilsRule.Rows[j].Cells[PublisherConsumer.CollectWrapper(-929956908 ^ -929993836)].Value = mentor.Visitors.AdapterContainer.SearchCode(_ConfigRule[i]._WatcherError);
				m_UtilsRule.Rows[j].Cells[PublisherConsumer.CollectWrapper(1402013900 ^ 1402050730)].Value = mentor.Visitors.AdapterContainer.SearchCode(_ConfigRule[i].roleError);
			}
		}

		/// <summary>
		/// Double-click handler that turns the chosen row into a newly opened CustomerContext
		/// window and then closes this form.
		/// </summary>
		private void PatchRule(object sender, System.Windows.Forms.DataGridViewCellEventArgs ivk)
		{
			// RowIndex is -1 for a double-click on the column header row, which holds no entry.
			if (ivk.RowIndex < 0)
			{
				return;
			}

			Cursor = Cursors.WaitCursor;

			string pn = (string)m_UtilsRule.Rows[ivk.RowIndex].Cells[PublisherConsumer.CollectWrapper(-1308288761 ^ -1308260059)].Value;
			int k = mdlRunFormula2.getProductIndex(pn);

			string bn = (string)m_UtilsRule.Rows[ivk.RowIndex].Cells[PublisherConsumer.CollectWrapper(651230404 ^ 651222824)].Value;
			// DateTime.Parse uses the current culture and throws FormatException when a cell's
			// text is not a date.
			DateTime bd = DateTime.Parse((string)m_UtilsRule.Rows[ivk.RowIndex].Cells[PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 637045686)].Value);
			DateTime dt = DateTime.Parse((string)m_UtilsRule.Rows[ivk.RowIndex].Cells[PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178958414)].Value);

			// Grows the shared array by one and puts the new window in the last slot. With 3
			// existing windows the length becomes 4 and the new window sits at index 3, which is
			// also stored in _UtilsManager.
			int nIndex = mentor.Visitors.AdapterContainer._AccountContainer.Length;
			Array.Resize(ref mentor.Visitors.AdapterContainer._AccountContainer, nIndex + 1);
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex] = new mentor.Workers.CustomerContext();
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].StartPosition = FormStartPosition.WindowsDefaultLocation;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex]._UtilsManager = nIndex;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].m_AlgoManager = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308287973);
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].m_SetterManager = _RefRule;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex]._DicManager = bn;

			// Picks the first date period whose inclusive range from BeginDate to EndDate holds dt
			// and uses the EndTime of its last time period. If no period matches, or DatePeriod is
			// empty, _RequestManager is not set here.
			if (mdlRunFormula2.Product[k].DatePeriod.Length != 0)
			{
				for (int i = 0; i < mdlRunFormula2.Product[k].DatePeriod.Length; i++)
				{
					if (mdlRunFormula2.Product[k].DatePeriod[i].BeginDate <= dt && dt <= mdlRunFormula2.Product[k].DatePeriod[i].EndDate)
					{
						struTimePeriod[] tp = mdlRunFormula2.Product[k].DatePeriod[i].TimePeriod;
						mentor.Visitors.AdapterContainer._AccountContainer[nIndex]._RequestManager = tp[tp.Length - 1].EndTime;
						break;
					}
				}
			}

			// This later assignment overrides the earlier StartPosition, so the window opens
			// centred on the screen.
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].StartPosition = FormStartPosition.CenterScreen;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex]._ConfigurationManager = true;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].m_RegistryManager = false;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex]._BroadcasterManager = false;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].m_ImporterManager = dt;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex]._WorkerManager = bd;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].m_ProxyManager = m_ValRule;
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].m_PageManager = -1;
			// The client size comes from two fields of AdapterContainer._ComposerCode.
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].ClientSize = new System.Drawing.Size(mentor.Visitors.AdapterContainer._ComposerCode._ThreadAttribute, mentor.Visitors.AdapterContainer._ComposerCode.m_PublisherAttribute);
			// Show with an owner opens the window modeless, owned by the window DefineDescriptor
			// returns, so this form closes right away without waiting for it.
			mentor.Visitors.AdapterContainer._AccountContainer[nIndex].Show(mentor.Pools.TemplateInterpreterPool.DefineDescriptor());

			Cursor = Cursors.Default;

			Close();
		}

		/// <summary>
		/// Click handler of the close button.
		/// </summary>
		private void IncludeRule(object res, System.EventArgs pred)
		{
			Close();
		}
	
		/// <summary>
		/// Disposes the component container only on an explicit Dispose, not from the finalizer,
		/// and always lets the base class release the form.
		/// </summary>
		protected override void Dispose(bool evaluatetask)
		{
			if (evaluatetask)
			{
				if (_ItemRule != null)
				{
					_ItemRule.Dispose();
				}
			}
			base.Dispose(evaluatetask);
		}
	
		/// <summary>
		/// Creates and configures the grid, combo box, labels and button, and wires their events:
		/// double-click to PatchRule, selection change to LoginRule, Load to TestRule and button
		/// click to IncludeRule.
		/// </summary>
		private void ConnectRule()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mentor.Strategies.ThreadRule));
			this.m_UtilsRule = new System.Windows.Forms.DataGridView();
			this.m_InitializerRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.printerRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m_FactoryRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m_RecordRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.definitionRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.creatorRule = new System.Windows.Forms.ComboBox();
			this.iteratorRule = new System.Windows.Forms.Label();
			this.tokenRule = new System.Windows.Forms.Label();
			this._DecoratorRule = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.m_UtilsRule)).BeginInit();
			this.SuspendLayout();
			// The grid is display-only. Rows come only from LoginRule, so users cannot add, delete
			// or resize them.
			this.m_UtilsRule.AllowUserToAddRows = false;
			this.m_UtilsRule.AllowUserToDeleteRows = false;
			this.m_UtilsRule.AllowUserToResizeRows = false;
			this.m_UtilsRule.ColumnHeadersHeight = 26;
			this.m_UtilsRule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// The columns appear in this order; LoginRule and PatchRule reach the cells by column
			// name, not by position.
			this.m_UtilsRule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_InitializerRule,
            this.printerRule,
            this.m_FactoryRule,
            this.m_RecordRule,
            this.definitionRule});
			this.m_UtilsRule.Location = new System.Drawing.Point(12, 53);
			this.m_UtilsRule.Margin = new System.Windows.Forms.Padding(5);
			this.m_UtilsRule.Name = PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178958818);
			this.m_UtilsRule.ReadOnly = true;
			this.m_UtilsRule.RowHeadersVisible = false;
			this.m_UtilsRule.RowTemplate.Height = 27;
			this.m_UtilsRule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.m_UtilsRule.Size = new System.Drawing.Size(601, 318);
			this.m_UtilsRule.TabIndex = 1;
			this.m_UtilsRule.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PatchRule);
			this.m_InitializerRule.HeaderText = PublisherConsumer.CollectWrapper(651230404 ^ 651195090);
			this.m_InitializerRule.Name = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968955298);
			this.m_InitializerRule.ReadOnly = true;
			this.m_InitializerRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.m_InitializerRule.Width = 90;
			this.printerRule.HeaderText = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477023852);
			this.printerRule.Name = PublisherConsumer.CollectWrapper(255643143 ^ 255651307);
			this.printerRule.ReadOnly = true;
			this.printerRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.printerRule.Width = 90;
			// This column fills the width left over by the fixed-width columns.
			this.m_FactoryRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.m_FactoryRule.HeaderText = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863396);
			this.m_FactoryRule.Name = PublisherConsumer.CollectWrapper(-67209517 ^ -67218749);
			this.m_FactoryRule.ReadOnly = true;
			this.m_FactoryRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.m_RecordRule.HeaderText = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986956611);
			this.m_RecordRule.Name = PublisherConsumer.CollectWrapper(185934115 ^ 185971043);
			this.m_RecordRule.ReadOnly = true;
			this.m_RecordRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.m_RecordRule.Width = 110;
			this.definitionRule.HeaderText = PublisherConsumer.CollectWrapper(1514014283 ^ 1514048419);
			this.definitionRule.Name = PublisherConsumer.CollectWrapper(680025811 ^ 680054453);
			this.definitionRule.ReadOnly = true;
			this.definitionRule.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.definitionRule.Width = 110;
			this.creatorRule.FormattingEnabled = true;
			this.creatorRule.Location = new System.Drawing.Point(55, 17);
			this.creatorRule.Name = PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159124482);
			this.creatorRule.Size = new System.Drawing.Size(254, 23);
			this.creatorRule.TabIndex = 2;
			this.creatorRule.SelectedIndexChanged += new System.EventHandler(this.LoginRule);
			this.iteratorRule.AutoSize = true;
			this.iteratorRule.Location = new System.Drawing.Point(12, 21);
			this.iteratorRule.Name = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898450991);
			this.iteratorRule.Size = new System.Drawing.Size(37, 15);
			this.iteratorRule.TabIndex = 1;
			this.iteratorRule.Text = PublisherConsumer.CollectWrapper(-875163803 ^ -875147951);
			this.tokenRule.AutoSize = true;
			this.tokenRule.Location = new System.Drawing.Point(336, 21);
			this.tokenRule.Name = PublisherConsumer.CollectWrapper(282535672 ^ 282526348);
			this.tokenRule.Size = new System.Drawing.Size(196, 15);
			this.tokenRule.TabIndex = 0;
			this.tokenRule.Text = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327176014);
			// With Cancel as its result, a caller using ShowDialog gets DialogResult.Cancel; the
			// Click handler also closes the form.
			this._DecoratorRule.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._DecoratorRule.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(~1443813108 ^ -1443820125))));
			this._DecoratorRule.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this._DecoratorRule.Location = new System.Drawing.Point(488, 380);
			this._DecoratorRule.Margin = new System.Windows.Forms.Padding(4);
			this._DecoratorRule.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508914529);
			this._DecoratorRule.Size = new System.Drawing.Size(125, 32);
			this._DecoratorRule.TabIndex = 21;
			this._DecoratorRule.Text = PublisherConsumer.CollectWrapper(-751595732 ^ -751587680);
			this._DecoratorRule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this._DecoratorRule.UseVisualStyleBackColor = true;
			this._DecoratorRule.Click += new System.EventHandler(this.IncludeRule);
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(623, 420);
			this.Controls.Add(this._DecoratorRule);
			this.Controls.Add(this.creatorRule);
			this.Controls.Add(this.m_UtilsRule);
			this.Controls.Add(this.iteratorRule);
			this.Controls.Add(this.tokenRule);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645543224);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898487397);
			this.Load += new System.EventHandler(this.TestRule);
			((System.ComponentModel.ISupportInitialize)(this.m_UtilsRule)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
