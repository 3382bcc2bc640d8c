/*
 * A combo box that draws its own border and drop-down button over the system rendering. After the
 * base handles WM_PAINT (15) or WM_ERASEBKGND (20), it paints a 1-pixel gray frame, a square
 * button area at the right edge, and a three-point arrow. The button fill and arrow colour switch
 * between dark and light through RestartValue.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Visitors
{
    class InfoBridgeVisitor : ComboBox
    {
        bool darkMode = false;

        public void RestartValue(byte sizevalue)
        {
            // Any nonzero byte turns dark mode on, and only 0 turns it off.
            if (sizevalue == 0)
                darkMode = false;
            else
                darkMode = true;
            // Refresh repaints right away, so the new colours appear without waiting for another
            // paint message.
            this.Refresh();
        }



        protected override void WndProc(ref Message info)
        {
            // The base runs first so the custom drawing lands on top of what the system just
            // painted.
            base.WndProc(ref info);

            if (info.Msg == 20 || info.Msg == 15)
            {
                using (Graphics graphics = Graphics.FromHwnd(this.Handle))
                {
                    graphics.DrawRectangle(new Pen(System.Drawing.Color.Gray, 1), this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);

                    // The button square is as wide as the client height. For a 120 by 21 client it
                    // fills (100, 1) with size 19 by 19.
                    graphics.FillRectangle(new SolidBrush(darkMode ? System.Drawing.Color.FromArgb(32, 32, 32) : System.Drawing.Color.WhiteSmoke), this.ClientRectangle.X + ClientRectangle.Width - ClientRectangle.Height + 1
                    , this.ClientRectangle.Y + 1, this.ClientRectangle.Height - 2, this.ClientRectangle.Height - 2);

                    // For a 120 by 21 client the arrow points are (105, 8), (110, 12) and (114,
                    // 8), which gives a downward chevron.
                    System.Drawing.Point[] points =  { 
                                        new Point(this.ClientRectangle.X + this.ClientRectangle.Width - this.ClientRectangle.Height + 6, this.ClientRectangle.Y + 6 + 2),
                                        new Point(this.ClientRectangle.X + this.ClientRectangle.Width - (this.ClientRectangle.Height / 2), this.ClientRectangle.Y + this.ClientRectangle.Height / 2 + 2),
                                        new Point(this.ClientRectangle.X + this.ClientRectangle.Width - 6, this.ClientRectangle.Y + 6 + 2), };

                    graphics.DrawLines(new Pen(darkMode ? System.Drawing.Color.LightBlue : System.Drawing.Color.Blue, 1), points);

                }
            }

        }
    }
}
