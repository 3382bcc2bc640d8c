/*
 * Draws two line charts of three series each into the image of m_InfoReponse. PublishReponse plots
 * m_CreatorReponse against a numeric x value, and GetReponse plots iteratorReponse against a date.
 * Both follow the same steps: find the value range, then draw the frame, the x ticks, the y ticks
 * with their percentage labels, a thick zero line, the three series and the legend. Both share the
 * margin fields m_InitializerReponse (left), _PrinterReponse (right), _RecordReponse (top) and
 * factoryReponse (bottom). The bitmap takes the control's size at the time of the call, so a
 * resized control needs another call. DeleteReponse sets two check boxes from itemReponse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Shared
{
    internal partial class IteratorInfo : Form
    {
        /// <summary>
        /// Plots _MerchantConsumer (green), m_ClientConsumer (red) and each element's stateConsumer
        /// (blue) against m_RepositoryConsumer. The result replaces the image of m_InfoReponse. If
        /// the control has zero width or height, nothing is drawn and the old image stays.
        /// </summary>
        internal void PublishReponse()
        {
            // An empty list clears the chart, so no stale picture is left behind.
            if (!(m_CreatorReponse.Count > 0))
            {
                m_InfoReponse.Image = null;              // キャッシュ無し ?
            }
            else if (m_InfoReponse.Width > 0 & m_InfoReponse.Height > 0)
            {

                // The x range comes from the first and last entries, not from a scan. The list is
                // therefore expected in ascending order of m_RepositoryConsumer.
                double stateConsumer = m_CreatorReponse[0].m_RepositoryConsumer;
                double processorConsumer = m_CreatorReponse[m_CreatorReponse.Count - 1].m_RepositoryConsumer;
                // The extremes start at the opposite limits, so the first value read replaces each
                // of them.
                double d1 = double.MinValue, d2 = double.MaxValue;
                for (int n = 0; n < m_CreatorReponse.Count; n++)
                {
                    d1 = Math.Max(d1, m_CreatorReponse[n]._MerchantConsumer);
                    d1 = Math.Max(d1, m_CreatorReponse[n].m_ClientConsumer);
                    // This reads the element's own stateConsumer member, the blue series. It is
                    // not the local stateConsumer, which holds the x start value.
                    d1 = Math.Max(d1, m_CreatorReponse[n].stateConsumer);
                    d2 = Math.Min(d2, m_CreatorReponse[n]._MerchantConsumer);
                    d2 = Math.Min(d2, m_CreatorReponse[n].m_ClientConsumer);
                    d2 = Math.Min(d2, m_CreatorReponse[n].stateConsumer);
                }
                d2 = Math.Min(0, d2); // 0がグラフに含まれるようにする。
                d1 = Math.Max(0, d1); // 0がグラフに含まれるようにする。
                // The bitmap is exactly the size of the control, so the margins below are
                // subtracted to get the plot area.
                var bmp = new Bitmap(m_InfoReponse.Width, m_InfoReponse.Height);
                Graphics gr = Graphics.FromImage(bmp);
                gr.Clear(Color.White);
                Pen wp = new Pen(Color.Black);
                // The plot area is the control size minus the left/right and top/bottom margins.
                // The frame is drawn at the top-left margin offset.
                int width = m_InfoReponse.Width - m_InitializerReponse - _PrinterReponse;
                int height = m_InfoReponse.Height - _RecordReponse - factoryReponse;
                gr.DrawRectangle(wp, m_InitializerReponse, _RecordReponse, width, height);
                double dx, dy;
                double ratio;
                double unit;
                int j;

                // The start value is right-aligned to the left edge of the plot, and the end value
                // begins at the right edge. Both sit 5 px below the frame.
                string str = stateConsumer.ToString();
                SizeF sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse - sz.Width, height + _RecordReponse + 5);
                str = processorConsumer.ToString();
                sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width, height + _RecordReponse + 5);
                // ratio is x units per pixel. Multiplying it by a pixel distance turns that
                // distance into data units.
                ratio = (processorConsumer - stateConsumer) / width;
                dy = ratio * 50;    // ラベルとの間隔を50ピクセル以上あける。
                dx = ratio * 100;   // ラベルとの間隔を100ピクセル以下にする。
                // Searches 1, 2, 5 times 10^j, with j from 0, for a tick step worth more than 50
                // px and at most 100 px. Example: a range of 0..1000 over 500 px gives ratio 2, dy
                // 100 and dx 200. Values up to 50 fail, and 100 is not strictly greater than dy,
                // so the step is 200, i.e. 100 px apart. The window is only a factor of 2, so it
                // can miss: dy 2.1 and dx 4.2 admit none of 1, 2, 5, and the fallback branches
                // below then pick 2.
                for (j = 0; ; j++)
                {
                    if (Math.Pow(10, j) * 1 > dy & Math.Pow(10, j) * 1 <= dx)
                    {
                        unit = Math.Pow(10, j) * 1;
                        break;
                    }

                    else if (Math.Pow(10, j) * 2 > dy & Math.Pow(10, j) * 2 <= dx)
                    {
                        unit = Math.Pow(10, j) * 2;
                        break;
                    }

                    else if (Math.Pow(10, j) * 5 > dy & Math.Pow(10, j) * 5 <= dx)
                    {
                        unit = Math.Pow(10, j) * 5;
                        break;
                    }

                    else if (Math.Pow(10, j) * 1 > dx)
                    {
                        // This branch is reached when even the smallest candidate is already wider
                        // than dx. At j = 0 it gives 0.5, which is the only way the x step drops
                        // below 1.
                        unit = Math.Pow(10, j - 1) * 5;
                        break;
                    }

                    else if (Math.Pow(10, j) * 2 > dx)
                    {
                        unit = Math.Pow(10, j) * 1;
                        break;
                    }

                    else if (Math.Pow(10, j) * 5 > dx)
                    {
                        unit = Math.Pow(10, j) * 2;
                        break;
                    }
                }

                // s is the first multiple of unit strictly above the start. For example, start 3
                // with unit 2 gives 4, and start 4 gives 6. No gridline therefore lands on the
                // left border, where the start label is already drawn.
                var s = (Math.Floor(stateConsumer / unit) + 1) * unit;
                int i = 0;
                Pen RefPen = new Pen(Mappers.RoleTemplate.refTemplate);
                RefPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen BrushPen = new Pen(Mappers.RoleTemplate.structTemplate);
                BrushPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                while (true)
                {
                    // With a zero x range, ratio is 0 and the position below would be undefined,
                    // so no x gridlines are drawn.
                    if (processorConsumer - stateConsumer == 0)
                        break;
                    // Maps a value to a pixel: left margin plus offset from the start divided by
                    // units per pixel. The loop stops at the first position past the right edge.
                    int x = (int)(m_InitializerReponse + ((s + i * unit) - stateConsumer) / ratio);
                    if (x > m_InitializerReponse + width)
                        break;
                    gr.DrawLine(RefPen, x, _RecordReponse, x, height + _RecordReponse);
                    str = (s + i * unit).ToString();
                    sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                    gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), x - sz.Width / 2, _RecordReponse + height + 5);
                    i += 1;
                }

                // y
                ratio = (d1 - d2) / height;
                // The y axis uses a 30 to 60 px spacing window. Its candidates start at 0.01, so
                // steps as small as hundredths are possible. Apart from that, the search works
                // like the x search above.
                dy = ratio * 30;
                dx = ratio * 60;
                for (j = 0; ; j++)
                {
                    if (Math.Pow(10, j) * 0.01 > dy & Math.Pow(10, j) * 0.01 <= dx)
                    {
                        unit = Math.Pow(10, j) * 0.01;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.02 > dy & Math.Pow(10, j) * 0.02 <= dx)
                    {
                        unit = Math.Pow(10, j) * 0.02;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.05 > dy & Math.Pow(10, j) * 0.05 <= dx)
                    {
                        unit = Math.Pow(10, j) * 0.05;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.01 > dx)
                    {
                        // At j = 0 this fallback gives 0.005, the smallest possible y step.
                        unit = Math.Pow(10, j - 1) * 0.05;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.02 > dx)
                    {
                        unit = Math.Pow(10, j) * 0.01;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.05 > dx)
                    {
                        unit = Math.Pow(10, j) * 0.02;
                        break;
                    }
                }

                // The y gridlines start at the first multiple of unit above the lower bound d2,
                // for the same reason as the x gridlines.
                s = (Math.Floor(d2 / unit) + 1) * unit;
                i = 0;
                RefPen = new Pen(Mappers.RoleTemplate.refTemplate);
                RefPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                BrushPen = new Pen(Mappers.RoleTemplate.structTemplate);
                BrushPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                while (true)
                {
                    if (d1 - d2 == 0)
                        break;
                    // Screen y grows downward, so the value's offset above d2 is subtracted from
                    // the bottom of the plot. The loop stops once a line would rise above the top
                    // margin.
                    int y = (int)(height + _RecordReponse - ((s + i * unit) - d2) / ratio);
                    if (y < _RecordReponse)
                        break;
                    gr.DrawLine(RefPen, m_InitializerReponse, y, width + m_InitializerReponse, y);
                    str = (s + i * unit).ToString();
                    sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                    // The value label is centred on its gridline but pushed up so it never drops
                    // below the bottom of the plot.
                    gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse - sz.Width, Math.Min(_RecordReponse + height - sz.Height, y - sz.Height / 2));
                    // The right-hand label shows the same value as a percentage of
                    // Visitors.AdapterContainer._TagCode, formatted to 2 places by NumericFormat.
                    str = mdlRunFormula2.NumericFormat(Convert.ToDouble(s + i * unit) / Visitors.AdapterContainer._TagCode * 100, 2) + "%";
                    sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                    gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 5, Math.Min(_RecordReponse + height - sz.Height, y - sz.Height / 2));
                    i += 1;
                }
                // Earlier the range was widened to include zero, so this thick black zero line
                // always falls within the plot when the range is non-zero.
                int tempInt = (int)(height + _RecordReponse - ((0 - d2) / ratio));
                gr.DrawLine(new Pen(Color.Black, 2), m_InitializerReponse, tempInt, width + m_InitializerReponse, tempInt);

                // Both divisors below, temp and d1 - d2, must be positive. A single entry or a
                // flat range therefore draws no series.
                if (processorConsumer > stateConsumer & d1 - d2 > 0)
                {
                    double temp = processorConsumer - stateConsumer;
                    for (int c = 1, loopTo = m_CreatorReponse.Count - 1; c <= loopTo; c++)
                    {
                        // Each segment joins entry c-1 to entry c. Dividing by temp and
                        // multiplying by width gives the same x mapping as dividing by ratio. y is
                        // scaled by height / (d1 - d2), inverted from the bottom of the plot.
                        gr.DrawLine(new Pen(Color.LimeGreen, 2), (float)(m_InitializerReponse + ((float)(m_CreatorReponse[c - 1].m_RepositoryConsumer - stateConsumer) / temp * width)), (float)(_RecordReponse + height - (m_CreatorReponse[c - 1]._MerchantConsumer - d2) * height / (d1 - d2)), (float)(m_InitializerReponse + ((float)(m_CreatorReponse[c].m_RepositoryConsumer - stateConsumer) / temp * width)), (float)(_RecordReponse + height - (m_CreatorReponse[c]._MerchantConsumer - d2) * height / (d1 - d2)));
                        gr.DrawLine(new Pen(Color.Red, 3), (float)(m_InitializerReponse + ((float)(m_CreatorReponse[c - 1].m_RepositoryConsumer - stateConsumer) / temp * width)), (float)(_RecordReponse + height - (m_CreatorReponse[c - 1].m_ClientConsumer - d2) * height / (d1 - d2)), (float)(m_InitializerReponse + ((float)(m_CreatorReponse[c].m_RepositoryConsumer - stateConsumer) / temp * width)), (float)(_RecordReponse + height - (m_CreatorReponse[c].m_ClientConsumer - d2) * height / (d1 - d2)));
                        gr.DrawLine(new Pen(Color.DodgerBlue, 2), (float)(m_InitializerReponse + ((float)(m_CreatorReponse[c - 1].m_RepositoryConsumer - stateConsumer) / temp * width)), (float)(_RecordReponse + height - (m_CreatorReponse[c - 1].stateConsumer - d2) * height / (d1 - d2)), (float)(m_InitializerReponse + ((float)(m_CreatorReponse[c].m_RepositoryConsumer - stateConsumer) / temp * width)), (float)(_RecordReponse + height - (m_CreatorReponse[c].stateConsumer - d2) * height / (d1 - d2)));
                    }
                }


                // The legend sits 70 px right of the plot, in the right margin, with rows 35 px
                // apart. Its colours match the three series pens: sales, SG&A expenses and
                // estimated operating profit.
                gr.FillRectangle(new SolidBrush(Color.LimeGreen), m_InitializerReponse + width + 70, _RecordReponse + 10, 10, 10);
                gr.DrawString("売上", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 80, _RecordReponse + 8);
                gr.FillRectangle(new SolidBrush(Color.Red), m_InitializerReponse + width + 70, _RecordReponse + 45, 10, 10);
                gr.DrawString("販管費", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 80, _RecordReponse + 43);
                gr.FillRectangle(new SolidBrush(Color.DodgerBlue), m_InitializerReponse + width + 70, _RecordReponse + 80, 10, 10);
                gr.DrawString("推定営業利益", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 80, _RecordReponse + 78);


                m_InfoReponse.Image = bmp;
            }
        }

        /// <summary>
        /// Same chart as PublishReponse, but x is the date expressionConsumer of each
        /// iteratorReponse entry. The series are m_TagConsumer (green), m_ClassConsumer (red) and
        /// processorConsumer (blue). Positions come from day counts from the first date.
        /// </summary>
        internal void GetReponse()
        {
            if (!(iteratorReponse.Count > 0))
            {
                m_InfoReponse.Image = null;              // キャッシュ無し ?
            }
            else if (m_InfoReponse.Width > 0 & m_InfoReponse.Height > 0)
            {
                // As in PublishReponse, the date range is taken from the first and last entries,
                // so the list is expected in date order.
                DateTime stateConsumer = iteratorReponse[0].expressionConsumer;
                DateTime processorConsumer = iteratorReponse[iteratorReponse.Count - 1].expressionConsumer;
                if (iteratorReponse.Count > 0)
                {
                    stateConsumer = stateConsumer < iteratorReponse[0].expressionConsumer ? stateConsumer : iteratorReponse[0].expressionConsumer;
                    processorConsumer = processorConsumer > iteratorReponse[iteratorReponse.Count - 1].expressionConsumer ? processorConsumer : iteratorReponse[iteratorReponse.Count - 1].expressionConsumer;
                }
                double d1 = double.MinValue, d2 = double.MaxValue;
                for (int n = 0; n < iteratorReponse.Count; n++)
                {
                    d1 = Math.Max(d1, iteratorReponse[n].m_TagConsumer);
                    d1 = Math.Max(d1, iteratorReponse[n].m_ClassConsumer);
                    d1 = Math.Max(d1, iteratorReponse[n].processorConsumer);
                    d2 = Math.Min(d2, iteratorReponse[n].m_TagConsumer);
                    d2 = Math.Min(d2, iteratorReponse[n].m_ClassConsumer);
                    d2 = Math.Min(d2, iteratorReponse[n].processorConsumer);
                }

                d2 = Math.Min(0, d2); // 0がグラフに含まれるようにする。
                d1 = Math.Max(0, d1); // 0がグラフに含まれるようにする。

                var bmp = new Bitmap(m_InfoReponse.Width, m_InfoReponse.Height);
                Graphics gr = Graphics.FromImage(bmp);
                gr.Clear(Color.White);
                Pen wp = new Pen(Color.Black);
                int width = m_InfoReponse.Width - m_InitializerReponse - _PrinterReponse;
                int height = m_InfoReponse.Height - _RecordReponse - factoryReponse;
                gr.DrawRectangle(wp, m_InitializerReponse, _RecordReponse, width, height);
                // The end labels use the text from SearchCode. They are placed like the numeric
                // end labels: the start right-aligned at the left edge, the end starting at the
                // right edge.
                string str = Visitors.AdapterContainer.SearchCode(stateConsumer);
                SizeF sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse - sz.Width, height + _RecordReponse + 5);
                str = Visitors.AdapterContainer.SearchCode(processorConsumer);
                sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width, height + _RecordReponse + 5);
                // w is the width of the end-date label. Tick labels must stay more than w/2 inside
                // each edge so they do not overlap the end labels.
                float w = sz.Width;
                int num = 200;           // ラベルの幅は200px以上
                // d chooses the tick interval. dd is the same day count and is used as the divisor
                // for every x position.
                int d = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, processorConsumer);
                // The dash style is set only after the solid frame is drawn, so the frame stays
                // solid and only the date gridlines are dashed.
                wp.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                int dd = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, processorConsumer);
                DateTime sd = stateConsumer;
                // width / (d / 360) is roughly the pixels per year. Yearly ticks are used if that
                // is at most 200, otherwise the first of half-year, quarter or month whose span is
                // at most 200 px, falling back to monthly. Example: 600 px over 1800 days gives
                // 120, so yearly. Over 720 days it gives 300 per year and 150 per half year, so
                // half-yearly.
                if (width / (d / (float)360) <= num) // ラベルの幅は200px以上
                {
                    // Moving one year ahead and then back to day 1 and month 1 gives 1 January of
                    // the year after the start, the first yearly tick.
                    DateTime st = stateConsumer.AddYears(1);
                    st = st.AddDays(1 - st.Day);
                    st = st.AddMonths(1 - st.Month);
                    while (st < processorConsumer)
                    {
                        // The x position is the day offset from the start as a fraction of dd,
                        // times the plot width.
                        float location = (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, st) / dd * width);
                        str = st.Year.ToString();
                        sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                        // A tick whose label would not fit between the end labels is skipped, both
                        // line and text, but the walk goes on to the next date.
                        if (location - sz.Width / 2f > m_InitializerReponse + w / 2f & location + sz.Width / 2f < m_InitializerReponse + width - w / 2f)
                        {
                            gr.DrawLine(wp, location, _RecordReponse, location, _RecordReponse + height);
                            gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), location - sz.Width / 2f, height + _RecordReponse + 5);
                        }

                        st = st.AddYears(1);
                    }
                }
                else if (width / (d / (float)180) <= num)
                {
                    // Subtracting month % 6 - 1 snaps to month 1 or 7. For example, a start in
                    // month 3 moves to month 9, 9 % 6 = 3, so it shifts back 2 months to month 7.
                    // Month 12 becomes month 1 of the next year, because 12 % 6 = 0 adds one
                    // month.
                    DateTime st = stateConsumer.AddMonths(6);
                    st = st.AddDays(1 - st.Day);
                    st = st.AddMonths(1 - st.Month % 6);
                    while (st < processorConsumer)
                    {
                        float location = (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, st) / dd * width);
                        str = Visitors.AdapterContainer.TestCode(st);
                        sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                        if (location - sz.Width / 2f > m_InitializerReponse + w / 2f & location + sz.Width / 2f < m_InitializerReponse + width - w / 2f)
                        {
                            gr.DrawLine(wp, location, _RecordReponse, location, _RecordReponse + height);
                            gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), location - sz.Width / 2f, height + _RecordReponse + 5);
                        }

                        st = st.AddMonths(6);
                    }
                }
                else if (width / (d / (float)90) <= num)
                {
                    // The same snapping with month % 3 lands on month 1, 4, 7 or 10. For example,
                    // month 2 plus 3 gives 5, 5 % 3 = 2, so it moves back to month 4.
                    DateTime st = stateConsumer.AddMonths(3);
                    st = st.AddDays(1 - st.Day);
                    st = st.AddMonths(1 - st.Month % 3);
                    while (st < processorConsumer)
                    {
                        float location = (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, st) / dd * width);
                        str = Visitors.AdapterContainer.TestCode(st);
                        sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                        if (location - sz.Width / 2f > m_InitializerReponse + w / 2f & location + sz.Width / 2f < m_InitializerReponse + width - w / 2f)
                        {
                            gr.DrawLine(wp, location, _RecordReponse, location, _RecordReponse + height);
                            gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), location - sz.Width / 2f, height + _RecordReponse + 5);
                        }

                        st = st.AddMonths(3);
                    }
                }
                else
                {
                    // Monthly ticks start at day 1 of the month after the start date.
                    DateTime st = stateConsumer.AddMonths(1);
                    st = st.AddDays(1 - st.Day);
                    while (st < processorConsumer)
                    {
                        float location = (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, st) / dd * width);
                        str = Visitors.AdapterContainer.TestCode(st);
                        sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                        if (location - sz.Width / 2f > m_InitializerReponse + w / 2f & location + sz.Width / 2f < m_InitializerReponse + width - w / 2f)
                        {
                            gr.DrawLine(wp, location, _RecordReponse, location, _RecordReponse + height);
                            gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), location - sz.Width / 2f, height + _RecordReponse + 5);
                        }

                        st = st.AddMonths(1);
                    }
                }


                // y
                double ratio = (d1 - d2) / height;
                // The y axis from here on repeats PublishReponse: gridlines 30 to 60 px apart in
                // steps of 1, 2 or 5 times 10^j times 0.01.
                double dy = ratio * 30;
                double dx = ratio * 60;
                double unit;
                int j;
                for (j = 0; ; j++)
                {
                    if (Math.Pow(10, j) * 0.01 > dy & Math.Pow(10, j) * 0.01 <= dx)
                    {
                        unit = Math.Pow(10, j) * 0.01;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.02 > dy & Math.Pow(10, j) * 0.02 <= dx)
                    {
                        unit = Math.Pow(10, j) * 0.02;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.05 > dy & Math.Pow(10, j) * 0.05 <= dx)
                    {
                        unit = Math.Pow(10, j) * 0.05;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.01 > dx)
                    {
                        unit = Math.Pow(10, j - 1) * 0.05;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.02 > dx)
                    {
                        unit = Math.Pow(10, j) * 0.01;
                        break;
                    }

                    else if (Math.Pow(10, j) * 0.05 > dx)
                    {
                        unit = Math.Pow(10, j) * 0.02;
                        break;
                    }
                }

                // Starts at the first multiple of unit strictly above d2, so no gridline sits on
                // the bottom border.
                var s = (Math.Floor(d2 / unit) + 1) * unit;
                int i = 0;
                Pen RefPen = new Pen(Mappers.RoleTemplate.refTemplate);
                RefPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen BrushPen = new Pen(Mappers.RoleTemplate.structTemplate);
                BrushPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                while (true)
                {
                    if (d1 - d2 == 0d)
                        break;
                    int y = (int)(height + _RecordReponse - ((s + i * unit) - d2) / ratio);
                    if (y < _RecordReponse)
                        break;
                    gr.DrawLine(RefPen, m_InitializerReponse, y, width + m_InitializerReponse, y);
                    str = (s + i * unit).ToString();
                    sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                    gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse - sz.Width, Math.Min(_RecordReponse + height - sz.Height, y - sz.Height / 2));
                    str = mdlRunFormula2.NumericFormat(Convert.ToDouble(s + i * unit) / Visitors.AdapterContainer._TagCode * 100, 2) + "%";
                    sz = gr.MeasureString(str, new Font("Microsoft Sans Serif", 10));
                    gr.DrawString(str, new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 5, Math.Min(_RecordReponse + height - sz.Height, y - sz.Height / 2));
                    i += 1;
                }

                // The zero line lies inside the plot because d2 was capped at 0 and d1 raised to 0
                // earlier.
                int tempInt = (int)(height + _RecordReponse - (0 - d2) / ratio);
                gr.DrawLine(new Pen(Color.Black, 2), m_InitializerReponse, tempInt, width + m_InitializerReponse, tempInt);
                // Needs a later last date and a non-zero value range. Otherwise dd or d1 - d2
                // would be zero in the divisions below.
                if (processorConsumer > stateConsumer & d1 - d2 > 0)
                {
                    for (int c = 1, loopTo = iteratorReponse.Count - 1; c <= loopTo; c++)
                    {
                        // Each segment joins consecutive entries. x is the day offset divided by
                        // dd times the width, and y is scaled as in PublishReponse.
                        gr.DrawLine(new Pen(Color.LimeGreen, 2), (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, iteratorReponse[c - 1].expressionConsumer) / dd * width), (float)(_RecordReponse + height - (iteratorReponse[c - 1].m_TagConsumer - d2) * height / (d1 - d2)), (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, iteratorReponse[c].expressionConsumer) / dd * width), (float)(_RecordReponse + height - (iteratorReponse[c].m_TagConsumer - d2) * height / (d1 - d2)));
                        gr.DrawLine(new Pen(Color.Red, 3), (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, iteratorReponse[c - 1].expressionConsumer) / dd * width), (float)(_RecordReponse + height - (iteratorReponse[c - 1].m_ClassConsumer - d2) * height / (d1 - d2)), (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, iteratorReponse[c].expressionConsumer) / dd * width), (float)(_RecordReponse + height - (iteratorReponse[c].m_ClassConsumer - d2) * height / (d1 - d2)));
                        gr.DrawLine(new Pen(Color.DodgerBlue, 2), (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, iteratorReponse[c - 1].expressionConsumer) / dd * width), (float)(_RecordReponse + height - (iteratorReponse[c - 1].processorConsumer - d2) * height / (d1 - d2)), (float)(m_InitializerReponse + (float)mdlRunFormula2.DateDiff(enumDateInterval.Day, stateConsumer, iteratorReponse[c].expressionConsumer) / dd * width), (float)(_RecordReponse + height - (iteratorReponse[c].processorConsumer - d2) * height / (d1 - d2)));
                    }
                }

                // The legend is laid out exactly as in PublishReponse, with the same colours and
                // labels.
                gr.FillRectangle(new SolidBrush(Color.LimeGreen), m_InitializerReponse + width + 70, _RecordReponse + 10, 10, 10);
                gr.DrawString("売上", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 80, _RecordReponse + 8);
                gr.FillRectangle(new SolidBrush(Color.Red), m_InitializerReponse + width + 70, _RecordReponse + 45, 10, 10);
                gr.DrawString("販管費", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 80, _RecordReponse + 43);
                gr.FillRectangle(new SolidBrush(Color.DodgerBlue), m_InitializerReponse + width + 70, _RecordReponse + 80, 10, 10);
                gr.DrawString("推定営業利益", new Font("Microsoft Sans Serif", 10), new SolidBrush(Color.Black), m_InitializerReponse + width + 80, _RecordReponse + 78);
                m_InfoReponse.Image = bmp;
            }
        }

        /// <summary>
        /// Handler with the CancelEventArgs signature. It only sets the check boxes and does not
        /// touch e.
        /// </summary>
        internal void DeleteReponse(object obj, CancelEventArgs e)
        {
            // Only the value 1 checks configurationInfo. Any other value, including 0 or
            // negatives, checks registryInfo instead, so exactly one of the two is always checked.
            if (itemReponse == 1)
            {
                configurationInfo.Checked = true;
                registryInfo.Checked = false;
            }
            else
            {
                configurationInfo.Checked = false;
                registryInfo.Checked = true;
            }
        }
    }
}
