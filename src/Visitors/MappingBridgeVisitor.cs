/*
 * Draws a date-based line chart into a bitmap and shows it in a picture box that fills the window,
 * with an optional blue crosshair over the plot area. Callers set the internal list fields. The
 * load and resize events then call RedrawChart, which chooses one of three renderers depending on
 * which lists are set. Each full render works out the date span and value span, then draws the
 * frame, the date ticks, a 1-2-5 value grid, the zero line, the series polylines and a legend, and
 * keeps the result in chartImage. Calls with positive cursor coordinates skip all of that: they
 * copy chartImage and draw the crosshair on the copy. A full render must therefore come first.
 * Double-clicking inside the plot turns the crosshair on or off.
 */
using mentor.Definitions;
using mentor.Mappers;
using mentor.Strategies;
using mentor.Workers;
using mentor.Wrappers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mentor.Visitors
{
	/// <summary>
	/// Window that only displays a chart. All data comes in through the internal list fields, which
	/// the caller must set before the form loads or resizes.
	/// </summary>
	internal class MappingBridgeVisitor : Form
	{
		/// <summary>
		/// Builds the picture box and wires its events. The data lists stay null here, so
		/// RedrawChart draws nothing until a caller assigns them.
		/// </summary>
		internal MappingBridgeVisitor()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Passing (0, 0) fails the positive-cursor test in every renderer, so the first paint is a
		/// full render that fills chartImage.
		/// </summary>
		private void OnFormLoad(object sender, EventArgs e)
		{
			this.RedrawChart(0, 0);
		}

		/// <summary>
		/// Renders the green, red and blue series from points, a gray marker line on its own
		/// vertical scale, and a gold line from extras on the shared scale. Each list is read as if
		/// sorted by ascending date, because only its first and last items set the date span.
		/// </summary>
		private void DrawChartWithExtraSeries(List<TestsContextWorker> points, List<RolePropertyWrapper> markers, List<PublisherPropertyWrapper> extras, int cursorX, int cursorY)
		{
			// With no points the method draws nothing, and the picture box keeps whatever image it
			// already had.
			if (points.Count <= 0)
			{
				return;
			}

			// Both coordinates positive means a mouse position inside the plot, so only the
			// crosshair is redrawn. The data is not scanned again.
			if (cursorX > 0 && cursorY > 0)
			{
				// Working on a clone leaves the cached chart unmarked, so each mouse move draws
				// one crosshair on a fresh copy and no earlier lines pile up.
				Bitmap overlay = (Bitmap)this.chartImage.Clone();
				using (Graphics overlayGraphics = Graphics.FromImage(overlay))
				using (Pen crossPen = new Pen(Color.Blue, 1f))
				{
					// The vertical line runs from the top margin down to the bottom edge of the
					// plot. The horizontal line runs across the full plot width at the cursor
					// height.
					overlayGraphics.DrawLine(crossPen, (float)cursorX, (float)this.marginTop, (float)cursorX, (float)(this.chartBox.Height - this.marginBottom));
					overlayGraphics.DrawLine(crossPen, (float)this.marginLeft, (float)cursorY, (float)(this.chartBox.Width - this.marginRight), (float)cursorY);
				}
				// The replaced image is disposed only when it is an earlier overlay. The cached
				// chart must survive because every later overlay is cloned from it.
				Image previousImage = this.chartBox.Image;
				this.chartBox.Image = overlay;
				if (previousImage != null && previousImage != this.chartImage)
				{
					previousImage.Dispose();
				}
				return;
			}

			// The date span starts from the first and last points. This is correct only if the
			// points are in ascending date order.
			DateTime startDate = points[0].tagPrototype;
			DateTime endDate = points[points.Count - 1].tagPrototype;
			// The span widens to take in the marker dates. For example, points from March to
			// September and markers from January to June give a span from January to September.
			if (markers.Count > 0)
			{
				startDate = ((startDate < markers[0].containerPrototype) ? startDate : markers[0].containerPrototype);
				endDate = ((endDate > markers[markers.Count - 1].containerPrototype) ? endDate : markers[markers.Count - 1].containerPrototype);
			}
			// The extra series widens the date span in the same way, again using only its first
			// and last entries.
			if (extras.Count > 0)
			{
				startDate = ((startDate < extras[0].indexerParser) ? startDate : extras[0].indexerParser);
				endDate = ((endDate > extras[extras.Count - 1].indexerParser) ? endDate : extras[extras.Count - 1].indexerParser);
			}
			// The extremes start at the largest and smallest doubles, so the first value compared
			// replaces both of them.
			double maxValue = -1.7976931348623157E+308;
			double minValue = 1.7976931348623157E+308;
			// The value range covers both point values and also their difference, because the red
			// line plots the difference on the same axis.
			for (int i = 0; i < points.Count; i++)
			{
				maxValue = Math.Max(maxValue, points[i]._ClassPrototype);
				minValue = Math.Min(minValue, points[i]._ClassPrototype);
				maxValue = Math.Max(maxValue, points[i].m_ProcessorPrototype);
				minValue = Math.Min(minValue, points[i].m_ProcessorPrototype);
				maxValue = Math.Max(maxValue, points[i]._ClassPrototype - points[i].m_ProcessorPrototype);
				minValue = Math.Min(minValue, points[i]._ClassPrototype - points[i].m_ProcessorPrototype);
			}
			// Extra values share the main axis, so they also widen the range.
			for (int i = 0; i < extras.Count; i++)
			{
				maxValue = Math.Max(maxValue, extras[i]._TokenizerParser);
				minValue = Math.Min(minValue, extras[i]._TokenizerParser);
			}
			// Zero is forced into the range so the zero line falls inside the plot. For example,
			// values from 5 to 20 become a range from 0 to 20.
			minValue = Math.Min(0.0, minValue);
			maxValue = Math.Max(0.0, maxValue);
			// A new bitmap the size of the picture box is created on every full render, so a
			// resize gives a chart that matches the new size.
			this.chartImage = new Bitmap(this.chartBox.Width, this.chartBox.Height);
			Graphics graphics = Graphics.FromImage(this.chartImage);
			graphics.Clear(Color.White);
			Pen framePen = new Pen(Color.Black);
			// Inner plot size. At the initial 800x450 size with margins 70, 100, 20 and 40, the
			// plot is 630 by 390 pixels.
			int plotWidth = this.chartBox.Width - this.marginLeft - this.marginRight;
			int plotHeight = this.chartBox.Height - this.marginTop - this.marginBottom;
			graphics.DrawRectangle(framePen, (float)this.marginLeft, (float)this.marginTop, (float)plotWidth, (float)plotHeight);
			// The start date label is centred under the left edge of the plot, and the end date
			// label is centred under the right edge. Both sit 5 pixels below the frame.
			string label = AdapterContainer.SearchCode(startDate);
			float labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147835583), 10f)).Width;
			graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(508907435 ^ 508907495), 10f), new SolidBrush(Color.Black), (float)this.marginLeft - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
			label = AdapterContainer.SearchCode(endDate);
			labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290567928), 10f)).Width;
			graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(~1552958181 ^ -1552958122), 10f), new SolidBrush(Color.Black), (float)this.marginLeft + (float)plotWidth - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
			// A slot narrower than 200 pixels per interval makes the code move up to a coarser
			// tick interval.
			int minTickSpacing = 200;
			// spanDays picks the tick interval. totalDays holds the same day count and is the
			// divisor that maps dates to x positions.
			int spanDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, endDate);
			framePen.DashStyle = DashStyle.Dash;
			int totalDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, endDate);
			// plotWidth divided by (spanDays/360) estimates the pixels per year. For example, 630
			// pixels over 1440 days gives 157.5, which is 200 or less, so yearly ticks are used.
			// For 400 days the yearly test gives 567 and the half-year test gives 283.5, but the
			// quarterly test gives 141.75, so quarterly ticks are used.
			if ((float)plotWidth / ((float)spanDays / 360f) <= (float)minTickSpacing)
			{
				// The first yearly tick is 1 January of the year after the start. For example,
				// 2019-05-17 becomes 2020-05-17, then 2020-05-01, then 2020-01-01.
				DateTime tick = startDate.AddYears(1);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month);
				while (tick < endDate)
				{
					// The x position is the left margin plus the share of totalDays that has
					// passed since the start date, scaled to plotWidth.
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = tick.Year.ToString();
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288693), 10f)).Width;
					// A tick and its label are drawn only when the label stays clear of the start
					// and end labels. A half label width is kept free on each side, so ticks that
					// would collide are skipped but still advance the loop.
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(~-216759383 ^ 216759322), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddYears(1);
				}
			}
			else if ((float)plotWidth / ((float)spanDays / 180f) <= (float)minTickSpacing)
			{
				// The first half-year tick is six months after the start, moved to day 1, then
				// shifted by 1 minus Month mod 6. For example, 2020-02-10 becomes 2020-08-10, then
				// 2020-08-01, and since 8 mod 6 is 2 it moves back one month to 2020-07-01.
				DateTime tick = startDate.AddMonths(6);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month % 6);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					// Ticks other than yearly ones are labelled by AdapterContainer.TestCode
					// rather than by the bare year.
					label = AdapterContainer.TestCode(tick);
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013458932), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033280), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(6);
				}
			}
			else if ((float)plotWidth / ((float)spanDays / 90f) <= (float)minTickSpacing)
			{
				// Quarterly ticks use the same shift with mod 3. For example, 2020-01-20 becomes
				// 2020-04-20, then 2020-04-01, and since 4 mod 3 is 1 it stays at 2020-04-01.
				DateTime tick = startDate.AddMonths(3);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month % 3);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033280), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777887436), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(3);
				}
			}
			else
			{
				// Monthly ticks start on the first day of the month after the start date and step
				// one month at a time.
				DateTime tick = startDate.AddMonths(1);
				tick = tick.AddDays((double)(1 - tick.Day));
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400733293), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-218733230 ^ -218733282), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(1);
				}
			}
			// Value units per pixel. A range from 0 to 20 over 390 pixels gives about 0.0513.
			double valuePerPixel = (maxValue - minValue) / (double)plotHeight;
			// Grid lines are meant to be 30 to 60 pixels apart. With 0.0513 units per pixel that
			// is a step between about 1.54 and 3.08.
			double minStep = valuePerPixel * 30.0;
			double maxStep = valuePerPixel * 60.0;
			double gridStep;
			int exponent = 0;
			// Tries the steps 1, 2 and 5 times 10^exponent/100, with the exponent rising from 0,
			// and takes the first one inside the window. With a window of 1.54 to 3.08, nothing
			// fits at exponents 0 and 1. At exponent 2, 1 is too small and 2 fits, so gridStep is
			// 2.
			while (true)
			{
				if (0.01 * Math.Pow(10.0, (double)exponent) > minStep & 0.01 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.01 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.02 * Math.Pow(10.0, (double)exponent) > minStep & 0.02 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.02 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.05 * Math.Pow(10.0, (double)exponent) > minStep & 0.05 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.05 * Math.Pow(10.0, (double)exponent);
					break;
				}
				// Fallbacks apply when a candidate already exceeds maxStep because the window fell
				// between two candidates. They take the next smaller candidate. With a window of
				// 0.021 to 0.042, 0.02 is too small and 0.05 is too big, so gridStep becomes 0.02.
				// When all values are zero both bounds are 0 and the first fallback gives 0.005.
				if (0.01 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.05 * Math.Pow(10.0, (double)(exponent - 1));
					break;
				}
				if (0.02 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.01 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.05 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.02 * Math.Pow(10.0, (double)exponent);
					break;
				}
				exponent++;
			}
			// The first grid value is the smallest multiple of gridStep strictly above minValue,
			// so no grid line lies on the bottom edge. A minimum of 0 with step 2 gives 2. A
			// minimum of -3 with step 2 gives (floor(-1.5)+1)*2, which is -2.
			double firstGridValue = (Math.Floor(minValue / gridStep) + 1.0) * gridStep;
			int gridIndex = 0;
			// The grid pen takes its colour from RoleTemplate.refTemplate and is dashed so it
			// stands apart from the solid data lines.
			Pen gridPen = new Pen(RoleTemplate.refTemplate);
			gridPen.DashStyle = DashStyle.Dash;
			// A zero range would mean dividing by zero, so then no grid lines are drawn. Otherwise
			// lines are added upward until one would sit above the top margin.
			while (maxValue - minValue != 0.0)
			{
				// The y position is the plot bottom minus the value's height above minValue in
				// pixels. For value 2 with minimum 0 at 0.0513 units per pixel, that is 39 pixels,
				// so y is 410 - 39 = 371.
				int gridY = (int)((double)plotHeight + (double)this.marginTop - (firstGridValue + (double)gridIndex * gridStep - minValue) / valuePerPixel);
				if (gridY < this.marginTop)
				{
					break;
				}
				graphics.DrawLine(gridPen, (float)this.marginLeft, (float)gridY, (float)plotWidth + (float)this.marginLeft, (float)gridY);
				// The label is the grid value formatted with the default double ToString, which
				// follows the current culture.
				label = (firstGridValue + (double)gridIndex * gridStep).ToString();
				SizeF labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10f));
				// The label is right-aligned against the plot's left edge and centred on its line.
				// It is clamped so it never extends below the plot bottom.
				graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(185934115 ^ 185934191), 10f), new SolidBrush(Color.Black), (float)this.marginLeft - labelSize.Width, Math.Min((float)this.marginTop + (float)plotHeight - labelSize.Height, (float)gridY - labelSize.Height / 2f));
				gridIndex++;
			}
			// The zero line is 2 pixels wide and black. It is skipped only for a zero range,
			// because forcing zero into the range keeps it between the top and bottom edges.
			if (valuePerPixel != 0.0)
			{
				int zeroY = (int)((double)plotHeight + (double)this.marginTop - (0.0 - minValue) / valuePerPixel);
				graphics.DrawLine(new Pen(Color.Black, 2f), (float)this.marginLeft, (float)zeroY, (float)plotWidth + (float)this.marginLeft, (float)zeroY);
			}
			// Markers are scaled to their own minimum and maximum, not the shared axis. The gray
			// line always fills the full plot height, and the grid labels do not describe its
			// values.
			if (markers.Count > 0)
			{
				double markerMax = -1.7976931348623157E+308;
				double markerMin = 1.7976931348623157E+308;
				for (int k = 0; k < markers.Count; k++)
				{
					markerMax = Math.Max(markerMax, (double)markers[k].m_CodePrototype);
					markerMin = Math.Min(markerMin, (double)markers[k].m_CodePrototype);
				}
				// The marker line needs a positive date span and a nonzero marker spread.
				// Otherwise nothing is drawn, because the scaling would divide by zero.
				if (endDate > startDate && markerMax - markerMin > 0.0)
				{
					// Each segment joins marker l-1 to marker l, so a single marker draws no line.
					for (int l = 1; l < markers.Count; l++)
					{
						graphics.DrawLine(new Pen(Color.Gray, 1f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, markers[l - 1].containerPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (markers[l - 1].m_CodePrototype - markerMin) * (double)plotHeight / (markerMax - markerMin)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, markers[l].containerPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (markers[l].m_CodePrototype - markerMin) * (double)plotHeight / (markerMax - markerMin)));
					}
				}
			}
			// The main series are drawn after the gray marker line so they appear on top. Each
			// point pair gives a green segment for the first value, a 3-pixel red segment for the
			// difference and a blue segment for the second value.
			if (endDate > startDate && maxValue - minValue > 0.0)
			{
				for (int m = 1; m < points.Count; m++)
				{
					// Value y positions use top plus height minus (value - minValue) * height /
					// range. This matches the grid mapping, so grid labels can be read against
					// these lines.
					graphics.DrawLine(new Pen(Color.LimeGreen, 2f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m - 1].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m - 1]._ClassPrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m]._ClassPrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
					graphics.DrawLine(new Pen(Color.Red, 3f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m - 1].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m - 1]._ClassPrototype - points[m - 1].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m]._ClassPrototype - points[m].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
					graphics.DrawLine(new Pen(Color.DodgerBlue, 2f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m - 1].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m - 1].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
				}
				// Extra entries form a gold polyline on the shared value axis, placed by their own
				// dates.
				for (int n = 1; n < extras.Count; n++)
				{
					graphics.DrawLine(new Pen(Color.Gold, 2f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, extras[n - 1].indexerParser) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (extras[n - 1]._TokenizerParser - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, extras[n].indexerParser) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (extras[n]._TokenizerParser - minValue) * (double)plotHeight / (maxValue - minValue)));
				}
			}
			// Legend squares sit 10 pixels right of the plot and 50 pixels apart, starting 10
			// pixels below the top margin. Each caption sits 10 pixels right of its square and 3
			// pixels higher.
			graphics.FillRectangle(new SolidBrush(Color.LimeGreen), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 10), 10f, 10f);
			graphics.DrawString(PublisherConsumer.CollectWrapper(692693301 ^ 692690033), new Font(PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631920490), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 7));
			graphics.FillRectangle(new SolidBrush(Color.Red), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 60), 10f, 10f);
			graphics.DrawString(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932639902), new Font(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211244), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 57));
			graphics.FillRectangle(new SolidBrush(Color.DodgerBlue), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 110), 10f, 10f);
			graphics.DrawString(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820049665), new Font(PublisherConsumer.CollectWrapper(2058502531 ^ 2058502607), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 107));
			// The gray entry takes the fourth slot, at 160. The gold entry takes the slot after
			// it, at 210, when markers exist, and moves up to 160 when there are none.
			if (markers.Count > 0)
			{
				graphics.FillRectangle(new SolidBrush(Color.Gray), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 160), 10f, 10f);
				graphics.DrawString(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63220628), new Font(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256854404), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 157));
				if (extras.Count > 0)
				{
					graphics.FillRectangle(new SolidBrush(Color.Gold), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 210), 10f, 10f);
					graphics.DrawString(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100124839), new Font(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 207));
				}
			}
			else
			{
				if (extras.Count > 0)
				{
					graphics.FillRectangle(new SolidBrush(Color.Gold), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 160), 10f, 10f);
					graphics.DrawString(PublisherConsumer.CollectWrapper(~-58467288 ^ 58506631), new Font(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622950641), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 157));
				}
			}
			// Showing the new bitmap replaces any crosshair overlay, so a full render clears the
			// crosshair until the mouse moves again.
			this.chartBox.Image = this.chartImage;
		}

		/// <summary>
		/// Same pipeline as DrawChartWithExtraSeries without the gold series. The points and the
		/// markers alone set the date span and the legend.
		/// </summary>
		private void DrawChart(List<TestsContextWorker> points, List<RolePropertyWrapper> markers, int cursorX, int cursorY)
		{
			if (points.Count <= 0)
			{
				return;
			}

			// Crosshair path: clone the cached chart, draw the blue lines on the clone, show it,
			// and dispose the previous overlay but never chartImage.
			if (cursorX > 0 && cursorY > 0)
			{
				Bitmap overlay = (Bitmap)this.chartImage.Clone();
				using (Graphics overlayGraphics = Graphics.FromImage(overlay))
				using (Pen crossPen = new Pen(Color.Blue, 1f))
				{
					overlayGraphics.DrawLine(crossPen, (float)cursorX, (float)this.marginTop, (float)cursorX, (float)(this.chartBox.Height - this.marginBottom));
					overlayGraphics.DrawLine(crossPen, (float)this.marginLeft, (float)cursorY, (float)(this.chartBox.Width - this.marginRight), (float)cursorY);
				}
				Image previousImage = this.chartBox.Image;
				this.chartBox.Image = overlay;
				if (previousImage != null && previousImage != this.chartImage)
				{
					previousImage.Dispose();
				}
				return;
			}

			// The date span comes from the first and last points, widened by the first and last
			// markers. Both lists are read as sorted by date.
			DateTime startDate = points[0].tagPrototype;
			DateTime endDate = points[points.Count - 1].tagPrototype;
			if (markers.Count > 0)
			{
				startDate = ((startDate < markers[0].containerPrototype) ? startDate : markers[0].containerPrototype);
				endDate = ((endDate > markers[markers.Count - 1].containerPrototype) ? endDate : markers[markers.Count - 1].containerPrototype);
			}
			// The range again includes each value and the difference between them, with zero
			// forced in, so the red line and the zero line fit on the plot.
			double maxValue = -1.7976931348623157E+308;
			double minValue = 1.7976931348623157E+308;
			for (int i = 0; i < points.Count; i++)
			{
				maxValue = Math.Max(maxValue, points[i]._ClassPrototype);
				minValue = Math.Min(minValue, points[i]._ClassPrototype);
				maxValue = Math.Max(maxValue, points[i].m_ProcessorPrototype);
				minValue = Math.Min(minValue, points[i].m_ProcessorPrototype);
				maxValue = Math.Max(maxValue, points[i]._ClassPrototype - points[i].m_ProcessorPrototype);
				minValue = Math.Min(minValue, points[i]._ClassPrototype - points[i].m_ProcessorPrototype);
			}
			minValue = Math.Min(0.0, minValue);
			maxValue = Math.Max(0.0, maxValue);
			this.chartImage = new Bitmap(this.chartBox.Width, this.chartBox.Height);
			Graphics graphics = Graphics.FromImage(this.chartImage);
			graphics.Clear(Color.White);
			Pen framePen = new Pen(Color.Black);
			int plotWidth = this.chartBox.Width - this.marginLeft - this.marginRight;
			int plotHeight = this.chartBox.Height - this.marginTop - this.marginBottom;
			graphics.DrawRectangle(framePen, (float)this.marginLeft, (float)this.marginTop, (float)plotWidth, (float)plotHeight);
			string label = AdapterContainer.SearchCode(startDate);
			float labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288693), 10f)).Width;
			graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870034), 10f), new SolidBrush(Color.Black), (float)this.marginLeft - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
			label = AdapterContainer.SearchCode(endDate);
			labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981898), 10f)).Width;
			graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487900591), 10f), new SolidBrush(Color.Black), (float)this.marginLeft + (float)plotWidth - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
			int minTickSpacing = 200;
			int spanDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, endDate);
			framePen.DashStyle = DashStyle.Dash;
			int totalDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, endDate);
			// The tick interval is chosen as yearly, half-yearly, quarterly or monthly, whichever
			// comes first with under about 200 pixels per slot. Yearly ticks start at 1 January
			// after the start date.
			if ((float)plotWidth / ((float)spanDays / 360f) <= (float)minTickSpacing)
			{
				DateTime tick = startDate.AddYears(1);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = tick.Year.ToString();
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(~-216759383 ^ 216759322), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-193735 ^ -193675), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddYears(1);
				}
			}
			else if ((float)plotWidth / ((float)spanDays / 180f) <= (float)minTickSpacing)
			{
				// With Month 6 or 12, Month mod 6 is 0, so the tick moves forward one month. For
				// example, 2021-06-01 becomes 2021-07-01.
				DateTime tick = startDate.AddMonths(6);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month % 6);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662740514), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207546591), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(6);
				}
			}
			else if ((float)plotWidth / ((float)spanDays / 90f) <= (float)minTickSpacing)
			{
				DateTime tick = startDate.AddMonths(3);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month % 3);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(~33683919 ^ -33683844), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932599550), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(3);
				}
			}
			else
			{
				DateTime tick = startDate.AddMonths(1);
				tick = tick.AddDays((double)(1 - tick.Day));
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(1845708199 ^ 1845708267), 10f)).Width;
					if (tickX - labelWidth / 2f > (float)this.marginLeft + labelWidth / 2f && tickX + labelWidth / 2f < (float)this.marginLeft + (float)plotWidth - labelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-384376539 ^ -384376471), 10f), new SolidBrush(Color.Black), tickX - labelWidth / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(1);
				}
			}
			// The grid step is picked from the 1-2-5 series so lines fall 30 to 60 pixels apart.
			// Narrow windows fall back to the next smaller candidate.
			double valuePerPixel = (maxValue - minValue) / (double)plotHeight;
			double minStep = valuePerPixel * 30.0;
			double maxStep = valuePerPixel * 60.0;
			double gridStep;
			int exponent = 0;
			while (true)
			{
				if (0.01 * Math.Pow(10.0, (double)exponent) > minStep & 0.01 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.01 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.02 * Math.Pow(10.0, (double)exponent) > minStep & 0.02 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.02 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.05 * Math.Pow(10.0, (double)exponent) > minStep & 0.05 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.05 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.01 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.05 * Math.Pow(10.0, (double)(exponent - 1));
					break;
				}
				if (0.02 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.01 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.05 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.02 * Math.Pow(10.0, (double)exponent);
					break;
				}
				exponent++;
			}
			// Grid values run upward from the first multiple of the step above minValue. Each one
			// is drawn until its y position passes the top margin.
			double firstGridValue = (Math.Floor(minValue / gridStep) + 1.0) * gridStep;
			int gridIndex = 0;
			Pen gridPen = new Pen(RoleTemplate.refTemplate);
			gridPen.DashStyle = DashStyle.Dash;
			while (maxValue - minValue != 0.0)
			{
				int gridY = (int)((double)plotHeight + (double)this.marginTop - (firstGridValue + (double)gridIndex * gridStep - minValue) / valuePerPixel);
				if (gridY < this.marginTop)
				{
					break;
				}
				graphics.DrawLine(gridPen, (float)this.marginLeft, (float)gridY, (float)plotWidth + (float)this.marginLeft, (float)gridY);
				label = (firstGridValue + (double)gridIndex * gridStep).ToString();
				SizeF labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495154), 10f));
				graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(~-58467288 ^ 58467227), 10f), new SolidBrush(Color.Black), (float)this.marginLeft - labelSize.Width, Math.Min((float)this.marginTop + (float)plotHeight - labelSize.Height, (float)gridY - labelSize.Height / 2f));
				gridIndex++;
			}
			if (valuePerPixel != 0.0)
			{
				int zeroY = (int)((double)plotHeight + (double)this.marginTop - (0.0 - minValue) / valuePerPixel);
				graphics.DrawLine(new Pen(Color.Black, 2f), (float)this.marginLeft, (float)zeroY, (float)plotWidth + (float)this.marginLeft, (float)zeroY);
			}
			// The gray marker line uses its own minimum and maximum. A flat marker series or a
			// zero date span draws nothing.
			if (markers.Count > 0)
			{
				double markerMax = -1.7976931348623157E+308;
				double markerMin = 1.7976931348623157E+308;
				for (int k = 0; k < markers.Count; k++)
				{
					markerMax = Math.Max(markerMax, (double)markers[k].m_CodePrototype);
					markerMin = Math.Min(markerMin, (double)markers[k].m_CodePrototype);
				}
				if (endDate > startDate && markerMax - markerMin > 0.0)
				{
					for (int l = 1; l < markers.Count; l++)
					{
						graphics.DrawLine(new Pen(Color.Gray, 1f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, markers[l - 1].containerPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (markers[l - 1].m_CodePrototype - markerMin) * (double)plotHeight / (markerMax - markerMin)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, markers[l].containerPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (markers[l].m_CodePrototype - markerMin) * (double)plotHeight / (markerMax - markerMin)));
					}
				}
			}
			// The green, red and blue series share the value axis. They are skipped when the date
			// span or value range is zero.
			if (endDate > startDate && maxValue - minValue > 0.0)
			{
				for (int m = 1; m < points.Count; m++)
				{
					graphics.DrawLine(new Pen(Color.LimeGreen, 2f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m - 1].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m - 1]._ClassPrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m]._ClassPrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
					graphics.DrawLine(new Pen(Color.Red, 3f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m - 1].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m - 1]._ClassPrototype - points[m - 1].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m]._ClassPrototype - points[m].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
					graphics.DrawLine(new Pen(Color.DodgerBlue, 2f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m - 1].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m - 1].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, points[m].tagPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (points[m].m_ProcessorPrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
				}
			}
			// The legend has three fixed entries at 10, 60 and 110 pixels below the top margin,
			// plus a gray entry at 160 when markers exist.
			graphics.FillRectangle(new SolidBrush(Color.LimeGreen), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 10), 10f, 10f);
			graphics.DrawString(PublisherConsumer.CollectWrapper(-1094925427 ^ -1094912311), new Font(PublisherConsumer.CollectWrapper(~217886587 ^ -217886520), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 7));
			graphics.FillRectangle(new SolidBrush(Color.Red), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 60), 10f, 10f);
			graphics.DrawString(PublisherConsumer.CollectWrapper(680025811 ^ 680050943), new Font(PublisherConsumer.CollectWrapper(1402013900 ^ 1402013824), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 57));
			graphics.FillRectangle(new SolidBrush(Color.DodgerBlue), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 110), 10f, 10f);
			graphics.DrawString(PublisherConsumer.CollectWrapper(508907435 ^ 508940691), new Font(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63190428), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 107));
			if (markers.Count > 0)
			{
				graphics.FillRectangle(new SolidBrush(Color.Gray), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 160), 10f, 10f);
				graphics.DrawString(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169800026), new Font(PublisherConsumer.CollectWrapper(~471614233 ^ -471614294), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 157));
			}
			// The new chart replaces the displayed image, including any crosshair overlay.
			this.chartBox.Image = this.chartImage;
		}

		/// <summary>
		/// Draws each group's entries as a green polyline on one shared value axis, with one legend
		/// line per group. Every group must have at least one entry, because the first and last
		/// entries are read directly.
		/// </summary>
		private void DrawGroupChart(List<ErrorPrototype> groups, int cursorX, int cursorY)
		{
			// The crosshair path is the same as in the other renderers. It clones chartImage,
			// which the last full render must have built.
			if (cursorX > 0 && cursorY > 0)
			{
				Bitmap overlay = (Bitmap)this.chartImage.Clone();
				using (Graphics overlayGraphics = Graphics.FromImage(overlay))
				using (Pen crossPen = new Pen(Color.Blue, 1f))
				{
					overlayGraphics.DrawLine(crossPen, (float)cursorX, (float)this.marginTop, (float)cursorX, (float)(this.chartBox.Height - this.marginBottom));
					overlayGraphics.DrawLine(crossPen, (float)this.marginLeft, (float)cursorY, (float)(this.chartBox.Width - this.marginRight), (float)cursorY);
				}
				Image previousImage = this.chartBox.Image;
				this.chartBox.Image = overlay;
				if (previousImage != null && previousImage != this.chartImage)
				{
					previousImage.Dispose();
				}
				return;
			}
			// The span is seeded with the global end and begin dates the wrong way round. The
			// start becomes the earlier of SYEndDate and the groups' first dates, and the end
			// becomes the later of SYBeginDate and the groups' last dates.
			DateTime startDate = mdlRunFormula2.SYEndDate;
			DateTime endDate = mdlRunFormula2.SYBeginDate;
			for (int i = 0; i < groups.Count; i++)
			{
				// Each group's first and last entries stand for its earliest and latest dates, so
				// entries are assumed sorted by date.
				startDate = ((startDate < groups[i].m_ParserPrototype[0].m_AlgoPrototype) ? startDate : groups[i].m_ParserPrototype[0].m_AlgoPrototype);
				endDate = ((endDate > groups[i].m_ParserPrototype[groups[i].m_ParserPrototype.Count - 1].m_AlgoPrototype) ? endDate : groups[i].m_ParserPrototype[groups[i].m_ParserPrototype.Count - 1].m_AlgoPrototype);
			}
			double maxValue = -1.7976931348623157E+308;
			double minValue = 1.7976931348623157E+308;
			// The value range covers every entry of every group, then gets zero forced in, just as
			// for the other charts.
			for (int i = 0; i < groups.Count; i++)
			{
				for (int j = 0; j < groups[i].m_ParserPrototype.Count; j++)
				{
					maxValue = Math.Max(maxValue, groups[i].m_ParserPrototype[j].m_TemplatePrototype);
					minValue = Math.Min(minValue, groups[i].m_ParserPrototype[j].m_TemplatePrototype);
				}
			}
			minValue = Math.Min(0.0, minValue);
			maxValue = Math.Max(0.0, maxValue);
			this.chartImage = new Bitmap(this.chartBox.Width, this.chartBox.Height);
			Graphics graphics = Graphics.FromImage(this.chartImage);
			graphics.Clear(Color.White);
			Pen framePen = new Pen(Color.Black);
			int plotWidth = this.chartBox.Width - this.marginLeft - this.marginRight;
			int plotHeight = this.chartBox.Height - this.marginTop - this.marginBottom;
			graphics.DrawRectangle(framePen, (float)this.marginLeft, (float)this.marginTop, (float)plotWidth, (float)plotHeight);
			string label = AdapterContainer.SearchCode(startDate);
			SizeF labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819726), 10f));
			graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(692693301 ^ 692693369), 10f), new SolidBrush(Color.Black), (float)this.marginLeft - labelSize.Width / 2f, (float)(plotHeight + this.marginTop + 5));
			label = AdapterContainer.SearchCode(endDate);
			labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(692693301 ^ 692693369), 10f));
			graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210011), 10f), new SolidBrush(Color.Black), (float)this.marginLeft + (float)plotWidth - labelSize.Width / 2f, (float)(plotHeight + this.marginTop + 5));
			// The end label's width is kept and used as the reserved half-width at both plot edges
			// when tick labels are placed.
			float endLabelWidth = labelSize.Width;
			int minTickSpacing = 200;
			int spanDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, endDate);
			framePen.DashStyle = DashStyle.Dash;
			int totalDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, endDate);
			if ((float)plotWidth / ((float)spanDays / 360f) <= (float)minTickSpacing)
			{
				DateTime tick = startDate.AddYears(1);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = tick.Year.ToString();
					labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(~-308220313 ^ 308220372), 10f));
					// A tick is drawn only if its own label stays clear of a zone of
					// endLabelWidth/2 at each edge. For example, with an end label 80 pixels wide,
					// a yearly label must start more than 40 pixels right of marginLeft.
					if (tickX - labelSize.Width / 2f > (float)this.marginLeft + endLabelWidth / 2f && tickX + labelSize.Width / 2f < (float)this.marginLeft + (float)plotWidth - endLabelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-67209517 ^ -67209569), 10f), new SolidBrush(Color.Black), tickX - labelSize.Width / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddYears(1);
				}
			}
			else if ((float)plotWidth / ((float)spanDays / 180f) <= (float)minTickSpacing)
			{
				DateTime tick = startDate.AddMonths(6);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month % 6);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(680025811 ^ 680025759), 10f));
					if (tickX - labelSize.Width / 2f > (float)this.marginLeft + endLabelWidth / 2f && tickX + labelSize.Width / 2f < (float)this.marginLeft + (float)plotWidth - endLabelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210011), 10f), new SolidBrush(Color.Black), tickX - labelSize.Width / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(6);
				}
			}
			else if ((float)plotWidth / ((float)spanDays / 90f) <= (float)minTickSpacing)
			{
				DateTime tick = startDate.AddMonths(3);
				tick = tick.AddDays((double)(1 - tick.Day));
				tick = tick.AddMonths(1 - tick.Month % 3);
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(~-888753555 ^ 888753630), 10f));
					if (tickX - labelSize.Width / 2f > (float)this.marginLeft + endLabelWidth / 2f && tickX + labelSize.Width / 2f < (float)this.marginLeft + (float)plotWidth - endLabelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777887436), 10f), new SolidBrush(Color.Black), tickX - labelSize.Width / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(3);
				}
			}
			else
			{
				DateTime tick = startDate.AddMonths(1);
				tick = tick.AddDays((double)(1 - tick.Day));
				while (tick < endDate)
				{
					float tickX = (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, tick) / (float)totalDays * (float)plotWidth;
					label = AdapterContainer.TestCode(tick);
					labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495819726), 10f));
					if (tickX - labelSize.Width / 2f > (float)this.marginLeft + endLabelWidth / 2f && tickX + labelSize.Width / 2f < (float)this.marginLeft + (float)plotWidth - endLabelWidth / 2f)
					{
						graphics.DrawLine(framePen, tickX, (float)this.marginTop, tickX, (float)(this.marginTop + plotHeight));
						graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297055100), 10f), new SolidBrush(Color.Black), tickX - labelSize.Width / 2f, (float)(plotHeight + this.marginTop + 5));
					}
					tick = tick.AddMonths(1);
				}
			}
			double valuePerPixel = (maxValue - minValue) / (double)plotHeight;
			double minStep = valuePerPixel * 30.0;
			double maxStep = valuePerPixel * 60.0;
			double gridStep;
			int exponent = 0;
			while (true)
			{
				if (0.01 * Math.Pow(10.0, (double)exponent) > minStep & 0.01 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.01 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.02 * Math.Pow(10.0, (double)exponent) > minStep & 0.02 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.02 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.05 * Math.Pow(10.0, (double)exponent) > minStep & 0.05 * Math.Pow(10.0, (double)exponent) <= maxStep)
				{
					gridStep = 0.05 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.01 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.05 * Math.Pow(10.0, (double)(exponent - 1));
					break;
				}
				if (0.02 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.01 * Math.Pow(10.0, (double)exponent);
					break;
				}
				if (0.05 * Math.Pow(10.0, (double)exponent) > maxStep)
				{
					gridStep = 0.02 * Math.Pow(10.0, (double)exponent);
					break;
				}
				exponent++;
			}
			double firstGridValue = (Math.Floor(minValue / gridStep) + 1.0) * gridStep;
			int gridIndex = 0;
			Pen gridPen = new Pen(RoleTemplate.refTemplate);
			gridPen.DashStyle = DashStyle.Dash;
			while (maxValue - minValue != 0.0)
			{
				int gridY = (int)((double)plotHeight + (double)this.marginTop - (firstGridValue + (double)gridIndex * gridStep - minValue) / valuePerPixel);
				if (gridY < this.marginTop)
				{
					break;
				}
				graphics.DrawLine(gridPen, (float)this.marginLeft, (float)gridY, (float)plotWidth + (float)this.marginLeft, (float)gridY);
				label = (firstGridValue + (double)gridIndex * gridStep).ToString();
				labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(1282978579 ^ 1282978655), 10f));
				graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(282535672 ^ 282535604), 10f), new SolidBrush(Color.Black), (float)this.marginLeft - labelSize.Width, Math.Min((float)this.marginTop + (float)plotHeight - labelSize.Height, (float)gridY - labelSize.Height / 2f));
				gridIndex++;
			}
			if (valuePerPixel != 0.0)
			{
				int zeroY = (int)((double)plotHeight + (double)this.marginTop - (0.0 - minValue) / valuePerPixel);
				graphics.DrawLine(new Pen(Color.Black, 2f), (float)this.marginLeft, (float)zeroY, (float)plotWidth + (float)this.marginLeft, (float)zeroY);
			}
			// Groups are drawn only when the date span and value range are both positive. In that
			// case the legend is skipped too.
			if (endDate > startDate && maxValue - minValue > 0.0)
			{
				for (int k = 0; k < groups.Count; k++)
				{
					for (int l = 1; l < groups[k].m_ParserPrototype.Count; l++)
					{
						// Every group uses the same green pen, so groups can be told apart only by
						// their position and their legend line.
						graphics.DrawLine(new Pen(Color.LimeGreen, 2f), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, groups[k].m_ParserPrototype[l - 1].m_AlgoPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (groups[k].m_ParserPrototype[l - 1].m_TemplatePrototype - minValue) * (double)plotHeight / (maxValue - minValue)), (float)this.marginLeft + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, startDate, groups[k].m_ParserPrototype[l].m_AlgoPrototype) / (float)totalDays * (float)plotWidth, (float)((double)this.marginTop + (double)plotHeight - (groups[k].m_ParserPrototype[l].m_TemplatePrototype - minValue) * (double)plotHeight / (maxValue - minValue)));
					}
					// Legend rows are 30 pixels apart, indexed by group position. The square
					// starts 15 pixels below the top margin and the group name starts 10 pixels
					// below it.
					graphics.FillRectangle(new SolidBrush(Color.LimeGreen), (float)(this.marginLeft + plotWidth + 10), (float)(this.marginTop + 15 + k * 30), 10f, 10f);
					graphics.DrawString(groups[k].prototypePrototype, new Font(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663216671), 10f), new SolidBrush(Color.Black), (float)(this.marginLeft + plotWidth + 20), (float)(this.marginTop + 10 + k * 30));
				}
			}
			this.chartBox.Image = this.chartImage;
		}

		/// <summary>
		/// A size change triggers a full render, so the bitmap is rebuilt at the picture box's new
		/// size.
		/// </summary>
		private void OnFormSizeChanged(object sender, EventArgs e)
		{
			this.RedrawChart(0, 0);
		}

		/// <summary>
		/// Groups take priority when the group list is non-empty. Otherwise the extra-series chart
		/// is used when the points, markers and extras are all set. Otherwise the plain chart is
		/// used when the points and markers are set. In any other case nothing is drawn. Passing
		/// (0, 0) forces a full render.
		/// </summary>
		private void RedrawChart(int cursorX, int cursorY)
		{
			if (this._StructStub != null && this._StructStub.Count > 0)
			{
				this.DrawGroupChart(this._StructStub, cursorX, cursorY);
			}
			else if (this.configStub != null && this.m_ValStub != null && this._RefStub != null)
			{
				this.DrawChartWithExtraSeries(this.configStub, this.m_ValStub, this._RefStub, cursorX, cursorY);
			}
			else if (this.configStub != null && this.m_ValStub != null)
			{
				this.DrawChart(this.configStub, this.m_ValStub, cursorX, cursorY);
			}
		}

		/// <summary>
		/// Redraws the crosshair only while it is enabled and the pointer is strictly inside the
		/// plot. Outside the plot the last overlay stays on screen.
		/// </summary>
		private void OnChartMouseMove(object sender, MouseEventArgs e)
		{
			if (this.crosshairEnabled && e.X > this.marginLeft && e.X < this.chartBox.Width - this.marginRight && e.Y > this.marginTop && e.Y < this.chartBox.Height - this.marginBottom)
			{
				this.RedrawChart(e.X, e.Y);
			}
		}

		private void OnChartDoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A double-click inside the plot toggles the crosshair. Turning it on draws it at once at
		/// the click point. Turning it off does a full render so the blue lines go away.
		/// </summary>
		private void OnChartMouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.X > this.marginLeft && e.X < this.chartBox.Width - this.marginRight && e.Y > this.marginTop && e.Y < this.chartBox.Height - this.marginBottom)
			{
				this.crosshairEnabled = !this.crosshairEnabled;
				if (!this.crosshairEnabled)
				{
					this.RedrawChart(0, 0);
					return;
				}
				this.RedrawChart(e.X, e.Y);
			}
		}

		/// <summary>
		/// Disposes the designer container, if one exists, before the base form cleanup.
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
		/// Creates the picture box docked to fill the form at an initial 800x450, with DPI scaling
		/// and double buffering, and hooks the mouse, load and resize handlers. The control name,
		/// form name and caption come from PublisherConsumer.CollectWrapper.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartBox = new PictureBox();
			((ISupportInitialize)this.chartBox).BeginInit();
			base.SuspendLayout();
			this.chartBox.Dock = DockStyle.Fill;
			this.chartBox.Location = new Point(0, 0);
			this.chartBox.Name = PublisherConsumer.CollectWrapper(~-308220313 ^ 308220972);
			this.chartBox.Size = new Size(800, 450);
			this.chartBox.TabIndex = 1;
			this.chartBox.TabStop = false;
			this.chartBox.DoubleClick += this.OnChartDoubleClick;
			this.chartBox.MouseDoubleClick += this.OnChartMouseDoubleClick;
			this.chartBox.MouseMove += this.OnChartMouseMove;
			base.AutoScaleDimensions = new SizeF(120f, 120f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoSize = true;
			base.ClientSize = new Size(800, 450);
			base.Controls.Add(this.chartBox);
			base.DoubleBuffered = true;
			base.MinimizeBox = false;
			base.Name = PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819935647);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = PublisherConsumer.CollectWrapper(712880184 ^ 712847036);
			base.Load += this.OnFormLoad;
			base.SizeChanged += this.OnFormSizeChanged;
			((ISupportInitialize)this.chartBox).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Main series. Each entry's date (tagPrototype) gives x. _ClassPrototype is drawn green,
		/// m_ProcessorPrototype blue, and their difference red.
		/// </summary>
		internal List<TestsContextWorker> configStub;

		/// <summary>
		/// Markers, with a date in containerPrototype and a value in m_CodePrototype, drawn gray on
		/// their own scale. The list must be non-null for either non-group chart to draw.
		/// </summary>
		internal List<RolePropertyWrapper> m_ValStub;

		/// <summary>
		/// Groups for DrawGroupChart. When this list is non-empty it takes precedence over all
		/// other data.
		/// </summary>
		internal List<ErrorPrototype> _StructStub;

		/// <summary>
		/// Extra series, with a date in indexerParser and a value in _TokenizerParser, drawn gold
		/// on the shared axis. It is used only when the points and markers are also set.
		/// </summary>
		internal List<PublisherPropertyWrapper> _RefStub;

		/// <summary>
		/// The last full render, kept unmarked as the source that every crosshair overlay is cloned
		/// from.
		/// </summary>
		private Bitmap chartImage;

		private PictureBox chartBox;

		/// <summary>
		/// Pixel margins around the plot. The left margin holds the value labels, the bottom margin
		/// the date labels, and the right margin the legend. Mouse handlers use the same margins to
		/// test whether the pointer is inside the plot.
		/// </summary>
		private int marginTop = 20;

		private int marginLeft = 70;

		private int marginRight = 100;

		private int marginBottom = 40;

		/// <summary>
		/// Toggled by a double-click inside the plot. While it is true, mouse moves redraw the
		/// crosshair.
		/// </summary>
		private bool crosshairEnabled = false;

		private IContainer components = null;
	}
}
