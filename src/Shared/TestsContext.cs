using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using mentor.Visitors;
using mentor.Consumers;
using mentor.Workers;
using mentor.Definitions;

namespace mentor.Shared
{
	internal class TestsContext : Form
	{
		internal Button m_StrategyContext;
		internal Pools.PrototypeInterpreterPool _ConnectionContext;
		DataGridViewTextBoxColumn m_AuthenticationContext;
		DataGridViewTextBoxColumn _ExceptionContext;
		DataGridViewTextBoxColumn serverContext;
		DataGridViewTextBoxColumn facadeContext;
		BackgroundWorker specificationContext;
		ProgressBar _RequestContext;
		Label paramsContext;
		Label statusContext;
		Label filterContext;
		Panel m_AdapterContext;

		protected override void Dispose(bool usevalue)
		{
			try
			{
				// Components are disposed only on an explicit Dispose, not from the finalizer.
				if (usevalue && baseContext != null)
				{
					baseContext.Dispose();
				}
			}
			finally
			{
				base.Dispose(usevalue);
			}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container baseContext = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void ListBridge()
		{
			System.ComponentModel.ComponentResourceManager b = new System.ComponentModel.ComponentResourceManager(typeof(TestsContext));
			DataGridViewCellStyle c = new DataGridViewCellStyle();
			DataGridViewCellStyle e = new DataGridViewCellStyle();
			m_StrategyContext = new Button();
			specificationContext = new BackgroundWorker();
			_ConnectionContext = new Pools.PrototypeInterpreterPool();
			m_AuthenticationContext = new DataGridViewTextBoxColumn();
			_ExceptionContext = new DataGridViewTextBoxColumn();
			serverContext = new DataGridViewTextBoxColumn();
			facadeContext = new DataGridViewTextBoxColumn();
			_RequestContext = new ProgressBar();
			paramsContext = new Label();
			statusContext = new Label();
			filterContext = new Label();
			m_AdapterContext = new Panel();
			((System.ComponentModel.ISupportInitialize)_ConnectionContext).BeginInit();
			m_AdapterContext.SuspendLayout();
			SuspendLayout();
			m_StrategyContext.DialogResult = DialogResult.Cancel;
			m_StrategyContext.Image = (Image)b.GetObject("_Button.Image");
			m_StrategyContext.ImageAlign = ContentAlignment.MiddleRight;
			m_StrategyContext.Location = new Point(372, 268);
			m_StrategyContext.Name = "_Button";
			m_StrategyContext.Size = new Size(89, 25);
			m_StrategyContext.TabIndex = 20;
			m_StrategyContext.Text = "Stop";
			m_StrategyContext.TextImageRelation = TextImageRelation.ImageBeforeText;
			m_StrategyContext.UseVisualStyleBackColor = true;
			m_StrategyContext.Click += StartBridge;
			specificationContext.WorkerReportsProgress = true;
			specificationContext.WorkerSupportsCancellation = true;
			specificationContext.DoWork += AssetBridge;
			specificationContext.ProgressChanged += CallBridge;
			specificationContext.RunWorkerCompleted += AwakeBridge;
			// 
			// _DataGridView
			// 
			_ConnectionContext.AllowUserToAddRows = false;
			_ConnectionContext.AllowUserToDeleteRows = false;
			_ConnectionContext.AllowUserToResizeColumns = false;
			_ConnectionContext.AllowUserToResizeRows = false;
			c.Alignment = DataGridViewContentAlignment.MiddleLeft;
			c.BackColor = SystemColors.Control;
			c.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			c.ForeColor = SystemColors.WindowText;
			c.SelectionBackColor = SystemColors.Highlight;
			c.SelectionForeColor = SystemColors.HighlightText;
			c.WrapMode = DataGridViewTriState.True;
			_ConnectionContext.ColumnHeadersDefaultCellStyle = c;
			_ConnectionContext.ColumnHeadersHeight = 26;
			_ConnectionContext.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			_ConnectionContext.Columns.AddRange(new DataGridViewColumn[] { m_AuthenticationContext, _ExceptionContext, serverContext, facadeContext });
			e.Alignment = DataGridViewContentAlignment.MiddleLeft;
			e.BackColor = SystemColors.Window;
			e.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			e.ForeColor = SystemColors.ControlText;
			e.SelectionBackColor = SystemColors.Highlight;
			e.SelectionForeColor = SystemColors.HighlightText;
			e.WrapMode = DataGridViewTriState.False;
			_ConnectionContext.DefaultCellStyle = e;
			_ConnectionContext.Location = new Point(6, 6);
			_ConnectionContext.MultiSelect = false;
			_ConnectionContext.Name = "_DataGridView";
			_ConnectionContext.ReadOnly = true;
			_ConnectionContext.RowHeadersVisible = false;
			_ConnectionContext.RowHeadersWidth = 51;
			_ConnectionContext.RowTemplate.Height = 23;
			_ConnectionContext.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			_ConnectionContext.Size = new Size(455, 226);
			_ConnectionContext.TabIndex = 18;
			// 
			// sourceColumn
			// 
			m_AuthenticationContext.HeaderText = "Dispatcher";
			m_AuthenticationContext.MinimumWidth = 100;
			m_AuthenticationContext.Name = "sourceColumn";
			m_AuthenticationContext.ReadOnly = true;
			m_AuthenticationContext.SortMode = DataGridViewColumnSortMode.NotSortable;
			m_AuthenticationContext.Width = 125;
			// 
			// statusColumn
			// 
			_ExceptionContext.HeaderText = "Status";
			_ExceptionContext.MinimumWidth = 120;
			_ExceptionContext.Name = "statusColumn";
			_ExceptionContext.ReadOnly = true;
			_ExceptionContext.SortMode = DataGridViewColumnSortMode.NotSortable;
			_ExceptionContext.Width = 120;
			// 
			// interceptorColumn
			// 
			serverContext.HeaderText = "Interceptor";
			serverContext.MinimumWidth = 120;
			serverContext.Name = "interceptorColumn";
			serverContext.ReadOnly = true;
			serverContext.SortMode = DataGridViewColumnSortMode.NotSortable;
			serverContext.Width = 120;
			// 
			// hostColumn
			// 
			facadeContext.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			facadeContext.HeaderText = "Action";
			facadeContext.MinimumWidth = 6;
			facadeContext.Name = "hostColumn";
			facadeContext.ReadOnly = true;
			facadeContext.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// _ProgressBar
			// 
			_RequestContext.Location = new Point(6, 239);
			_RequestContext.Name = "_ProgressBar";
			_RequestContext.Size = new Size(455, 23);
			_RequestContext.TabIndex = 21;
			// 
			// _dispatchersLabel
			// 
			paramsContext.AutoSize = true;
			paramsContext.Location = new Point(9, 275);
			paramsContext.Margin = new Padding(2, 0, 2, 0);
			paramsContext.Name = "_dispatchersLabel";
			paramsContext.Size = new Size(23, 12);
			paramsContext.TabIndex = 22;
			paramsContext.Text = "0%";
			// 
			// _interceptorsLabel
			// 
			statusContext.AutoSize = true;
			statusContext.Location = new Point(206, 275);
			statusContext.Margin = new Padding(2, 0, 2, 0);
			statusContext.Name = "_interceptorsLabel";
			statusContext.Size = new Size(41, 12);
			statusContext.TabIndex = 23;
			statusContext.Text = "0 / 0";
			// 
			// _Label
			// 
			filterContext.AutoSize = true;
			filterContext.Location = new Point(106, 275);
			filterContext.Margin = new Padding(2, 0, 2, 0);
			filterContext.Name = "_Label";
			filterContext.Size = new Size(35, 12);
			filterContext.TabIndex = 24;
			filterContext.Text = "0KB/s";
			// 
			// panel1
			// 
			m_AdapterContext.AutoSize = true;
			m_AdapterContext.Controls.Add(_ConnectionContext);
			m_AdapterContext.Controls.Add(filterContext);
			m_AdapterContext.Controls.Add(m_StrategyContext);
			m_AdapterContext.Controls.Add(statusContext);
			m_AdapterContext.Controls.Add(_RequestContext);
			m_AdapterContext.Controls.Add(paramsContext);
			m_AdapterContext.Dock = DockStyle.Fill;
			m_AdapterContext.Location = new Point(7, 7);
			m_AdapterContext.Margin = new Padding(2, 2, 2, 2);
			m_AdapterContext.Name = "panel1";
			m_AdapterContext.Size = new Size(465, 297);
			m_AdapterContext.TabIndex = 25;
			// 
			// PingForm
			// 
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			// The Esc key also goes through the Stop button's Click handler.
			CancelButton = m_StrategyContext;
			ClientSize = new Size(479, 311);
			// With no control box, the Stop button is the only way to end the run from the dialog.
			ControlBox = false;
			Controls.Add(m_AdapterContext);
			DoubleBuffered = true;
			Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "PingForm";
			Padding = new Padding(7);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Testing Server Checklist";
			Load += StopBridge;
			((System.ComponentModel.ISupportInitialize)_ConnectionContext).EndInit();
			m_AdapterContext.ResumeLayout(false);
			m_AdapterContext.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		internal TestsContext()
		{
			ListBridge();
			// Only the first instance constructed becomes the shared one. Later instances leave
			// the shared reference unchanged.
			if (_WriterContext == null)
				_WriterContext = this;
		}
		static TestsContext _WriterContext;
		/// <summary>
		/// This returns the shared instance and creates one if none exists. The FormClosed hook
		/// clears the reference, so the next call builds a new form.
		/// </summary>
		internal static TestsContext ReflectBridge()
		{
			if (_WriterContext == null)
			{
				_WriterContext = new TestsContext();
				_WriterContext.FormClosed += new FormClosedEventHandler(ChangeBridge);
			}
			return _WriterContext;
		}
		/// <summary>
		/// An instance set here does not get the FormClosed hook, so the reference stays after that
		/// form closes.
		/// </summary>
		internal static void ResolveBridge(TestsContext instance)
		{
			_WriterContext = instance;
		}
		private static void ChangeBridge(object last, FormClosedEventArgs attr) => _WriterContext = null;
		internal List<ServerContextWorker> interceptorContext;
		DateTime _ProducerContext = mdlRunFormula2.SYBeginDate;
		DateTime _ProductContext;
		internal void StopBridge(object last, EventArgs vis)
		{
			if (!AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
			{
				this.TopMost = true;
			}
			// The rows must exist before the worker starts, because CallBridge writes into the
			// rows by index.
			OrderBridge();
			// This is the start time for the rate shown in CallBridge.
			_ProductContext = DateTime.Now;
			specificationContext.RunWorkerAsync();
		}
		internal void OrderBridge()
		{
			int command;
			_ConnectionContext.Rows.Clear();
			// interceptorContext must be set before the form loads. If it is null, this line
			// throws.
			command = interceptorContext.Count;
			// Rows.Add(int) rejects a count below 1, so an empty list just leaves the grid empty.
			if (command > 0)
			{
				_ConnectionContext.Rows.Add(command);
			}
			for (int step = 0; step < command; step++)
			{
				if (AdapterContainer.m_ValCode != 0)
				{
					_ConnectionContext.Rows[step].Cells[PublisherConsumer.CollectWrapper(24066)].Value =
						PublisherConsumer.CollectWrapper(1278);
				}
				else
				{
					_ConnectionContext.Rows[step].Cells[PublisherConsumer.CollectWrapper(24066)].Value =
						interceptorContext[step].dispatcherWrapper;
				}
				if (AdapterContainer.m_StructCode)
				{
					_ConnectionContext.Rows[step].Cells[PublisherConsumer.CollectWrapper(24098)].Value = PublisherConsumer.CollectWrapper(1278);
				}
				else
				{
					_ConnectionContext.Rows[step].Cells[PublisherConsumer.CollectWrapper(24098)].Value =
						AdapterContainer.SearchCode(interceptorContext[step]._ReaderWrapper);
				}
				_ConnectionContext.Rows[step].Cells[PublisherConsumer.CollectWrapper(24128)].Value =
					interceptorContext[step].instanceWrapper == 0
						? PublisherConsumer.CollectWrapper(24290)
						: PublisherConsumer.CollectWrapper(9926);
				// This cell stays empty until CallBridge marks the row as done.
				_ConnectionContext.Rows[step].Cells[PublisherConsumer.CollectWrapper(9718)].Value = "";
			}
		}
		internal void StartBridge(object instance, EventArgs col)
		{
			// This only requests a stop. AssetBridge notices it before the next server.
			specificationContext.CancelAsync();
		}
		/// <summary>
		/// This runs on the worker thread, so it must not touch controls. All UI updates go through
		/// ReportProgress.
		/// </summary>
		private void AssetBridge(object reference, DoWorkEventArgs ord)
		{
			long command = 0L;
			for (int step = 0; step < interceptorContext.Count; step++)
			{
				// Cancellation is only checked between servers, so a server that is already being
				// checked runs to completion.
				if (specificationContext.CancellationPending)
				{
					// An empty Result means the run ended without an error, whether it finished or
					// was stopped. AwakeBridge then closes the dialog.
					ord.Result = "";
					return;
				}
				try
				{
					command += ObserverError.StartAttribute(interceptorContext[step].dispatcherWrapper,
						interceptorContext[step]._ReaderWrapper, interceptorContext[step].instanceWrapper);
				}
				catch (Exception ex)
				{
					// The first failure ends the whole run. Its message is shown and the dialog
					// stays open.
					ord.Result = ex.Message;
					return;
				}

				// The first argument is the row index, not a percentage, and the second is the
				// running total as a boxed long. CallBridge relies on both, so changing the type
				// of command breaks the unboxing there.
				specificationContext.ReportProgress(step, command);
			}
			ord.Result = "";
		}
		private void AwakeBridge(object sender, RunWorkerCompletedEventArgs ord)
		{
			string command;
			command = (string)ord.Result;
			// Any non-empty result is treated as an error message.
			if (!"".Equals(command))
			{
				MessageBox.Show(command);
			}
			else
			{
				Close();
			}
		}
		private void CallBridge(object init, ProgressChangedEventArgs b)
		{
			int command;
			// ProgressPercentage holds the row index of the server that just finished, as sent by
			// AssetBridge.
			command = b.ProgressPercentage;
			_ConnectionContext.Rows[command].Cells[PublisherConsumer.CollectWrapper(9718)].Value =
				PublisherConsumer.CollectWrapper(24302);
			// This keeps the current row near the middle of the grid. For example, at row 20 with
			// 10 rows visible, row 15 becomes the first visible row. Math.Max keeps the first rows
			// from going negative.
			_ConnectionContext.FirstDisplayedScrollingRowIndex =
				Math.Max(0, command - _ConnectionContext.DisplayedRowCount(false) / 2);
			// The index runs from 0 to Count - 1. For example, with 4 servers the bar shows 0, 25,
			// 50 and 75.
			_RequestContext.Value = command * 100 / interceptorContext.Count;
			paramsContext.Text = (command * 100 / interceptorContext.Count).ToString() + PublisherConsumer.CollectWrapper(92);
			filterContext.Text = command.ToString() + PublisherConsumer.CollectWrapper(15186) + interceptorContext.Count.ToString();
			// The rate labels are refreshed at most once per second, when more than one whole
			// second has passed since the last refresh.
			if (mdlRunFormula2.DateDiff(enumDateInterval.Second, _ProducerContext, DateTime.Now) > 1L)
			{
				long value = (long)b.UserState;
				// The rate is the total since the worker started divided by the elapsed
				// milliseconds. The value is clamped to at least 1 so an early report cannot
				// divide by zero.
				long millsecondspan = Math.Max(1L, mdlRunFormula2.DateDiff(enumDateInterval.MilliSecond, _ProductContext, DateTime.Now));
				statusContext.Text = (value / millsecondspan).ToString() + PublisherConsumer.CollectWrapper(24312);
				_ProducerContext = DateTime.Now;
			}
		}
	}
}
