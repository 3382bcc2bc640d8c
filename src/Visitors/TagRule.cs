/*
 * Shows a list of struOptimizeFinish records in a read-only grid inside a dialog and lets the user
 * copy the whole grid as text. A caller constructs the form, assigns _ClassRule and then shows it.
 * The Shown event runs FillGrid, which rebuilds every row from that list, addressing each cell by
 * a column name returned by PublisherConsumer.CollectWrapper. Columns, styles, the context menu
 * and the event wiring are built once in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Definitions;
namespace mentor.Visitors
{
	internal class TagRule : Form
	{
		/// <summary>
		/// Records to display, one grid row each in list order. It must be assigned before the form
		/// is shown, because FillGrid reads it when Shown fires.
		/// </summary>
		internal List<struOptimizeFinish> _ClassRule;

		/// <summary>
		/// The grid control, created in InitializeComponent, so it exists only after the
		/// constructor has run.
		/// </summary>
		internal Pools.PrototypeInterpreterPool containerRule;

		private ContextMenuStrip contextMenu;

		private ToolStripMenuItem copyMenuItem;

		private DataGridViewTextBoxColumn columnIndex;

		private DataGridViewTextBoxColumn columnInstrument;

		private DataGridViewTextBoxColumn columnDirection;

		private DataGridViewTextBoxColumn columnEntryDate;

		private DataGridViewTextBoxColumn columnEntryTime;

		private DataGridViewTextBoxColumn columnEntryPrice;

		private DataGridViewTextBoxColumn columnTradeQty;

		private DataGridViewTextBoxColumn columnExitDate;

		private DataGridViewTextBoxColumn columnExitTime;

		private DataGridViewTextBoxColumn columnExitPrice;

		private DataGridViewTextBoxColumn columnProfit;

		private DataGridViewTextBoxColumn columnMaxAmount;

		private DataGridViewTextBoxColumn columnMinAmount;

		private DataGridViewTextBoxColumn columnFee;

		private DataGridViewTextBoxColumn columnOriginEntryPrice;

		private DataGridViewTextBoxColumn columnOriginExitPrice;

		private DataGridViewTextBoxColumn columnOriginSlip;

		private DataGridViewTextBoxColumn columnFormula;

		private DataGridViewTextBoxColumn columnMemo;

		private System.ComponentModel.IContainer components = null;

		internal TagRule()
		{
			this.InitializeComponent();
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
		}

		private void OnFormShown(object sender, EventArgs e)
		{
			// Filling here rather than in the constructor lets the caller set _ClassRule between
			// constructing and showing the form.
			this.FillGrid();
		}

		private void FillGrid()
		{
			// Clearing first makes a repeat call replace the rows instead of appending to them.
			this.containerRule.Rows.Clear();
			// Rows.Add(int) rejects a count below one, so an empty list skips the call and leaves
			// the grid empty.
			if (this._ClassRule.Count > 0)
			{
				// Adds all the blank rows in one call. The loop then fills them by index, so grid
				// row i always matches list item i.
				this.containerRule.Rows.Add(this._ClassRule.Count);
			}
			for (int expand = 0; expand < this._ClassRule.Count; expand++)
			{
				// The first column shows the zero-based list position, so three records show 0, 1
				// and 2.
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082292604)].Value = expand;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49013445)].Value = this._ClassRule[expand].InstrumentID;
				// FshDirection picks one of two labels. True also colours the cell red, and false
				// colours it green.
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(~-888753555 ^ 888766204)].Value = (this._ClassRule[expand].FshDirection ? PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100071684) : PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297073164));
				// SelectionForeColor is set along with ForeColor because the default selection
				// colour is ControlText, which would hide the red or green on a selected row.
				if (this._ClassRule[expand].FshDirection)
				{
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950122077)].Style.ForeColor = Color.Red;
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(185934115 ^ 185930317)].Style.SelectionForeColor = Color.Red;
				}
				else
				{
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-751595732 ^ -751584190)].Style.ForeColor = Color.Green;
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(910192922 ^ 910180980)].Style.SelectionForeColor = Color.Green;
				}
				// The entry timestamp is split over two cells by AdapterContainer.SearchCode and
				// IncludeCode. The exit timestamp below is handled the same way.
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640422866)].Value = AdapterContainer.SearchCode(this._ClassRule[expand].EntryDateTime);
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956275292)].Value = AdapterContainer.IncludeCode(this._ClassRule[expand].EntryDateTime);
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265207686)].Value = this._ClassRule[expand].EntryPrice;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(236375648 ^ 236353534)].Value = this._ClassRule[expand].TradeQty;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(95868000 ^ 95841754)].Value = AdapterContainer.SearchCode(this._ClassRule[expand].ExitDateTime);
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057458638)].Value = AdapterContainer.IncludeCode(this._ClassRule[expand].ExitDateTime);
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595939316)].Value = this._ClassRule[expand].ExitPrice;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(680025811 ^ 680066747)].Value = this._ClassRule[expand].ProfitAmount;
				// Only a strictly positive profit is red. Zero or a loss, such as 0.0 or -12.5, is
				// green.
				if (this._ClassRule[expand].ProfitAmount > 0.0)
				{
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100035416)].Style.ForeColor = Color.Red;
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680561289)].Style.SelectionForeColor = Color.Red;
				}
				else
				{
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65631808)].Style.ForeColor = Color.Green;
					this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088773726)].Style.SelectionForeColor = Color.Green;
				}
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(1670719953 ^ 1670747073)].Value = this._ClassRule[expand].MaxAmount;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(910192922 ^ 910215988)].Value = this._ClassRule[expand].MinAmount;
				// The fee is cast to double and rounded to two places for display, so 3.14159
				// becomes 3.14. The slip amount below is treated the same way.
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(1845708199 ^ 1845748933)].Value = Math.Round((double)this._ClassRule[expand].FeeAmount, 2);
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680559789)].Value = this._ClassRule[expand].OriginEntryPrice;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372855580)].Value = this._ClassRule[expand].OriginExitPrice;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-218733230 ^ -218708248)].Value = Math.Round((double)this._ClassRule[expand].OriginSlipAmount, 2);
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(-751595732 ^ -751618674)].Value = this._ClassRule[expand].FormulaName;
				this.containerRule.Rows[expand].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088807892)].Value = this._ClassRule[expand].Memo;
			}
		}

		/// <summary>
		/// Builds one string: each column's HeaderText first, then a block for each row, with a
		/// separator string from PublisherConsumer.CollectWrapper placed after every value and
		/// before every row.
		/// </summary>
		private void CopyMenuItem_Click(object sender, EventArgs e)
		{
			// A grid with no columns has nothing to copy, so the clipboard is left untouched.
			if (this.containerRule.Columns.Count - 1 < 0)
			{
				return;
			}
			string tag = "";
			// Both loops run to the last column, so the memo is copied too.
			for (int item = 0; item < this.containerRule.Columns.Count; item++)
			{
				tag = tag + this.containerRule.Columns[item].HeaderText + PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655328172);
			}
			for (int pool = 0; pool < this.containerRule.Rows.Count; pool++)
			{
				tag += PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898451863);
				for (int entry = 0; entry < this.containerRule.Columns.Count; entry++)
				{
					// Calls ToString on every cell's Value, so it relies on FillGrid having set a
					// value in each column.
					tag = tag + this.containerRule.Rows[pool].Cells[entry].Value.ToString() + PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968960836);
				}
			}
			// Replaces the clipboard contents with the built text.
			Clipboard.SetText(tag);
		}

		/// <summary>
		/// The components container owns the context menu, so disposing it releases the menu as
		/// well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the menu, the grid and its columns between BeginInit/SuspendLayout and
		/// EndInit/ResumeLayout, so layout is applied once at the end. The grid and its columns are
		/// read-only with full-row selection, and the memo column fills the leftover width. The
		/// first cell style is the grid default, and the other seven right-align the entry price,
		/// quantity, exit price, profit, max, min and fee columns. The column order set here is the
		/// order the copy handler walks by index.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			this.contextMenu = new ContextMenuStrip(this.components);
			this.copyMenuItem = new ToolStripMenuItem();
			this.containerRule = new Pools.PrototypeInterpreterPool();
			this.columnIndex = new DataGridViewTextBoxColumn();
			this.columnInstrument = new DataGridViewTextBoxColumn();
			this.columnDirection = new DataGridViewTextBoxColumn();
			this.columnEntryDate = new DataGridViewTextBoxColumn();
			this.columnEntryTime = new DataGridViewTextBoxColumn();
			this.columnEntryPrice = new DataGridViewTextBoxColumn();
			this.columnTradeQty = new DataGridViewTextBoxColumn();
			this.columnExitDate = new DataGridViewTextBoxColumn();
			this.columnExitTime = new DataGridViewTextBoxColumn();
			this.columnExitPrice = new DataGridViewTextBoxColumn();
			this.columnProfit = new DataGridViewTextBoxColumn();
			this.columnMaxAmount = new DataGridViewTextBoxColumn();
			this.columnMinAmount = new DataGridViewTextBoxColumn();
			this.columnFee = new DataGridViewTextBoxColumn();
			this.columnOriginEntryPrice = new DataGridViewTextBoxColumn();
			this.columnOriginExitPrice = new DataGridViewTextBoxColumn();
			this.columnOriginSlip = new DataGridViewTextBoxColumn();
			this.columnFormula = new DataGridViewTextBoxColumn();
			this.columnMemo = new DataGridViewTextBoxColumn();
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.containerRule).BeginInit();
			base.SuspendLayout();
			this.contextMenu.ImageScalingSize = new Size(20, 20);
			this.contextMenu.Items.AddRange(new ToolStripItem[] { this.copyMenuItem });
			this.contextMenu.Name = PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089833845);
			this.contextMenu.Size = new Size(229, 28);
			this.copyMenuItem.Name = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655328166);
			this.copyMenuItem.Size = new Size(228, 24);
			this.copyMenuItem.Text = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826490972);
			this.copyMenuItem.Click += this.CopyMenuItem_Click;
			this.containerRule.AllowUserToAddRows = false;
			this.containerRule.AllowUserToDeleteRows = false;
			this.containerRule.AllowUserToResizeRows = false;
			this.containerRule.BorderStyle = BorderStyle.Fixed3D;
			this.containerRule.ColumnHeadersHeight = 30;
			this.containerRule.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.containerRule.Columns.AddRange(new DataGridViewColumn[]
			{
				this.columnIndex,
				this.columnInstrument,
				this.columnDirection,
				this.columnEntryDate,
				this.columnEntryTime,
				this.columnEntryPrice,
				this.columnTradeQty,
				this.columnExitDate,
				this.columnExitTime,
				this.columnExitPrice,
				this.columnProfit,
				this.columnMaxAmount,
				this.columnMinAmount,
				this.columnFee,
				this.columnOriginEntryPrice,
				this.columnOriginExitPrice,
				this.columnOriginSlip,
				this.columnFormula,
				this.columnMemo
			});
			this.containerRule.ContextMenuStrip = this.contextMenu;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new Font(PublisherConsumer.CollectWrapper(1424833727 ^ 1424832889), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = Color.LightSkyBlue;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.containerRule.DefaultCellStyle = dataGridViewCellStyle;
			this.containerRule.Dock = DockStyle.Fill;
			this.containerRule.EnableHeadersVisualStyles = false;
			this.containerRule.Location = new Point(6, 6);
			this.containerRule.Margin = new Padding(0);
			this.containerRule.Name = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968960890);
			this.containerRule.ReadOnly = true;
			this.containerRule.RowHeadersVisible = false;
			this.containerRule.RowHeadersWidth = 51;
			this.containerRule.RowTemplate.Height = 21;
			this.containerRule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.containerRule.Size = new Size(1104, 436);
			this.containerRule.TabIndex = 26;
			this.columnIndex.HeaderText = PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251775518);
			this.columnIndex.MinimumWidth = 6;
			this.columnIndex.Name = PublisherConsumer.CollectWrapper(282535672 ^ 282572532);
			this.columnIndex.ReadOnly = true;
			this.columnIndex.Width = 60;
			this.columnInstrument.HeaderText = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48992561);
			this.columnInstrument.MinimumWidth = 6;
			this.columnInstrument.Name = PublisherConsumer.CollectWrapper(604242820 ^ 604250216);
			this.columnInstrument.ReadOnly = true;
			this.columnInstrument.Width = 96;
			this.columnDirection.HeaderText = PublisherConsumer.CollectWrapper(833909565 ^ 833937241);
			this.columnDirection.MinimumWidth = 6;
			this.columnDirection.Name = PublisherConsumer.CollectWrapper(1670719953 ^ 1670716095);
			this.columnDirection.ReadOnly = true;
			this.columnDirection.Width = 60;
			this.columnEntryDate.HeaderText = PublisherConsumer.CollectWrapper(-696088460 ^ -696110236);
			this.columnEntryDate.MinimumWidth = 6;
			this.columnEntryDate.Name = PublisherConsumer.CollectWrapper(~-308220313 ^ 308259034);
			this.columnEntryDate.ReadOnly = true;
			this.columnEntryDate.Width = 125;
			this.columnEntryTime.HeaderText = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777856412);
			this.columnEntryTime.MinimumWidth = 6;
			this.columnEntryTime.Name = PublisherConsumer.CollectWrapper(19681376 ^ 19720448);
			this.columnEntryTime.ReadOnly = true;
			this.columnEntryTime.Width = 96;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnEntryPrice.DefaultCellStyle = dataGridViewCellStyle2;
			this.columnEntryPrice.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100036632);
			this.columnEntryPrice.MinimumWidth = 6;
			this.columnEntryPrice.Name = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747763016);
			this.columnEntryPrice.ReadOnly = true;
			this.columnEntryPrice.Width = 80;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnTradeQty.DefaultCellStyle = dataGridViewCellStyle3;
			this.columnTradeQty.HeaderText = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671048437);
			this.columnTradeQty.MinimumWidth = 6;
			this.columnTradeQty.Name = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747763112);
			this.columnTradeQty.ReadOnly = true;
			this.columnTradeQty.Width = 80;
			this.columnExitDate.HeaderText = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013416076);
			this.columnExitDate.MinimumWidth = 6;
			this.columnExitDate.Name = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29015610);
			this.columnExitDate.ReadOnly = true;
			this.columnExitDate.Width = 125;
			this.columnExitTime.HeaderText = PublisherConsumer.CollectWrapper(1282978579 ^ 1282934867);
			this.columnExitTime.MinimumWidth = 6;
			this.columnExitTime.Name = PublisherConsumer.CollectWrapper(-362224918 ^ -362259652);
			this.columnExitTime.ReadOnly = true;
			this.columnExitTime.Width = 96;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnExitPrice.DefaultCellStyle = dataGridViewCellStyle4;
			this.columnExitPrice.HeaderText = PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645541490);
			this.columnExitPrice.MinimumWidth = 6;
			this.columnExitPrice.Name = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48958883);
			this.columnExitPrice.ReadOnly = true;
			this.columnExitPrice.Width = 80;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnProfit.DefaultCellStyle = dataGridViewCellStyle5;
			this.columnProfit.HeaderText = PublisherConsumer.CollectWrapper(-67209517 ^ -67222633);
			this.columnProfit.MinimumWidth = 6;
			this.columnProfit.Name = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335171097);
			this.columnProfit.ReadOnly = true;
			this.columnProfit.Width = 80;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnMaxAmount.DefaultCellStyle = dataGridViewCellStyle6;
			this.columnMaxAmount.HeaderText = PublisherConsumer.CollectWrapper(680025811 ^ 680011379);
			this.columnMaxAmount.MinimumWidth = 6;
			this.columnMaxAmount.Name = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178952760);
			this.columnMaxAmount.ReadOnly = true;
			this.columnMaxAmount.Width = 80;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnMinAmount.DefaultCellStyle = dataGridViewCellStyle7;
			this.columnMinAmount.HeaderText = PublisherConsumer.CollectWrapper(-267676675 ^ -267656159);
			this.columnMinAmount.MinimumWidth = 6;
			this.columnMinAmount.Name = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182143194);
			this.columnMinAmount.ReadOnly = true;
			this.columnMinAmount.Width = 80;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.columnFee.DefaultCellStyle = dataGridViewCellStyle8;
			this.columnFee.HeaderText = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968929466);
			this.columnFee.MinimumWidth = 6;
			this.columnFee.Name = PublisherConsumer.CollectWrapper(833909565 ^ 833933919);
			this.columnFee.ReadOnly = true;
			this.columnFee.Width = 80;
			this.columnOriginEntryPrice.HeaderText = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335165737);
			this.columnOriginEntryPrice.Name = PublisherConsumer.CollectWrapper(-696088460 ^ -696110536);
			this.columnOriginEntryPrice.ReadOnly = true;
			this.columnOriginEntryPrice.Width = 120;
			this.columnOriginExitPrice.HeaderText = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622997461);
			this.columnOriginExitPrice.Name = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722831333);
			this.columnOriginExitPrice.ReadOnly = true;
			this.columnOriginExitPrice.Width = 120;
			this.columnOriginSlip.HeaderText = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207506833);
			this.columnOriginSlip.Name = PublisherConsumer.CollectWrapper(712880184 ^ 712840066);
			this.columnOriginSlip.ReadOnly = true;
			this.columnFormula.HeaderText = PublisherConsumer.CollectWrapper(19681376 ^ 19720984);
			this.columnFormula.MinimumWidth = 6;
			this.columnFormula.Name = PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867000018);
			this.columnFormula.ReadOnly = true;
			this.columnFormula.Width = 125;
			this.columnMemo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.columnMemo.HeaderText = PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968924616);
			this.columnMemo.MinimumWidth = 6;
			this.columnMemo.Name = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479550854);
			this.columnMemo.ReadOnly = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoSize = true;
			base.ClientSize = new Size(1116, 448);
			base.Controls.Add(this.containerRule);
			base.DoubleBuffered = true;
			base.Margin = new Padding(2);
			base.MinimizeBox = false;
			base.Name = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771807148);
			base.Padding = new Padding(6);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662766500);
			base.Load += this.OnFormLoad;
			base.Shown += this.OnFormShown;
			this.contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.containerRule).EndInit();
			base.ResumeLayout(false);
		}
	}
}
