/*
 * A tool strip that gives its host focus when clicked, and clips its painting to leave a 2-pixel
 * border. On WM_MOUSEACTIVATE (0x21) it focuses the grandparent and then the parent before normal
 * processing, so a click on the strip also activates the surrounding control.
 */
using System.Windows.Forms;
using System.Drawing;

namespace mentor.Pools
{
    class TaskInterpreterPool : ToolStrip
    {

        public TaskInterpreterPool()
            : base()
        {

        }

        protected override void WndProc(ref Message instance)
        {
            if (this.Parent != null)
            {
                if (instance.Msg == 0x21 && this.CanFocus && !this.Parent.Focused)
                {
                    // The grandparent is focused first and the parent second, so the parent ends
                    // up holding focus.
                    if (this.Parent.Parent != null)
                        this.Parent.Parent.Focus();
                    this.Parent.Focus();
                }
            }
            base.WndProc(ref instance);
        }

        protected override void OnPaint(PaintEventArgs instance)
        {
            // For a 100 by 25 strip the clip is (2, 2, 96, 21), so base painting never touches the
            // outer 2 pixels.
            Rectangle rectangle = new Rectangle(2, 2, this.Width - 4, this.Height - 4);
            instance.Graphics.SetClip(rectangle);
            base.OnPaint(instance);
        }

    }
}
