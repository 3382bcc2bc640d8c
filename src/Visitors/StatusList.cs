/*
 * A tab control that paints its whole surface itself using four colours. Each colour has a getter
 * and a setter, and every setter triggers a repaint. OnPaint first floods the control with the
 * background colour and then draws each tab header from GetTabRect. The selected tab is raised by
 * 2 pixels, filled, outlined on three sides, joined to a baseline with a gap beneath it, and
 * underlined across the full width by a 2-pixel band. Other tabs get a plain three-sided outline
 * with their text at the bottom.
 */
using System.Windows.Forms;
using System.Drawing;
namespace mentor.Visitors
{
    class StatusList : TabControl
    {

        /// <summary>
        /// Defaults for the background, the selected tab fill, the text and the outline, taken from
        /// known system colours.
        /// </summary>
        Color backgroundColor = Color.FromKnownColor(KnownColor.Control);
        Color selectedTabColor = Color.FromKnownColor(KnownColor.LightBlue);
        Color textColor = Color.FromKnownColor(KnownColor.ControlText);
        Color gridColor = Color.FromKnownColor(KnownColor.Gray);


        public StatusList()
        {
            // UserPaint hands all drawing to OnPaint. ResizeRedraw repaints the whole control on
            // every resize, and AllPaintingInWmPaint with OptimizedDoubleBuffer cuts flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles pushes the changed styles to the window so they take effect now.
            this.UpdateStyles();
        }


        /// <summary>
        /// DeleteWrapper/CalcWrapper read and write the background colour,
        /// LoginWrapper/PatchWrapper the selected tab colour, and ConnectWrapper/ResetWrapper the
        /// text colour. Each setter invalidates.
        /// </summary>
        public Color DeleteWrapper() { return backgroundColor; }
        public void CalcWrapper(Color ident) { backgroundColor = ident; this.Invalidate(); }


        public Color LoginWrapper() { return selectedTabColor; }
        public void PatchWrapper(Color value) { selectedTabColor = value; this.Invalidate(); }

        public Color ConnectWrapper() { return textColor; }
        public void ResetWrapper(Color task) { textColor = task; this.Invalidate(); }

        public Color GridColor
        {
            get
            {
                return gridColor;
            }
            set
            {
                gridColor = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs param)
        {
            SolidBrush selectedTabBrush = new SolidBrush(selectedTabColor);

            SolidBrush textBrush = new SolidBrush(textColor);

            Pen lightLine = new Pen(gridColor, 1);

            SolidBrush tabTransparentBrush = new SolidBrush(backgroundColor);

            // Filling the full client area first erases everything, because base painting is not
            // called.
            param.Graphics.FillRectangle(tabTransparentBrush, 0, 0, this.Width, this.Height);

            SolidBrush whitebrush = new SolidBrush(Color.White);
            for (int t = 0; t < this.TabCount; t++)
            {
                Rectangle stripRect = this.GetTabRect(t);

                if (SelectedIndex == t)
                {
                    StringFormat format = new StringFormat();
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Center;

                    // For a tab rect (50, 2, 60, 20) the selected fill covers (50, 0, 60, 22), 2
                    // pixels taller than the unselected tabs.
                    param.Graphics.FillRectangle(selectedTabBrush, stripRect.X, stripRect.Y - 2, stripRect.Width, stripRect.Height + 2);

                    param.Graphics.DrawLine(lightLine, stripRect.Left, stripRect.Top - 2, stripRect.Left, stripRect.Bottom - 1);

                    param.Graphics.DrawLine(lightLine, stripRect.Left, stripRect.Top - 2, stripRect.Right, stripRect.Top - 2);



                    param.Graphics.DrawLine(lightLine, stripRect.Right, stripRect.Top - 2, stripRect.Right, stripRect.Bottom - 1);
                    // The baseline at y = Bottom - 1 runs from x 0 to the tab's left and then from
                    // its right to the control's width. That leaves it open under the selected tab
                    // so the tab joins the page.
                    param.Graphics.DrawLine(lightLine, 0, stripRect.Bottom - 1, stripRect.Left, stripRect.Bottom - 1);



                    param.Graphics.DrawLine(lightLine, stripRect.Right, stripRect.Bottom - 1, this.Width, stripRect.Bottom - 1);



                    param.Graphics.DrawString(this.TabPages[t].Text, this.Font, textBrush, stripRect, format);

                    // A 2-pixel band of the selected colour across the full width just below the
                    // tabs. With the example above it fills (0, 22, width, 2).
                    param.Graphics.FillRectangle(selectedTabBrush, 0, stripRect.Bottom, this.Width, 2);
                }
                else
                {

                    StringFormat format = new StringFormat();
                    // Far line alignment puts unselected captions at the bottom of their rect,
                    // while the selected caption is centred.
                    format.LineAlignment = StringAlignment.Far;
                    format.Alignment = StringAlignment.Center;

                    param.Graphics.DrawLine(lightLine, stripRect.Left, stripRect.Top, stripRect.Left, stripRect.Bottom - 1);

                    param.Graphics.DrawLine(lightLine, stripRect.Left, stripRect.Top, stripRect.Right, stripRect.Top);

                    param.Graphics.DrawLine(lightLine, stripRect.Right, stripRect.Top, stripRect.Right, stripRect.Bottom - 1);

                    param.Graphics.DrawString(this.TabPages[t].Text, this.Font, textBrush, stripRect, format);

                }
            }
        }
    }
}
