/*
 * Draws a colour-graded grid of points into a picture box that fills the form. Each item in
 * tokenizerStub supplies an x coordinate (merchantPrototype), a y coordinate (clientPrototype) and
 * a value (m_ExpressionPrototype). StartObserver finds the ranges, sizes one cell per grid step,
 * picks round axis tick spacings, draws labels, fills each cell red with opacity scaled to its
 * value, adds a title and swaps the new bitmap in. The caller must set the list, the two grid
 * spacings and the title strings before the form loads, because Load draws at once; later resizes
 * redraw only once the list is set.
 */
using mentor.Visitors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Consumers {
    internal class QueueConsumer : Form {
        internal string factoryStub;
        /// <summary>
        /// Grid spacing along x in data units, used to count columns; for x values 0 to 10 with
        /// spacing 2.5, columns = round(10 / 2.5) + 1 = 5.
        /// </summary>
        internal double m_RecordStub;
        internal string _DefinitionStub;
        /// <summary>
        /// Grid spacing along y in data units, used the same way to count rows.
        /// </summary>
        internal double _ParameterStub;
        internal string m_EventStub;
        internal string _IndexerStub;
        internal List<SerializerBridgeVisitor> tokenizerStub;
        private PictureBox _BaseStub;
        /// <summary>
        /// Plot margins in pixels: globalStub is the top, m_ObjectStub the left (room for y
        /// labels), schemaStub the right and _PolicyStub the bottom (room for x labels).
        /// </summary>
        private int globalStub = 25;
        private int m_ObjectStub = 80;
        private int schemaStub = 20;
        private int _PolicyStub = 25;
        private IContainer m_TestsStub = null;

        internal QueueConsumer() {
            AwakeObserver();
        }

        private void OrderObserver(object sender, EventArgs e) {
            StartObserver();
        }

        private void StartObserver() {
            // Extremes start at opposite limits so the first item replaces each of them.
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double minY = double.MaxValue;
            double maxY = double.MinValue;
            double minValue = double.MaxValue;
            double maxValue = double.MinValue;
            for (int index = 0; index < tokenizerStub.Count; index++) {
                minX = Math.Min(minX, tokenizerStub[index].merchantPrototype);
                maxX = Math.Max(maxX, tokenizerStub[index].merchantPrototype);
                minY = Math.Min(minY, tokenizerStub[index].clientPrototype);
                maxY = Math.Max(maxY, tokenizerStub[index].clientPrototype);
                minValue = Math.Min(minValue, tokenizerStub[index].m_ExpressionPrototype);
                maxValue = Math.Max(maxValue, tokenizerStub[index].m_ExpressionPrototype);
            }
            int columns = (int)Math.Round((maxX - minX) / m_RecordStub) + 1;
            int rows = (int)Math.Round((maxY - minY) / _ParameterStub) + 1;
            // Plot area inside the margins; at the initial 932 x 484 size this gives 932 - 80 - 20
            // = 832 by 484 - 25 - 25 = 434 pixels, so 5 columns make cells of round(832 / 5) = 166
            // pixels.
            int width = _BaseStub.Width - m_ObjectStub - schemaStub;
            int height = _BaseStub.Height - globalStub - _PolicyStub;
            int cellWidth = (int)Math.Round((double)width / (double)columns);
            int cellHeight = (int)Math.Round((double)height / (double)rows);
            Bitmap bitmap = new Bitmap(_BaseStub.Width, _BaseStub.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            // The plot starts black, so any grid position with no item stays black.
            graphics.FillRectangle(new SolidBrush(Color.Black), m_ObjectStub, globalStub, width, height);
            graphics.DrawRectangle(new Pen(Color.Black), m_ObjectStub, globalStub, width, height);
            double xScale;
            double xMinStep;
            // xScale is data units per pixel across the span where cell left edges can fall (width
            // - cellWidth); it is zero when every x is equal, which avoids dividing by zero.
            if (maxX - minX <= 0d) {
                xScale = 0d;
            } else {
                xScale = (maxX - minX) / (width - cellWidth);
            }
            // Tick spacing is aimed at 100 to 200 pixels, converted here into data units.
            xMinStep = xScale * 100d;
            double xMaxStep = xScale * 200d;
            int exponent = 0;
            double step;
            // Tries 0.01, 0.02 and 0.05 times 10^exponent and takes the first that falls in
            // (xMinStep, xMaxStep]. If one already exceeds the maximum, it falls back to the next
            // smaller candidate. Example: xScale 0.0125 gives the range (1.25, 2.5]; exponents 0
            // and 1 fail, then at exponent 2 the value 1 fails and 2 is taken.
            while (true) {
                if (0.01 * Math.Pow(10d, exponent) > xMinStep & 0.01 * Math.Pow(10d, exponent) <= xMaxStep) {
                    step = 0.01 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.02 * Math.Pow(10d, exponent) > xMinStep & 0.02 * Math.Pow(10d, exponent) <= xMaxStep) {
                    step = 0.02 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.05 * Math.Pow(10d, exponent) > xMinStep & 0.05 * Math.Pow(10d, exponent) <= xMaxStep) {
                    step = 0.05 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.01 * Math.Pow(10d, exponent) > xMaxStep) {
                    step = 0.05 * Math.Pow(10d, exponent - 1);
                    break;
                }
                if (0.02 * Math.Pow(10d, exponent) > xMaxStep) {
                    step = 0.01 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.05 * Math.Pow(10d, exponent) > xMaxStep) {
                    step = 0.02 * Math.Pow(10d, exponent);
                    break;
                }
                exponent++;
            }
            // First multiple of step strictly above minX; with minX 0 and step 2, floor(0) + 1 = 1
            // gives 2, so no label sits at minX itself.
            double firstX = (Math.Floor(minX / step) + 1d) * step;
            int tick = 0;
            while (true) {
                if (maxX - minX == 0d) {
                    break;
                }
                // Offset by half a cell so labels line up with cell centres, matching the cell
                // placement further down.
                int labelX = (int)(m_ObjectStub + cellWidth / 2 + (firstX + tick * step - minX) / xScale);
                // Stops once a label would lie past the centre of the last column.
                if (labelX > m_ObjectStub + width - cellWidth / 2) {
                    break;
                }
                string label = (firstX + tick * step).ToString();
                float labelWidth = graphics.MeasureString(label, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845708267), 10f)).Width;
                // X labels are centred on labelX just below the plot area.
                graphics.DrawString(label, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712880244), 10f), new SolidBrush(Color.Black), labelX - labelWidth / 2f, height + globalStub);
                tick++;
            }
            double yScale;
            if (maxY - minY <= 0d) {
                yScale = 0d;
            } else {
                yScale = (maxY - minY) / (height - cellHeight);
            }
            // Y ticks aim for 30 to 60 pixels apart, tighter than the x range because labels stack
            // vertically; the same candidate search follows.
            double yMinStep = yScale * 30d;
            double yMaxStep = yScale * 60d;
            exponent = 0;
            while (true) {
                if (0.01 * Math.Pow(10d, exponent) > yMinStep & 0.01 * Math.Pow(10d, exponent) <= yMaxStep) {
                    step = 0.01 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.02 * Math.Pow(10d, exponent) > yMinStep & 0.02 * Math.Pow(10d, exponent) <= yMaxStep) {
                    step = 0.02 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.05 * Math.Pow(10d, exponent) > yMinStep & 0.05 * Math.Pow(10d, exponent) <= yMaxStep) {
                    step = 0.05 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.01 * Math.Pow(10d, exponent) > yMaxStep) {
                    step = 0.05 * Math.Pow(10d, exponent - 1);
                    break;
                }
                if (0.02 * Math.Pow(10d, exponent) > yMaxStep) {
                    step = 0.01 * Math.Pow(10d, exponent);
                    break;
                }
                if (0.05 * Math.Pow(10d, exponent) > yMaxStep) {
                    step = 0.02 * Math.Pow(10d, exponent);
                    break;
                }
                exponent++;
            }
            double firstY = (Math.Floor(minY / step) + 1d) * step;
            tick = 0;
            while (true) {
                if (maxY - minY == 0d) {
                    break;
                }
                // Screen y grows downward, so data y is subtracted from the bottom edge, less half
                // a cell.
                int labelY = (int)(height + globalStub - cellHeight / 2 - (firstY + tick * step - minY) / yScale);
                if (labelY < globalStub + cellHeight / 2) {
                    break;
                }
                string label = (firstY + tick * step).ToString();
                float labelWidth = graphics.MeasureString(label, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207546591), 10f)).Width;
                // Right-aligned against the left margin and raised 10 pixels so the text sits
                // roughly centred on labelY.
                graphics.DrawString(label, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844478712), 10f), new SolidBrush(Color.Black), m_ObjectStub - labelWidth, labelY - 10);
                tick++;
            }
            for (int index = 0; index < tokenizerStub.Count; index++) {
                int x;
                int y;
                if (maxX - minX <= 0d) {
                    x = m_ObjectStub;
                } else {
                    // Maps minX to the left edge of the plot and maxX to width - cellWidth further
                    // right, so the last column still fits inside.
                    x = (int)(m_ObjectStub + (tokenizerStub[index].merchantPrototype - minX) * (width - cellWidth) / (maxX - minX));
                }
                if (maxY - minY <= 0d) {
                    y = globalStub + height;
                } else {
                    // y is the bottom edge of the cell; the fills below extend cellHeight upward
                    // from it.
                    y = (int)(globalStub + height - (tokenizerStub[index].clientPrototype - minY) * (height - cellHeight) / (maxY - minY));
                }
                Color color;
                if (maxValue - minValue > 0d) {
                    // Alpha scales linearly from 0 at minValue to 255 at maxValue; a value halfway
                    // between gives alpha 127, a half-transparent red.
                    color = Color.FromArgb((int)((tokenizerStub[index].m_ExpressionPrototype - minValue) * 255d / (maxValue - minValue)), 255, 0, 0);
                } else {
                    color = Color.FromArgb(255, 255, 0, 0);
                }
                // White goes down first so the translucent red blends toward white rather than the
                // black background. The extra pixel in each direction covers gaps left by integer
                // rounding.
                graphics.FillRectangle(new SolidBrush(Color.White), x, y - cellHeight, cellWidth + 1, cellHeight + 1);
                graphics.FillRectangle(new SolidBrush(color), x, y - cellHeight, cellWidth + 1, cellHeight + 1);
            }
            // Title joins the caller-set strings with the value range, rounded to 6 decimals.
            string title = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297081254) + factoryStub + mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267711135) + _DefinitionStub + mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094951645) + m_EventStub + mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471653852) + Math.Round(minValue, 6).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100124711) + Math.Round(maxValue, 6).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12484434) + _IndexerStub;
            graphics.DrawString(title, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49001501), 10f), new SolidBrush(Color.Black), m_ObjectStub + 10, 3f);
            // The new bitmap is assigned before the old one is disposed, so the picture box does
            // not hold a disposed image.
            Image previous = _BaseStub.Image;
            _BaseStub.Image = bitmap;
            if (previous != null) {
                previous.Dispose();
            }
        }

        /// <summary>
        /// SizeChanged can fire before the caller has assigned the list, hence the null check that
        /// Load does not make.
        /// </summary>
        private void AssetObserver(object sender, EventArgs e) {
            if (tokenizerStub != null) {
                StartObserver();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && m_TestsStub != null) {
                m_TestsStub.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a picture box docked to fill the form, with DPI scaling. Load is
        /// wired to the first draw and SizeChanged to redraws.
        /// </summary>
        private void AwakeObserver() {
            _BaseStub = new PictureBox();
            ((ISupportInitialize)_BaseStub).BeginInit();
            SuspendLayout();
            _BaseStub.Dock = DockStyle.Fill;
            _BaseStub.Location = new Point(0, 0);
            _BaseStub.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945810104);
            _BaseStub.Size = new Size(932, 484);
            _BaseStub.TabIndex = 1;
            _BaseStub.TabStop = false;
            AutoScaleDimensions = new SizeF(120f, 120f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new Size(932, 484);
            Controls.Add(_BaseStub);
            MinimizeBox = false;
            Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688684261);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692663831);
            Load += OrderObserver;
            SizeChanged += AssetObserver;
            ((ISupportInitialize)_BaseStub).EndInit();
            ResumeLayout(false);
        }
    }
}
