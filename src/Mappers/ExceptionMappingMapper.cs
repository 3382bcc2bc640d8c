/*
 * Shows statistics for a range of chart bars in a dialog. The range comes from two bar indices
 * kept in shared static state on Wrappers.ProcessParser.baseAlgo, for the chart at ChartIndex.
 * Form_Load sets a shared flag, then RefreshStatistics orders and clamps the two indices, reads
 * bar fields through mdlRunFormula2.getTradeData and fills the read-only text boxes. Each plus or
 * minus button moves one of the two indices by one and recomputes the figures. Closing the form
 * clears the flag and re-enables the chart's _RegistryContext. ChartIndex and InstrumentId must be
 * set before the form is shown, because Load reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mentor.Mappers;

internal class ExceptionMappingMapper : Form
{
	internal Button btnClose;

	internal Label lbl1;

	internal TextBox txt1;

	internal TextBox txt2;

	internal Label Label2;

	internal TextBox txt3;

	internal Label Label3;

	internal TextBox txt4;

	internal Label Label4;

	internal TextBox txt6;

	internal Label Label6;

	internal TextBox txt5;

	internal Label Label5;

	internal TextBox txt8;

	internal Label Label8;

	internal TextBox txt7;

	internal Label Label7;

	internal TextBox txt10;

	internal Label Label10;

	internal TextBox txt9;

	internal Label Label9;

	internal TextBox txt12;

	internal Label Label12;

	internal Label Label13;

	internal Button buttonPlus;

	internal Button buttonMinus;

	internal Button buttonPlus2;

	internal Button buttonMinus2;

	internal Adapter.BaseList GroupBox1;

	private IContainer components;

	private static ExceptionMappingMapper defaultInstance;

	internal int ChartIndex;

	internal int ExtraIndex;

	internal float ExtraValue;

	internal string InstrumentId;

	/// <summary>
	/// Disposes the designer container only on an explicit dispose; base.Dispose sits in finally so
	/// it still runs if component disposal throws.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExceptionMappingMapper));
		btnClose = new Button();
		lbl1 = new Label();
		txt1 = new TextBox();
		txt2 = new TextBox();
		Label2 = new Label();
		txt3 = new TextBox();
		Label3 = new Label();
		txt4 = new TextBox();
		Label4 = new Label();
		txt6 = new TextBox();
		Label6 = new Label();
		txt5 = new TextBox();
		Label5 = new Label();
		txt8 = new TextBox();
		Label8 = new Label();
		txt7 = new TextBox();
		Label7 = new Label();
		txt10 = new TextBox();
		Label10 = new Label();
		txt9 = new TextBox();
		Label9 = new Label();
		txt12 = new TextBox();
		Label12 = new Label();
		Label13 = new Label();
		buttonPlus = new Button();
		buttonMinus = new Button();
		buttonPlus2 = new Button();
		buttonMinus2 = new Button();
		GroupBox1 = new Adapter.BaseList(components);
		GroupBox1.SuspendLayout();
		SuspendLayout();
		btnClose.DialogResult = DialogResult.Cancel;
		btnClose.Image = (Image)componentResourceManager.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(9384));
		btnClose.ImageAlign = ContentAlignment.MiddleRight;
		btnClose.Location = new System.Drawing.Point(324, 331);
		btnClose.Margin = new Padding(4);
		btnClose.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(9418);
		btnClose.Size = new System.Drawing.Size(125, 31);
		btnClose.TabIndex = 6;
		btnClose.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(8588);
		btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
		btnClose.UseVisualStyleBackColor = true;
		btnClose.Click += btnClose_Click;
		lbl1.AutoSize = true;
		lbl1.Location = new System.Drawing.Point(15, 26);
		lbl1.Margin = new Padding(4, 0, 4, 0);
		lbl1.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(7856);
		lbl1.Size = new System.Drawing.Size(67, 15);
		lbl1.TabIndex = 7;
		lbl1.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(17374);
		txt1.BackColor = SystemColors.Window;
		txt1.Location = new System.Drawing.Point(96, 21);
		txt1.Margin = new Padding(4);
		txt1.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92010);
		txt1.ReadOnly = true;
		txt1.Size = new System.Drawing.Size(244, 25);
		txt1.TabIndex = 8;
		txt2.BackColor = SystemColors.Window;
		txt2.Location = new System.Drawing.Point(96, 58);
		txt2.Margin = new Padding(4);
		txt2.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92038);
		txt2.ReadOnly = true;
		txt2.Size = new System.Drawing.Size(244, 25);
		txt2.TabIndex = 10;
		Label2.AutoSize = true;
		Label2.Location = new System.Drawing.Point(15, 62);
		Label2.Margin = new Padding(4, 0, 4, 0);
		Label2.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(7900);
		Label2.Size = new System.Drawing.Size(67, 15);
		Label2.TabIndex = 9;
		Label2.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92062);
		txt3.BackColor = SystemColors.Window;
		txt3.Location = new System.Drawing.Point(96, 158);
		txt3.Margin = new Padding(4);
		txt3.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92074);
		txt3.ReadOnly = true;
		txt3.Size = new System.Drawing.Size(113, 25);
		txt3.TabIndex = 14;
		Label3.AutoSize = true;
		Label3.Location = new System.Drawing.Point(32, 162);
		Label3.Margin = new Padding(4, 0, 4, 0);
		Label3.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(8064);
		Label3.Size = new System.Drawing.Size(52, 15);
		Label3.TabIndex = 13;
		Label3.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92102);
		txt4.BackColor = SystemColors.Window;
		txt4.Location = new System.Drawing.Point(96, 121);
		txt4.Margin = new Padding(4);
		txt4.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92112);
		txt4.ReadOnly = true;
		txt4.Size = new System.Drawing.Size(113, 25);
		txt4.TabIndex = 12;
		Label4.AutoSize = true;
		Label4.Location = new System.Drawing.Point(32, 126);
		Label4.Margin = new Padding(4, 0, 4, 0);
		Label4.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(8150);
		Label4.Size = new System.Drawing.Size(52, 15);
		Label4.TabIndex = 11;
		Label4.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92140);
		txt6.BackColor = SystemColors.Window;
		txt6.Location = new System.Drawing.Point(96, 230);
		txt6.Margin = new Padding(4);
		txt6.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92150);
		txt6.ReadOnly = true;
		txt6.Size = new System.Drawing.Size(113, 25);
		txt6.TabIndex = 18;
		Label6.AutoSize = true;
		Label6.Location = new System.Drawing.Point(32, 235);
		Label6.Margin = new Padding(4, 0, 4, 0);
		Label6.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(8088);
		Label6.Size = new System.Drawing.Size(52, 15);
		Label6.TabIndex = 17;
		Label6.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92180);
		txt5.BackColor = SystemColors.Window;
		txt5.Location = new System.Drawing.Point(96, 194);
		txt5.Margin = new Padding(4);
		txt5.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92190);
		txt5.ReadOnly = true;
		txt5.Size = new System.Drawing.Size(113, 25);
		txt5.TabIndex = 16;
		Label5.AutoSize = true;
		Label5.Location = new System.Drawing.Point(32, 199);
		Label5.Margin = new Padding(4, 0, 4, 0);
		Label5.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(21004);
		Label5.Size = new System.Drawing.Size(52, 15);
		Label5.TabIndex = 15;
		Label5.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92216);
		txt8.BackColor = SystemColors.Window;
		txt8.Location = new System.Drawing.Point(296, 121);
		txt8.Margin = new Padding(4);
		txt8.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(30338);
		txt8.ReadOnly = true;
		txt8.Size = new System.Drawing.Size(113, 25);
		txt8.TabIndex = 22;
		Label8.AutoSize = true;
		Label8.Location = new System.Drawing.Point(250, 162);
		Label8.Margin = new Padding(4, 0, 4, 0);
		Label8.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(14528);
		Label8.Size = new System.Drawing.Size(37, 15);
		Label8.TabIndex = 21;
		Label8.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92226);
		txt7.BackColor = SystemColors.Window;
		txt7.Location = new System.Drawing.Point(96, 266);
		txt7.Margin = new Padding(4);
		txt7.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92234);
		txt7.ReadOnly = true;
		txt7.Size = new System.Drawing.Size(113, 25);
		txt7.TabIndex = 20;
		Label7.AutoSize = true;
		Label7.Location = new System.Drawing.Point(232, 126);
		Label7.Margin = new Padding(4, 0, 4, 0);
		Label7.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(8222);
		Label7.Size = new System.Drawing.Size(52, 15);
		Label7.TabIndex = 19;
		Label7.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(50354);
		txt10.BackColor = SystemColors.Window;
		txt10.Location = new System.Drawing.Point(296, 190);
		txt10.Margin = new Padding(4);
		txt10.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92268);
		txt10.ReadOnly = true;
		txt10.Size = new System.Drawing.Size(113, 25);
		txt10.TabIndex = 26;
		Label10.AutoSize = true;
		Label10.Location = new System.Drawing.Point(215, 195);
		Label10.Margin = new Padding(4, 0, 4, 0);
		Label10.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(8268);
		Label10.Size = new System.Drawing.Size(67, 15);
		Label10.TabIndex = 25;
		Label10.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92296);
		txt9.BackColor = SystemColors.Window;
		txt9.Location = new System.Drawing.Point(296, 158);
		txt9.Margin = new Padding(4);
		txt9.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92308);
		txt9.ReadOnly = true;
		txt9.Size = new System.Drawing.Size(113, 25);
		txt9.TabIndex = 24;
		Label9.AutoSize = true;
		Label9.Location = new System.Drawing.Point(15, 271);
		Label9.Margin = new Padding(4, 0, 4, 0);
		Label9.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(21184);
		Label9.Size = new System.Drawing.Size(67, 15);
		Label9.TabIndex = 23;
		Label9.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92340);
		txt12.BackColor = SystemColors.Window;
		txt12.Location = new System.Drawing.Point(296, 226);
		txt12.Margin = new Padding(4);
		txt12.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92352);
		txt12.ReadOnly = true;
		txt12.Size = new System.Drawing.Size(113, 25);
		txt12.TabIndex = 28;
		Label12.AutoSize = true;
		Label12.Location = new System.Drawing.Point(215, 231);
		Label12.Margin = new Padding(4, 0, 4, 0);
		Label12.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(25050);
		Label12.Size = new System.Drawing.Size(67, 15);
		Label12.TabIndex = 27;
		Label12.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92378);
		Label13.AutoSize = true;
		Label13.Location = new System.Drawing.Point(176, 336);
		Label13.Margin = new Padding(4, 0, 4, 0);
		Label13.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92390);
		Label13.Size = new System.Drawing.Size(91, 15);
		Label13.TabIndex = 29;
		Label13.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92422);
		buttonPlus.Location = new System.Drawing.Point(385, 20);
		buttonPlus.Margin = new Padding(4);
		buttonPlus.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92440);
		buttonPlus.Size = new System.Drawing.Size(31, 31);
		buttonPlus.TabIndex = 31;
		buttonPlus.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(12744);
		buttonPlus.UseVisualStyleBackColor = true;
		buttonPlus.Click += buttonPlus_Click;
		buttonMinus.Location = new System.Drawing.Point(349, 20);
		buttonMinus.Margin = new Padding(4);
		buttonMinus.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92470);
		buttonMinus.Size = new System.Drawing.Size(31, 31);
		buttonMinus.TabIndex = 30;
		buttonMinus.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(14134);
		buttonMinus.UseVisualStyleBackColor = true;
		buttonMinus.Click += buttonMinus_Click;
		buttonPlus2.Location = new System.Drawing.Point(385, 56);
		buttonPlus2.Margin = new Padding(4);
		buttonPlus2.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92498);
		buttonPlus2.Size = new System.Drawing.Size(31, 31);
		buttonPlus2.TabIndex = 33;
		buttonPlus2.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(12744);
		buttonPlus2.UseVisualStyleBackColor = true;
		buttonPlus2.Click += buttonPlus2_Click;
		buttonMinus2.Location = new System.Drawing.Point(349, 56);
		buttonMinus2.Margin = new Padding(4);
		buttonMinus2.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92524);
		buttonMinus2.Size = new System.Drawing.Size(31, 31);
		buttonMinus2.TabIndex = 32;
		buttonMinus2.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(14134);
		buttonMinus2.UseVisualStyleBackColor = true;
		buttonMinus2.Click += buttonMinus2_Click;
		GroupBox1.Controls.Add(txt12);
		GroupBox1.Controls.Add(txt10);
		GroupBox1.Controls.Add(txt9);
		GroupBox1.Controls.Add(txt8);
		GroupBox1.Controls.Add(txt4);
		GroupBox1.Controls.Add(txt3);
		GroupBox1.Controls.Add(txt5);
		GroupBox1.Controls.Add(txt6);
		GroupBox1.Controls.Add(txt7);
		GroupBox1.Controls.Add(txt1);
		GroupBox1.Controls.Add(txt2);
		GroupBox1.Controls.Add(buttonPlus2);
		GroupBox1.Controls.Add(lbl1);
		GroupBox1.Controls.Add(buttonMinus2);
		GroupBox1.Controls.Add(Label2);
		GroupBox1.Controls.Add(buttonPlus);
		GroupBox1.Controls.Add(buttonMinus);
		GroupBox1.Controls.Add(Label4);
		GroupBox1.Controls.Add(Label3);
		GroupBox1.Controls.Add(Label12);
		GroupBox1.Controls.Add(Label5);
		GroupBox1.Controls.Add(Label10);
		GroupBox1.Controls.Add(Label6);
		GroupBox1.Controls.Add(Label9);
		GroupBox1.Controls.Add(Label7);
		GroupBox1.Controls.Add(Label8);
		GroupBox1.Location = new System.Drawing.Point(15, 13);
		GroupBox1.Margin = new Padding(4);
		GroupBox1.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(18634);
		GroupBox1.Padding = new Padding(4);
		GroupBox1.Size = new System.Drawing.Size(434, 310);
		GroupBox1.TabIndex = 34;
		GroupBox1.TabStop = false;
		AcceptButton = btnClose;
		base.AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		base.AutoSize = true;
		CancelButton = btnClose;
		base.ClientSize = new System.Drawing.Size(466, 376);
		base.Controls.Add(GroupBox1);
		base.Controls.Add(Label13);
		base.Controls.Add(btnClose);
		base.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(1478), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
		base.Margin = new Padding(4);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(92548);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92580);
		FormClosing += Form_Closing;
		Load += Form_Load;
		GroupBox1.ResumeLayout(false);
		GroupBox1.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}

	internal ExceptionMappingMapper()
	{
		InitializeComponent();
		// The first instance built becomes the default one, and its FormClosed handler clears the
		// slot so a later GetDefaultInstance call builds a fresh form.
		if (defaultInstance == null)
		{ defaultInstance = this; FormClosed += OnDefaultInstanceClosed; }
	}

	[SpecialName]
	internal static ExceptionMappingMapper GetDefaultInstance()
	{
		// Creates a new form lazily, both on first use and after the previous default form has
		// closed and nulled the slot.
		if (defaultInstance == null)
		{
			defaultInstance = new ExceptionMappingMapper();
			defaultInstance.FormClosed += OnDefaultInstanceClosed;
		}
		return defaultInstance;
	}

	[SpecialName]
	internal static void SetDefaultInstance(ExceptionMappingMapper value)
	{
		// Unlike the constructor path, this does not subscribe OnDefaultInstanceClosed, so closing
		// the assigned form does not by itself reset the slot.
		defaultInstance = value;
	}

	private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
	{
		defaultInstance = null;
	}

	internal void Form_Closing(object sender, FormClosingEventArgs e)
	{
		// Undoes the flag set in Form_Load, so the shared flag is true only while this form is
		// open.
		Wrappers.ProcessParser.m_IdentifierAlgo = false;
		Visitors.AdapterContainer._AccountContainer[ChartIndex]._RegistryContext.Enabled = true;
	}

	internal void Form_Load(object sender, EventArgs e)
	{
		// The form stays on top only when _AttributeCode is false and _AdvisorTask is true.
		if (!Visitors.AdapterContainer._AttributeCode && Consumers.AdapterTask._AdvisorTask)
		{
			TopMost = true;
		}
		Wrappers.ProcessParser.m_IdentifierAlgo = true;
		Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92592) + InstrumentId;
		RefreshStatistics();
	}

	private void RefreshStatistics()
	{
		// Negative indices are written back as 0 in the shared state, so the minus buttons cannot
		// push a stored index below zero.
		if (Wrappers.ProcessParser.baseAlgo._IssuerValue < 0.0)
		{
			Wrappers.ProcessParser.baseAlgo._IssuerValue = 0.0;
		}
		if (Wrappers.ProcessParser.baseAlgo._MappingValue < 0.0)
		{
			Wrappers.ProcessParser.baseAlgo._MappingValue = 0.0;
		}
		// The two indices may be in either order, so Min and Max put them in order, and the casts
		// drop any fraction; for example, 12 and 5 give first 5 and last 12.
		int first = (int)Math.Min(Wrappers.ProcessParser.baseAlgo._IssuerValue, Wrappers.ProcessParser.baseAlgo._MappingValue);
		int last = (int)Math.Max(Wrappers.ProcessParser.baseAlgo._IssuerValue, Wrappers.ProcessParser.baseAlgo._MappingValue);
		int barIndex = mdlRunFormula2.getBarIndex(mdlRunFormula2.CurrentDateTime, Visitors.AdapterContainer._AccountContainer[ChartIndex]._DispatcherManager, Visitors.AdapterContainer._AccountContainer[ChartIndex]._WatcherManager);
		// Only the local range is capped at the current bar index, while the stored values keep
		// any higher number; with a bar index of 10, last becomes 10.
		if (last > barIndex)
		{
			last = barIndex;
		}
		// If both indices lie past the bar limit, the range collapses to the single bar at last.
		if (first > last)
		{
			first = last;
		}
		// With a one-bar range, buttonPlus and buttonMinus2 are disabled.
		if (!(first < last))
		{
			buttonPlus.Enabled = false;
			buttonMinus2.Enabled = false;
		}
		else
		{
			buttonPlus.Enabled = true;
			buttonMinus2.Enabled = true;
		}
		List<struBarData> bars = Visitors.AdapterContainer._AccountContainer[ChartIndex]._DispatcherManager;
		// Every absolute bar index has this offset subtracted to get its position in the bars
		// list.
		int offset = Visitors.AdapterContainer._AccountContainer[ChartIndex]._WatcherManager;
		// Gives the bar before the range, floored at 1; for example, first 5 gives 4, and first 1
		// gives 1.
		int prevIndex = ((first - 1 <= 0) ? 1 : (first - 1));
		float prevInterest = (float)mdlRunFormula2.getTradeData(prevIndex - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(1074), bars);
		float firstOpen = (float)mdlRunFormula2.getTradeData(first - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(1200), bars);
		// These sentinels are replaced by the first bar's values, because the loop always runs at
		// least once after the clamping above.
		float highest = -1E+08f;
		float lowest = 1E+08f;
		float totalVolume = 0f;
		double weightedSum = 0.0;
		// The loop runs over the inclusive range, and each product goes into a double sum.
		for (int i = first; i <= last; i++)
		{
			highest = Math.Max(highest, (float)mdlRunFormula2.getTradeData(i - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(848), bars));
			lowest = Math.Min(lowest, (float)mdlRunFormula2.getTradeData(i - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(870), bars));
			totalVolume += (float)mdlRunFormula2.getTradeData(i - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(1054), bars);
			weightedSum += (float)mdlRunFormula2.getTradeData(i - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(1054), bars) * (float)mdlRunFormula2.getTradeData(i - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(92606), bars);
		}
		// This is an average weighted by the field summed into totalVolume, rounded to 4 places;
		// for example, 100 at 10 and 300 at 12 give 4600/400 = 11.5. A zero total gives 0 instead
		// of dividing by zero.
		float average = ((totalVolume == 0f) ? 0f : ((float)Math.Round(weightedSum / (double)totalVolume, 4)));
		float lastClose = (float)mdlRunFormula2.getTradeData(last - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(1246), bars);
		float lastInterest = (float)mdlRunFormula2.getTradeData(last - offset, mentor.Definitions.PublisherConsumer.CollectWrapper(1074), bars);
		DateTime beginDateTime = mdlRunFormula2.getDateTimeForShow(first - offset, bars, Visitors.AdapterContainer._AccountContainer[ChartIndex].m_AlgoManager, Visitors.AdapterContainer._AccountContainer[ChartIndex].m_WrapperManager, ServerMappingMapper._InvocationCode).BeginDateTime;
		DateTime endDateTime = mdlRunFormula2.getDateTimeForShow(last - offset, bars, Visitors.AdapterContainer._AccountContainer[ChartIndex].m_AlgoManager, Visitors.AdapterContainer._AccountContainer[ChartIndex].m_WrapperManager, ServerMappingMapper._InvocationCode).EndDateTime;
		// The price decimals come from the product that InstrumentId belongs to.
		int productIndex = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[mdlRunFormula2.getInstrumentIndex(InstrumentId)].ProductID);
		int priceDecimalSize = mdlRunFormula2.Product[productIndex].PriceDecimalSize;
		txt1.Text = Visitors.AdapterContainer.SearchCode(beginDateTime) + mentor.Definitions.PublisherConsumer.CollectWrapper(142) + Visitors.AdapterContainer.IncludeCode(beginDateTime);
		txt2.Text = Visitors.AdapterContainer.SearchCode(endDateTime) + mentor.Definitions.PublisherConsumer.CollectWrapper(142) + Visitors.AdapterContainer.IncludeCode(endDateTime);
		txt4.Text = mdlRunFormula2.NumericFormat(firstOpen, priceDecimalSize);
		txt3.Text = mdlRunFormula2.NumericFormat(highest, priceDecimalSize);
		txt5.Text = mdlRunFormula2.NumericFormat(lowest, priceDecimalSize);
		txt6.Text = mdlRunFormula2.NumericFormat(lastClose, priceDecimalSize);
		txt7.Text = mdlRunFormula2.NumericFormat(average, priceDecimalSize);
		txt8.Text = mdlRunFormula2.NumericFormat(totalVolume, 0);
		// This shows the change in the same field between the last bar and the bar before the
		// range.
		txt9.Text = mdlRunFormula2.NumericFormat(lastInterest - prevInterest, 0);
		// For example, firstOpen 50 and lastClose 55 give 10; a non-positive firstOpen gives 0.
		double changePercent = ((firstOpen <= 0f) ? 0.0 : Math.Round((double)((lastClose - firstOpen) / firstOpen * 100f), 2));
		txt10.Text = changePercent.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(92);
		// For example, highest 60 and lowest 48 give 25, rounded to 2 places.
		double rangePercent = ((lowest <= 0f) ? 0.0 : Math.Round((double)((highest - lowest) / lowest * 100f), 2));
		txt12.Text = rangePercent.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(92);
		// The bar count is inclusive, so a range of 5 to 10 gives 6.
		Label13.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(92634) + (last - first + 1).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(92640);
	}

	internal void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	internal void buttonMinus_Click(object sender, EventArgs e)
	{
		// This step needs no bounds check, because RefreshStatistics clamps a negative result back
		// to 0 and caps the range.
		Wrappers.ProcessParser.baseAlgo._IssuerValue--;
		RefreshStatistics();
		Visitors.AdapterContainer._AccountContainer[ChartIndex]._RegistryContext.Enabled = true;
	}

	internal void buttonPlus_Click(object sender, EventArgs e)
	{
		Wrappers.ProcessParser.baseAlgo._IssuerValue++;
		RefreshStatistics();
		// Re-enables the chart's _RegistryContext after every change of an index, as each button
		// handler does.
		Visitors.AdapterContainer._AccountContainer[ChartIndex]._RegistryContext.Enabled = true;
	}

	internal void buttonMinus2_Click(object sender, EventArgs e)
	{
		Wrappers.ProcessParser.baseAlgo._MappingValue--;
		RefreshStatistics();
		Visitors.AdapterContainer._AccountContainer[ChartIndex]._RegistryContext.Enabled = true;
	}

	internal void buttonPlus2_Click(object sender, EventArgs e)
	{
		Wrappers.ProcessParser.baseAlgo._MappingValue++;
		RefreshStatistics();
		Visitors.AdapterContainer._AccountContainer[ChartIndex]._RegistryContext.Enabled = true;
	}
}
