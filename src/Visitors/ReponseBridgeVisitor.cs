/*
 * Like SpecificationList, but each item is drawn as a solid line whose thickness grows with its
 * index, and key presses are ignored.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Visitors
{

    class ReponseBridgeVisitor : InfoBridgeVisitor
    {
        protected override void OnDrawItem(DrawItemEventArgs item)
        {            
            item.DrawBackground();
            // The pen width is index plus one, so item 0 is 1 pixel thick and item 3 is 4 pixels
            // thick.
            item.Graphics.DrawLine(new Pen(this.ForeColor, (item.Index + 1)), 0, item.Bounds.Y + item.Bounds.Height / 2, item.Bounds.Width, item.Bounds.Y + item.Bounds.Height / 2);
            base.OnDrawItem(item);
        }

        protected override void OnKeyPress(KeyPressEventArgs last)
        {
            last.Handled = true;
        }
    }
}
