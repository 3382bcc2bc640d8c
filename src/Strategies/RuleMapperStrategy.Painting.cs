/*
 * Paints one chart pane into a new bitmap and its two price axes into their own bitmaps, and
 * handles the menu actions that show, lock, unlock and delete this pane's drawings. SetupResolver
 * looks up the chart state by m_ReponseListener, scans the shown formula results for the value
 * range and stores it in containerListener and codeListener, which GridResolver and the axis
 * painting read. It then draws the grid, formula objects, drawings, legend and cursor, swaps the
 * bitmap into _Visitor, and calls AxisResolver with the same grid list so axis labels match the
 * grid lines. The menu handlers edit the drawing arrays held in ProcessParser.testsAlgo, and most
 * of them finish by enabling the chart's _RegistryContext and calling PrepareResolver.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Paints the pane: the value range of the visible bars, the formula results, the
        /// drawings, the level, hold, alert and stop lines (drawn by their hit tests), the legend
        /// and the cursor, then the price axis beside it. The window's refresh tick calls it for
        /// every pane.
        /// </summary>
        internal void SetupResolver()
        {
            // Nothing is painted when the chart entry is missing or the picture box has no area,
            // and the images from the last paint stay in place.
            CustomerContext chart = AdapterContainer._AccountContainer[m_ReponseListener];
            if (chart == null || _Visitor.Width <= 0 || _Visitor.Height <= 0)
            {
                return;
            }
            // first and last bound the visible slot indices; ResultResolver skips objects that lie
            // wholly outside them.
            int first = chart.predicateManager;
            int last = chart.m_FacadeManager;
            // mainPane comes from this pane's own entry, indexed by _DatabaseListener, and gates
            // the position totals, the hold and level hit tests, the status text and the
            // horizontal cursor line.
            bool mainPane = chart.m_ThreadManager[_DatabaseListener].m_MerchantAttribute;
            // timeShare is true when the chart's period string equals the one CollectWrapper(0)
            // returns; together with a positive reference price it centres the range and colours
            // the axis labels.
            bool timeShare = chart.m_AlgoManager == PublisherConsumer.CollectWrapper(0);

            // GridResolver reads dicListener and returns no lines when it is set and the range
            // bottom is zero or below.
            dicListener = _ValueListener;
            attributeListener = _Visitor.Width;
            // Plot height is the picture height less the top band (_InstanceContainer, where the
            // legend is centred) and twice the factoryListener margin, kept at least 1; for
            // example 300 - 20 - 2 * 10 gives 260.
            _IdentifierListener = Math.Max(1, _Visitor.Height - AdapterContainer._InstanceContainer - 2 * factoryListener);
            if (_PrototypeListener)
            {
                algoListener = 0;
                templateListener = -1;
            }
            else
            {
                algoListener = 1;
                templateListener = 1;
            }

            // Both bounds start at the opposite extreme, so the first contributing value replaces
            // them; if nothing contributes they stay unchanged and the check after the loop
            // catches it.
            double high = double.MinValue;
            double low = double.MaxValue;
            for (int i = 0; i < _InfoListener.Length; i++)
            {
                // Hidden formulas (m_ListValue false) and formulas without results leave the range
                // unchanged.
                if (!_InfoListener[i].m_ListValue || _InfoListener[i].attributeValue.DrawResult == null)
                {
                    continue;
                }
                for (int k = 0; k < _InfoListener[i].attributeValue.DrawResult.Count; k++)
                {
                    struDrawResult result = _InfoListener[i].attributeValue.DrawResult[k];
                    // A result with any of its lists missing adds nothing to the range, but
                    // ResultResolver still draws it, because it checks each list for null on its
                    // own.
                    if (!CompleteResolver(result))
                    {
                        continue;
                    }
                    // Results that need their height computed get it from ChangeResolver and
                    // StopResolver over the visible slots; the others contribute their fixed
                    // DrawMaxHeight and DrawMinHeight, and only when max is not below min.
                    if (result.IsNeedCalcHeight)
                    {
                        high = Math.Max(high, ChangeResolver(result, first, last));
                        low = Math.Min(low, StopResolver(result, first, last));
                    }
                    else if (result.DrawMaxHeight >= result.DrawMinHeight)
                    {
                        high = Math.Max(high, result.DrawMaxHeight);
                        low = Math.Min(low, result.DrawMinHeight);
                    }
                }
            }
            // With no contributing result the top is set far below the bottom, so the span is
            // negative: the grid comes back empty and the formula and drawing steps are skipped,
            // leaving only the frame, legend and cursor.
            if (high == double.MinValue || low == double.MaxValue)
            {
                high = -99999999;
                low = 99999999;
            }
            else if (mainPane && timeShare && chart._SpecificationManager > 0)
            {
                // The range is widened to be symmetric about the reference price: reference 10,
                // high 12, low 9 gives half = max(2, 1) = 2 and the range 8 to 12, so the
                // reference line sits in the middle.
                double half = Math.Max(high - chart._SpecificationManager, chart._SpecificationManager - low);
                high = chart._SpecificationManager + half;
                low = chart._SpecificationManager - half;
            }
            // setterListener and _CandidateListener keep the computed range; containerListener and
            // codeListener are the bounds actually drawn with.
            setterListener = high;
            _CandidateListener = low;
            // A top stored in m_RulesListener or a bottom stored in consumerListener replaces the
            // computed bound; each is used only when it has moved off its sentinel
            // (double.MinValue or double.MaxValue).
            containerListener = m_RulesListener > double.MinValue ? m_RulesListener : setterListener;
            codeListener = consumerListener < double.MaxValue ? consumerListener : _CandidateListener;
            // The position totals are reset and recomputed every paint, before any drawing step
            // runs.
            SumResolver(chart, mainPane);

            // A new bitmap is made for every paint; the one it replaces is disposed only after the
            // swap below.
            Bitmap canvas = new Bitmap(_Visitor.Width, _Visitor.Height);
            Graphics graphics = Graphics.FromImage(canvas);
            graphics.Clear(mdlRunFormula2.BackColor);
            // The grid is computed once and passed to AxisResolver, so the axis labels sit on the
            // same values as the dotted lines.
            List<double> grid = GridResolver();
            Pen gridPen = new Pen(mdlRunFormula2.GridColor, 1f);
            gridPen.DashStyle = DashStyle.Dot;
            for (int i = 0; i < grid.Count; i++)
            {
                int y = ExcludeResolver(grid[i]);
                graphics.DrawLine(gridPen, 0, y, _Visitor.Width, y);
            }
            // The reference line needs a positive span; on an empty range it is left out.
            if (mainPane && timeShare && chart._SpecificationManager > 0 && containerListener - codeListener > 0)
            {
                int y = ExcludeResolver(chart._SpecificationManager);
                graphics.DrawLine(new Pen(mdlRunFormula2.FrameColor2, 1f), 0, y, _Visitor.Width, y);
            }
            // The frame is drawn one pixel short of the width and height so its right and bottom
            // edges fall inside the bitmap.
            graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor1, 1f), 0, 0, _Visitor.Width - 1, _Visitor.Height - 1);

            // The span is rounded to six decimals first, so a span of about 1e-9 from flat data
            // counts as empty and nothing is drawn against it.
            if (Math.Round(containerListener - codeListener, 6) > 0)
            {
                // Results are drawn in formula order and list order, so later ones paint over
                // earlier ones.
                for (int i = 0; i < _InfoListener.Length; i++)
                {
                    if (!_InfoListener[i].m_ListValue || _InfoListener[i].attributeValue.DrawResult == null)
                    {
                        continue;
                    }
                    for (int k = 0; k < _InfoListener[i].attributeValue.DrawResult.Count; k++)
                    {
                        ResultResolver(graphics, chart, _InfoListener[i].attributeValue.DrawResult[k], first, last);
                    }
                }
                // Drawings come after the formula results so they lie on top of them; the hit-test
                // routines below get no button and a zero point, and they draw their lines onto
                // graphics.
                PublishResolver(0, 0, graphics);
                MovingResolver(graphics, chart);
                if (mainPane)
                {
                    // The two hit tests at this step run only on the main pane; the three after it
                    // run on every pane.
                    UpdateResolver(MouseButtons.None, 0, 0, graphics);
                    CalcResolver(MouseButtons.None, 0, 0, graphics);
                }
                MapResolver(MouseButtons.None, 0, 0, graphics);
                DeleteResolver(MouseButtons.None, 0, 0, graphics);
                GetResolver(MouseButtons.None, 0, 0, graphics);
            }
            // The legend and cursor are drawn even when the range is empty, and they come last so
            // nothing covers them.
            LegendResolver(graphics, chart, mainPane);
            CursorResolver(graphics, chart);
            // The new bitmap goes into the picture box before the old image is released, so the
            // box never holds a disposed image; the old one is disposed only when it is the bitmap
            // this control assigned last time (m_ComposerListener).
            graphics.Dispose();
            Image oldCanvas = _Visitor.Image;
            _Visitor.Image = canvas;
            if (m_ComposerListener != null && oldCanvas == m_ComposerListener)
            {
                m_ComposerListener.Dispose();
            }
            m_ComposerListener = canvas;

            // The axes are painted after the pane with the same grid list and the range fields
            // already set.
            AxisResolver(chart, grid);
        }

        /// <summary>
        /// True when every list of a formula result exists, which ChangeResolver and StopResolver
        /// need.
        /// </summary>
        private static bool CompleteResolver(struDrawResult result)
        {
            // HorizontalLine and VerticalLine are not checked here; ResultResolver checks them
            // separately.
            return result.DrawArrow != null && result.DrawString != null && result.DrawIcon != null && result.DrawEllipse != null && result.DrawRectAngle != null && result.DrawSegment != null && result.DrawRadial != null && result.FillPolygon != null;
        }

        /// <summary>
        /// Sums the holds of this contract per side for the two position lines: quantity, average
        /// price, open profit and the held value.
        /// </summary>
        private void SumResolver(CustomerContext chart, bool mainPane)
        {
            // All eight totals are cleared first, so a pane that leaves early shows zero positions
            // instead of the values from the last paint.
            systemListener = 0;
            _RoleListener = 0;
            m_PredicateListener = 0;
            _WatcherListener = 0;
            m_ConfigListener = 0;
            valListener = 0;
            m_StructListener = 0;
            _RefListener = 0;
            int contractIndex = chart._IdentifierManager;
            // Totals are kept only for the main pane, when chart.authenticationManager is set and
            // the chart has a contract index of 0 or more.
            if (!mainPane || !chart.authenticationManager || contractIndex < 0)
            {
                return;
            }
            float currentPrice = ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
            // When there is no positive current price, the previous day's close stands in for it
            // in the profit figures.
            if (currentPrice <= 0f)
            {
                currentPrice = ServerMappingMapper._ExporterCode[contractIndex].LastDayClosePrice;
            }
            // The price shown for each hold is the adjusted one from getBonusRightPrice only on
            // pane 0 of a chart with m_CallbackManager set; otherwise it is the raw hold price.
            // Profit always uses the adjusted price.
            bool isTradeAccount = chart.m_CallbackManager && _DatabaseListener == 0;
            // The contract's volume multiple from its product entry scales profit and held value.
            int multiple = mdlRunFormula2.Product[ServerMappingMapper._ExporterCode[contractIndex].ProductIndex].VolumeMultiple;
            double longAmount = 0;
            double shortAmount = 0;
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                // Every hold is scanned, and those of other contracts are skipped.
                if (mdlRunFormula2.Hold[i].HldContractIndex != contractIndex)
                {
                    continue;
                }
                float bonusRightPrice = mdlRunFormula2.getBonusRightPrice(chart.m_RulesManager, mdlRunFormula2.Hold[i].HldDateTime, mdlRunFormula2.Hold[i].HldPrice, mdlRunFormula2.CurrentDateTime);
                float displayPrice = isTradeAccount ? bonusRightPrice : mdlRunFormula2.Hold[i].HldPrice;
                int qty = mdlRunFormula2.Hold[i].HldQty;
                // HldDirection true counts as the long side, false as the short side.
                if (mdlRunFormula2.Hold[i].HldDirection)
                {
                    systemListener += qty;
                    longAmount += displayPrice * qty;
                    // Long profit is (current - adjusted) * qty * multiple: current 105, adjusted
                    // 100, qty 2, multiple 10 gives 100.
                    m_ConfigListener += (currentPrice - bonusRightPrice) * qty * multiple;
                    // The held value uses the raw hold price, not the adjusted one.
                    m_StructListener += mdlRunFormula2.Hold[i].HldPrice * qty * multiple;
                }
                else
                {
                    _RoleListener += qty;
                    shortAmount += displayPrice * qty;
                    // Short profit has the sign reversed: adjusted 100, current 105, qty 2,
                    // multiple 10 gives -100.
                    valListener += (bonusRightPrice - currentPrice) * qty * multiple;
                    _RefListener += mdlRunFormula2.Hold[i].HldPrice * qty * multiple;
                }
            }
            // Averages are taken only for a side with quantity, which avoids division by zero;
            // holds of 1 at 100 and 2 at 103 give 306 / 3 = 102.
            if (systemListener > 0)
            {
                m_PredicateListener = longAmount / systemListener;
            }
            if (_RoleListener > 0)
            {
                _WatcherListener = shortAmount / _RoleListener;
            }
        }

        /// <summary>
        /// Grid values between the range bounds, at a step of 1, 2 or 5 times a power of ten that
        /// leaves about 40 pixels between lines.
        /// </summary>
        private List<double> GridResolver()
        {
            List<double> grid = new List<double>();
            double top = containerListener;
            double bottom = codeListener;
            // No lines are returned when the span is not positive (a NaN span also fails the
            // comparison), when it is infinite, or when dicListener is set and the bottom is zero
            // or below.
            if (!(top - bottom > 0) || double.IsInfinity(top - bottom) || (dicListener && bottom <= 0))
            {
                return grid;
            }
            // About one line per 40 pixels of plot height, at least one; a height of 260 gives 6.
            int lines = Math.Max(1, _IdentifierListener / 40);
            double raw = (top - bottom) / lines;
            // power is the largest power of ten not above the raw step: span 12 over 6 lines gives
            // raw 2 and power 1; raw / power = 2 is not above 2, so the step is 2. A raw step of
            // 3.7 gives 5 instead, and 6.3 gives 10.
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = power;
            if (raw / power > 5)
            {
                step = 10 * power;
            }
            else if (raw / power > 2)
            {
                step = 5 * power;
            }
            else if (raw / power > 1)
            {
                step = 2 * power;
            }
            // Values start at the first multiple of the step at or above the bottom and stop past
            // the top or at 200 entries; bottom 8, top 12, step 2 gives 8, 10, 12.
            for (double value = Math.Ceiling(bottom / step) * step; value <= top && grid.Count < 200; value += step)
            {
                grid.Add(value);
            }
            return grid;
        }

        /// <summary>
        /// Slot index to column, the centre of the slot, as the drawings use it.
        /// </summary>
        private float ColumnResolver(CustomerContext chart, double index)
        {
            // The slot's offset from the first visible slot times the slot width, plus half a
            // slot, plus the left offset m_ServerManager: index 12, first 10, width 8, offset 4
            // gives 2 * 8 + 4 + 4 = 24. The index is a double, so fractional slots map between
            // columns.
            return (float)((index - chart.predicateManager) * chart.configManager + chart.configManager / 2f + chart.m_ServerManager);
        }

        /// <summary>
        /// Draws the objects of one formula result that reach the visible bars.
        /// </summary>
        private void ResultResolver(Graphics graphics, CustomerContext chart, struDrawResult result, int first, int last)
        {
            // Horizontal lines have no bar position, so they always span the full width.
            if (result.HorizontalLine != null)
            {
                for (int i = 0; i < result.HorizontalLine.Count; i++)
                {
                    int y = ExcludeResolver(result.HorizontalLine[i].HeightValue);
                    graphics.DrawLine(LineResolver(result.HorizontalLine[i].DrawColor, result.HorizontalLine[i].LineWidth, result.HorizontalLine[i].LineType != 0), 0, y, _Visitor.Width, y);
                }
            }
            if (result.VerticalLine != null)
            {
                for (int i = 0; i < result.VerticalLine.Count; i++)
                {
                    // Vertical lines are drawn only for slots inside the visible window, from
                    // below the legend band down to the bottom edge.
                    if (result.VerticalLine[i].BarIndex < first || result.VerticalLine[i].BarIndex > last)
                    {
                        continue;
                    }
                    float x = ColumnResolver(chart, result.VerticalLine[i].BarIndex);
                    graphics.DrawLine(LineResolver(result.VerticalLine[i].DrawColor, result.VerticalLine[i].LineWidth, result.VerticalLine[i].LineType != 0), x, AdapterContainer._InstanceContainer, x, _Visitor.Height);
                }
            }
            if (result.FillPolygon != null)
            {
                for (int i = 0; i < result.FillPolygon.Count; i++)
                {
                    struFillPolygon polygon = result.FillPolygon[i];
                    // A polygon is skipped only when all four corners lie on the same side of the
                    // window; one that is partly visible is drawn and the bitmap edge clips it.
                    if (Math.Max(Math.Max(polygon.BarIndex1, polygon.BarIndex2), Math.Max(polygon.BarIndex3, polygon.BarIndex4)) < first || Math.Min(Math.Min(polygon.BarIndex1, polygon.BarIndex2), Math.Min(polygon.BarIndex3, polygon.BarIndex4)) > last)
                    {
                        continue;
                    }
                    PointF[] points = new PointF[] {
                        new PointF(ColumnResolver(chart, polygon.BarIndex1), ExcludeResolver(polygon.Height1)),
                        new PointF(ColumnResolver(chart, polygon.BarIndex2), ExcludeResolver(polygon.Height2)),
                        new PointF(ColumnResolver(chart, polygon.BarIndex3), ExcludeResolver(polygon.Height3)),
                        new PointF(ColumnResolver(chart, polygon.BarIndex4), ExcludeResolver(polygon.Height4)) };
                    graphics.FillPolygon(new SolidBrush(PopResolver(polygon.DrawColor)), points);
                }
            }
            if (result.DrawRectAngle != null)
            {
                for (int i = 0; i < result.DrawRectAngle.Count; i++)
                {
                    struDrawRectangle rect = result.DrawRectAngle[i];
                    if (Math.Max(rect.BarIndex1, rect.BarIndex2) < first || Math.Min(rect.BarIndex1, rect.BarIndex2) > last)
                    {
                        continue;
                    }
                    // The corners are ordered so the width is positive, and both sides are kept at
                    // least one pixel so a flat rectangle still shows.
                    float x1 = ColumnResolver(chart, Math.Min(rect.BarIndex1, rect.BarIndex2));
                    float x2 = ColumnResolver(chart, Math.Max(rect.BarIndex1, rect.BarIndex2));
                    int y1 = ExcludeResolver(rect.Height1);
                    int y2 = ExcludeResolver(rect.Height2);
                    RectangleF area = new RectangleF(x1, Math.Min(y1, y2), Math.Max(1f, x2 - x1), Math.Max(1, Math.Abs(y2 - y1)));
                    if (rect.FillFlag)
                    {
                        graphics.FillRectangle(new SolidBrush(PopResolver(rect.DrawColor)), area);
                    }
                    else
                    {
                        graphics.DrawRectangle(LineResolver(rect.DrawColor, rect.LineWidth, rect.DotLine), area.X, area.Y, area.Width, area.Height);
                    }
                }
            }
            if (result.DrawSegment != null)
            {
                for (int i = 0; i < result.DrawSegment.Count; i++)
                {
                    struDrawSegment segment = result.DrawSegment[i];
                    // A segment is drawn when any part of its bar span overlaps the window.
                    if (Math.Max(segment.BarIndex1, segment.BarIndex2) < first || Math.Min(segment.BarIndex1, segment.BarIndex2) > last)
                    {
                        continue;
                    }
                    graphics.DrawLine(LineResolver(segment.DrawColor, segment.LineWidth, segment.IsDash), ColumnResolver(chart, segment.BarIndex1), ExcludeResolver(segment.Height1), ColumnResolver(chart, segment.BarIndex2), ExcludeResolver(segment.Height2));
                }
            }
            if (result.DrawRadial != null)
            {
                for (int i = 0; i < result.DrawRadial.Count; i++)
                {
                    struDrawRadial radial = result.DrawRadial[i];
                    // A ray is tested only against the right edge of the window, because one that
                    // starts left of the window can still reach into view.
                    if (Math.Min(radial.BarIndex1, radial.BarIndex2) > last)
                    {
                        continue;
                    }
                    float x1 = ColumnResolver(chart, radial.BarIndex1);
                    float y1 = ExcludeResolver(radial.Height1);
                    float x2 = ColumnResolver(chart, radial.BarIndex2);
                    float y2 = ExcludeResolver(radial.Height2);
                    // The ray runs from the first point through the second for width + height
                    // pixels, which is longer than the diagonal, so it leaves the bitmap: from
                    // (0,0) through (3,4), length 5, with reach 500 the end becomes (300,400).
                    // When both points coincide the length is 0 and the end point stays where it
                    // is.
                    float reach = _Visitor.Width + _Visitor.Height;
                    float length = (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
                    if (length > 0)
                    {
                        x2 = x1 + (x2 - x1) / length * reach;
                        y2 = y1 + (y2 - y1) / length * reach;
                    }
                    graphics.DrawLine(LineResolver(radial.DrawColor, radial.LineWidth, false), x1, y1, x2, y2);
                }
            }
            if (result.DrawEllipse != null)
            {
                for (int i = 0; i < result.DrawEllipse.Count; i++)
                {
                    struDrawEllipse ellipse = result.DrawEllipse[i];
                    // The horizontal radius in bars is the distance from the centre slot to the
                    // radius slot, and it sets the visibility test; the pixel radii come from the
                    // mapped points.
                    double reachBars = Math.Abs(ellipse.CenterBarIndex - ellipse.RadiusBarIndex);
                    if (ellipse.CenterBarIndex + reachBars < first || ellipse.CenterBarIndex - reachBars > last)
                    {
                        continue;
                    }
                    float cx = ColumnResolver(chart, ellipse.CenterBarIndex);
                    float cy = ExcludeResolver(ellipse.CenterHeight);
                    float rx = Math.Abs(ColumnResolver(chart, ellipse.RadiusBarIndex) - cx);
                    float ry = Math.Abs(ExcludeResolver(ellipse.RadiusHeight) - cy);
                    if (ellipse.FillFlag)
                    {
                        graphics.FillEllipse(new SolidBrush(PopResolver(ellipse.DrawColor)), cx - rx, cy - ry, 2 * rx, 2 * ry);
                    }
                    else
                    {
                        graphics.DrawEllipse(LineResolver(ellipse.DrawColor, ellipse.LineWidth, false), cx - rx, cy - ry, 2 * rx, 2 * ry);
                    }
                }
            }
            if (result.DrawArrow != null)
            {
                for (int i = 0; i < result.DrawArrow.Count; i++)
                {
                    struDrawArrow arrow = result.DrawArrow[i];
                    if (arrow.BarIndex < first || arrow.BarIndex > last)
                    {
                        continue;
                    }
                    float x = ColumnResolver(chart, arrow.BarIndex);
                    float y = ExcludeResolver(arrow.Height);
                    // The apex sits at the given height and the size is at least 3 pixels; Direct
                    // puts the base below the apex, so the arrow points up, and otherwise it
                    // points down.
                    float size = Math.Max(3, arrow.ArrowSize);
                    float tip = arrow.Direct ? -size : size;
                    PointF[] points = new PointF[] { new PointF(x, y), new PointF(x - size / 2f, y - tip), new PointF(x + size / 2f, y - tip) };
                    graphics.FillPolygon(new SolidBrush(PopResolver(arrow.ArrowColor)), points);
                }
            }
            if (result.DrawIcon != null)
            {
                for (int i = 0; i < result.DrawIcon.Count; i++)
                {
                    struDrawIcon icon = result.DrawIcon[i];
                    // Icons need a slot in the window and an index inside _Class.Images; each one
                    // is centred on its point.
                    if (icon.BarIndex < first || icon.BarIndex > last || icon.IconIndex < 0 || icon.IconIndex >= _Class.Images.Count)
                    {
                        continue;
                    }
                    Image image = _Class.Images[icon.IconIndex];
                    graphics.DrawImage(image, ColumnResolver(chart, icon.BarIndex) - image.Width / 2f, ExcludeResolver(icon.Height) - image.Height / 2f);
                }
            }
            if (result.DrawString != null)
            {
                for (int i = 0; i < result.DrawString.Count; i++)
                {
                    struDrawString text = result.DrawString[i];
                    if (text.BarIndex < first || text.BarIndex > last || string.IsNullOrEmpty(text.StringValue))
                    {
                        continue;
                    }
                    // Text without its own font uses the control's font, is centred on its point,
                    // and gets its background box drawn first when IsBGColor is set.
                    Font font = text.DrawFont ?? Font;
                    SizeF size = graphics.MeasureString(text.StringValue, font);
                    float x = ColumnResolver(chart, text.BarIndex) - size.Width / 2f;
                    float y = ExcludeResolver(text.Height) - size.Height / 2f;
                    if (text.IsBGColor)
                    {
                        graphics.FillRectangle(new SolidBrush(PopResolver(text.DrawBackColor)), x, y, size.Width, size.Height);
                    }
                    graphics.DrawString(text.StringValue, font, new SolidBrush(PopResolver(text.DrawColor)), x, y);
                }
            }
        }

        /// <summary>
        /// Widths below 1 are raised to 1, and a dashed line uses the Dash style; the caller draws
        /// with the pen it gets back.
        /// </summary>
        private Pen LineResolver(int color, int width, bool dashed)
        {
            Pen pen = new Pen(PopResolver(color), Math.Max(1, width));
            if (dashed)
            {
                pen.DashStyle = DashStyle.Dash;
            }
            return pen;
        }

        /// <summary>
        /// Draws the drawing that is being moved, or the points of the one being placed, on the
        /// pane that holds it: the line through its points with its colour, width and dash, and a
        /// small square on each point.
        /// </summary>
        private void MovingResolver(Graphics graphics, CustomerContext chart)
        {
            List<PointF> points = new List<PointF>();
            Pen pen;
            // The first case is a selected drawing (procParser) on this chart and pane, drawn with
            // its own colour, width and dash pattern; its points are used directly as pixel
            // coordinates.
            if (ProcessParser.procParser && ProcessParser._DescriptorAlgo == m_ReponseListener && ProcessParser.stubAlgo == _DatabaseListener && ProcessParser.m_ReponseAlgo != null)
            {
                for (int i = 0; i < ProcessParser.m_ReponseAlgo.Length; i++)
                {
                    points.Add(new PointF(ProcessParser.m_ReponseAlgo[i]._AccountParser, ProcessParser.m_ReponseAlgo[i].m_ModelParser));
                }
                pen = new Pen(ProcessParser._ListenerAlgo, Math.Max(1, ProcessParser._ContextAlgo));
                if (ProcessParser.managerAlgo != null)
                {
                    pen.DashPattern = ProcessParser.managerAlgo;
                }
            }
            else if (ProcessParser.m_ProxyParser && ProcessParser.getterParser != null && ProcessParser.getterParser.Length > 0 && ProcessParser._ComparatorParser == m_ReponseListener && ProcessParser._FieldParser == _DatabaseListener)
            {
                for (int i = 0; i < ProcessParser.getterParser.Length; i++)
                {
                    points.Add(new PointF(ProcessParser.getterParser[i]._AccountParser, ProcessParser.getterParser[i].m_ModelParser));
                }
                if (ProcessParser._StrategyAlgo.processWrapper == m_ReponseListener && ProcessParser._StrategyAlgo._MockWrapper == _DatabaseListener)
                {
                    points.Add(new PointF(ProcessParser._StrategyAlgo._MessageWrapper, ProcessParser._StrategyAlgo.importerWrapper));
                }
                pen = new Pen(ProcessParser.m_CallbackParser, Math.Max(1, ProcessParser.m_ConfigurationParser));
                if (ProcessParser.broadcasterParser != null)
                {
                    pen.DashPattern = ProcessParser.broadcasterParser;
                }
            }
            else
            {
                return;
            }
            // A line needs at least two points, but a single point still gets its handle square.
            if (points.Count > 1)
            {
                graphics.DrawLines(pen, points.ToArray());
            }
            for (int i = 0; i < points.Count; i++)
            {
                // Each handle is a 6 by 6 square centred on its point, drawn in the text colour.
                graphics.DrawRectangle(new Pen(mdlRunFormula2.TxtColor, 1f), points[i].X - 3, points[i].Y - 3, 6, 6);
            }
        }

        /// <summary>
        /// Draws the legend in the top band as IncludeResolver measures it: each formula's caption
        /// with its marked parameters, then the value of each label series at the cursor bar or
        /// the current bar. The main pane also shows the period on the right.
        /// </summary>
        private void LegendResolver(Graphics graphics, CustomerContext chart, bool mainPane)
        {
            // x moves left to right across the band, and every caption, label and gap pushes it
            // on.
            float x = 3;
            SizeF size = new SizeF();
            for (int i = 0; i < _InfoListener.Length; i++)
            {
                Brush brush;
                Font font;
                // The formula at errorListener is drawn gold and bold, shown formulas light blue,
                // hidden ones gray.
                if (i == errorListener)
                {
                    brush = Brushes.Gold;
                    font = new Font(PublisherConsumer.CollectWrapper(1945809164 ^ 1945809228), 9.5f, FontStyle.Bold);
                }
                else if (_InfoListener[i].m_ListValue)
                {
                    brush = new SolidBrush(Color.LightBlue);
                    font = new Font(PublisherConsumer.CollectWrapper(1825464351 ^ 1825464415), 9.5f);
                }
                else
                {
                    brush = new SolidBrush(Color.Gray);
                    font = new Font(PublisherConsumer.CollectWrapper(-815998929 ^ -815998865), 9.5f);
                }
                int entry = RequestMappingMapper.SetupDic(_InfoListener[i]._ValueValue);
                // The caption is the display name from the mapperError entry that SetupDic finds,
                // or the raw formula name when SetupDic returns a negative index.
                string caption = entry >= 0 ? CollectionListenerConfig.mapperError[entry].m_SchemaValue : _InfoListener[i]._ValueValue;
                if (_InfoListener[i].wrapperValue != null && _InfoListener[i].wrapperValue.Length > 0)
                {
                    string marks = "";
                    for (int j = 0; j < _InfoListener[i].wrapperValue.Length; j++)
                    {
                        // Only parameters flagged _AccountValue with m_AdvisorValue false add
                        // their first value m_ReaderValue[0], joined by a separator and wrapped in
                        // the two strings at the next step.
                        if (_InfoListener[i].wrapperValue[j]._AccountValue && _InfoListener[i].wrapperValue[j].m_AdvisorValue == false)
                        {
                            marks = marks + (marks == "" ? "" : PublisherConsumer.CollectWrapper(508907435 ^ 508906231)) + _InfoListener[i].wrapperValue[j].m_ReaderValue[0];
                        }
                    }
                    if (marks != "")
                    {
                        caption += PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100094869) + marks + PublisherConsumer.CollectWrapper(466093610 ^ 466092866);
                    }
                }
                size = graphics.MeasureString(caption, font);
                // Each caption is centred vertically in the top band of height _InstanceContainer.
                float top = (AdapterContainer._InstanceContainer - size.Height) / 2f;
                graphics.DrawString(caption, font, brush, x, top);
                x += size.Width;
                if (_InfoListener[i].m_ListValue && _InfoListener[i].attributeValue.ExecutingData != null && _InfoListener[i].attributeValue.ExecutingData.Length > 0)
                {
                    string label = "";
                    // The label bar is the current bar, or the bar under the cursor while it
                    // shows: cursor x 28, offset 4, width 8, first 10 gives 24 / 8 + 10 = 13, and
                    // the cast drops any fraction.
                    int current = chart.m_RoleManager - chart._WatcherManager;
                    int bar = current;
                    if (chart._EventManager)
                    {
                        bar = (int)((chart.m_RecordManager - chart.m_ServerManager) / chart.configManager) + chart.predicateManager;
                    }
                    bool firstLabel = true;
                    for (int j = 0; j < _InfoListener[i].attributeValue.ExecutingData.Length; j++)
                    {
                        struExecutingData data = _InfoListener[i].attributeValue.ExecutingData[j];
                        if (!data.IsLabel || !data.IsSerial || data.NumericSerValue == null)
                        {
                            continue;
                        }
                        // The index is clamped to the current bar and to the series end, so a
                        // cursor past the last bar shows the last value; a negative index or an
                        // empty value shows the series name with a placeholder string instead.
                        int num = Math.Min(bar, current);
                        num = Math.Min(num, data.NumericSerValue.Count - 1);
                        if (num < 0 || data.NumericSerValue[num].HasValue == false)
                        {
                            label = data.VarietyName + PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867028254);
                        }
                        else
                        {
                            // Label values use the chart's decimals, but never fewer than 2.
                            label = data.VarietyName + PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12510410) + mdlRunFormula2.NumericFormat(data.NumericSerValue[num].Value, Math.Max(2, chart._TokenizerManager));
                        }
                        // An opening string precedes the first label of a formula; later labels
                        // are 5 pixels apart.
                        if (firstLabel)
                        {
                            firstLabel = false;
                            string open = PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459678);
                            graphics.DrawString(open, font, brush, x, top);
                            x += graphics.MeasureString(open, font).Width;
                        }
                        else
                        {
                            x += 5;
                        }
                        Brush labelBrush = brush;
                        if (data.LabelColor != null && data.LabelColor.Count > 0)
                        {
                            // The label colour is taken at the same bar, clamped into the colour
                            // list.
                            labelBrush = new SolidBrush(PopResolver(data.LabelColor[Math.Max(0, Math.Min(num, data.LabelColor.Count - 1))]));
                        }
                        graphics.DrawString(label, font, labelBrush, x, top);
                        // Each label takes at least LabelMaxWidth, so the labels after it keep
                        // their positions as the value text grows or shrinks.
                        x += Math.Max(data.LabelMaxWidth, graphics.MeasureString(label, font).Width);
                    }
                    // The closing string is drawn only when at least one label series was written.
                    if (label != "")
                    {
                        string close = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531483);
                        graphics.DrawString(close, font, brush, x, top);
                        x += graphics.MeasureString(close, font).Width;
                    }
                }
                // Formulas are 10 pixels apart.
                x += 10;
            }
            // With no formulas, one of two messages shows, chosen by whether errorListener is 0.
            if (_InfoListener.Length < 1)
            {
                if (errorListener == 0)
                {
                    Font font = new Font(PublisherConsumer.CollectWrapper(692693301 ^ 692693365), 9.5f, FontStyle.Bold);
                    string text = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308287879);
                    size = graphics.MeasureString(text, font);
                    graphics.DrawString(text, font, Brushes.Gold, x, (AdapterContainer._InstanceContainer - size.Height) / 2f);
                }
                else
                {
                    Font font = new Font(PublisherConsumer.CollectWrapper(~217886587 ^ -217886524), 9.5f);
                    string text = PublisherConsumer.CollectWrapper(~578237711 ^ -578236530);
                    size = graphics.MeasureString(text, font);
                    graphics.DrawString(text, font, new SolidBrush(Color.Gray), x, (AdapterContainer._InstanceContainer - size.Height) / 2f);
                }
            }
            if (mainPane)
            {
                // On the main pane the text from CalcMapping is right-aligned in the band, gold
                // when printerListener is set and in the text colour otherwise.
                string status = chart.CalcMapping();
                Font font = new Font(PublisherConsumer.CollectWrapper(-267676675 ^ -267676739), 9.5f);
                size = graphics.MeasureString(status, font);
                graphics.DrawString(status, font, printerListener ? Brushes.Gold : new SolidBrush(mdlRunFormula2.TxtColor), _Visitor.Width - size.Width, (AdapterContainer._InstanceContainer - size.Height) / 2f);
            }
        }

        /// <summary>
        /// Draws the cursor while the chart shows it: the vertical line at the cursor bar, taken
        /// from the shared cursor time when another chart holds the cursor, and the horizontal
        /// line on the pane the mouse is over.
        /// </summary>
        private void CursorResolver(Graphics graphics, CustomerContext chart)
        {
            if (!chart._EventManager)
            {
                return;
            }
            Pen pen = new Pen(mdlRunFormula2.TxtColor, 1f);
            float x;
            // When this chart holds the cursor its own x is used; otherwise the shared cursor time
            // is mapped to a bar with getBarIndex, and when that bar ends before the shared time
            // the line moves one bar right.
            bool own = AdapterContainer.m_TaskCode.regWrapper == chart._UtilsManager;
            if (own)
            {
                x = chart.m_RecordManager;
            }
            else
            {
                int bar = mdlRunFormula2.getBarIndex(AdapterContainer.m_TaskCode.m_AccountWrapper, chart._DispatcherManager, chart._WatcherManager);
                DateTime endDateTime = mdlRunFormula2.getDateTimeForShow(bar - chart._WatcherManager, chart._DispatcherManager, chart.m_AlgoManager, chart.m_WrapperManager, ServerMappingMapper._InvocationCode).EndDateTime;
                if (endDateTime < AdapterContainer.m_TaskCode.m_AccountWrapper)
                {
                    bar++;
                }
                x = ColumnResolver(chart, bar);
            }
            graphics.DrawLine(pen, x, AdapterContainer._InstanceContainer, x, _Visitor.Height);
            // The horizontal line shows only on the chart that holds the cursor and only on the
            // pane whose index is in m_IndexerManager, at the y stored in definitionManager.
            if (own && chart.m_IndexerManager == _DatabaseListener)
            {
                float y = (float)chart.definitionManager;
                graphics.DrawLine(pen, 0, y, _Visitor.Width, y);
            }
        }

        /// <summary>
        /// Paints the price axis on the right with the grid values, the last price and the cursor
        /// price, and for the minute-range chart the change against the reference price on the
        /// left.
        /// </summary>
        private void AxisResolver(CustomerContext chart, List<double> grid)
        {
            Font font = new Font(PublisherConsumer.CollectWrapper(1402013900 ^ 1402013836), 9.5f);
            int decimals = chart._TokenizerManager;
            double reference = chart._SpecificationManager;
            bool timeShare = chart.m_AlgoManager == PublisherConsumer.CollectWrapper(0);
            // The same six-decimal test as in SetupResolver, so the price and cursor labels show
            // only when the pane drew its contents.
            bool range = Math.Round(containerListener - codeListener, 6) > 0;
            if (_Merchant.Width > 0 && _Merchant.Height > 0)
            {
                Bitmap axis = new Bitmap(_Merchant.Width, _Merchant.Height);
                Graphics graphics = Graphics.FromImage(axis);
                graphics.Clear(mdlRunFormula2.BackColor);
                graphics.DrawLine(new Pen(mdlRunFormula2.FrameColor1, 1f), 0, 0, 0, _Merchant.Height);
                for (int i = 0; i < grid.Count; i++)
                {
                    string text = mdlRunFormula2.NumericFormat(grid[i], decimals);
                    SizeF size = graphics.MeasureString(text, font);
                    Color color = mdlRunFormula2.CoorValueColor;
                    // On a time-share chart with a reference price, grid labels above it use the
                    // up colour, below it the down colour, and equal to it the equal colour.
                    if (timeShare && reference > 0)
                    {
                        color = grid[i] > reference ? mdlRunFormula2.PriceColorUp : grid[i] < reference ? mdlRunFormula2.PriceColorDown : mdlRunFormula2.PriceColorEqual;
                    }
                    graphics.DrawString(text, font, new SolidBrush(color), 3f, ExcludeResolver(grid[i]) - size.Height / 2f);
                }
                // The last-price label needs a drawn range, the main pane, a contract index and a
                // positive price.
                if (range && chart.m_ThreadManager[_DatabaseListener].m_MerchantAttribute && chart._IdentifierManager >= 0)
                {
                    float price = ServerMappingMapper._ExporterCode[chart._IdentifierManager].CurrentPrice;
                    if (price > 0)
                    {
                        LabelResolver(graphics, font, mdlRunFormula2.NumericFormat(price, decimals), ExcludeResolver(price), mdlRunFormula2.TxtColor);
                    }
                }
                // The cursor label follows the same chart and pane rules as the horizontal cursor
                // line, showing the value ValidateResolver gives for the cursor y.
                if (range && chart._EventManager && AdapterContainer.m_TaskCode.regWrapper == chart._UtilsManager && chart.m_IndexerManager == _DatabaseListener)
                {
                    int y = (int)chart.definitionManager;
                    LabelResolver(graphics, font, mdlRunFormula2.NumericFormat(ValidateResolver(y, 0), decimals), y, mdlRunFormula2.TxtColor);
                }
                // The old axis image is disposed only when it is the bitmap assigned last time,
                // the same swap as for the pane.
                graphics.Dispose();
                Image oldAxis = _Merchant.Image;
                _Merchant.Image = axis;
                if (merchantListener != null && oldAxis == merchantListener)
                {
                    merchantListener.Dispose();
                }
                merchantListener = axis;
            }
            if (database.Width > 0 && database.Height > 0)
            {
                Bitmap axis = new Bitmap(database.Width, database.Height);
                Graphics graphics = Graphics.FromImage(axis);
                graphics.Clear(mdlRunFormula2.BackColor);
                graphics.DrawLine(new Pen(mdlRunFormula2.FrameColor1, 1f), database.Width - 1, 0, database.Width - 1, database.Height);
                // Percent change needs a positive reference, which keeps the division defined:
                // reference 10 and grid value 12 give 20.
                if (reference > 0)
                {
                    for (int i = 0; i < grid.Count; i++)
                    {
                        double change = (grid[i] - reference) / reference * 100;
                        string text = mdlRunFormula2.NumericFormat(change, 2);
                        SizeF size = graphics.MeasureString(text, font);
                        Color color = change > 0 ? mdlRunFormula2.PriceColorUp : change < 0 ? mdlRunFormula2.PriceColorDown : mdlRunFormula2.PriceColorEqual;
                        // The change labels are right-aligned 3 pixels from the border drawn on
                        // the right edge of this box.
                        graphics.DrawString(text, font, new SolidBrush(color), database.Width - size.Width - 3f, ExcludeResolver(grid[i]) - size.Height / 2f);
                    }
                }
                graphics.Dispose();
                Image oldAxis = database.Image;
                database.Image = axis;
                if (repositoryListener != null && oldAxis == repositoryListener)
                {
                    repositoryListener.Dispose();
                }
                repositoryListener = axis;
            }
        }

        /// <summary>
        /// A boxed label filled with the background colour so it covers grid text beneath it, 4
        /// pixels wider than the text and centred on y.
        /// </summary>
        private void LabelResolver(Graphics graphics, Font font, string text, int y, Color color)
        {
            SizeF size = graphics.MeasureString(text, font);
            graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 1f, y - size.Height / 2f, size.Width + 4f, size.Height);
            graphics.DrawRectangle(new Pen(color, 1f), 1f, y - size.Height / 2f, size.Width + 4f, size.Height);
            graphics.DrawString(text, font, new SolidBrush(color), 3f, y - size.Height / 2f);
        }

        /// <summary>
        /// Shows or hides the drawings of this chart.
        /// </summary>
        private void PopVisitor(object sender, EventArgs e)
        {
            AdapterContainer._AccountContainer[m_ReponseListener].ShowHidePaint();
        }

        /// <summary>
        /// Locks the selected drawing: it is recorded back with its lock flag set, so a later
        /// click only offers the locked drawing's menu.
        /// </summary>
        private void CustomizeVisitor(object sender, EventArgs e)
        {
            // Nothing happens unless a drawing is selected.
            if (!ProcessParser.procParser)
            {
                return;
            }
            // poolParser is raised only around the ListIdentifier call and lowered straight after,
            // so the flag holds for that call alone.
            ProcessParser.poolParser = true;
            ProcessParser.ListIdentifier();
            ProcessParser.poolParser = false;
            // Enabling _RegistryContext and calling PrepareResolver ends this action, as it ends
            // NewVisitor and LockResolver.
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            PrepareResolver();
        }

        /// <summary>
        /// Locks every drawing of this pane, the selected one included.
        /// </summary>
        private void ViewVisitor(object sender, EventArgs e)
        {
            // Unlike the single lock, this runs without checking for a selection, then sets the
            // lock flag on the whole pane.
            ProcessParser.poolParser = true;
            ProcessParser.ListIdentifier();
            ProcessParser.poolParser = false;
            LockResolver(true);
        }

        /// <summary>
        /// Deletes the locked drawing the action menu was opened on.
        /// </summary>
        private void NewVisitor(object sender, EventArgs e)
        {
            // The menu's Tag must hold a ParamsMappingMapper: _ClassIdentifier selects the entry
            // in testsAlgo, _ContainerIdentifier the element, and _ProcessorIdentifier the kind,
            // which picks the drawing array to shrink.
            var site = (ParamsMappingMapper)_PropertyListener.Tag;
            RefPropertyWrapper bridge = ProcessParser.testsAlgo[site._ClassIdentifier].m_BridgeIdentifier;
            int i = site._ContainerIdentifier;
            // Each branch compares the kind with one string from CollectWrapper; when none
            // matches, nothing is removed, but the refresh after the chain still runs.
            if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x12C))
                bridge.mappingIdentifier = RemoveResolver(bridge.mappingIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xD0))
                bridge.m_MerchantIdentifier = RemoveResolver(bridge.m_MerchantIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xF8))
                bridge.m_PropertyIdentifier = RemoveResolver(bridge.m_PropertyIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x10A))
                bridge._MapperIdentifier = RemoveResolver(bridge._MapperIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x116))
                bridge.m_ExpressionIdentifier = RemoveResolver(bridge.m_ExpressionIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x144))
                bridge.m_DescriptorIdentifier = RemoveResolver(bridge.m_DescriptorIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x158))
                bridge.stubIdentifier = RemoveResolver(bridge.stubIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x174))
                bridge.serializerIdentifier = RemoveResolver(bridge.serializerIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x94))
                bridge._ObserverIdentifier = RemoveResolver(bridge._ObserverIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xAC))
                bridge.m_StateIdentifier = RemoveResolver(bridge.m_StateIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0xE6))
                bridge.m_ClientIdentifier = RemoveResolver(bridge.m_ClientIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x184))
                bridge._ParamIdentifier = RemoveResolver(bridge._ParamIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x196))
                bridge.ruleIdentifier = RemoveResolver(bridge.ruleIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1AC))
                bridge.infoIdentifier = RemoveResolver(bridge.infoIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1BC))
                bridge._ReponseIdentifier = RemoveResolver(bridge._ReponseIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1D0))
                bridge._DatabaseIdentifier = RemoveResolver(bridge._DatabaseIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x1EA))
                bridge.composerIdentifier = RemoveResolver(bridge.composerIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x200))
                bridge.repositoryIdentifier = RemoveResolver(bridge.repositoryIdentifier, i);
            else if (site._ProcessorIdentifier == PublisherConsumer.CollectWrapper(0x218))
                bridge._TagIdentifier = RemoveResolver(bridge._TagIdentifier, i);
            // The refresh runs whether or not an element was removed.
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            PrepareResolver();
        }

        /// <summary>
        /// Unlocks every drawing of this pane.
        /// </summary>
        private void CancelVisitor(object sender, EventArgs e)
        {
            LockResolver(false);
        }

        /// <summary>
        /// An index outside the array returns the same array unchanged; otherwise a new array one
        /// shorter is built: [a, b, c, d] with index 1 gives [a, c, d].
        /// </summary>
        private static T[] RemoveResolver<T>(T[] items, int index)
        {
            if (index < 0 || index >= items.Length)
            {
                return items;
            }
            T[] result = new T[items.Length - 1];
            // The first copy takes the elements before the index; the second shifts the ones after
            // it down by one.
            Array.Copy(items, 0, result, 0, index);
            Array.Copy(items, index + 1, result, index, items.Length - index - 1);
            return result;
        }

        /// <summary>
        /// Sets the lock flag of every drawing in this pane's entry of ProcessParser.testsAlgo.
        /// </summary>
        private void LockResolver(bool locked)
        {
            // The pane's entry in testsAlgo is read from m_RepositoryAttribute; an entry outside
            // the list changes nothing and leaves the menu state and the refresh untouched.
            int entry = AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute;
            if (entry < 0 || entry >= ProcessParser.testsAlgo.Count)
            {
                return;
            }
            RefPropertyWrapper bridge = ProcessParser.testsAlgo[entry].m_BridgeIdentifier;
            // Each of the 19 drawing arrays keeps its lock in a field of its own element type, so
            // every array gets its own loop.
            for (int i = 0; i < bridge.mappingIdentifier.Length; i++) bridge.mappingIdentifier[i].m_ExporterIdentifier = locked;
            for (int i = 0; i < bridge.m_MerchantIdentifier.Length; i++) bridge.m_MerchantIdentifier[i]._PredicateDic = locked;
            for (int i = 0; i < bridge.m_PropertyIdentifier.Length; i++) bridge.m_PropertyIdentifier[i].iteratorIdentifier = locked;
            for (int i = 0; i < bridge._MapperIdentifier.Length; i++) bridge._MapperIdentifier[i].iteratorIdentifier = locked;
            for (int i = 0; i < bridge.m_ExpressionIdentifier.Length; i++) bridge.m_ExpressionIdentifier[i].statusIdentifier = locked;
            for (int i = 0; i < bridge.m_DescriptorIdentifier.Length; i++) bridge.m_DescriptorIdentifier[i].iteratorIdentifier = locked;
            for (int i = 0; i < bridge.stubIdentifier.Length; i++) bridge.stubIdentifier[i].queueIdentifier = locked;
            for (int i = 0; i < bridge.serializerIdentifier.Length; i++) bridge.serializerIdentifier[i]._ProcessorDic = locked;
            for (int i = 0; i < bridge._ObserverIdentifier.Length; i++) bridge._ObserverIdentifier[i]._DicDic = locked;
            for (int i = 0; i < bridge.m_StateIdentifier.Length; i++) bridge.m_StateIdentifier[i]._ItemDic = locked;
            for (int i = 0; i < bridge.m_ClientIdentifier.Length; i++) bridge.m_ClientIdentifier[i]._PredicateDic = locked;
            for (int i = 0; i < bridge._ParamIdentifier.Length; i++) bridge._ParamIdentifier[i].globalDic = locked;
            for (int i = 0; i < bridge.ruleIdentifier.Length; i++) bridge.ruleIdentifier[i]._ParamsDic = locked;
            for (int i = 0; i < bridge.infoIdentifier.Length; i++) bridge.infoIdentifier[i]._InvocationDic = locked;
            for (int i = 0; i < bridge._ReponseIdentifier.Length; i++) bridge._ReponseIdentifier[i]._PageDic = locked;
            for (int i = 0; i < bridge._DatabaseIdentifier.Length; i++) bridge._DatabaseIdentifier[i]._ResolverValue = locked;
            for (int i = 0; i < bridge.composerIdentifier.Length; i++) bridge.composerIdentifier[i]._ObserverDic = locked;
            for (int i = 0; i < bridge.repositoryIdentifier.Length; i++) bridge.repositoryIdentifier[i].m_SetterIdentifier = locked;
            for (int i = 0; i < bridge._TagIdentifier.Length; i++) bridge._TagIdentifier[i].globalIdentifier = locked;
            // After the flags change, the chart's _RegistryContext is enabled and PrepareResolver
            // runs, as after a delete.
            AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            PrepareResolver();
        }
    }
}
