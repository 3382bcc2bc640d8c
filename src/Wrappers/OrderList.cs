/*
 * A panel that shows a two-line border while it is selected or hovered. The outer line uses
 * ForeColor, and the inner line uses ForeColor with each channel halved. Otherwise both lines are
 * redrawn in BackColor to erase the border. Mouse enter and leave set and clear the hover state. A
 * click also clears it, so after a click the border stays only if the panel is selected.
 * PushWrapper sets selection and CompareWrapper reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Wrappers
{
    class OrderList : Panel
    {
        private bool isSelected;

        bool isHovered = false;

        public bool CompareWrapper() { return isSelected; }
        public void PushWrapper(bool dospec) { isSelected = dospec; this.Invalidate(); }



        protected override void OnPaint(PaintEventArgs task)
        {
            base.OnPaint(task);
            Pen borderPen;
            // The condition reduces to selected or hovered.
            if (isSelected || (!isSelected && isHovered))
            {
                borderPen = new Pen(this.ForeColor);
                task.Graphics.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
                // Halving each channel darkens the inner line. For example, ForeColor (200, 100,
                // 50) gives (100, 50, 25).
                borderPen = new Pen(Color.FromArgb(this.ForeColor.R / 2, this.ForeColor.G / 2, this.ForeColor.B / 2));
                task.Graphics.DrawRectangle(borderPen, 1, 1, this.Width - 3, this.Height - 3);
            }
            else
            {
                // Drawing both rectangles in BackColor covers a border left from an earlier
                // selected or hovered paint.
                borderPen = new Pen(this.BackColor);
                task.Graphics.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
                task.Graphics.DrawRectangle(borderPen, 1, 1, this.Width - 3, this.Height - 3);
            }
            borderPen.Dispose();
        }

        protected override void OnMouseEnter(EventArgs i)
        {
            base.OnMouseEnter(i);
            isHovered = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs init)
        {
            base.OnMouseLeave(init);
            isHovered = false;
            this.Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs info)
        {
            base.OnMouseClick(info);
            // Clearing the hover on click means an unselected panel drops its border as soon as it
            // is clicked, until the mouse leaves and re-enters.
            isHovered = false;
            this.Invalidate();
        }
    }
}
