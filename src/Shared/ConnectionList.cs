/*
 * A menu strip that focuses its parent on WM_MOUSEACTIVATE (0x21) before normal handling, so the
 * first click on the menu also activates the surrounding control.
 */
using System.Windows.Forms;

namespace mentor.Shared
{
    class ConnectionList : MenuStrip
    {
        protected override void WndProc(ref Message i)
        {
            if (this.Parent != null)
            {
                if (i.Msg == 0x21 && this.CanFocus && !this.Parent.Focused)
                {
                    this.Parent.Focus();
                }
            }
            base.WndProc(ref i);
        }

    }
}
