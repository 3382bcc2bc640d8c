/*
 * Shows a modal window that imports trade records from a text file chosen on load, pairs closing
 * trades with earlier opening trades, and lists the result in a read-only grid. The Load handler
 * opens a file dialog and sends the file to RestartInfo, RegisterInfo or InsertInfo according to
 * _ItemInfo. Each reader fills grid cells that are addressed by column name. The confirm button
 * (QueryInfo) turns every grid row into a struFinish record appended to mdlRunFormula2.Finish,
 * then refreshes another window if it is visible. A static field holds one shared instance of the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Shared;
using mentor.Visitors;

namespace mentor.Serialization
{
	/// <summary>
	/// Import dialog form: a docked grid of parsed or paired trades, plus a bottom panel holding a
	/// date picker, a label and two buttons.
	/// </summary>
	internal class InterpreterIssuerDeSerializer : Form
	{
		/// <summary>
		/// Disposes the component container only on an explicit Dispose, when it exists;
		/// base.Dispose runs in finally, so window handles are released even if the container
		/// throws.
		/// </summary>
		protected override void Dispose(bool compareinit)
		{
			try
			{
				if (compareinit && this.m_ErrorInfo != null)
				{
					this.m_ErrorInfo.Dispose();
				}
			}
			finally
			{
				base.Dispose(compareinit);
			}
		}

		/// <summary>
		/// Builds every control and wires its events. Grid cells are later read and written by
		/// column Name, so a Name changed here must also change at every cell lookup in the import
		/// methods, PostInfo and QueryInfo.
		/// </summary>
		private void PushInfo()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(InterpreterIssuerDeSerializer));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			// All controls are created before any property is set, so the panel and grid can take
			// their children in one batch while layout is suspended.
			this._PrototypeInfo = new Panel();
			this.dicInfo = new DateTimePicker();
			this.identifierInfo = new Label();
			this.m_ParserInfo = new Button();
			this._AlgoInfo = new Button();
			this._TemplateInfo = new OpenFileDialog();
			this.attributeInfo = new DataGridView();
			this._ValueInfo = new DataGridViewTextBoxColumn();
			this._WrapperInfo = new DataGridViewTextBoxColumn();
			this.taskInfo = new DataGridViewTextBoxColumn();
			this.m_ListInfo = new DataGridViewTextBoxColumn();
			this.consumerInfo = new DataGridViewTextBoxColumn();
			this.rulesInfo = new DataGridViewTextBoxColumn();
			this.m_CandidateInfo = new DataGridViewTextBoxColumn();
			this.m_SetterInfo = new DataGridViewTextBoxColumn();
			this.predicateInfo = new DataGridViewTextBoxColumn();
			this.m_SystemInfo = new DataGridViewTextBoxColumn();
			this._WatcherInfo = new DataGridViewTextBoxColumn();
			this.roleInfo = new DataGridViewTextBoxColumn();
			this.m_ThreadInfo = new DataGridViewTextBoxColumn();
			this._PublisherInfo = new DataGridViewTextBoxColumn();
			this.m_ConfigInfo = new DataGridViewTextBoxColumn();
			this.valInfo = new DataGridViewTextBoxColumn();
			this.m_StructInfo = new DataGridViewTextBoxColumn();
			// Layout is suspended on the panel and the form, and the grid is put into
			// initialization, so the many property changes below cause one layout pass, at
			// ResumeLayout and EndInit.
			this._PrototypeInfo.SuspendLayout();
			((ISupportInitialize)this.attributeInfo).BeginInit();
			base.SuspendLayout();
			this._PrototypeInfo.Controls.Add(this.dicInfo);
			this._PrototypeInfo.Controls.Add(this.identifierInfo);
			this._PrototypeInfo.Controls.Add(this.m_ParserInfo);
			this._PrototypeInfo.Controls.Add(this._AlgoInfo);
			// The panel is docked to the bottom and the grid fills the rest, so the grid grows
			// with the window while the buttons stay in a fixed strip.
			this._PrototypeInfo.Dock = DockStyle.Bottom;
			this._PrototypeInfo.Location = new Point(8, 306);
			this._PrototypeInfo.Name = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372880090);
			this._PrototypeInfo.Size = new Size(670, 42);
			this._PrototypeInfo.TabIndex = 1;
			// The label and the date picker are anchored top-right next to the buttons; only
			// InsertInfo shows them, and the other two readers hide them.
			this.dicInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.dicInfo.Format = DateTimePickerFormat.Short;
			this.dicInfo.Location = new Point(286, 15);
			this.dicInfo.Name = PublisherConsumer.CollectWrapper(-193735 ^ -144705);
			this.dicInfo.Size = new Size(156, 21);
			this.dicInfo.TabIndex = 4;
			// Holds a placeholder value until CloneInfo sets it to today's date on Load.
			this.dicInfo.Value = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			// Every date change re-dates the grid rows through PostInfo, including the change
			// CloneInfo makes on Load.
			this.dicInfo.ValueChanged += this.PostInfo;
			this.identifierInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.identifierInfo.AutoSize = true;
			this.identifierInfo.Location = new Point(230, 19);
			this.identifierInfo.Name = PublisherConsumer.CollectWrapper(-931686993 ^ -931703795);
			this.identifierInfo.Size = new Size(53, 12);
			this.identifierInfo.TabIndex = 5;
			this.identifierInfo.Text = PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064238994);
			this.m_ParserInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			// DialogResult.Cancel together with CancelButton below makes Escape and this button
			// close the window without importing anything.
			this.m_ParserInfo.DialogResult = DialogResult.Cancel;
			this.m_ParserInfo.Image = (Image)componentResourceManager.GetObject(PublisherConsumer.CollectWrapper(651230404 ^ 651221100));
			this.m_ParserInfo.ImageAlign = ContentAlignment.MiddleRight;
			this.m_ParserInfo.Location = new Point(570, 12);
			this.m_ParserInfo.Name = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479550638);
			this.m_ParserInfo.Size = new Size(100, 25);
			this.m_ParserInfo.TabIndex = 3;
			this.m_ParserInfo.Text = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933851);
			this.m_ParserInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.m_ParserInfo.UseVisualStyleBackColor = true;
			// The click handler closes the form; the grid rows are not written to
			// mdlRunFormula2.Finish.
			this.m_ParserInfo.Click += this.DestroyInfo;
			this._AlgoInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._AlgoInfo.Image = (Image)componentResourceManager.GetObject(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771774526));
			this._AlgoInfo.ImageAlign = ContentAlignment.MiddleRight;
			this._AlgoInfo.Location = new Point(460, 12);
			this._AlgoInfo.Name = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265173696);
			this._AlgoInfo.Size = new Size(100, 25);
			this._AlgoInfo.TabIndex = 2;
			this._AlgoInfo.Text = PublisherConsumer.CollectWrapper(1670719953 ^ 1670712855);
			this._AlgoInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
			this._AlgoInfo.UseVisualStyleBackColor = true;
			// Confirm button: QueryInfo copies every grid row into mdlRunFormula2.Finish and
			// closes the form.
			this._AlgoInfo.Click += this.QueryInfo;
			// The filter limits the file types the dialog offers; CloneInfo clears FileName before
			// showing the dialog, so this initial name is never offered.
			this._TemplateInfo.FileName = PublisherConsumer.CollectWrapper(-193735 ^ -144761);
			this._TemplateInfo.Filter = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487851011);
			// The user cannot add, delete or resize rows; rows come only from the import methods.
			this.attributeInfo.AllowUserToAddRows = false;
			this.attributeInfo.AllowUserToDeleteRows = false;
			this.attributeInfo.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169760472), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			this.attributeInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.attributeInfo.ColumnHeadersHeight = 25;
			this.attributeInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Column order here sets display order; code finds cells by column Name, not by index.
			this.attributeInfo.Columns.AddRange(new DataGridViewColumn[]
			{
				this._ValueInfo,
				this._WrapperInfo,
				this.taskInfo,
				this.m_ListInfo,
				this.consumerInfo,
				this.rulesInfo,
				this.m_CandidateInfo,
				this.m_SetterInfo,
				this.predicateInfo,
				this.m_SystemInfo,
				this._WatcherInfo,
				this.roleInfo,
				this.m_ThreadInfo,
				this._PublisherInfo,
				this.m_ConfigInfo,
				this.valInfo,
				this.m_StructInfo
			});
			// Default cell style: left-aligned and without wrapping, so long memo or code text is
			// clipped instead of making rows taller.
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63189014), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.attributeInfo.DefaultCellStyle = dataGridViewCellStyle2;
			this.attributeInfo.Dock = DockStyle.Fill;
			this.attributeInfo.Location = new Point(8, 8);
			this.attributeInfo.MultiSelect = false;
			this.attributeInfo.Name = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335165579);
			// The whole grid is read-only, so the only edits are those made by PostInfo when the
			// date picker changes.
			this.attributeInfo.ReadOnly = true;
			this.attributeInfo.RowHeadersVisible = false;
			this.attributeInfo.RowHeadersWidth = 51;
			this.attributeInfo.RowTemplate.Height = 23;
			// Full-row, single selection; QueryInfo ignores selection and imports every row.
			this.attributeInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.attributeInfo.Size = new Size(670, 298);
			this.attributeInfo.TabIndex = 1;
			// The cell lookups elsewhere use this column's Name, set on the next line but one.
			this._ValueInfo.HeaderText = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722862001);
			this._ValueInfo.MinimumWidth = 6;
			this._ValueInfo.Name = PublisherConsumer.CollectWrapper(1945809164 ^ 1945793328);
			this._ValueInfo.ReadOnly = true;
			// Hidden column: its cell still holds a value written by the import methods, but the
			// user cannot see it.
			this._ValueInfo.Visible = false;
			this._ValueInfo.Width = 150;
			this._WrapperInfo.HeaderText = PublisherConsumer.CollectWrapper(~-58467288 ^ 58515903);
			this._WrapperInfo.MinimumWidth = 6;
			this._WrapperInfo.Name = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400717397);
			this._WrapperInfo.ReadOnly = true;
			this._WrapperInfo.Width = 250;
			this.taskInfo.HeaderText = PublisherConsumer.CollectWrapper(206256826 ^ 206275066);
			this.taskInfo.MinimumWidth = 6;
			this.taskInfo.Name = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820030371);
			this.taskInfo.ReadOnly = true;
			this.taskInfo.Width = 250;
			this.m_ListInfo.HeaderText = PublisherConsumer.CollectWrapper(~-888753555 ^ 888770348);
			this.m_ListInfo.MinimumWidth = 6;
			this.m_ListInfo.Name = PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671076015);
			this.m_ListInfo.ReadOnly = true;
			this.m_ListInfo.Width = 66;
			this.consumerInfo.HeaderText = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820017145);
			this.consumerInfo.MinimumWidth = 6;
			this.consumerInfo.Name = PublisherConsumer.CollectWrapper(-28374064 ^ -28325578);
			this.consumerInfo.ReadOnly = true;
			this.consumerInfo.Width = 66;
			this.rulesInfo.HeaderText = PublisherConsumer.CollectWrapper(~33683919 ^ -33641900);
			this.rulesInfo.MinimumWidth = 6;
			this.rulesInfo.Name = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468778342);
			this.rulesInfo.ReadOnly = true;
			this.rulesInfo.Width = 66;
			this.m_CandidateInfo.HeaderText = PublisherConsumer.CollectWrapper(1670719953 ^ 1670716665);
			this.m_CandidateInfo.MinimumWidth = 6;
			this.m_CandidateInfo.Name = PublisherConsumer.CollectWrapper(651230404 ^ 651183450);
			this.m_CandidateInfo.ReadOnly = true;
			this.m_CandidateInfo.Width = 66;
			this.m_SetterInfo.HeaderText = PublisherConsumer.CollectWrapper(651230404 ^ 651182030);
			this.m_SetterInfo.MinimumWidth = 6;
			this.m_SetterInfo.Name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950090829);
			this.m_SetterInfo.ReadOnly = true;
			this.m_SetterInfo.Width = 96;
			this.predicateInfo.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089874387);
			this.predicateInfo.MinimumWidth = 6;
			this.predicateInfo.Name = PublisherConsumer.CollectWrapper(-383933750 ^ -383968456);
			this.predicateInfo.ReadOnly = true;
			this.predicateInfo.Width = 96;
			this.m_SystemInfo.HeaderText = PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15770146);
			this.m_SystemInfo.MinimumWidth = 8;
			this.m_SystemInfo.Name = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510956719);
			this.m_SystemInfo.ReadOnly = true;
			this.m_SystemInfo.Width = 96;
			this._WatcherInfo.HeaderText = PublisherConsumer.CollectWrapper(95868000 ^ 95819638);
			this._WatcherInfo.MinimumWidth = 6;
			this._WatcherInfo.Name = PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297071638);
			this._WatcherInfo.ReadOnly = true;
			this._WatcherInfo.Width = 66;
			this.roleInfo.HeaderText = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663201049);
			this.roleInfo.MinimumWidth = 6;
			this.roleInfo.Name = PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48956031);
			this.roleInfo.ReadOnly = true;
			this.roleInfo.Width = 66;
			this.m_ThreadInfo.HeaderText = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663201071);
			this.m_ThreadInfo.MinimumWidth = 6;
			this.m_ThreadInfo.Name = PublisherConsumer.CollectWrapper(282535672 ^ 282584444);
			this.m_ThreadInfo.ReadOnly = true;
			this.m_ThreadInfo.Width = 66;
			this._PublisherInfo.HeaderText = PublisherConsumer.CollectWrapper(833909565 ^ 833931333);
			this._PublisherInfo.MinimumWidth = 6;
			this._PublisherInfo.Name = PublisherConsumer.CollectWrapper(833909565 ^ 833931679);
			this._PublisherInfo.ReadOnly = true;
			this._PublisherInfo.Width = 96;
			this.m_ConfigInfo.HeaderText = PublisherConsumer.CollectWrapper(-875163803 ^ -875157715);
			this.m_ConfigInfo.MinimumWidth = 6;
			this.m_ConfigInfo.Name = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178914762);
			this.m_ConfigInfo.ReadOnly = true;
			this.m_ConfigInfo.Width = 96;
			this.valInfo.HeaderText = PublisherConsumer.CollectWrapper(~-308220313 ^ 308269572);
			this.valInfo.MinimumWidth = 6;
			this.valInfo.Name = PublisherConsumer.CollectWrapper(95868000 ^ 95819720);
			this.valInfo.ReadOnly = true;
			// Also hidden; the readers write 0 or the code text into it.
			this.valInfo.Visible = false;
			this.valInfo.Width = 96;
			// The last column takes whatever width is left and cannot be sorted, so the columns
			// fill the grid width.
			this.m_StructInfo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.m_StructInfo.HeaderText = "";
			this.m_StructInfo.MinimumWidth = 6;
			this.m_StructInfo.Name = PublisherConsumer.CollectWrapper(692693301 ^ 692677375);
			this.m_StructInfo.ReadOnly = true;
			this.m_StructInfo.SortMode = DataGridViewColumnSortMode.NotSortable;
			// Enter triggers the import button and Escape the close button.
			base.AcceptButton = this._AlgoInfo;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			// DPI scaling from a 96 dpi base keeps the fixed pixel sizes above in proportion on
			// high-DPI screens.
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoSize = true;
			base.CancelButton = this.m_ParserInfo;
			base.ClientSize = new Size(686, 356);
			base.Controls.Add(this.attributeInfo);
			base.Controls.Add(this._PrototypeInfo);
			base.DoubleBuffered = true;
			base.Font = new Font(PublisherConsumer.CollectWrapper(19681376 ^ 19682726), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.MinimizeBox = false;
			base.Name = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468741598);
			base.Padding = new Padding(8);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265234688);
			// Load runs the file dialog and the import (CloneInfo); Shown moves focus to the
			// confirm button (ReadInfo).
			base.Load += this.CloneInfo;
			base.Shown += this.ReadInfo;
			// Resume order matches the suspend order: the panel first, then grid initialization
			// ends, then the form lays out once.
			this._PrototypeInfo.ResumeLayout(false);
			this._PrototypeInfo.PerformLayout();
			((ISupportInitialize)this.attributeInfo).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Builds the controls, then makes this instance the shared one if no shared instance
		/// exists yet.
		/// </summary>
		internal InterpreterIssuerDeSerializer()
		{
			this.PushInfo();
			if (InterpreterIssuerDeSerializer._RefInfo == null)
			{
				InterpreterIssuerDeSerializer._RefInfo = this;
			}
		}

		/// <summary>
		/// Returns the shared instance, creating it on first use. Only an instance created here
		/// gets the FormClosed hook that clears the shared field, so the next call after closing
		/// builds a fresh form.
		/// </summary>
		internal static InterpreterIssuerDeSerializer PrepareInfo()
		{
			if (InterpreterIssuerDeSerializer._RefInfo == null)
			{
				InterpreterIssuerDeSerializer._RefInfo = new InterpreterIssuerDeSerializer();
				// Without this hook the field would keep pointing at a closed and disposed form.
				InterpreterIssuerDeSerializer._RefInfo.FormClosed += InterpreterIssuerDeSerializer.VerifyInfo;
			}
			return InterpreterIssuerDeSerializer._RefInfo;
		}

		/// <summary>
		/// Replaces the shared instance directly; no FormClosed hook is added for the value passed
		/// in.
		/// </summary>
		internal static void InstantiateInfo(InterpreterIssuerDeSerializer value)
		{
			InterpreterIssuerDeSerializer._RefInfo = value;
		}

		/// <summary>
		/// FormClosed handler that forgets the shared instance, so PrepareInfo creates a new one
		/// next time.
		/// </summary>
		private static void VerifyInfo(object i, FormClosedEventArgs caller)
		{
			InterpreterIssuerDeSerializer._RefInfo = null;
		}

		/// <summary>
		/// Cancel button handler: closes the form and imports nothing.
		/// </summary>
		internal void DestroyInfo(object asset, EventArgs ord)
		{
			this.Close();
		}

		/// <summary>
		/// Walks every grid row, rebuilds a struFinish from the cells named in PushInfo, gives it
		/// fresh IDs from two static counters and appends it to mdlRunFormula2.Finish. Then it
		/// refreshes the list window returned by IteratorInfo.PushReponse if that window is
		/// visible, and closes.
		/// </summary>
		internal void QueryInfo(object key, EventArgs second)
		{
			// One timestamp is read before the loop, so every row imported by one click gets a
			// memo built from the same moment.
			DateTime now = DateTime.Now;
			for (int i = 0; i < this.attributeInfo.Rows.Count; i++)
			{
				struFinish finish = default(struFinish);
				// Convert.ToSingle returns 0 for a null cell, so a row whose numeric cell was
				// never filled imports 0 and does not fail.
				finish.EntryFeeAmount = Convert.ToSingle(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(-790105775 ^ -790154637)].Value);
				finish.ExitFeeAmount = Convert.ToSingle(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986942957)].Value);
				finish.FeeAmount = Convert.ToSingle(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645510842)].Value);
				finish.FshContract = (string)this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(692693301 ^ 692677619)].Value;
				// Looks up the contract text; a non-negative result means a known contract, and
				// its ID from _ExporterCode replaces the grid text, so the stored contract always
				// uses the mapper's spelling when a match exists.
				finish.FshContractIndex = ServerMappingMapper.CustomizeError(finish.FshContract);
				if (finish.FshContractIndex >= 0)
				{
					finish.FshContract = ServerMappingMapper._ExporterCode[finish.FshContractIndex].ContractID;
				}
				finish.FshContractName = (string)this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(-1747715642 ^ -1747764448)].Value;
				// The direction is true only when the cell text equals one fixed string; any other
				// text, including null, gives false.
				finish.FshDirection = ((string)this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(439760775 ^ 439747817)].Value == PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15770962));
				finish.FshEntryDateTime = Convert.ToDateTime(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384425135)].Value);
				finish.FormulaName = (string)this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089873981)].Value;
				finish.FshEntryPrice = Convert.ToSingle(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(680025811 ^ 680060845)].Value);
				// Pre-increment, then assign: with the counter at 41, this row gets 42 and the
				// next row gets 43, so IDs stay unique across imports while the static counter
				// lives.
				ServerMappingMapper.m_InterceptorCode++;
				finish.FshEntryUniqueID = ServerMappingMapper.m_InterceptorCode;
				finish.FshExitDateTime = Convert.ToDateTime(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(~1688721436 ^ -1688672903)].Value);
				finish.Memo = (string)this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(~-239782342 ^ 239791143)].Value;
				finish.FshExitPrice = Convert.ToSingle(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510986915)].Value);
				finish.FshTradeQty = Convert.ToInt32(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(-931686993 ^ -931713999)].Value);
				finish.FshProfitAmount = Convert.ToDouble(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12505676)].Value);
				// A second, separate static counter gives FshUniqueID the same next-value
				// behaviour.
				ServerMappingMapper._ProductCode++;
				finish.FshUniqueID = ServerMappingMapper._ProductCode;
				// Marks the record as imported, not produced in the current run.
				finish.IsThisTime = false;
				finish.IsTranIn = true;
				// This assignment replaces the memo read from the grid above, so the stored memo
				// is AdapterContainer.GetCode(now) followed by AdapterContainer.ResetCode(now).
				finish.Memo = AdapterContainer.GetCode(now) + AdapterContainer.ResetCode(now);
				// struFinish is a struct, so the list stores a copy; the next row starts again
				// from default(struFinish).
				mdlRunFormula2.Finish.Add(finish);
			}
			// The other window is refreshed only when it is visible; its checkbox picks between
			// SortInfo and SetupReponse.
			if (IteratorInfo.PushReponse().Visible)
			{
				if (IteratorInfo.PushReponse().pageInfo.Checked)
				{
					IteratorInfo.PushReponse().SortInfo();
				}
				else
				{
					// AdapterTask.orderTask must be set before SetupReponse, which runs next.
					AdapterTask.orderTask = 4;
					IteratorInfo.PushReponse().SetupReponse();
				}
			}
			this.Close();
		}

		/// <summary>
		/// Normalizes one line of text. The trimmed text is scanned one character at a time. A
		/// character equal to the first fixed string, or to the second when isselection is true,
		/// becomes a fixed substitute. A character equal to one fixed string is dropped when the
		/// last kept character equals another fixed string. The kept characters are returned.
		/// </summary>
		private string ConcatInfo(string key, bool isselection)
		{
			// Trimming first means leading and trailing whitespace never reaches the rules below;
			// a null key throws here.
			key = key.Trim();
			string text = "";
			string text2 = "";
			int i = 0;
			while (i < key.Length)
			{
				string text3 = key.Substring(i, 1);
				// The substitution happens before the skip check, so a substituted character can
				// itself be dropped by the rule on the next line.
				if (text3 == PublisherConsumer.CollectWrapper(255643143 ^ 255620291) || (isselection && text3 == PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671061301)))
				{
					text3 = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894190);
				}
				// text2 tracks the last character actually appended, not the last one read, so the
				// skip rule compares against the output built so far.
				if (!(text2 == PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819532) && text3 == PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739622)))
				{
					text += text3;
					text2 = text3;
				}
				i++;
			}
			return text;
		}

		/// <summary>
		/// Returns the index of whichever of the two separators (_UtilsInfo, m_CreatorInfo) appears
		/// first in ident, or -1 when neither appears.
		/// </summary>
		private int PrintInfo(string ident)
		{
			int num = ident.IndexOf(this._UtilsInfo);
			int num2 = ident.IndexOf(this.m_CreatorInfo);
			int result;
			// Example: first separator at 5 and second at 3 gives 3; first at -1 and second at 7
			// gives 7; both at -1 gives -1.
			if (num == -1)
			{
				result = num2;
			}
			else if (num2 == -1)
			{
				result = num;
			}
			else
			{
				result = Math.Min(num, num2);
			}
			return result;
		}

		/// <summary>
		/// Load handler. Sets the date picker to today, shows the file dialog modally, then reads
		/// the chosen file with the reader picked by _ItemInfo (0, 1 or 2). If no file is chosen,
		/// it closes the form.
		/// </summary>
		internal void CloneInfo(object first, EventArgs reg)
		{
			// The form is kept on top only when AdapterContainer._AttributeCode is false and
			// AdapterTask._AdvisorTask is true.
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				base.TopMost = true;
			}
			// This also raises ValueChanged, so PostInfo runs here over an empty grid and does
			// nothing.
			this.dicInfo.Value = DateTime.Now.Date;
			// Clearing the name means a cancelled dialog leaves FileName empty, which the check
			// below treats as "close".
			this._TemplateInfo.FileName = "";
			this._TemplateInfo.ShowDialog();
			string fileName = this._TemplateInfo.FileName;
			// The three checks are separate ifs on the same byte. A value other than 0, 1 or 2
			// reads nothing and leaves an empty form open.
			if (!string.IsNullOrEmpty(fileName))
			{
				if (this._ItemInfo == 0)
				{
					this.RestartInfo(fileName);
				}
				if (this._ItemInfo == 1)
				{
					this.RegisterInfo(fileName);
				}
				if (this._ItemInfo == 2)
				{
					this.InsertInfo(fileName);
				}
			}
			else
			{
				// No file chosen: the form closes during Load, before it is shown.
				this.Close();
			}
		}

		/// <summary>
		/// Reads a file of separator-delimited lines with a fixed field order and adds one grid row
		/// per line. The first line is skipped. A line that fails any check closes the reader and
		/// the form, shows a message and stops the import, but rows already added stay in the grid.
		/// </summary>
		internal void RestartInfo(string i)
		{
			StreamReader streamReader;
			// If the file cannot be opened, the exception message is shown and the method returns
			// with the grid unchanged.
			try
			{
				streamReader = new StreamReader(i, Encoding.Default);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}
			double num = 0.0;
			// Clears earlier rows and hides the date picker and its label, since PostInfo
			// re-dating applies to the InsertInfo layout.
			this.attributeInfo.Rows.Clear();
			this.identifierInfo.Visible = false;
			this.dicInfo.Visible = false;
			// The first line is read and discarded before the loop, so it is treated as a header.
			string text = streamReader.ReadLine().Trim();
			while (!streamReader.EndOfStream)
			{
				text = streamReader.ReadLine().Trim();
				// Blank lines are skipped and do not count as errors.
				if (!(text.Trim() == ""))
				{
					// Each field follows the same pattern: find the nearest separator, take the
					// trimmed text before it, then keep the text after it.
					int num2 = this.PrintInfo(text);
					// Zero is rejected as well as -1, so an empty leading field is an error for
					// the first fields.
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771794984));
						break;
					}
					// The first field must pass AdapterContainer.ReadCode before DateTime.Parse is
					// called.
					string text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.ReadCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685966432));
						break;
					}
					DateTime dateTime = DateTime.Parse(text2);
					// Skips one character past the separator; this assumes both separators are one
					// character long.
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(1825464351 ^ 1825481759));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.ReadCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688673309));
						break;
					}
					DateTime dateTime2 = DateTime.Parse(text2);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(1778028235 ^ 1778010827));
						break;
					}
					// The third field is kept as free text; it is written to two cells below.
					string text3 = text.Substring(0, num2).Trim();
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223777259));
						break;
					}
					// Upper-cased and required to be non-empty.
					string text4 = text.Substring(0, num2).Trim().ToUpper();
					if (string.IsNullOrEmpty(text4))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256871888));
						break;
					}
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089847967));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					// The fifth field must equal one of two fixed strings; flag on the next check
					// is true for one particular string.
					if (text2 != PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962313) && text2 != PublisherConsumer.CollectWrapper(-1663216723 ^ -1663178095))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(19681376 ^ 19698784));
						break;
					}
					bool flag = text2 == PublisherConsumer.CollectWrapper(1402013900 ^ 1402026744);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-815998929 ^ -816047057));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.PostCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468739596));
						break;
					}
					// Parsed as float and rounded to a whole number: "3.6" gives 4. Math.Round
					// uses banker's rounding, so "2.5" gives 2.
					int num3 = (int)Math.Round((double)float.Parse(text2), 0);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207498387));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.PostCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-815998929 ^ -816047057));
						break;
					}
					// Prices and similar values are kept to 4 decimals, via float, so precision is
					// limited to about seven significant digits.
					double num4 = Math.Round((double)float.Parse(text2), 4);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 <= 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057485852));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.PostCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207498387));
						break;
					}
					double num5 = Math.Round((double)float.Parse(text2), 4);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					// From here a separator at position 0 is accepted, leaving an empty field for
					// AdapterContainer.PostCode to judge.
					if (num2 < 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(1282978579 ^ 1282963219));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.PostCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-218733230 ^ -218717870));
						break;
					}
					// This value is rounded to 2 decimals, unlike the 4-decimal fields around it.
					num = Math.Round((double)float.Parse(text2), 2);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 < 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207498387));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.PostCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(651230404 ^ 651180228));
						break;
					}
					double num6 = Math.Round((double)float.Parse(text2), 4);
					text = text.Substring(num2 + 1).Trim();
					num2 = this.PrintInfo(text);
					if (num2 < 0)
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898477139));
						break;
					}
					text2 = text.Substring(0, num2).Trim();
					if (!AdapterContainer.PostCode(text2))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(712880184 ^ 712864824));
						break;
					}
					double num7 = Math.Round((double)float.Parse(text2), 4);
					text = text.Substring(num2 + 1).Trim();
					// The last required number may end the line: without a separator, all
					// remaining text becomes the field.
					num2 = this.PrintInfo(text);
					string text5;
					if (num2 < 0)
					{
						text5 = text;
						text = "";
					}
					else
					{
						text5 = text.Substring(0, num2).Trim();
						text = text.Substring(num2 + 1).Trim();
					}
					if (!AdapterContainer.PostCode(text5))
					{
						streamReader.Close();
						this.Close();
						MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178971688));
						break;
					}
					double num8 = Math.Round((double)float.Parse(text5), 4);
					// The two trailing text fields are optional; a missing one becomes an empty
					// string.
					num2 = this.PrintInfo(text);
					string text6;
					if (num2 < 0)
					{
						text6 = text.Trim();
						text = "";
					}
					else
					{
						text6 = text.Substring(0, num2).Trim();
						text = text.Substring(num2 + 1).Trim();
					}
					num2 = this.PrintInfo(text);
					string text7;
					if (num2 < 0)
					{
						text7 = text.Trim();
						text = "";
					}
					else
					{
						text7 = text.Substring(0, num2).Trim();
						text = text.Substring(num2 + 1).Trim();
					}
					// Rows.Add() returns the new row's index, which addresses its cells below.
					int num9 = this.attributeInfo.Rows.Add();
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169811234)].Value = text3;
					// The same text goes into two different columns.
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(-751595732 ^ -751612438)].Value = text3;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(-193735 ^ -144929)].Value = text4;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089843697)].Value = (flag ? PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12505990) : PublisherConsumer.CollectWrapper(293226007 ^ 293273387));
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(~578237711 ^ -578260114)].Value = num3;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29017588)].Value = dateTime;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(-815998929 ^ -816029359)].Value = num4;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645511080)].Value = dateTime2;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607956100)].Value = num5;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(680025811 ^ 680029485)].Value = num;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(~-216759383 ^ 216776564)].Value = num6;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15750196)].Value = num7;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(1514014283 ^ 1514063311)].Value = num8;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819946441)].Value = text6;
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(2058502531 ^ 2058511457)].Value = text7;
					// The last column is set to zero for every row this reader adds.
					this.attributeInfo.Rows[num9].Cells[PublisherConsumer.CollectWrapper(-875163803 ^ -875115315)].Value = 0;
				}
			}
			// Closes the reader after the loop; on an error path it was already closed, and
			// closing it again has no effect.
			streamReader.Close();
		}

		/// <summary>
		/// Reads a file whose header names its columns, so column order can vary. It finds each
		/// needed column's position, parses data lines into ProxyList records, sorts them by time
		/// and pairs each closing record with earlier opposite-direction opening records of the
		/// same code. The grid shows one row per pair, with a profit worked out from product tick
		/// size and multiplier.
		/// </summary>
		internal void InsertInfo(string info)
		{
			StreamReader streamReader;
			try
			{
				streamReader = new StreamReader(info, Encoding.Default);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}
			// This is the only reader that shows the date picker, so PostInfo can re-date these
			// rows.
			this.attributeInfo.Rows.Clear();
			this.identifierInfo.Visible = true;
			this.dicInfo.Visible = true;
			// Each variable holds a 1-based column position; 0 means the header had no matching
			// name, which later checks treat as "absent".
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			int num6 = 0;
			int num7 = 0;
			int num8 = 0;
			int num9 = 0;
			string text = streamReader.ReadLine();
			// Whether the header contains a certain string decides how ConcatInfo treats every
			// line in this file.
			bool charIn = text.Contains(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057437000));
			text = this.ConcatInfo(text, charIn);
			int i = 0;
			while (!string.IsNullOrEmpty(text))
			{
				// The header is split on one separator; a header with no separator is read as a
				// single column.
				int num10 = text.IndexOf(PublisherConsumer.CollectWrapper(236375648 ^ 236375790));
				string text2;
				if (num10 < 0)
				{
					text2 = text;
					text = "";
				}
				else
				{
					text2 = text.Substring(0, num10).Trim();
					text = text.Substring(num10 + 1);
				}
				// i is incremented before matching, so the first column is 1 and 0 stays free to
				// mean "absent".
				i++;
				// Each group lists alternative header names for one field. If a name from the same
				// group appears twice, the later column wins, because the position is overwritten.
				if (text2 == PublisherConsumer.CollectWrapper(-1057435676 ^ -1057485878)
					|| text2 == PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640446126)
					|| text2 == PublisherConsumer.CollectWrapper(~-216759383 ^ 216747492)
					|| text2 == PublisherConsumer.CollectWrapper(439760775 ^ 439808973)
					|| text2 == PublisherConsumer.CollectWrapper(1945809164 ^ 1945793880))
				{
					num = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(-1867027060 ^ -1867032444)
					|| text2 == PublisherConsumer.CollectWrapper(-28374064 ^ -28361630)
					|| text2 == PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17162157))
				{
					num2 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(1111744931 ^ 1111696839)
					|| text2 == PublisherConsumer.CollectWrapper(1538621723 ^ 1538631971)
					|| text2 == PublisherConsumer.CollectWrapper(1825464351 ^ 1825457535)
					|| text2 == PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826490576))
				{
					num3 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65606190)
					|| text2 == PublisherConsumer.CollectWrapper(185934115 ^ 185930807)
					|| text2 == PublisherConsumer.CollectWrapper(-163098292 ^ -163054296)
					|| text2 == PublisherConsumer.CollectWrapper(95868000 ^ 95817954))
				{
					num4 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(236375648 ^ 236353698)
					|| text2 == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65659752))
				{
					num5 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49017911)
					|| text2 == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400715951)
					|| text2 == PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117745537)
					|| text2 == PublisherConsumer.CollectWrapper(-1308288761 ^ -1308286079))
				{
					num6 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65655636)
					|| text2 == PublisherConsumer.CollectWrapper(651230404 ^ 651180130)
					|| text2 == PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48984291)
					|| text2 == PublisherConsumer.CollectWrapper(-28374064 ^ -28345012)
					|| text2 == PublisherConsumer.CollectWrapper(651230404 ^ 651217388)
					|| text2 == PublisherConsumer.CollectWrapper(~1443813108 ^ -1443782719))
				{
					num7 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(2093312584 ^ 2093309810)
					|| text2 == PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968934140)
					|| text2 == PublisherConsumer.CollectWrapper(1538621723 ^ 1538606503)
					|| text2 == PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607972884))
				{
					num8 = i;
				}
				else if (text2 == PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510955029)
					|| text2 == PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495834950))
				{
					num9 = i;
				}
			}
			// The records are held in an array resized by one per accepted line.
			InterpreterIssuerDeSerializer.ProxyList[] array = new InterpreterIssuerDeSerializer.ProxyList[0];
			int num12 = 0;
			DateTime time = default(DateTime);
			string text4 = "";
			bool isselection2 = false;
			bool visit = false;
			float boolObj = 0f;
			int num13 = 0;
			float num14 = 0f;
			int num15 = -1;
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (!streamReader.EndOfStream)
			{
				// All per-line state is reset so that values from the previous line cannot fill a
				// column missing from this one.
				time = default(DateTime);
				text4 = "";
				boolObj = 0f;
				num13 = 0;
				num14 = 0f;
				isselection2 = false;
				visit = false;
				flag = false;
				flag2 = false;
				flag3 = false;
				flag4 = false;
				flag5 = false;
				flag6 = false;
				// Data lines are normalized with the same flag as the header, so separators match.
				text = this.ConcatInfo(streamReader.ReadLine(), charIn);
				if (!string.IsNullOrEmpty(text))
				{
					i = 0;
					// flag7 marks a bad field; the inner loop breaks and the line is dropped
					// quietly, not ending the import.
					bool flag7 = false;
					while (!string.IsNullOrEmpty(text))
					{
						int num10 = text.IndexOf(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211050));
						string text2;
						if (num10 < 0)
						{
							text2 = text;
							text = "";
						}
						else
						{
							text2 = text.Substring(0, num10).Trim();
							text = text.Substring(num10 + 1);
						}
						i++;
						if (i == num)
						{
							flag = true;
							// An 8-character date is split 4+2+2 with a fixed string between the
							// parts before parsing.
							if (text2.Length == 8)
							{
								text2 = text2.Substring(0, 4) + PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212122) + text2.Substring(4, 2) + PublisherConsumer.CollectWrapper(712880184 ^ 712881350) + text2.Substring(6, 2);
							}
							if (!AdapterContainer.ReadCode(text2))
							{
								flag7 = true;
								break;
							}
							DateTime d = DateTime.Parse(text2);
							// The parsed date keeps any time of day already set, so date and time
							// columns work in either order. Time 09:30 read first becomes
							// 0001-01-01 09:30; the date then gives that date at 09:30.
							time = d.Add(time.TimeOfDay);
						}
						else if (i == num2)
						{
							flag = true;
							if (!AdapterContainer.ReadCode(text2))
							{
								flag7 = true;
								break;
							}
							// With no date column, today's date is used.
							if (num == 0)
							{
								time = DateTime.Now.Date.Add(TimeSpan.Parse(text2));
							}
							else
							{
								time = time.Add(TimeSpan.Parse(text2));
							}
						}
						else if (i == num3)
						{
							flag2 = true;
							text4 = text2;
							if (string.IsNullOrEmpty(text4))
							{
								flag7 = true;
								break;
							}
							// The code is matched to a product by dropping the last 3 characters,
							// then the last 4, then using the whole code; the line is dropped when
							// none is found.
							string text8 = text4.Substring(0, text4.Length - 3);
							num15 = mdlRunFormula2.getProductIndex(text8);
							if (num15 < 0)
							{
								text8 = text4.Substring(0, text4.Length - 4);
								num15 = mdlRunFormula2.getProductIndex(text8);
							}
							if (num15 < 0)
							{
								text8 = text4;
								num15 = mdlRunFormula2.getProductIndex(text8);
							}
							if (num15 < 0)
							{
								flag7 = true;
								break;
							}
						}
						else if (i == num4)
						{
							flag3 = true;
							// The direction text must contain one of four strings; the direction
							// is true when it contains either of two of them.
							if (!text2.Contains(PublisherConsumer.CollectWrapper(-1932599474 ^ -1932595846)) && !text2.Contains(PublisherConsumer.CollectWrapper(-796822391 ^ -796799563)) && !text2.Contains(PublisherConsumer.CollectWrapper(-1655371632 ^ -1655331800)) && !text2.Contains(PublisherConsumer.CollectWrapper(293226007 ^ 293268151)))
							{
								flag7 = true;
								break;
							}
							isselection2 = (text2.Contains(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962313)) || text2.Contains(PublisherConsumer.CollectWrapper(282535672 ^ 282561088)));
						}
						else if (i == num5)
						{
							// The open/close text must contain one of two strings; visit (closing)
							// is true unless it contains a third.
							flag6 = true;
							if (!text2.Contains(PublisherConsumer.CollectWrapper(1670719953 ^ 1670715917)) && !text2.Contains(PublisherConsumer.CollectWrapper(-267676675 ^ -267673145)))
							{
								flag7 = true;
								break;
							}
							visit = !text2.Contains(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637020202));
						}
						else if (i == num6)
						{
							flag4 = true;
							if (!AdapterContainer.PostCode(text2))
							{
								flag7 = true;
								break;
							}
							// Price, rounded to 4 decimals.
							boolObj = (float)Math.Round((double)float.Parse(text2), 4);
						}
						else if (i == num7)
						{
							flag5 = true;
							if (!AdapterContainer.PostCode(text2))
							{
								flag7 = true;
								break;
							}
							// Quantity, rounded to a whole number.
							num13 = (int)Math.Round((double)float.Parse(text2), 0);
						}
						else if (i == num8 && ((num9 > 0 && visit) || num9 == 0))
						{
							if (!AdapterContainer.PostCode(text2))
							{
								flag7 = true;
								break;
							}
							num14 = float.Parse(text2);
						}
						else if (i == num9 && !visit)
						{
							if (!AdapterContainer.PostCode(text2))
							{
								flag7 = true;
								break;
							}
							num14 = float.Parse(text2);
						}
					}
					// A line is kept only if it had no bad field and supplied a date or time,
					// code, direction, price, quantity and open/close; the amount is optional and
					// stays 0.
					if ((flag7 || !flag || !flag2 || !flag3 || !flag4 || !flag5 || !flag6))
					{
						continue;
					}
					// The new index is the old length; the array grows by one.
					num12 = array.Length;
					Array.Resize<InterpreterIssuerDeSerializer.ProxyList>(ref array, num12 + 1);
					// Without a date column the time is passed through AdapterContainer.CreateCode
					// with the product index; otherwise it is used as parsed.
					if (num == 0)
					{
						array[num12].tick = AdapterContainer.CreateCode(num15, time);
					}
					else
					{
						array[num12].tick = time;
					}
					array[num12].code = text4;
					array[num12].isselection = isselection2;
					array[num12].visit = visit;
					array[num12].boolObj = boolObj;
					array[num12].context = num13;
					array[num12].taskInfo = num14;
				}
			}
			// Bubble sort by time, ascending. It swaps only on a strict >, so records with equal
			// times keep file order, which decides which opening is matched first.
			InterpreterIssuerDeSerializer.ProxyList proxyList = default(InterpreterIssuerDeSerializer.ProxyList);
			for (int j = 0; j < array.Length; j++)
			{
				for (int k = 0; k < array.Length - 1 - j; k++)
				{
					if (array[k].tick > array[k + 1].tick)
					{
						proxyList = array[k];
						array[k] = array[k + 1];
						array[k + 1] = proxyList;
					}
				}
			}
			// Counts the opening records first, so array2 can be sized exactly.
			int num16 = 0;
			for (int l = 0; l < array.Length; l++)
			{
				if (!array[l].visit)
				{
					num16++;
				}
			}
			// Opening records, still in time order. m_IssuerConsumer is the quantity still open
			// and m_MappingConsumer the amount not yet assigned; the matching below reduces both.
			InterpreterIssuerDeSerializer.FacadeContextWorker[] array2 = new InterpreterIssuerDeSerializer.FacadeContextWorker[num16];
			num16 = 0;
			for (int m = 0; m < array.Length; m++)
			{
				if (!array[m].visit)
				{
					array2[num16]._ResolverConsumer = array[m].code;
					array2[num16].m_ListenerConsumer = array[m].isselection;
					array2[num16].visitorConsumer = array[m].tick;
					array2[num16].interpreterConsumer = array[m].boolObj;
					array2[num16].m_IssuerConsumer = array[m].context;
					array2[num16].m_MappingConsumer = array[m].taskInfo;
					array2[num16].m_BridgeConsumer = 0;
					num16++;
				}
			}
			// Each closing record, in time order, consumes the earliest matching openings until
			// its quantity is used up. Any quantity left over after all openings produces no row.
			int num17 = 0;
			InterpreterIssuerDeSerializer.FacadeContextWorker[] array3 = new InterpreterIssuerDeSerializer.FacadeContextWorker[num17];
			for (int n = 0; n < array.Length; n++)
			{
				if (array[n].visit)
				{
					for (int num18 = 0; num18 < num16; num18++)
					{
						// Match rules: same code, opposite direction, some quantity still open,
						// and opened no later than the close.
						if (array2[num18]._ResolverConsumer == array[n].code && array2[num18].m_ListenerConsumer != array[n].isselection && array2[num18].m_IssuerConsumer > 0 && array2[num18].visitorConsumer <= array[n].tick)
						{
							// The opening covers the whole close. Example: 5 open with amount 10,
							// closing 2, gives amount 10×2/5 = 4 for the pair; 3 lots and 6 stay
							// open, and the break moves on to the next close.
							if (array2[num18].m_IssuerConsumer >= array[n].context)
							{
								Array.Resize<InterpreterIssuerDeSerializer.FacadeContextWorker>(ref array3, num17 + 1);
								array3[num17].procList = array2[num18]._ResolverConsumer;
								array3[num17]._ResolverConsumer = array2[num18]._ResolverConsumer;
								array3[num17].m_ListenerConsumer = array2[num18].m_ListenerConsumer;
								array3[num17].visitorConsumer = array2[num18].visitorConsumer;
								array3[num17].interpreterConsumer = array2[num18].interpreterConsumer;
								array3[num17].m_IssuerConsumer = array[n].context;
								array3[num17].m_MappingConsumer = array2[num18].m_MappingConsumer * ((float)array[n].context / (float)array2[num18].m_IssuerConsumer);
								array3[num17].contextConsumer = array[n].tick;
								array3[num17].m_ManagerConsumer = array[n].boolObj;
								array3[num17].m_BridgeConsumer = array[n].context;
								array3[num17].m_PropertyConsumer = array[n].taskInfo;
								array2[num18].m_IssuerConsumer = array2[num18].m_IssuerConsumer - array[n].context;
								array2[num18].m_MappingConsumer = array2[num18].m_MappingConsumer - array3[num17].m_MappingConsumer;
								array[n].context = 0;
								array[n].taskInfo = 0f;
								num17++;
								break;
							}
							// The opening is smaller than the close, so it is used up. Example:
							// closing 5 with amount 5 against 2 open gives the pair 5×2/5 = 2; 3
							// lots and 3 remain for the next opening.
							Array.Resize<InterpreterIssuerDeSerializer.FacadeContextWorker>(ref array3, num17 + 1);
							array3[num17].procList = array2[num18]._ResolverConsumer;
							array3[num17]._ResolverConsumer = array2[num18]._ResolverConsumer;
							array3[num17].m_ListenerConsumer = array2[num18].m_ListenerConsumer;
							array3[num17].visitorConsumer = array2[num18].visitorConsumer;
							array3[num17].interpreterConsumer = array2[num18].interpreterConsumer;
							array3[num17].m_IssuerConsumer = array2[num18].m_IssuerConsumer;
							array3[num17].m_MappingConsumer = array2[num18].m_MappingConsumer;
							array3[num17].contextConsumer = array[n].tick;
							array3[num17].m_ManagerConsumer = array[n].boolObj;
							array3[num17].m_BridgeConsumer = array2[num18].m_IssuerConsumer;
							array3[num17].m_PropertyConsumer = array[n].taskInfo * ((float)array2[num18].m_IssuerConsumer / (float)array[n].context);
							array[n].context = array[n].context - array2[num18].m_IssuerConsumer;
							array[n].taskInfo = array[n].taskInfo - array3[num17].m_PropertyConsumer;
							array2[num18].m_IssuerConsumer = 0;
							array2[num18].m_MappingConsumer = 0f;
							num17++;
						}
					}
				}
			}
			// Rows are added in one call, so row index equals pair index below.
			if (array3.Length != 0)
			{
				this.attributeInfo.Rows.Add(array3.Length);
			}
			for (int num19 = 0; num19 < array3.Length; num19++)
			{
				// If the code minus its last 3 characters is a known product, the next character
				// is read as a one-digit year.
				string text2 = array3[num19]._ResolverConsumer.Substring(0, array3[num19]._ResolverConsumer.Length - 3);
				num15 = mdlRunFormula2.getProductIndex(text2);
				if (num15 >= 0)
				{
					int num20 = int.Parse(array3[num19]._ResolverConsumer.Substring(text2.Length, 1));
					// The digit is widened with the opening year. Opened 2019 with digit 0: 9 > 0,
					// so the next decade gives 20. Opened 2021 with digit 2: 1 ≤ 2 gives 22.
					num20 = ((array3[num19].visitorConsumer.Year % 10 <= num20) ? (array3[num19].visitorConsumer.Year % 100 / 10 * 10 + num20) : ((array3[num19].visitorConsumer.Year % 100 / 10 + 1) * 10 + num20));
					string text9 = array3[num19]._ResolverConsumer.Substring(array3[num19]._ResolverConsumer.Length - 2, 2);
					// Adding 100 then taking two characters pads to two digits: 5 becomes "105"
					// and then "05". Prefix "AB", digit 2 and tail "05" become "AB2205".
					array3[num19]._ResolverConsumer = text2 + (num20 + 100).ToString().Substring(1, 2) + text9;
				}
				else
				{
					// The same fallbacks as in parsing: drop 4 characters, then try the whole
					// code.
					text2 = array3[num19]._ResolverConsumer.Substring(0, array3[num19]._ResolverConsumer.Length - 4);
					num15 = mdlRunFormula2.getProductIndex(text2);
				}
				if (num15 < 0)
				{
					text2 = array3[num19]._ResolverConsumer;
					num15 = mdlRunFormula2.getProductIndex(text2);
				}
				float num21;
				if (num15 < 0)
				{
					num21 = 0f;
				}
				else
				{
					// The price difference is snapped to whole ticks. Example: open 100, close
					// 102.5, tick 0.5, 2 lots, direction true, multiplier 10: 2.5/0.5 = 5, then
					// 5×0.5×2×1×10 = 50. Direction false flips the sign, and an unknown product
					// gives 0.
					num21 = (float)Math.Round(Math.Round((double)((array3[num19].m_ManagerConsumer - array3[num19].interpreterConsumer) / mdlRunFormula2.Product[num15].PriceTick)) * mdlRunFormula2.Product[num15].PriceTick * (double)array3[num19].m_IssuerConsumer * (double)(array3[num19].m_ListenerConsumer ? 1 : -1) * mdlRunFormula2.Product[num15].VolumeMultiple, 2);
				}
				// procList keeps the code as it was before the year rewrite; the rewritten code
				// fills the next two cells.
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(1825464351 ^ 1825481251)].Value = array3[num19].procList;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(19681376 ^ 19698342)].Value = array3[num19]._ResolverConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950093781)].Value = array3[num19]._ResolverConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(-67209517 ^ -67222083)].Value = (array3[num19].m_ListenerConsumer ? PublisherConsumer.CollectWrapper(2058502531 ^ 2058515383) : PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100037132));
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(~1552958181 ^ -1553005436)].Value = array3[num19].m_IssuerConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(1778028235 ^ 1778011327)].Value = array3[num19].visitorConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178633579)].Value = array3[num19].interpreterConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(-218733230 ^ -218716216)].Value = array3[num19].contextConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640422754)].Value = array3[num19].m_ManagerConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100071630)].Value = num21;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178664759)].Value = array3[num19].m_MappingConsumer;
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(-662181988 ^ -662231862)].Value = array3[num19].m_PropertyConsumer;
				// The sum of the opening-side and closing-side amounts for the pair.
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(282535672 ^ 282584444)].Value = array3[num19].m_MappingConsumer + array3[num19].m_PropertyConsumer;
				// The two text cells and the last column are left blank or zero for paired rows.
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(680025811 ^ 680060017)].Value = "";
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479550854)].Value = "";
				this.attributeInfo.Rows[num19].Cells[PublisherConsumer.CollectWrapper(-163098292 ^ -163081500)].Value = 0;
			}
			streamReader.Close();
		}

		/// <summary>
		/// Cuts one field from rest. The separator must be present in rest; the trimmed text before
		/// it is returned, and rest keeps what follows the one-character separator.
		/// </summary>
		private static string TakeField(ref string rest, string separator)
		{
			int pos = rest.IndexOf(separator);
			string field = rest.Substring(0, pos).Trim();
			rest = rest.Substring(pos + 1);
			return field;
		}

		/// <summary>
		/// Reads a file with a fixed field order (date, time, code, direction, open/close, price,
		/// quantity, two fields only on closing lines, then an amount) and pairs closes with opens
		/// as InsertInfo does. Its profit is not snapped to ticks.
		/// </summary>
		internal void RegisterInfo(string def)
		{
			StreamReader reader;
			try
			{
				reader = new StreamReader(def, Encoding.Default);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}
			this.attributeInfo.Rows.Clear();
			// Hides the date picker; PostInfo re-dating is not offered for this layout.
			this.identifierInfo.Visible = false;
			this.dicInfo.Visible = false;
			// The first line is read as a header and not used.
			string line = reader.ReadLine();
			InterpreterIssuerDeSerializer.ProxyList[] trades = new InterpreterIssuerDeSerializer.ProxyList[0];
			int productIndex = -1;
			while (!reader.EndOfStream)
			{
				// Whether the file path ends with a certain string decides how ConcatInfo treats
				// each line.
				line = this.ConcatInfo(reader.ReadLine(), def.EndsWith(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65606288)));
				if (string.IsNullOrEmpty(line))
				{
					continue;
				}
				int pos = line.IndexOf(PublisherConsumer.CollectWrapper(-384376539 ^ -384376405));
				// Parsing stops at the first line with no separator, a first field shorter than 8
				// characters, or a date that will not parse; records read so far are still paired.
				if (pos == -1)
				{
					break;
				}
				string field = line.Substring(0, pos).Trim();
				line = line.Substring(pos + 1);
				if (field.Length < 8)
				{
					break;
				}
				// The first 8 characters are split 4+2+2 with fixed strings between them;
				// characters beyond the eighth are dropped.
				field = field.Substring(0, 4) + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112847) + field.Substring(4, 2) + PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487899421) + field.Substring(6, 2);
				DateTime tradeTime;
				try
				{
					tradeTime = DateTime.Parse(field);
				}
				catch
				{
					break;
				}
				// The time field is added to the date, giving the trade's full timestamp.
				field = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(-1335212145 ^ -1335212287));
				tradeTime = tradeTime.Add(TimeSpan.Parse(field));
				string code = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(1111744931 ^ 1111744813));
				string prefix = code.Substring(0, code.Length - 3);
				productIndex = mdlRunFormula2.getProductIndex(prefix);
				if (productIndex < 0)
				{
					prefix = code.Substring(0, code.Length - 4);
					productIndex = mdlRunFormula2.getProductIndex(prefix);
				}
				field = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(-1094925427 ^ -1094925565));
				// The direction is true when the field contains either of two strings.
				bool isBuy = field.Contains(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256867324)) || field.Contains(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680562265));
				field = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63190366));
				// Closing unless the field contains a certain string, so unexpected text is
				// treated as closing.
				bool isClose = !field.Contains(PublisherConsumer.CollectWrapper(-1655371632 ^ -1655358644));
				field = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15767532));
				float price = (float)Math.Round((double)float.Parse(field), 4);
				field = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844478522));
				int quantity = (int)Math.Round((double)float.Parse(field), 0);
				// Closing lines carry two extra fields, which are read and thrown away so the
				// amount field lines up.
				if (isClose)
				{
					InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(1424833727 ^ 1424833585));
					InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812987));
				}
				field = InterpreterIssuerDeSerializer.TakeField(ref line, PublisherConsumer.CollectWrapper(236375648 ^ 236375790));
				// An amount field of 6 or more characters is treated as not an amount and becomes
				// 0.
				float fee = (field.Length < 6) ? float.Parse(field) : 0f;
				int slot = trades.Length;
				Array.Resize<InterpreterIssuerDeSerializer.ProxyList>(ref trades, slot + 1);
				trades[slot].tick = tradeTime;
				trades[slot].code = code;
				trades[slot].isselection = isBuy;
				trades[slot].visit = isClose;
				trades[slot].boolObj = price;
				trades[slot].context = quantity;
				trades[slot].taskInfo = fee;
			}
			// The same stable ascending bubble sort by time as InsertInfo, so equal-time records
			// keep file order.
			for (int pass = 0; pass < trades.Length; pass++)
			{
				for (int k = 0; k < trades.Length - 1 - pass; k++)
				{
					if (trades[k].tick > trades[k + 1].tick)
					{
						InterpreterIssuerDeSerializer.ProxyList swap = trades[k];
						trades[k] = trades[k + 1];
						trades[k + 1] = swap;
					}
				}
			}
			// Opening records become FacadeContextWorker entries with their full quantity and
			// amount still open.
			List<InterpreterIssuerDeSerializer.FacadeContextWorker> openList = new List<InterpreterIssuerDeSerializer.FacadeContextWorker>();
			foreach (InterpreterIssuerDeSerializer.ProxyList trade in trades)
			{
				if (!trade.visit)
				{
					InterpreterIssuerDeSerializer.FacadeContextWorker open = default(InterpreterIssuerDeSerializer.FacadeContextWorker);
					open._ResolverConsumer = trade.code;
					open.m_ListenerConsumer = trade.isselection;
					open.visitorConsumer = trade.tick;
					open.interpreterConsumer = trade.boolObj;
					open.m_IssuerConsumer = trade.context;
					open.m_MappingConsumer = trade.taskInfo;
					open.m_BridgeConsumer = 0;
					openList.Add(open);
				}
			}
			// The list is copied to an array, so element fields can be changed in place; List
			// indexers return struct copies.
			InterpreterIssuerDeSerializer.FacadeContextWorker[] opens = openList.ToArray();
			List<InterpreterIssuerDeSerializer.FacadeContextWorker> matches = new List<InterpreterIssuerDeSerializer.FacadeContextWorker>();
			// Each closing record consumes the earliest matching openings in order, with the same
			// rules and proportional split of amounts as InsertInfo.
			for (int n = 0; n < trades.Length; n++)
			{
				if (!trades[n].visit)
				{
					continue;
				}
				for (int k = 0; k < opens.Length; k++)
				{
					if (opens[k]._ResolverConsumer != trades[n].code || opens[k].m_ListenerConsumer == trades[n].isselection || opens[k].m_IssuerConsumer <= 0 || opens[k].visitorConsumer > trades[n].tick)
					{
						continue;
					}
					InterpreterIssuerDeSerializer.FacadeContextWorker match = default(InterpreterIssuerDeSerializer.FacadeContextWorker);
					match.procList = opens[k]._ResolverConsumer;
					match._ResolverConsumer = opens[k]._ResolverConsumer;
					match.m_ListenerConsumer = opens[k].m_ListenerConsumer;
					match.visitorConsumer = opens[k].visitorConsumer;
					match.interpreterConsumer = opens[k].interpreterConsumer;
					match.contextConsumer = trades[n].tick;
					match.m_ManagerConsumer = trades[n].boolObj;
					// Full cover: the pair takes the close's quantity, a proportional share of the
					// opening amount and the close's whole amount; then the next close is taken.
					if (opens[k].m_IssuerConsumer >= trades[n].context)
					{
						match.m_IssuerConsumer = trades[n].context;
						match.m_MappingConsumer = opens[k].m_MappingConsumer * ((float)trades[n].context / (float)opens[k].m_IssuerConsumer);
						match.m_BridgeConsumer = trades[n].context;
						match.m_PropertyConsumer = trades[n].taskInfo;
						opens[k].m_IssuerConsumer -= trades[n].context;
						opens[k].m_MappingConsumer -= match.m_MappingConsumer;
						trades[n].context = 0;
						trades[n].taskInfo = 0f;
						matches.Add(match);
						break;
					}
					// Partial cover: the opening is used up and the close's amount is split by the
					// share of the quantity this opening covers; matching continues with the next
					// opening.
					match.m_IssuerConsumer = opens[k].m_IssuerConsumer;
					match.m_MappingConsumer = opens[k].m_MappingConsumer;
					match.m_BridgeConsumer = opens[k].m_IssuerConsumer;
					match.m_PropertyConsumer = trades[n].taskInfo * ((float)opens[k].m_IssuerConsumer / (float)trades[n].context);
					trades[n].context -= opens[k].m_IssuerConsumer;
					trades[n].taskInfo -= match.m_PropertyConsumer;
					opens[k].m_IssuerConsumer = 0;
					opens[k].m_MappingConsumer = 0f;
					matches.Add(match);
				}
			}
			if (matches.Count != 0)
			{
				this.attributeInfo.Rows.Add(matches.Count);
			}
			for (int row = 0; row < matches.Count; row++)
			{
				InterpreterIssuerDeSerializer.FacadeContextWorker match = matches[row];
				// Same year-digit rewrite as InsertInfo: the single digit becomes two digits
				// relative to the opening year.
				string prefix = match._ResolverConsumer.Substring(0, match._ResolverConsumer.Length - 3);
				productIndex = mdlRunFormula2.getProductIndex(prefix);
				if (productIndex >= 0)
				{
					int yearDigit = int.Parse(match._ResolverConsumer.Substring(prefix.Length, 1));
					if (match.visitorConsumer.Year % 10 > yearDigit)
					{
						yearDigit = (match.visitorConsumer.Year % 100 / 10 + 1) * 10 + yearDigit;
					}
					else
					{
						yearDigit = match.visitorConsumer.Year % 100 / 10 * 10 + yearDigit;
					}
					string month = match._ResolverConsumer.Substring(match._ResolverConsumer.Length - 2, 2);
					match._ResolverConsumer = prefix + (yearDigit + 100).ToString().Substring(1, 2) + month;
				}
				else
				{
					prefix = match._ResolverConsumer.Substring(0, match._ResolverConsumer.Length - 4);
					productIndex = mdlRunFormula2.getProductIndex(prefix);
				}
				if (productIndex < 0)
				{
					prefix = match._ResolverConsumer;
					productIndex = mdlRunFormula2.getProductIndex(prefix);
				}
				float profit;
				if (productIndex < 0)
				{
					profit = 0f;
				}
				else
				{
					// Profit is the raw price difference × quantity × direction sign × multiplier,
					// rounded to 2 decimals. Open 100, close 102.3, 2 lots, multiplier 10 gives
					// 46.
					profit = (float)Math.Round((double)((match.m_ManagerConsumer - match.interpreterConsumer) * match.m_IssuerConsumer * (match.m_ListenerConsumer ? 1 : -1) * mdlRunFormula2.Product[productIndex].VolumeMultiple), 2);
				}
				// The collection is read once per row, so the cell writes below share it.
				DataGridViewCellCollection cells = this.attributeInfo.Rows[row].Cells;
				cells[PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671075925)].Value = match.procList;
				cells[PublisherConsumer.CollectWrapper(~471614233 ^ -471630304)].Value = match._ResolverConsumer;
				cells[PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100010454)].Value = match._ResolverConsumer;
				cells[PublisherConsumer.CollectWrapper(-267676675 ^ -267673453)].Value = (match.m_ListenerConsumer ? PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600222755) : PublisherConsumer.CollectWrapper(833909565 ^ 833931777));
				cells[PublisherConsumer.CollectWrapper(~-308220313 ^ 308258822)].Value = match.m_IssuerConsumer;
				cells[PublisherConsumer.CollectWrapper(19681376 ^ 19698196)].Value = match.visitorConsumer;
				cells[PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65629994)].Value = match.interpreterConsumer;
				cells[PublisherConsumer.CollectWrapper(-383933750 ^ -383950768)].Value = match.contextConsumer;
				cells[PublisherConsumer.CollectWrapper(1111744931 ^ 1111709777)].Value = match.m_ManagerConsumer;
				cells[PublisherConsumer.CollectWrapper(-362224918 ^ -362229484)].Value = profit;
				cells[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094975313)].Value = match.m_MappingConsumer;
				cells[PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773356949)].Value = match.m_PropertyConsumer;
				// The sum of the two amount shares for the pair.
				cells[PublisherConsumer.CollectWrapper(712880184 ^ 712864700)].Value = match.m_MappingConsumer + match.m_PropertyConsumer;
				cells[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159124850)].Value = "";
				cells[PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844471638)].Value = "";
				cells[PublisherConsumer.CollectWrapper(-1360532851 ^ -1360582363)].Value = 0;
			}
			reader.Close();
		}

		/// <summary>
		/// Shown handler: focuses the confirm button, so Enter imports the rows.
		/// </summary>
		internal void ReadInfo(object task, EventArgs counter)
		{
			this._AlgoInfo.Focus();
		}

		/// <summary>
		/// Date picker handler: moves each row's two timestamps to the chosen date, keeping their
		/// time of day, and rewrites the code's year digits against the new date.
		/// </summary>
		internal void PostInfo(object sender, EventArgs token)
		{
			DateTime value = this.dicInfo.Value.Date;
			for (int i = 0; i < this.attributeInfo.Rows.Count; i++)
			{
				string textInfo = Convert.ToString(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(1670719953 ^ 1670769431)].Value);
				// A row whose text has no index ends the whole pass, leaving that row and every
				// later row unchanged.
				int num = ServerMappingMapper.ViewError(textInfo);
				if (num < 0)
				{
					return;
				}
				DateTime dateTime = Convert.ToDateTime(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159151528)].Value);
				// Keeps the time of day: 14:05 on any date becomes the chosen date at 14:05,
				// before AdapterContainer.CreateCode adjusts it with the index.
				dateTime = value.Add(dateTime.TimeOfDay);
				dateTime = AdapterContainer.CreateCode(num, dateTime);
				// Written back as text, which QueryInfo turns into a DateTime again with
				// Convert.ToDateTime.
				this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(293226007 ^ 293241955)].Value = dateTime.ToString();
				DateTime dateTime2 = Convert.ToDateTime(this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65907357)].Value);
				dateTime2 = value.Add(dateTime2.TimeOfDay);
				dateTime2 = AdapterContainer.CreateCode(num, dateTime2);
				this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182136942)].Value = dateTime2.ToString();
				// The code is rewritten only when the code minus its last 3 characters is a known
				// product.
				string text = (string)this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297071884)].Value;
				string text2 = text.Substring(0, text.Length - 3);
				int productIndex = mdlRunFormula2.getProductIndex(text2);
				if (productIndex >= 0)
				{
					int num2 = int.Parse(text.Substring(text2.Length, 1));
					// The year digit is widened against the first rebuilt date, as in the import
					// readers.
					if ((int)(dateTime.Year % 10) > num2)
					{
						num2 = (dateTime.Year % 100 / 10 + 1) * 10 + num2;
					}
					else
					{
						num2 = dateTime.Year % 100 / 10 * 10 + num2;
					}
					string str = text.Substring(text.Length - 2, 2);
					// Two cells get the same rewritten code.
					this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(~1068303928 ^ -1068352767)].Value = text2 + (num2 + 100).ToString().Substring(1, 2) + str;
					this.attributeInfo.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820030431)].Value = text2 + (num2 + 100).ToString().Substring(1, 2) + str;
				}
			}
		}

		/// <summary>
		/// Component container, disposed in Dispose only when it is non-null.
		/// </summary>
		private Container m_ErrorInfo;

		internal Panel _PrototypeInfo;

		internal Button m_ParserInfo;

		internal Button _AlgoInfo;

		internal OpenFileDialog _TemplateInfo;

		internal DataGridView attributeInfo;

		internal Label identifierInfo;

		internal DateTimePicker dicInfo;

		/// <summary>
		/// The two separators PrintInfo looks for; it takes whichever comes first.
		/// </summary>
		private string _UtilsInfo = PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540);

		private string m_CreatorInfo = PublisherConsumer.CollectWrapper(604242820 ^ 604289344);

		private DataGridViewTextBoxColumn _ValueInfo;

		private DataGridViewTextBoxColumn _WrapperInfo;

		private DataGridViewTextBoxColumn taskInfo;

		private DataGridViewTextBoxColumn m_ListInfo;

		private DataGridViewTextBoxColumn consumerInfo;

		private DataGridViewTextBoxColumn rulesInfo;

		private DataGridViewTextBoxColumn m_CandidateInfo;

		private DataGridViewTextBoxColumn m_SetterInfo;

		private DataGridViewTextBoxColumn predicateInfo;

		private DataGridViewTextBoxColumn m_SystemInfo;

		private DataGridViewTextBoxColumn _WatcherInfo;

		private DataGridViewTextBoxColumn roleInfo;

		private DataGridViewTextBoxColumn m_ThreadInfo;

		private DataGridViewTextBoxColumn _PublisherInfo;

		private DataGridViewTextBoxColumn m_ConfigInfo;

		private DataGridViewTextBoxColumn valInfo;

		private DataGridViewTextBoxColumn m_StructInfo;

		/// <summary>
		/// Picks the reader CloneInfo uses: 0 RestartInfo, 1 RegisterInfo, 2 InsertInfo; any other
		/// value reads nothing.
		/// </summary>
		internal byte _ItemInfo;

		/// <summary>
		/// The shared instance used by PrepareInfo, cleared on close for instances PrepareInfo
		/// created.
		/// </summary>
		private static InterpreterIssuerDeSerializer _RefInfo;

		/// <summary>
		/// One paired trade: procList is the code before the year rewrite, _ResolverConsumer the
		/// code, m_ListenerConsumer the direction, visitorConsumer and interpreterConsumer the
		/// opening time and price, contextConsumer and m_ManagerConsumer the closing time and
		/// price. m_IssuerConsumer is the quantity, m_MappingConsumer the opening-side amount and
		/// m_PropertyConsumer the closing-side amount.
		/// </summary>
		internal struct FacadeContextWorker
		{
			internal string procList;

			internal string _ResolverConsumer;

			internal bool m_ListenerConsumer;

			internal DateTime visitorConsumer;

			internal float interpreterConsumer;

			/// <summary>
			/// For entries in the opening array this is the quantity still open; for pairs it is
			/// the matched quantity.
			/// </summary>
			internal int m_IssuerConsumer;

			internal DateTime contextConsumer;

			internal float m_ManagerConsumer;

			/// <summary>
			/// The matched quantity, set when a pair is made and 0 for opening entries.
			/// </summary>
			internal int m_BridgeConsumer;

			internal float m_MappingConsumer;

			internal float m_PropertyConsumer;
		}

		/// <summary>
		/// One parsed trade line: tick time, code, isselection direction, visit true for a closing
		/// trade, boolObj price, context quantity and taskInfo amount. Matching lowers context and
		/// taskInfo as closing quantity is used up.
		/// </summary>
		internal struct ProxyList
		{
			internal DateTime tick;

			internal string code;

			internal bool isselection;

			internal bool visit;

			internal float boolObj;

			internal int context;

			internal float taskInfo;
		}
	}
}
