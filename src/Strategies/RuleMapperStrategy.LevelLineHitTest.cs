/*
 * Draws the horizontal level lines of one chart, and optionally of its linked charts, and finds
 * the line nearest a mouse click. One method serves both painting and hit testing. With a canvas
 * it only paints. Without one it draws each line in turn onto a blank bitmap the size of _Visitor
 * and samples the pixels around the click after each line. Line positions come from this control's
 * value range, orientation and band fields, and the line lists live in
 * AdapterContainer._AccountContainer. On a left click, the removed line's data goes to
 * Adapter.ThreadManagerAdapter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Serialization;
using mentor.Definitions;
using mentor.Visitors;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Redraws every level line of this chart, and then of its linked charts, onto an offscreen
        /// bitmap, and tests the pixels around the click. Returns true for the first line found
        /// within 5 pixels of (x, y). A right click only attaches that line's tag to the context
        /// menu. A left click removes the line and stores its value, rule value and kind for
        /// placing again. Given a canvas, the lines are drawn into it and nothing is tested or
        /// changed.
        /// </summary>
        private bool UpdateResolver(MouseButtons button, int x, int y, Graphics canvas = null)
        {
            // Captured once so the pixel bounds test matches the bitmap, which is built with the
            // same size, and GetPixel stays inside it.
            int width = _Visitor.Width;
            int height = _Visitor.Height;
            // The bitmap exists only in hit-test mode. When a canvas is passed, bitmap stays null,
            // and every pixel loop carries the condition canvas == null, so GetPixel is never
            // reached on it.
            var bitmap = canvas == null ? new Bitmap(_Visitor.Width, _Visitor.Height) : null;
            // All lines share this one surface and pile up on it. Earlier lines were already
            // tested and left the click window empty, so a later non-empty pixel there comes from
            // the line just drawn.
            var graphics = canvas ?? Graphics.FromImage(bitmap);
            // Declared outside the loops so both pixel loops reuse the same counters.
            int dx = 0;
            int dy = 0;
            int baseOffset = 0;
            int direction = 0;
            
            // Orientation of the value axis. When true, y = top + scaled, so larger values sit
            // lower. Otherwise y = top + band height - scaled, so larger values sit higher. For
            // example, with top 10, band 200, range 0..100 and value 25, this gives 60 when true
            // and 160 when false.
            if (_PrototypeListener)
            {
                baseOffset = 0;
                direction = -1;
            }
            else
            {
                baseOffset = 1;
                direction = 1;
            }
            
            // Reference for an untouched pixel. Any sampled pixel whose ARGB differs from the
            // default Color's counts as drawn.
            int emptyArgb = default(Color).ToArgb();
            // Walks the lines of the current chart. Count is read on every pass, but the list is
            // changed only just before returning.
            for (int index = 0; index < AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager.Count; index++)
            {
                // Every line uses the same range, taken from this control's fields, so positions
                // stay comparable between lines.
                double maxValue = containerListener;
                double minValue = codeListener;
                
                // Log scale: both bounds and, below, the line's value are passed through Math.Log,
                // so position is linear in the logarithm. A non-positive bound yields NaN or
                // negative infinity, the test below then fails, and the line is skipped.
                if (dicListener)
                {
                    maxValue = Math.Log(maxValue);
                    minValue = Math.Log(minValue);
                }
                
                // The range must stay positive after rounding to 6 decimals. This skips empty or
                // inverted ranges and avoids dividing by zero. For example, max 1.0000001 and min
                // 1 round to a range of 0, so nothing is drawn.
                if (Math.Round(maxValue - minValue, 6) > 0)
                {
                    int x1 = 0;
                    // The line runs from the left edge to attributeListener.
                    int x2 = attributeListener;
                    int y1;
                    
                    if (dicListener)
                    {
                        // Log case, traced: with bounds 1..100, value 10, band 200, top 0 and
                        // baseOffset 1, the scaled term is ln(10)/ln(100)*200 = 100, so y1 = 200 -
                        // 100 = 100, the middle of the band.
                        y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((Math.Log(AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue) - minValue) * _IdentifierListener / (maxValue - minValue));
                    }
                    else
                    {
                        // Linear case: (value - min) / (max - min) times the band height, rounded
                        // to whole pixels, then added or subtracted according to direction.
                        y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue - minValue) * _IdentifierListener / (maxValue - minValue));
                    }
                    
                    // Equal ends make the line horizontal.
                    int y2 = y1;
                    Color lineColor = new Color();
                    string label = "";
                    // The line's value is formatted with this chart's _TokenizerManager and begins
                    // every label.
                    string valueText = mdlRunFormula2.NumericFormat(AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue, AdapterContainer._AccountContainer[m_ReponseListener]._TokenizerManager);
                    
                    // The line's kind, m_ObserverValue, picks its colour and label. The first five
                    // kinds put the rule value between two fixed texts, and the last two append
                    // one fixed text after the value. If no kind matches, the colour stays default
                    // and the label stays empty.
                    if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(-815998929 ^ -815998381))
                    {
                        lineColor = Color.Red;
                        label = valueText + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159167812) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981468);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(439760775 ^ 439760167))
                    {
                        lineColor = Color.LimeGreen;
                        label = valueText + PublisherConsumer.CollectWrapper(680025811 ^ 680025191) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963231);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(-751595732 ^ -751596142))
                    {
                        lineColor = Color.LimeGreen;
                        label = valueText + PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089830987) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(~1068303928 ^ -1068303523);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844479082))
                    {
                        lineColor = Color.Red;
                        label = valueText + PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297055688) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288099);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(293226007 ^ 293225765))
                    {
                        lineColor = Color.DodgerBlue;
                        label = valueText + PublisherConsumer.CollectWrapper(2093312584 ^ 2093312270) + AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-931686993 ^ -931686603);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(~-308220313 ^ 308220770))
                    {
                        // This kind shows no rule value.
                        lineColor = Color.DodgerBlue;
                        label = valueText + PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870354);
                    }
                    else if (AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue == PublisherConsumer.CollectWrapper(1778028235 ^ 1778027997))
                    {
                        // A fixed orange-brown (192, 128, 0), used only for this kind.
                        lineColor = Color.FromArgb(192, 128, 0);
                        label = valueText + PublisherConsumer.CollectWrapper(439760775 ^ 439760047);
                    }
                    
                    // The measured text size sets the label box, which is centred vertically on y1
                    // at the left edge.
                    var labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360532787), 9.5f));
                    // The pen width is 2 when AdapterContainer.m_MappingCode is set and 1
                    // otherwise.
                    var pen = new Pen(lineColor, AdapterContainer.m_MappingCode ? 2 : 1);
                    // GDI+ scales dash lengths by pen width, so the dashes are 4 on, 4 off at
                    // width 1 and 8 on, 8 off at width 2. The 11-pixel test window is wider than
                    // either gap, so a click near a gap still reaches a dash.
                    pen.DashPattern = new[] { 4f, 4f };
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    
                    // With a default colour, as for an unmatched kind, the dashes are fully
                    // transparent, leave the bitmap at the empty value and cannot be hit. Only the
                    // label box can.
                    graphics.DrawLine(pen, x1, y1, x2, y2);
                    // The box covers the line's start and is 2 pixels wider than the text. Its
                    // fill also marks pixels, so clicking a label hits its line.
                    graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                    graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                    graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856402515), 9.5f), new SolidBrush(lineColor), 2f, y1 - labelSize.Height / 2f);
                    
                    // Samples an 11×11 window, from -5 to +5 on both axes, right after this line
                    // is drawn, so the first line in drawing order to mark any pixel there wins.
                    // When painting, the loop body never runs.
                    for (dx = -5; dx <= 5 && canvas == null; dx++)
                    {
                        for (dy = -5; dy <= 5; dy++)
                        {
                            // Only pixels with 1 ≤ px < width and 1 ≤ py < height are read. Column
                            // 0 and row 0 are never sampled.
                            if (0 < dx + x & dx + x < width & 0 < dy + y & dy + y < height)
                            {
                                lineColor = bitmap.GetPixel(dx + x, dy + y);
                                if (lineColor.ToArgb() != emptyArgb)
                                {
                                    // A right click leaves the line in place. It stores the line's
                                    // m_SerializerValue as the menu's Tag so menu handlers can
                                    // tell which line was chosen, then attaches the menu to
                                    // _Visitor.
                                    if (button == MouseButtons.Right)
                                    {
                                        m_Stub.Tag = AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_SerializerValue;
                                        _Visitor.ContextMenuStrip = m_Stub;
                                    }
                                    else
                                    {
                                        // A left click copies the chart index, value, rule value
                                        // and kind into Adapter.ThreadManagerAdapter with these
                                        // flags set. This must happen before RemoveAt, after which
                                        // the entry at index is gone.
                                        Adapter.ThreadManagerAdapter._InterpreterList = false;
                                        Adapter.ThreadManagerAdapter._SingletonTask = false;
                                        Adapter.ThreadManagerAdapter._AnnotationTask = true;
                                        Adapter.ThreadManagerAdapter.procTask = m_ReponseListener;
                                        Adapter.ThreadManagerAdapter.listenerList = AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._ParamValue;
                                        Adapter.ThreadManagerAdapter.m_VisitorList = AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index]._RuleValue;
                                        Adapter.ThreadManagerAdapter.m_ResolverList = AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager[index].m_ObserverValue;
                                        // After the line is removed, the chart's InvokeMapping
                                        // runs. Returning straight away keeps the loop from
                                        // running on with shifted indices.
                                        AdapterContainer._AccountContainer[m_ReponseListener]._SingletonManager.RemoveAt(index);
                                        AdapterContainer._AccountContainer[m_ReponseListener].InvokeMapping();
                                    }
                                    // The first hit ends the search, and the lines drawn later in
                                    // the list are neither drawn nor tested.
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            
            // When AdapterContainer._ValueCode is set, lines of other charts sharing this chart's
            // _IdentifierManager are drawn and tested as well, after all of the current chart's
            // lines.
            if (AdapterContainer._ValueCode)
            {
                for (int chartIndex = 0; chartIndex < AdapterContainer._AccountContainer.Length; chartIndex++)
                {
                    // Skips empty slots and the current chart, so no line is drawn or tested
                    // twice.
                    if (AdapterContainer._AccountContainer[chartIndex] is object && chartIndex != m_ReponseListener && AdapterContainer._AccountContainer[chartIndex]._IdentifierManager == AdapterContainer._AccountContainer[m_ReponseListener]._IdentifierManager)
                    {
                        for (int lineIndex = 0; lineIndex < AdapterContainer._AccountContainer[chartIndex]._SingletonManager.Count; lineIndex++)
                        {
                            // Linked lines use this control's range, scale and orientation, not
                            // their own chart's, so they line up with the current chart's axis.
                            double maxValue = containerListener;
                            double minValue = codeListener;
                            
                            if (dicListener)
                            {
                                maxValue = Math.Log(maxValue);
                                minValue = Math.Log(minValue);
                            }
                            
                            if (Math.Round(maxValue - minValue, 6) > 0)
                            {
                                int x1 = 0;
                                int x2 = attributeListener;
                                int y1;
                                
                                if (dicListener)
                                {
                                    y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((Math.Log(AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue) - minValue) * _IdentifierListener / (maxValue - minValue));
                                }
                                else
                                {
                                    y1 = AdapterContainer._InstanceContainer + factoryListener + _IdentifierListener * baseOffset - direction * (int)Math.Round((AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue - minValue) * _IdentifierListener / (maxValue - minValue));
                                }
                                
                                int y2 = y1;
                                Color lineColor = new Color();
                                string label = "";
                                // Formatted with the linked chart's own _TokenizerManager.
                                string valueText = mdlRunFormula2.NumericFormat(AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue, AdapterContainer._AccountContainer[chartIndex]._TokenizerManager);
                                
                                // Same kind-to-colour choice as for the current chart's lines.
                                if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088798794))
                                {
                                    lineColor = Color.Red;
                                    label = valueText + PublisherConsumer.CollectWrapper(1778028235 ^ 1778027611) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1335212145 ^ -1335212779);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819963237))
                                {
                                    lineColor = Color.LimeGreen;
                                    label = valueText + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479558352) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-267676675 ^ -267677337);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(-218733230 ^ -218732564))
                                {
                                    lineColor = Color.LimeGreen;
                                    label = valueText + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878934629) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49002187);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(1282978579 ^ 1282978253))
                                {
                                    lineColor = Color.Red;
                                    label = valueText + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308288009) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256854870);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671059803))
                                {
                                    lineColor = Color.DodgerBlue;
                                    label = valueText + PublisherConsumer.CollectWrapper(-929956908 ^ -929957742) + AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue.ToString() + PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169762180);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645494728))
                                {
                                    lineColor = Color.DodgerBlue;
                                    label = valueText + PublisherConsumer.CollectWrapper(2009429965 ^ 2009429185);
                                }
                                else if (AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue == PublisherConsumer.CollectWrapper(1945809164 ^ 1945809434))
                                {
                                    lineColor = Color.FromArgb(192, 128, 0);
                                    label = valueText + PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033508);
                                }
                                
                                var labelSize = graphics.MeasureString(label, new Font(PublisherConsumer.CollectWrapper(-362224918 ^ -362224982), 9.5f));
                                // Width and dash follow the same rules as above, so linked lines
                                // look and hit-test the same as the current chart's.
                                var pen = new Pen(lineColor, AdapterContainer.m_MappingCode ? 2 : 1);
                                pen.DashPattern = new[] { 4f, 4f };
                                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                                
                                // Drawn onto the same surface after everything before it, so the
                                // window test below credits this line only if earlier ones left
                                // the window empty.
                                graphics.DrawLine(pen, x1, y1, x2, y2);
                                graphics.FillRectangle(new SolidBrush(mdlRunFormula2.BackColor), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                                graphics.DrawRectangle(new Pen(mdlRunFormula2.FrameColor2), 0f, y1 - labelSize.Height / 2f, labelSize.Width + 2, labelSize.Height);
                                graphics.DrawString(label, new Font(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600210007), 9.5f), new SolidBrush(lineColor), 2f, y1 - labelSize.Height / 2f);
                                
                                // The same 11×11 window test, skipped when painting onto a canvas.
                                for (dx = -5; dx <= 5 && canvas == null; dx++)
                                {
                                    for (dy = -5; dy <= 5; dy++)
                                    {
                                        if (0 < dx + x & dx + x < width & 0 < dy + y & dy + y < height)
                                        {
                                            lineColor = bitmap.GetPixel(dx + x, dy + y);
                                            if (lineColor.ToArgb() != emptyArgb)
                                            {
                                                if (button == MouseButtons.Right)
                                                {
                                                    // The Tag comes from the linked chart's line, so
                                                    // menu actions act on that chart.
                                                    m_Stub.Tag = AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_SerializerValue;
                                                    _Visitor.ContextMenuStrip = m_Stub;
                                                }
                                                else
                                                {
                                                    Adapter.ThreadManagerAdapter._InterpreterList = false;
                                                    Adapter.ThreadManagerAdapter._SingletonTask = false;
                                                    Adapter.ThreadManagerAdapter._AnnotationTask = true;
                                                    // procTask receives the linked chart's index rather
                                                    // than m_ReponseListener, so the stored line belongs
                                                    // to the chart it came from.
                                                    Adapter.ThreadManagerAdapter.procTask = chartIndex;
                                                    Adapter.ThreadManagerAdapter.listenerList = AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._ParamValue;
                                                    Adapter.ThreadManagerAdapter.m_VisitorList = AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex]._RuleValue;
                                                    Adapter.ThreadManagerAdapter.m_ResolverList = AdapterContainer._AccountContainer[chartIndex]._SingletonManager[lineIndex].m_ObserverValue;
                                                    // The line is removed from the linked chart, and
                                                    // that chart's InvokeMapping runs, not the current
                                                    // chart's.
                                                    AdapterContainer._AccountContainer[chartIndex]._SingletonManager.RemoveAt(lineIndex);
                                                    AdapterContainer._AccountContainer[chartIndex].InvokeMapping();
                                                }
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Reached when nothing was hit or lines were skipped by the range test. In painting
            // mode the pixel loops never run, so this is the only result.
            return false;
        }
    }
}
