/*
 * Builds a chart image from the user's choices in the form's lists and handles the form's other
 * events. InvokeInfo checks that a selection exists and turns the selected item and the checked
 * items into a series and coloured columns. It saves both choices into Mappers.RoleTemplate, gets
 * the row data from CollectInfo, and hands everything to SelectInfo. SelectInfo draws the axes,
 * the grid, the labels, a legend, and lines or bars onto a new Bitmap and swaps it into the
 * PictureBox. RateInfo restores the saved choices into the controls, and the small handlers keep
 * paired options and the toggle-on-select lists in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using static mentor.Definitions.PublisherConsumer;

namespace mentor.Shared
{
    partial class IteratorInfo : Form
    {
        /// <summary>
        /// Runs in two passes over instanceInfo. The first pass only checks that at least one item
        /// is checked, so the arrays below are never built for an empty column set.
        /// </summary>
        internal void InvokeInfo(object instance, System.EventArgs vis)
        {
            ReflectInfo();
            // Nothing can be charted without a selected item, so the method stops after a message.
            if (m_CollectionInfo.SelectedItems.Count <= 0)
            {
                _ = MessageBox.Show(CollectWrapper(-739510315 ^ -506300627 ^ 842606736));
                return;
            }
            bool anyChecked = default;
            
            for (int index = 0; index < instanceInfo.Items.Count; index++)
            {
                if (instanceInfo.GetItemChecked(index))
                {
                    anyChecked = true;
                    break;
                }
            }

            if (! anyChecked)
            {
                _ = MessageBox.Show(CollectWrapper(-1719687035 >> 6 ^ -26923462));
                return;
            }

            // The series array always has exactly one entry, named by the first selected item;
            // SelectInfo reads only series[0] for the caption beside the x axis.
            _PublisherReponse = new ConfigManagerAdapter[1];
            _PublisherReponse[0].m_MapperConsumer = m_CollectionInfo.SelectedItems[0].ToString();
            _PublisherReponse[0].descriptorConsumer = "";
            // configReponse starts empty and grows by one for each checked item, so its order
            // follows the list order of the checked items.
            configReponse = new SpecificationContextWorker[0];

            for (int itemIndex = 0; itemIndex < instanceInfo.Items.Count; itemIndex++)
            {          
                if (instanceInfo.GetItemChecked(itemIndex))
                {
                    System.Array.Resize(ref configReponse, configReponse.Length + 1);
                    var last = configReponse.Length - 1;
                    configReponse[last].stubConsumer = instanceInfo.Items[itemIndex].ToString().Trim();
                    int colorIndex;
                    int colorCount = Mappers.RoleTemplate.m_PublisherTemplate.Length;
                    
                    // Looks for a stored colour whose name equals the trimmed item text. The first
                    // match wins and ends the search.
                    for (colorIndex = 0; colorIndex < Mappers.RoleTemplate.m_PublisherTemplate.Length; colorIndex++)
                    {
                        if (Mappers.RoleTemplate.m_PublisherTemplate[colorIndex].stubConsumer == configReponse[last].stubConsumer)
                        {
                            configReponse[last].m_SerializerConsumer = Mappers.RoleTemplate.m_PublisherTemplate[colorIndex].m_SerializerConsumer;
                            break;
                        }
                    }
                    
                    // colorIndex reaches colorCount only when no name matched, so unmatched
                    // columns fall back to DodgerBlue.
                    if (colorIndex >= colorCount)
                    { 
                        configReponse[last].m_SerializerConsumer = Color.DodgerBlue;
                    }                
                }                
            }

            
            // The selected and checked texts are saved here untrimmed; RateInfo compares them with
            // the list items' exact text to restore the selection later.
            Mappers.RoleTemplate._IteratorTemplate = new string[m_CollectionInfo.SelectedItems.Count];
            
            for (int selIndex = 0; selIndex < m_CollectionInfo.SelectedItems.Count; selIndex++)
            {
                Mappers.RoleTemplate._IteratorTemplate[selIndex] = m_CollectionInfo.SelectedItems[selIndex].ToString();
            }
            
            Mappers.RoleTemplate.tokenTemplate = new string[instanceInfo.CheckedItems.Count];
            
            for (int checkedIndex = 0; checkedIndex < instanceInfo.CheckedItems.Count; checkedIndex++)
            {
                Mappers.RoleTemplate.tokenTemplate[checkedIndex] = instanceInfo.CheckedItems[checkedIndex].ToString();
            }
            
            // The inputs and CollectInfo's rows are kept in the *Reponse fields, and SelectInfo
            // draws from those copies using the current chart type in itemReponse.
            valReponse = CollectInfo(_PublisherReponse, configReponse);
            _WatcherReponse = _PublisherReponse;
            roleReponse = configReponse;
            threadReponse = valReponse;


            SelectInfo(threadReponse, _WatcherReponse, roleReponse, _CustomerInfo, itemReponse);
        }


        /// <summary>
        /// Renders rows (x categories) by columns (data series) into a bitmap the size of target.
        /// From its use, m_InitializerReponse is the left margin, _PrinterReponse the right,
        /// _RecordReponse the top and factoryReponse the bottom, and the legend is drawn in the
        /// right margin. A chartType of 1 draws lines and 2 draws bars; any other value leaves only
        /// the frame, grid, labels and legend.
        /// </summary>
        private void SelectInfo(ObserverConsumer[] rows, ConfigManagerAdapter[] series, SpecificationContextWorker[] columns, PictureBox target, int chartType)
        {
            _TokenReponse = target.Width;
            decoratorReponse = target.Height;

            // A zero-sized control, such as a minimised form, cannot back a Bitmap, so drawing is
            // skipped and the old image stays.
            if (_TokenReponse <= 0 || decoratorReponse <= 0)
            { return; }

            int rowCount = rows.Length;
            // With no rows the old image is removed rather than left showing stale data.
            if (rowCount <= 0)
            {
                target.Image = null;
                return;
            }
            
            var bitmap = new Bitmap(_TokenReponse, decoratorReponse);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Mappers.RoleTemplate._ConfigTemplate);
        
            // The plot width is split evenly into one slot per row. For example, a 500-pixel plot
            // with 10 rows gives 50-pixel slots, and each row's x position is the centre of its
            // slot.
            float slotWidth = (_TokenReponse - m_InitializerReponse - _PrinterReponse) / (float)rowCount;
            float maxLabelWidth = 0;

            for (int row = 0; row < rowCount; row++)
            {
                maxLabelWidth = Math.Max(maxLabelWidth, g.MeasureString(rows[row].m_ParamConsumer[0], new Font(CollectWrapper(680025811 ^ 680025759), 10f)).Width);
            }
        
            // Starts from sentinel extremes so the first value replaces both. Only the first
            // columnCount entries of each row's ruleConsumer are read.
            double maxValue = -99999999;
            double minValue = 99999999;
            int columnCount = columns.Length;

            for (int row = 0; row < rowCount; row++)
            {
                for (int col = 0; col < columnCount; col++)
                {
                    maxValue = Math.Max(maxValue, rows[row].ruleConsumer[col]);
                    minValue = Math.Min(minValue, rows[row].ruleConsumer[col]);
                }
            }
 
            // Pads the range by 10 percent so extremes don't touch the frame. Values 0..50 give
            // 0..55, and zero stays at the bottom. Mixed -10..40 gives max 45, then min -10 - 5.5
            // = -15.5, because the second line uses the already raised max. All-negative -40..-10
            // gives -44..0, and zero sits at the top.
            if (minValue >= 0) 
            {
                maxValue = maxValue + maxValue * 0.1d;
                minValue = 0;
            }
            else
            {
                if (maxValue >= 0)
                {
                    maxValue = maxValue + (maxValue - minValue) * 0.1d;
                    minValue = minValue - (maxValue - minValue) * 0.1d;
                }
                else 
                {
                    maxValue = 0;
                    minValue = minValue + minValue * 0.1d;
                }               
            }

            // Fills the plot area, then draws the four frame edges. Each edge is paired with a
            // 64-alpha copy one pixel outside it, which softens the border.
            g.FillRectangle(new SolidBrush(Mappers.RoleTemplate._ValTemplate), m_InitializerReponse, _RecordReponse, _TokenReponse - m_InitializerReponse - _PrinterReponse, decoratorReponse - _RecordReponse - factoryReponse);
        
            g.DrawLine(new Pen(Mappers.RoleTemplate.structTemplate), m_InitializerReponse, _RecordReponse, m_InitializerReponse, decoratorReponse - factoryReponse);
            g.DrawLine(new Pen(Color.FromArgb(64, Mappers.RoleTemplate.structTemplate.R, Mappers.RoleTemplate.structTemplate.G, Mappers.RoleTemplate.structTemplate.B)), m_InitializerReponse - 1, _RecordReponse - 1, m_InitializerReponse - 1, decoratorReponse - factoryReponse);

            g.DrawLine(new Pen(Mappers.RoleTemplate.structTemplate), m_InitializerReponse, decoratorReponse - factoryReponse, _TokenReponse - _PrinterReponse, decoratorReponse - factoryReponse);
            g.DrawLine(new Pen(Color.FromArgb(64, Mappers.RoleTemplate.structTemplate.R, Mappers.RoleTemplate.structTemplate.G, Mappers.RoleTemplate.structTemplate.B)), m_InitializerReponse - 1, decoratorReponse - factoryReponse + 1, _TokenReponse - _PrinterReponse, decoratorReponse - factoryReponse + 1);

            g.DrawLine(new Pen(Mappers.RoleTemplate.structTemplate), _TokenReponse - _PrinterReponse, decoratorReponse - factoryReponse, _TokenReponse - _PrinterReponse, _RecordReponse);
            g.DrawLine(new Pen(Color.FromArgb(64, Mappers.RoleTemplate.structTemplate.R, Mappers.RoleTemplate.structTemplate.G, Mappers.RoleTemplate.structTemplate.B)), _TokenReponse - _PrinterReponse + 1, decoratorReponse - factoryReponse + 1, _TokenReponse - _PrinterReponse + 1, _RecordReponse);

            g.DrawLine(new Pen(Mappers.RoleTemplate.structTemplate), _TokenReponse - _PrinterReponse, _RecordReponse, m_InitializerReponse, _RecordReponse);
            g.DrawLine(new Pen(Color.FromArgb(64, Mappers.RoleTemplate.structTemplate.R, Mappers.RoleTemplate.structTemplate.G, Mappers.RoleTemplate.structTemplate.B)), _TokenReponse - _PrinterReponse + 1, _RecordReponse - 1, m_InitializerReponse, _RecordReponse - 1);
        
            double step;
            
            // Converts the value range to value units per pixel of plot height. A zero range,
            // which happens when every value is 0, falls back to maxValue so the step search below
            // still ends.
            double unitsPerPixel = ((maxValue - minValue) == 0 ? maxValue : maxValue - minValue) / (decoratorReponse - _RecordReponse - factoryReponse);
            // Grid lines should fall 30 to 60 pixels apart. With a range of 100 over 200 pixels,
            // unitsPerPixel is 0.5, so the step must lie in (15, 30].
            double minStep = unitsPerPixel * 30;
            double maxStep = unitsPerPixel * 60;
            int exponent = 0;
            
            // Tries the 1-2-5 candidates 0.01, 0.02 and 0.05 times 10^exponent, raising the
            // exponent until one lands in (minStep, maxStep]. For the window (15, 30] this gives
            // 20 at exponent 3. If the window falls between two candidates, the first candidate
            // above maxStep makes the code take the next smaller one. For (21, 42], 50 is too big,
            // so the step is 20. A tiny window at exponent 0 gives 0.005.
            while (true)
            {
                if (0.01d * Math.Pow(10d, exponent) > minStep & 0.01d * Math.Pow(10d, exponent) <= maxStep)
                {
                    step = 0.01d * Math.Pow(10d, exponent);
                    break;
                }
            
                if (0.02d * Math.Pow(10d, exponent) > minStep & 0.02d * Math.Pow(10d, exponent) <= maxStep)
                {
                    step = 0.02d * Math.Pow(10d, exponent);
                    break;
                }
                
                if (0.05d * Math.Pow(10d, exponent) > minStep & 0.05d * Math.Pow(10d, exponent) <= maxStep)
                {
                    step = 0.05d * Math.Pow(10d, exponent);
                    break;
                }
                
                if (0.01d * Math.Pow(10d, exponent) > maxStep)
                {
                    step = 0.05d * Math.Pow(10d, exponent - 1);
                    break;
                }
                if (0.02d * Math.Pow(10d, exponent) > maxStep)
                {
                    step = 0.01d * Math.Pow(10d, exponent);
                    break;
                }
                if (0.05d * Math.Pow(10d, exponent) > maxStep)
                {
                    step = 0.02d * Math.Pow(10d, exponent);
                    break;
                }
            
                exponent += 1;
            }

            double firstTick;
            firstTick = 0d;
            // Takes the first multiple of step strictly above minValue, so the bottom edge gets no
            // label. A min of 0 with step 20 gives 20; a min of -7 with step 5 gives floor(-1.4) +
            // 1 = -1, so -5.
            firstTick = (Math.Floor(minValue / step) + 1) * step;

            int tickIndex = 0;
            var gridPen = new Pen(Mappers.RoleTemplate.refTemplate);
            gridPen.DashStyle = DashStyle.Dash;
            var axisDashPen = new Pen(Mappers.RoleTemplate.structTemplate);
            axisDashPen.DashStyle = DashStyle.Dash;
        
            // Draws one dashed grid line and a right-aligned value label per tick, moving upward
            // until a tick would pass the top margin.
            while (true)
            {
                // A flat range has no meaningful scale, so no value ticks are drawn.
                if ((maxValue - minValue) == 0)
                { break; }
                
                // Maps a value to a pixel row: y = bottom edge - (value - min) / unitsPerPixel.
                // Larger values sit higher because screen y grows downward.
                int tickY = (int)(decoratorReponse - factoryReponse - (firstTick + tickIndex * step - minValue) / unitsPerPixel);
                if (tickY < _RecordReponse)
                { break; }

                g.DrawLine(gridPen, m_InitializerReponse, tickY, _TokenReponse - _PrinterReponse, tickY);
                string label = (firstTick + tickIndex * step).ToString();
                  
                float labelWidth = g.MeasureString(label, new Font(CollectWrapper(unchecked(-(-1495819650)) ^ 1495819726), _DefinitionReponse)).Width;
                  
                // Labels are right-aligned 3 pixels left of the plot, using the width just
                // measured, and raised 6 pixels to centre roughly on the line.
                g.DrawString(label, new Font(CollectWrapper(~1443813108 ^ -1443813049), _DefinitionReponse), new SolidBrush(Mappers.RoleTemplate.structTemplate), m_InitializerReponse - 3 - labelWidth, tickY - 6);

                tickIndex += 1;
            }
        
            // X labels are thinned. The first row is always labelled, and later rows only when
            // their slot centre is more than 80 pixels past the last drawn label. With 30-pixel
            // slots that is every third row.
            int minLabelGap = 80;
            int lastLabelX = m_InitializerReponse + (int)(slotWidth * 0.5);
            int labelX;
        
            for (int row = 0; row < rowCount; row++)
            {
                labelX = m_InitializerReponse + (int)((row + 0.5) * slotWidth);
                if (row == 0 || (labelX - lastLabelX) > minLabelGap)
                {
                    g.DrawLine(gridPen, labelX, decoratorReponse - factoryReponse, labelX, _RecordReponse);            
                    string label = Convert.ToString(rows[row].m_ParamConsumer[0]);                
                    float labelWidth = g.MeasureString(label, new Font(CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169761618), _DefinitionReponse)).Width;              
                    // Each x label is centred under its slot and placed 5 pixels below the bottom
                    // edge.
                    g.DrawString(label, new Font(CollectWrapper(833909565 ^ 833909617), _DefinitionReponse), new SolidBrush(Mappers.RoleTemplate.structTemplate), (int)(labelX - labelWidth / 2d), decoratorReponse - factoryReponse + 5);
                    lastLabelX = labelX;
                }                         
            }

            g.DrawString(series[0].m_MapperConsumer, new Font(CollectWrapper(862273283 ^ -779221730 ^ -487900591), _DefinitionReponse), new SolidBrush(Mappers.RoleTemplate.structTemplate), _TokenReponse - _PrinterReponse + 5, decoratorReponse - factoryReponse - 15);

            int x1, y1, x2, y2;

            // Each column gets a legend row 20 pixels below the previous one in the right margin:
            // a mark in the column's colour, then its name.
            for (int col = 0; col < columns.Length; col++)
            {
                g.DrawString(CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607933912), new Font(CollectWrapper(1285679734 ^ 1654752862 ^ 771779684), _DefinitionReponse), new SolidBrush(columns[col].m_SerializerConsumer), _TokenReponse - _PrinterReponse + 5, _RecordReponse + col * 20);
                g.DrawString(Convert.ToString(columns[col].stubConsumer), new Font(CollectWrapper(1825464351 ^ 1825464403), _DefinitionReponse), new SolidBrush(Mappers.RoleTemplate.structTemplate), _TokenReponse - _PrinterReponse + 25, _RecordReponse + col * 20);
                int barWidth;

                // Line charts join each row's slot centre to the previous row's, so n rows give n
                // - 1 segments per column, each with width m_ItemTemplate. A flat range is skipped
                // because the y mapping would divide by zero.
                if (chartType==1 && !((maxValue - minValue) == 0))
                {
                    for (int point = 1; point < rows.Length; point++)
                    {
                        if (point == 0) 
                        {
                            x1 = (int)(m_InitializerReponse + Math.Round(slotWidth * (point - 0f)));
                            y1 = (int)(decoratorReponse - factoryReponse - (decoratorReponse - _RecordReponse - factoryReponse) / (maxValue - minValue) * (0d - minValue));
                        }
                        else 
                        {
                            x1 = (int)(m_InitializerReponse + Math.Round(slotWidth * (point - 1 + 0.5)));
                            y1 = (int)(decoratorReponse - factoryReponse - (decoratorReponse - _RecordReponse - factoryReponse) / (maxValue - minValue) * (rows[point - 1].ruleConsumer[col] - minValue));
                        }
                        x2 = (int)(m_InitializerReponse + Math.Round(slotWidth * (point + 0.5)));
                        y2 = (int)(decoratorReponse - factoryReponse - (decoratorReponse - _RecordReponse - factoryReponse) / (maxValue - minValue) * (rows[point].ruleConsumer[col] - minValue));
                        g.DrawLine(new Pen(columns[col].m_SerializerConsumer, Mappers.RoleTemplate.m_ItemTemplate), x1, y1, x2, y2);
                    }
                }

                // Each slot is split into columnCount + 1 bar widths: one per column plus half a
                // width of padding at each end. A 40-pixel slot with 3 columns gives 10-pixel
                // bars, with column 0 at 5..15 and column 2 at 25..35.
                barWidth = (int)Math.Floor((double)slotWidth / (columnCount + 1));
                if (chartType==2 && !((maxValue - minValue) == 0))
                {
                    for (int row = 0; row < rows.Length; row++)
                    {
                        x1 = (int)(m_InitializerReponse + row * slotWidth + 0.5 * barWidth + col * barWidth);
                        x2 = (int)(m_InitializerReponse + row * slotWidth + 0.5 * barWidth + col * barWidth + barWidth);
                        // Bars wider than 5 pixels are narrowed by one pixel on each side, which
                        // leaves a gap between neighbours.
                        if (Math.Abs(x1 - x2) > 5)
                        {
                            x1 += 1;
                            x2 -= 1;
                        }
                        
                        // Bars run from the value's y to the y of zero. Min and Abs let negative
                        // values extend downward from the baseline.
                        y1 = (int)(decoratorReponse - factoryReponse - (decoratorReponse - _RecordReponse - factoryReponse) / (maxValue - minValue) * (rows[row].ruleConsumer[col] - minValue));
                        y2 = (int)(decoratorReponse - factoryReponse - (decoratorReponse - _RecordReponse - factoryReponse) / (maxValue - minValue) * (0d - minValue));
                        g.FillRectangle(new SolidBrush(columns[col].m_SerializerConsumer), x1, Math.Min(y1, y2), x2 - x1, Math.Abs(y2 - y1));
                    }
                }
            }

            // The new bitmap is assigned before the old image is disposed, so the PictureBox never
            // holds a disposed image.
            Image oldImage = target.Image;
            target.Image = bitmap;
            if (oldImage != null) { oldImage.Dispose(); }
        }
        /// <summary>
        /// Sets every item of _StatusInfo to the current state of _AttrInfo, making it an
        /// all-or-none switch.
        /// </summary>
        internal void ComputeInfo(object param, System.EventArgs caller)
        {
            for (int index = 0; index < _StatusInfo.Items.Count; index++)
            {
                _StatusInfo.SetItemChecked(index, _AttrInfo.Checked);
            }
        }

        /// <summary>
        /// Lets the Escape key close the form.
        /// </summary>
        internal void FillInfo(object init, System.Windows.Forms.KeyEventArgs counter)
        {
            if (counter.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Restores the form from saved state. _ThreadTemplate picks one of two pairs of options.
        /// The two lists are refilled from mdlRunFormula2, and the option for the current orderTask
        /// is selected.
        /// </summary>
        internal void RateInfo(object def, System.EventArgs second)
        {
            
            if (Mappers.RoleTemplate._ThreadTemplate)
            {
            dispatcherInfo.Checked = true;
            m_ProducerInfo.Checked = true;
             }
            else
            {
                m_InvocationInfo.Checked = true;
                productInfo.Checked = true;
            }

            
            m_GlobalInfo.Items.Clear();
            
            // Each entry joins two fields of a _WatcherTemplate record with a CollectWrapper
            // separator.
            for (int index = 0; index < mdlRunFormula2._WatcherTemplate.Length; index++)
            {
                m_GlobalInfo.Items.Add(mdlRunFormula2._WatcherTemplate[index].m_ProcessAttribute + CollectWrapper(94195047 << 5 ^ -1280735574) + mdlRunFormula2._WatcherTemplate[index].mockAttribute);
            }
            
            exceptionInfo.Items.Clear();
            
            for (int index = 0; index < mdlRunFormula2.Product.Count; index++)
            {
                exceptionInfo.Items.Add(mdlRunFormula2.Product[index].ProductID + CollectWrapper(unchecked(-(796822391)) ^ -796827965) + mdlRunFormula2.Product[index].ProductName);
            }

            // For orderTasks 1 to 5, SetupReponse is called here directly only when the matching
            // option is already checked; otherwise the code just checks that option.
            if (Consumers.AdapterTask.orderTask == 1)
            {
                if (importerInfo.Checked)
                {
                    SetupReponse();
                }
                else
                {
                    importerInfo.Checked = true;
                }
            }

            if (Consumers.AdapterTask.orderTask == 2)
            {
                if (m_MessageInfo.Checked)
                {
                    SetupReponse();
                }
                else
                {
                    m_MessageInfo.Checked = true;
                }
            }

            if (Consumers.AdapterTask.orderTask == 3)
            {
                if (mockInfo.Checked)
                {
                    SetupReponse();
                }
                else
                {
                    mockInfo.Checked = true;
                }
            }

            if (Consumers.AdapterTask.orderTask == 4)
            {
                if (paramReponse.Checked)
                {
                    SetupReponse();
                }
                else
                {
                    paramReponse.Checked = true;
                }
            }

            if (Consumers.AdapterTask.orderTask == 5)
            {
                if (_StateReponse.Checked)
                {
                    SetupReponse();
                }
                else
                {
                    _StateReponse.Checked = true;
                }
            }

            // Checked lists are cleared first and then re-checked where an item's exact text
            // equals a saved string, so items missing from the saved list end up unchecked.
            for (int item = 0; item < _FilterInfo.Items.Count; item++)
            {
                _FilterInfo.SetItemChecked(item, false);
                for (int saved = 0; saved < Mappers.RoleTemplate.m_UtilsTemplate.Length; saved++)
                {
                    if (Mappers.RoleTemplate.m_UtilsTemplate[saved] == (string)_FilterInfo.Items[item])
                    {
                        _FilterInfo.SetItemChecked(item, true);
                        break;
                    }
                }
            }
            for (int item = 0; item < _StatusInfo.Items.Count; item++)
            {
                _StatusInfo.SetItemChecked(item, false);
                for (int saved = 0; saved < Mappers.RoleTemplate._CreatorTemplate.Length; saved++)
                {
                    if (Mappers.RoleTemplate._CreatorTemplate[saved] == (string)_StatusInfo.Items[item])
                    {
                        _StatusInfo.SetItemChecked(item, true);
                        break;
                    }
                }
            }
            // Single-select lists aren't cleared. The break only leaves the inner loop, so when
            // several items match, the last one becomes the selection; with no match, the current
            // selection stays.
            for (int item = 0; item < m_CollectionInfo.Items.Count; item++)
            {
                for (int saved = 0; saved < Mappers.RoleTemplate._IteratorTemplate.Length; saved++)
                {
                    if (Mappers.RoleTemplate._IteratorTemplate[saved] == (string)m_CollectionInfo.Items[item])
                    {
                        m_CollectionInfo.SelectedIndex = item;
                        break;
                    }
                }
            }

            for (int item = 0; item < instanceInfo.Items.Count; item++)
            {
                instanceInfo.SetItemChecked(item, false);
                for (int saved = 0; saved < Mappers.RoleTemplate.tokenTemplate.Length; saved++)
                {
                    if (Mappers.RoleTemplate.tokenTemplate[saved] == (string)instanceInfo.Items[item])
                    {
                        instanceInfo.SetItemChecked(item, true);
                        break;
                    }
                }
            }

            for (int item = 0; item < m_ProcInfo.Items.Count; item++)
            {
                for (int saved = 0; saved < Mappers.RoleTemplate.m_DecoratorTemplate.Length; saved++)
                {
                    if (Mappers.RoleTemplate.m_DecoratorTemplate[saved] == (string)m_ProcInfo.Items[item])
                    {
                        m_ProcInfo.SelectedIndex = item;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// CountInfo, ForgotInfo, DisableInfo and CheckInfo keep two pairs in step. When
        /// dispatcherInfo or m_ProducerInfo is checked, _ThreadTemplate becomes true and its
        /// partner is checked. When m_InvocationInfo or productInfo is checked, _ThreadTemplate
        /// becomes false and its partner is checked.
        /// </summary>
        internal void CountInfo(object last, System.EventArgs cont)
        {
            if (m_ProducerInfo.Checked)
            {
                Mappers.RoleTemplate._ThreadTemplate = true;
                dispatcherInfo.Checked = true;
            }

        }

        internal void ForgotInfo(object instance, System.EventArgs counter)
        {
            if (productInfo.Checked)
            {
                Mappers.RoleTemplate._ThreadTemplate = false;
                m_InvocationInfo.Checked = true;
            }
        }
        internal void DisableInfo(object last, System.EventArgs pol)
        {
            if (dispatcherInfo.Checked)
            {
                Mappers.RoleTemplate._ThreadTemplate = true;
                m_ProducerInfo.Checked = true;
             }
        }
        internal void CheckInfo(object setup, System.EventArgs selection)
        {
            if (m_InvocationInfo.Checked)
            {
                Mappers.RoleTemplate._ThreadTemplate = false;
                productInfo.Checked = true;
            }

        }
        /// <summary>
        /// Toggles the check of the newly selected item, but only when the selection moves to a
        /// different index than last time, so reselecting the same item doesn't flip it back.
        /// setterReponse holds the last index.
        /// </summary>
        internal void FlushInfo(object config, System.EventArgs selection)
        {
            if (_FilterInfo.SelectedIndex != setterReponse)
            {
                _FilterInfo.SetItemChecked(_FilterInfo.SelectedIndex, !_FilterInfo.GetItemChecked(_FilterInfo.SelectedIndex));
            }
            
            setterReponse = _FilterInfo.SelectedIndex;
        }
        /// <summary>
        /// Works like FlushInfo for _StatusInfo, with predicateReponse holding the last selected
        /// index.
        /// </summary>
        internal void FindInfo(object asset, System.EventArgs cust)
        {
            if (_StatusInfo.SelectedIndex != predicateReponse)
            {
                _StatusInfo.SetItemChecked(_StatusInfo.SelectedIndex, !_StatusInfo.GetItemChecked(_StatusInfo.SelectedIndex));
            }
            
            predicateReponse = _StatusInfo.SelectedIndex;
        }
        /// <summary>
        /// Works like FlushInfo for instanceInfo, the list whose checked items become chart
        /// columns, with _SystemReponse holding the last selected index.
        /// </summary>
        internal void RevertInfo(object instance, System.EventArgs counter)
        {
            if (instanceInfo.SelectedIndex != _SystemReponse)
            {
                instanceInfo.SetItemChecked(instanceInfo.SelectedIndex, !instanceInfo.GetItemChecked(instanceInfo.SelectedIndex));
            }
            _SystemReponse = instanceInfo.SelectedIndex;
        }
    }
}
