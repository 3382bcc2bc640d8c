/*
 * Shows one or more data series as line charts in a window, drawn into a bitmap that fills a
 * picture box, with a clickable legend on the right. Callers assign the title, name list, kind
 * list and series list fields, and then the form's Load and SizeChanged handlers call the
 * rendering method. Rendering finds the data bounds, picks round grid steps, draws the frame,
 * grid, labels, zero line, curves and legend, then swaps in the new bitmap. Mouse handlers
 * hit-test the legend rows to track a hovered entry and to toggle a selected one, and redraw when
 * either changes. A curve is identified by one flat index built from its series, name and kind
 * positions.
 */
using mentor.Definitions;
using mentor.Mappers;
using mentor.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mentor.Composer
{
    /// <summary>
    /// Chart window; the four data fields are read on every redraw, so assign them before the form
    /// is shown.
    /// </summary>
    internal class InstanceIssuerComp : Form
    {
        /// <summary>
        /// Title text drawn centred under the plot area.
        /// </summary>
        internal string m_DicStub;
        /// <summary>
        /// Names; each position is also the index into a point's per-name value arrays.
        /// </summary>
        internal List<string> _ValueStub;
        /// <summary>
        /// Kinds; each entry is matched against fixed strings to choose which per-point value is
        /// plotted, and an unmatched kind adds nothing to the bounds or the curves.
        /// </summary>
        internal List<string> wrapperStub;
        /// <summary>
        /// Series to plot; each holds a list of points whose _ParamPrototype is the x value.
        /// </summary>
        internal List<SerializerPrototype> taskStub;
        /// <summary>
        /// Plot-area width, recomputed on each render and then read by the mouse handlers, so
        /// hit-testing uses the layout of the last render.
        /// </summary>
        int _PredicateStub;
        /// <summary>
        /// Plot-area height, recomputed on each render.
        /// </summary>
        int systemStub;

        /// <summary>
        /// Top margin in pixels.
        /// </summary>
        int _ConsumerStub = 20;
        /// <summary>
        /// Left margin, which also holds the y-axis labels.
        /// </summary>
        int m_RulesStub = 80;
        /// <summary>
        /// Right margin, which holds the legend.
        /// </summary>
        int m_CandidateStub = 300;
        /// <summary>
        /// Bottom margin, which holds the x labels and the title.
        /// </summary>
        int _SetterStub = 50;

        /// <summary>
        /// Flat index of the selected curve, or -1 when none is selected.
        /// </summary>
        int _WatcherStub = -1;
        /// <summary>
        /// Flat index of the legend entry under the mouse, or -1 when there is none.
        /// </summary>
        int m_RoleStub = -1;

        /// <summary>
        /// Display surface; the rendered bitmap replaces its Image.
        /// </summary>
        PictureBox _PublisherStub;

        /// <summary>
        /// Component container that Dispose releases when it is non-null; nothing here assigns it.
        /// </summary>
        System.ComponentModel.IContainer threadStub = null;

        internal InstanceIssuerComp()
        {
            // Builds the controls and wires the Load, resize and mouse handlers.
            PostObserver();
        }

        /// <summary>
        /// Load handler that performs the first render; it has no null checks, so all four data
        /// fields must already be set.
        /// </summary>
        void CloneObserver(object sender, EventArgs e)
        {
            RestartObserver(m_DicStub, _ValueStub, wrapperStub,
                taskStub, _WatcherStub, m_RoleStub);
        }

        /// <summary>
        /// Renders the whole chart from the given arguments rather than from the fields, which lets
        /// the mouse handlers pass a new selected or hovered index before they store it.
        /// </summary>
        void RestartObserver(string title, List<string> names, List<string> kinds, List<SerializerPrototype> series, int selected, int hovered) 
        {
            // Nine colours that the pens cycle through in order.
            Color[] palette = {
                Color.FromArgb(255,0,0),
                Color.FromArgb(0,192,0),
                Color.FromArgb(0,0,255),
                Color.FromArgb(255,192,0),
                Color.FromArgb(0,192,255),
                Color.FromArgb(255,0,255),
                Color.FromArgb(125,125,0),
                Color.FromArgb(0,125,125),
                Color.FromArgb(125,0,125)
            };
            int colorIndex = 0;
            // One pen per curve, series × names × kinds. For example, 2 series, 3 names and 2
            // kinds give 12 pens, and pens 9 to 11 wrap back to the first three colours.
            Pen[] pens = new Pen[series.Count * names.Count * kinds.Count];
            for (int penIndex = 0; penIndex < pens.Length; penIndex++)
            {
                if (!(colorIndex < palette.Length)) { colorIndex = 0; }
                pens[penIndex] = new Pen(palette[colorIndex], 2f);
                colorIndex++;
            }

            // The x range comes only from the first and last point of each series, so the points
            // must be in ascending x order, and every series needs at least one point or the [0]
            // access throws.
            double minX = double.MaxValue; 
            double maxX = double.MinValue; 
            for (int seriesIndex = 0; seriesIndex < series.Count; seriesIndex++) 
            {
                minX = Math.Min(minX, series[seriesIndex].observerPrototype[0]._ParamPrototype); 
                maxX = Math.Max(maxX, series[seriesIndex].observerPrototype[series[seriesIndex].observerPrototype.Count - 1]._ParamPrototype);
            }
            // The y range is scanned over every point, name and kind, using the same value that
            // each kind plots.
            double maxY = double.MinValue; 
            double minY = double.MaxValue; 
            for (int seriesIndex = 0; seriesIndex < series.Count; seriesIndex++) 
            {
                for (int pointIndex = 0; pointIndex < series[seriesIndex].observerPrototype.Count; pointIndex++) 
                {
                    for (int nameIndex = 0; nameIndex < names.Count; nameIndex++) 
                    {
                        for (int kindIndex = 0; kindIndex < kinds.Count; kindIndex++)
                        {
                            // Each branch reads one per-point value array at the name's position;
                            // the last branch instead reads the scalar infoPrototype, which does
                            // not depend on the name.
                            if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722837595))
                            {
                                maxY = Math.Max(maxY, series[seriesIndex].observerPrototype[pointIndex]._ComposerPrototype[nameIndex]);
                                minY = Math.Min(minY, series[seriesIndex].observerPrototype[pointIndex]._ComposerPrototype[nameIndex]);
                            }
                            else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(-1057435676 ^ -1057467852))
                            {
                                maxY = Math.Max(maxY, series[seriesIndex].observerPrototype[pointIndex]._ReponsePrototype[nameIndex]);
                                minY = Math.Min(minY, series[seriesIndex].observerPrototype[pointIndex]._ReponsePrototype[nameIndex]);
                            }
                            else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(~578237711 ^ -578267350))
                            {
                                maxY = Math.Max(maxY, series[seriesIndex].observerPrototype[pointIndex].m_DatabasePrototype[nameIndex]);
                                minY = Math.Min(minY, series[seriesIndex].observerPrototype[pointIndex].m_DatabasePrototype[nameIndex]);
                            }
                            else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968951908))
                            {
                                maxY = Math.Max(maxY, series[seriesIndex].observerPrototype[pointIndex].repositoryPrototype[nameIndex]);
                                minY = Math.Min(minY, series[seriesIndex].observerPrototype[pointIndex].repositoryPrototype[nameIndex]);
                            }
                            else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619144744))
                            {
                                maxY = Math.Max(maxY, series[seriesIndex].observerPrototype[pointIndex]._RulePrototype[nameIndex]);
                                minY = Math.Min(minY, series[seriesIndex].observerPrototype[pointIndex]._RulePrototype[nameIndex]);
                            }
                            else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(-163098292 ^ -163066718))
                            {
                                maxY = Math.Max(maxY, (double)series[seriesIndex].observerPrototype[pointIndex].infoPrototype);
                                minY = Math.Min(minY, (double)series[seriesIndex].observerPrototype[pointIndex].infoPrototype);
                            }
                        } 
                    }
                }
            }
            // Zero is forced into the y range so the zero line always falls inside the plot. For
            // example, values from 5 to 9 give a range of 0 to 9.
            minY = Math.Min(0, minY); 
            maxY = Math.Max(0, maxY);

            // A new bitmap the size of the picture box, so each render matches the current window
            // size.
            Bitmap bitmap = new Bitmap(_PublisherStub.Width, _PublisherStub.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            Pen framePen = new Pen(Color.Black); 
            
            // With the default 932×484 client size, the plot area is 932−80−300 = 552 wide and
            // 484−20−50 = 414 high.
            _PredicateStub = _PublisherStub.Width - m_RulesStub - m_CandidateStub; 
            systemStub = _PublisherStub.Height - _ConsumerStub - _SetterStub;
            graphics.DrawRectangle(framePen, m_RulesStub, _ConsumerStub, _PredicateStub, systemStub);

            double step; 
            // Data units per pixel along x. The step search below wants grid lines between 100 and
            // 200 pixels apart.
            double xPerPixel = (maxX - minX) / _PredicateStub; 
            double minStepX = xPerPixel * 100; 
            double maxStepX = xPerPixel * 200; 
            // Tries the 1-2-5 sequence (0.01, 0.02, 0.05, ×10 each round) for a step inside
            // (minStep, maxStep]. If a candidate already jumps past maxStep, the previous value in
            // the sequence is taken instead. Exponent only increases, so the smallest possible
            // step is 0.005. Example: an x range of 0 to 10 over 552 px gives minStep ≈ 1.81 and
            // maxStep ≈ 3.62, and at exponent 2 the value 2 is chosen.
            int exponent = 0;
            while (true)
            {
                if (0.01 * Math.Pow(10, exponent) > minStepX & 0.01 * Math.Pow(10, exponent) <= maxStepX)
                {
                    step = 0.01 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.02 * Math.Pow(10, exponent) > minStepX & 0.02 * Math.Pow(10, exponent) <= maxStepX)
                {
                    step = 0.02 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.05 * Math.Pow(10, exponent) > minStepX & 0.05 * Math.Pow(10, exponent) <= maxStepX)
                {
                    step = 0.05 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.01 * Math.Pow(10, exponent) > maxStepX)
                {
                    step = 0.05 * Math.Pow(10, exponent - 1);
                    break;
                }
                else if (0.02 * Math.Pow(10, exponent) > maxStepX)
                {
                    step = 0.01 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.05 * Math.Pow(10, exponent) > maxStepX)
                {
                    step = 0.02 * Math.Pow(10, exponent);
                    break;
                }
                exponent++;
            }
            // First tick is the next multiple of step strictly above minX. With minX = 0 and step
            // 2, the first tick is 2, so minX itself gets no label.
            double firstX = (Math.Floor(minX / step) + 1) * step;
            int tickIndex = 0;
            Pen gridPen = new Pen(RoleTemplate.refTemplate);
            gridPen.DashStyle = DashStyle.Dash;
            while (true)
            {
                // A zero x span would make xPerPixel zero, so no ticks are drawn.
                if (maxX - minX == 0) { break; }
                // Maps the tick's data value to a pixel column measured from the left margin.
                int tickX = (int)(m_RulesStub + (firstX + tickIndex * step - minX) / xPerPixel);
                // Stops at the right edge of the plot area.
                if (tickX > m_RulesStub + _PredicateStub) { break; }
                graphics.DrawLine(gridPen, tickX, _ConsumerStub, tickX, _ConsumerStub + systemStub);
                // The label uses the double's default ToString formatting.
                string label = (firstX + tickIndex * step).ToString();
                float labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(2058502531 ^ 2058502607), 10)).Width;
                // Label is centred on the tick, just below the plot frame.
                graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(~-888753555 ^ 888753630), 10), new SolidBrush(Color.Black), tickX - labelWidth / 2, systemStub + _ConsumerStub);
                tickIndex++;
            }
            {
                // Title is centred on the plot width, 20 px below the x labels.
                string label = title;
                float labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251739428), 10)).Width;
                graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-362224918 ^ -362224986), 10), new SolidBrush(Color.Black), m_RulesStub + _PredicateStub / 2 - labelWidth / 2, systemStub + _ConsumerStub + 20);
            }

            // Same 1-2-5 search for y, but aiming for 30 to 60 pixels between lines. Example: a
            // range of 0 to 9 over 414 px gives minStep ≈ 0.65 and maxStep ≈ 1.30, and the step
            // becomes 1.
            double yPerPixel;
            yPerPixel = (maxY - minY) / systemStub;
            double minStepY = yPerPixel * 30;
            double maxStepY = yPerPixel * 60;
            exponent = 0;
            while (true)
            {
                if (0.01 * Math.Pow(10, exponent) > minStepY & 0.01 * Math.Pow(10, exponent) <= maxStepY)
                {
                    step = 0.01 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.02 * Math.Pow(10, exponent) > minStepY & 0.02 * Math.Pow(10, exponent) <= maxStepY)
                {
                    step = 0.02 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.05 * Math.Pow(10, exponent) > minStepY & 0.05 * Math.Pow(10, exponent) <= maxStepY)
                {
                    step = 0.05 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.01 * Math.Pow(10, exponent) > maxStepY)
                {
                    step = 0.05 * Math.Pow(10, exponent - 1);
                    break;
                }
                else if (0.02 * Math.Pow(10, exponent) > maxStepY)
                {
                    step = 0.01 * Math.Pow(10, exponent);
                    break;
                }
                else if (0.05 * Math.Pow(10, exponent) > maxStepY)
                {
                    step = 0.02 * Math.Pow(10, exponent);
                    break;
                }
                exponent++;
            }
            // First y tick is the next multiple of step strictly above minY.
            double firstY = (Math.Floor(minY / step) + 1) * step; 
            tickIndex = 0;
            gridPen = new Pen(Color.Black);
            gridPen.DashStyle = DashStyle.Dash;
            while (true)
            {
                if (maxY - minY == 0) { break; }
                // Pixel y grows downward, so values are measured up from the bottom of the plot
                // area.
                int tickY = (int)(systemStub + _ConsumerStub - (firstY + tickIndex * step - minY) / yPerPixel);
                // Stops once a tick would sit above the top of the plot area.
                if (tickY < _ConsumerStub) { break; }
                graphics.DrawLine(gridPen, m_RulesStub, tickY, _PredicateStub + m_RulesStub, tickY);
                string label = (firstY + tickIndex * step).ToString();
                float labelWidth = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280725844), 10)).Width;
                // Label is right-aligned against the frame and raised 10 px to sit level with its
                // line.
                graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622950641), 10), new SolidBrush(Color.Black), m_RulesStub - labelWidth, tickY - 10);
                tickIndex++;
            }
            // Thick black zero line; the guard avoids dividing by a zero y scale. Zero always lies
            // in the range because of the earlier clamp.
            if (yPerPixel > 0)
            {
                int zeroY = (int)(systemStub + _ConsumerStub - (0 - minY) / yPerPixel);
                graphics.DrawLine(new Pen(Color.Black, 2), m_RulesStub, zeroY, _PredicateStub + m_RulesStub, zeroY);
            }

            // Curves are drawn only when both spans are non-zero, since both appear as divisors
            // below.
            if (maxX - minX > 0 && maxY - minY > 0)
            {
                for (int seriesIndex = 0; seriesIndex < series.Count; seriesIndex++)
                {
                    // Starts at 1 so each segment joins the previous point to the current one; a
                    // series with a single point draws no line.
                    for (int pointIndex = 1; pointIndex < series[seriesIndex].observerPrototype.Count; pointIndex++)
                    {
                        for (int nameIndex = 0; nameIndex < names.Count; nameIndex++)
                        {
                            for (int kindIndex = 0; kindIndex < kinds.Count; kindIndex++)
                            {
                                // Flat curve index ordered by series, then name, then kind. With 3
                                // names and 2 kinds, series 1, name 2, kind 0 gives 1·6 + 2·2 + 0
                                // = 10. The legend and both mouse handlers use the same formula.
                                int index = seriesIndex * (names.Count * kinds.Count) + nameIndex * kinds.Count + kindIndex;
                                // Width 5 for the selected curve, 1 for the others while something
                                // is selected, and 2 for all when nothing is; hovering does not
                                // change widths.
                                if (selected == index)
                                {
                                    pens[index].Width = 5f;
                                }
                                else
                                {
                                    if (selected == -1)
                                    {
                                        pens[index].Width = 2f;
                                    }
                                    else
                                    {
                                        pens[index].Width = 1f;
                                    }
                                }
                                // x maps to left + (x − minX) · width / (maxX − minX), and y to
                                // top + height − (v − minY) · height / (maxY − minY). With x from
                                // 0 to 10 and width 552, x = 5 lands at 80 + 276 = 356; with y
                                // from 0 to 9, v = 9 lands on the top edge at 20.
                                if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159132182))
                                {
                                    graphics.DrawLine(pens[index], (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex - 1]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex - 1]._ComposerPrototype[nameIndex] - minY) * systemStub / (maxY - minY)), (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex]._ComposerPrototype[nameIndex] - minY) * systemStub / (maxY - minY)));

                                }
                                else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174193472))
                                {
                                    graphics.DrawLine(pens[index], (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex - 1]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex - 1]._ReponsePrototype[nameIndex] - minY) * systemStub / (maxY - minY)), (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex]._ReponsePrototype[nameIndex] - minY) * systemStub / (maxY - minY)));

                                }
                                else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(1945809164 ^ 1945775318))
                                {
                                    graphics.DrawLine(pens[index], (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex - 1]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex - 1].m_DatabasePrototype[nameIndex] - minY) * systemStub / (maxY - minY)), (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex].m_DatabasePrototype[nameIndex] - minY) * systemStub / (maxY - minY)));

                                }
                                else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169799418))
                                {
                                    graphics.DrawLine(pens[index], (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex - 1]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex - 1].repositoryPrototype[nameIndex] - minY) * systemStub / (maxY - minY)), (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex].repositoryPrototype[nameIndex] - minY) * systemStub / (maxY - minY)));

                                }
                                else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(~1688721436 ^ -1688726065))
                                {
                                    graphics.DrawLine(pens[index], (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex - 1]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex - 1]._RulePrototype[nameIndex] - minY) * systemStub / (maxY - minY)), (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex]._RulePrototype[nameIndex] - minY) * systemStub / (maxY - minY)));

                                }
                                else if (kinds[kindIndex] == PublisherConsumer.CollectWrapper(-875163803 ^ -875130229))
                                {
                                    // This kind plots the scalar infoPrototype, so every name
                                    // draws an identical line for it.
                                    graphics.DrawLine(pens[index], (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex - 1]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex - 1].infoPrototype - minY) * systemStub / (maxY - minY)), (float)(m_RulesStub + (series[seriesIndex].observerPrototype[pointIndex]._ParamPrototype - minX) * _PredicateStub / (maxX - minX)), (float)(_ConsumerStub + systemStub - (series[seriesIndex].observerPrototype[pointIndex].infoPrototype - minY) * systemStub / (maxY - minY)));

                                }
                            }
                        }
                    }
                }
            }
            // One legend row per curve, 30 px apart, starting 20 px right of the plot. The colour
            // box sits at top + 17 and the text 7 px higher.
            for (int seriesIndex = 0; seriesIndex < series.Count; seriesIndex++)
            {
                for (int nameIndex = 0; nameIndex < names.Count; nameIndex++)
                {
                    for (int kindIndex = 0; kindIndex < kinds.Count; kindIndex++)
                    {
                        int index = seriesIndex * (names.Count * kinds.Count) + nameIndex * kinds.Count + kindIndex;
                        int boxSize;
                        Font legendFont;
                        // The selected or hovered entry gets a larger box and bold text.
                        if (selected == index || hovered == index)
                        {
                            boxSize = 12;
                            legendFont = new Font(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963785), 10, FontStyle.Bold);
                        }
                        else
                        {
                            boxSize = 10;
                            legendFont = new Font(PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288693), 10);
                        }
                        graphics.FillRectangle(new SolidBrush(pens[index].Color), m_RulesStub + _PredicateStub + 20, _ConsumerStub + 17 + (seriesIndex * (names.Count * kinds.Count) + nameIndex * kinds.Count + kindIndex) * 30, boxSize, boxSize);
                        // Row text is the name, a fixed separator, then the kind.
                        graphics.DrawString(names[nameIndex] + PublisherConsumer.CollectWrapper(-1680602337 ^ -1680596651) + kinds[kindIndex], legendFont, new SolidBrush(Color.Black), m_RulesStub + _PredicateStub + 30, _ConsumerStub + 10 + (seriesIndex * (names.Count * kinds.Count) + nameIndex * kinds.Count + kindIndex) * 30);
                    }
                }
            }

            // The graphics object is released before the swap; the old image is disposed only
            // after the picture box holds the new one, so it never shows a disposed image.
            graphics.Dispose();
            Image oldImage = _PublisherStub.Image;
            _PublisherStub.Image = bitmap;
            if (oldImage != null) { oldImage.Dispose(); }
        }

        /// <summary>
        /// Resize handler; it redraws only when all four data fields are set, because a resize can
        /// happen before they are assigned.
        /// </summary>
        void InsertObserver(object sender, EventArgs e)
        {
            if (m_DicStub != null && _ValueStub != null && wrapperStub != null && taskStub != null)
            {
                RestartObserver(m_DicStub, _ValueStub, wrapperStub, taskStub,
                    _WatcherStub, m_RoleStub);
            }
        }

        /// <summary>
        /// Hit-tests the legend on mouse move. A row covers the open interval from top + 17 + i·30
        /// to top + 17 + (i+1)·30, so a y exactly on a boundary matches no row. The break leaves
        /// only the kind loop, but rows cannot overlap, so at most one index is found.
        /// </summary>
        void RegisterObserver(object sender, MouseEventArgs e)
        {
            int hovered = -1;
            if (m_RulesStub + _PredicateStub + 20 <= e.X && e.X < _PublisherStub.Width)
            {
                for (int seriesIndex = 0; seriesIndex < taskStub.Count; seriesIndex++)
                {
                    for (int nameIndex = 0; nameIndex < _ValueStub.Count; nameIndex++)
                    {
                        for (int kindIndex = 0; kindIndex < wrapperStub.Count; kindIndex++)
                        {
                            if (_ConsumerStub + 17 + (seriesIndex * (_ValueStub.Count * wrapperStub.Count) + nameIndex * wrapperStub.Count + kindIndex) * 30 < e.Y && e.Y < _ConsumerStub + 17 + (seriesIndex * (_ValueStub.Count * wrapperStub.Count) + nameIndex * wrapperStub.Count + kindIndex + 1) * 30)
                            {
                                hovered = seriesIndex * (_ValueStub.Count * wrapperStub.Count) + nameIndex * wrapperStub.Count + kindIndex;
                                break;
                            }
                        }
                    }
                }
            }
            // Redraws only when the hovered entry changes, not on every mouse move.
            if (!(m_RoleStub == hovered))
            {
                RestartObserver(m_DicStub, _ValueStub, wrapperStub, taskStub,
                    _WatcherStub, hovered);
                m_RoleStub = hovered;
            }
        }

        /// <summary>
        /// A click on a legend row selects that curve, and clicking the already selected row clears
        /// the selection to -1. Clicks outside the legend change nothing.
        /// </summary>
        void ReadObserver(object sender, MouseEventArgs e)
        {
            if (m_RulesStub + _PredicateStub + 20 <= e.X && e.X < _PublisherStub.Width)
            {
                for (int seriesIndex = 0; seriesIndex < taskStub.Count; seriesIndex++)
                {
                    for (int nameIndex = 0; nameIndex < _ValueStub.Count; nameIndex++)
                    {
                        for (int kindIndex = 0; kindIndex < wrapperStub.Count; kindIndex++)
                        {
                            if (_ConsumerStub + 17 + (seriesIndex * (_ValueStub.Count * wrapperStub.Count) + nameIndex * wrapperStub.Count + kindIndex) * 30 < e.Y && e.Y < _ConsumerStub + 17 + (seriesIndex * (_ValueStub.Count * wrapperStub.Count) + nameIndex * wrapperStub.Count + kindIndex + 1) * 30)
                            {
                                int index = seriesIndex * (_ValueStub.Count * wrapperStub.Count) + nameIndex * wrapperStub.Count + kindIndex;
                                if (!(_WatcherStub == index))
                                {
                                    RestartObserver(m_DicStub, _ValueStub, wrapperStub, taskStub,
                                        index, m_RoleStub);
                                    _WatcherStub = index;
                                }
                                else
                                {
                                    RestartObserver(m_DicStub, _ValueStub, wrapperStub, taskStub,
                                        -1, m_RoleStub);
                                    _WatcherStub = -1;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the component container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && threadStub != null)
            {
                threadStub.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form in the designer style, with layout suspended and the picture box inside
        /// BeginInit and EndInit.
        /// </summary>
        void PostObserver()
        {
            _PublisherStub = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(_PublisherStub)).BeginInit();
            this.SuspendLayout();
            // The picture box fills the form, so resizing the form changes the bitmap size on the
            // next render.
            _PublisherStub.Dock = DockStyle.Fill;
            _PublisherStub.Location = new Point(0, 0);
            _PublisherStub.Name = PublisherConsumer.CollectWrapper(466093610 ^ 466092958);
            _PublisherStub.Size = new Size(932, 484);
            _PublisherStub.TabIndex = 0;
            _PublisherStub.TabStop = false;
            // Mouse down toggles selection and mouse move tracks hovering, both over the legend
            // only.
            _PublisherStub.MouseDown += new MouseEventHandler(ReadObserver);
            _PublisherStub.MouseMove += new MouseEventHandler(RegisterObserver);
            // The layout is designed at 120 DPI and scaled to the screen's DPI.
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new Size(932, 484);
            this.Controls.Add(_PublisherStub);
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057467886);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487873531);
            // Load gives the first render, and every later size change re-renders to fit the new
            // size.
            this.Load += new EventHandler(CloneObserver);
            this.SizeChanged += new EventHandler(InsertObserver);
            ((System.ComponentModel.ISupportInitialize)(_PublisherStub)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
