/*
 * A progress bar painted by hand. OnPaint fills the inside with BackColor, inset 1 pixel, and then
 * draws a ForeColor bar from (2, 2) whose width follows Value / Maximum.
 */
using System.Windows.Forms;
using System.Drawing;

namespace mentor.Wrappers
{
    class FactoryPropertyWrapper : ProgressBar
    {
        public FactoryPropertyWrapper()
        {
            // Without UserPaint the system draws the bar and this OnPaint override would not run.
            this.SetStyle(ControlStyles.UserPaint, true);
            // Modify the ControlStyles flags
            //http://msdn.microsoft.com/en-us/library/system.windows.forms.controlstyles.aspx
        }

        protected override void OnPaint(PaintEventArgs key)
        {           
            //Fill Background
            SolidBrush solidFillBrush = null;
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);
            key.Graphics.FillRectangle(new SolidBrush(this.BackColor), 1, 1, rectangle.Width - 2, rectangle.Height - 2);
            // 4 is removed from the height to leave a 2-pixel gap above and below the bar.
            rectangle.Height = rectangle.Height - 4;

            // The bar width is total width times Value / Maximum, less 4. For width 200, Value 50
            // and Maximum 100 that gives 96. Minimum is not part of the ratio.
            rectangle.Width = (int)(rectangle.Width * ((double)Value / (double)Maximum)) - 4;

            solidFillBrush = new SolidBrush(this.ForeColor);
            key.Graphics.FillRectangle(solidFillBrush, 2, 2, rectangle.Width, rectangle.Height);
        }
    }
}
