/*
 * A combo box whose items are drawn as 2-pixel horizontal lines in the fore colour. Each line's
 * dash pattern comes from ProcessParser.StartIdentifier for that item's index. Key presses are
 * swallowed, so the choice can only be made with the mouse.
 */
using System.Drawing;
using System.Windows.Forms;

using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Pools
{
    class SpecificationList : InfoBridgeVisitor
    {
        protected override void OnDrawItem(DrawItemEventArgs i)
        {
            i.DrawBackground();
            System.Drawing.Pen pen = new System.Drawing.Pen(this.ForeColor, 2);
            float[] dashValue = ProcessParser.StartIdentifier(i.Index);
            // A null pattern leaves the pen solid, so an index with no pattern draws a plain line.
            if (dashValue != null)
                pen.DashPattern = dashValue;
            // The line spans the full item width at its vertical middle.
            i.Graphics.DrawLine(pen, 0, i.Bounds.Y + i.Bounds.Height / 2, i.Bounds.Width, i.Bounds.Y + i.Bounds.Height / 2);
            base.OnDrawItem(i);
        }

        protected override void OnKeyPress(KeyPressEventArgs spec)
        {
            spec.Handled = true;
        }
    }
}
