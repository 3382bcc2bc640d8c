/*
 * A tree view that turns on native double buffering once its window exists, and draws node text
 * itself with its own selection colours. Unfocused selection gets a lighter colour than focused
 * selection. A mouse press selects the node under the pointer. If the press lands inside the
 * node's label bounds it also flips the node's Checked state and raises the nodeToggled handlers.
 * Those handlers are added with ConcatWrapper and removed with PrintWrapper, using the same atomic
 * swap loop.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace  mentor.Serialization
{
    class StubIssuerDeSerializer : TreeView
    {
        /// <summary>
        /// Null until a handler is added. WriteList skips the call when it is null.
        /// </summary>
        EventHandler<TreeNode> nodeToggled;


        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        protected override void OnHandleCreated(EventArgs info)
        {
            base.OnHandleCreated(info);
            // Sent from OnHandleCreated because the message needs a live window handle. A
            // recreated handle gets the style again through the same override.
            _ = SendMessage(this.Handle, 4396, (IntPtr)4, (IntPtr)4);
        }
        //TVM_SETEXTENDEDSTYLE
        //TVS_EX_DOUBLEBUFFER 
        //http://msdn.microsoft.com/en-us/library/bb761106(VS.85).aspx


        public StubIssuerDeSerializer()
        {
            // OwnerDrawText leaves lines, glyphs and check boxes to the system and calls
            // OnDrawNode only for the label area.
            base.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }


        protected override void OnDrawNode(DrawTreeNodeEventArgs asset)
        {
            bool itemSelected = asset.Node.IsSelected;
            bool focused = Focused;

            Color foreColor;
            Color backColor;

            if (itemSelected && focused)
            {

                foreColor = Color.White;      // white text
                backColor = Color.FromArgb(0, 120, 215); // Windows blue
            }
            else if (itemSelected && !focused)
            {
                foreColor = Color.Black;
                backColor = Color.FromArgb(173, 216, 230); // light blue
            }
            else
            {
                // Unselected nodes use their own colours. An unset node BackColor is Color.Empty,
                // whose alpha is 0, so the fill then leaves the area unchanged.
                foreColor = asset.Node.ForeColor;
                backColor = asset.Node.BackColor;
            }

            using (var brush = new SolidBrush(backColor))
            {
                asset.Graphics.FillRectangle(brush, asset.Node.Bounds);
            }

            // TextRenderer draws with GDI and centres the text vertically in the node bounds. It
            // uses the tree's Font, so a node's NodeFont is not applied here.
            TextRenderer.DrawText(
                asset.Graphics,
                asset.Node.Text,
                asset.Node.TreeView.Font,
                asset.Node.Bounds,
                foreColor,
                TextFormatFlags.VerticalCenter
            );
        }






        protected override void OnMouseDown(MouseEventArgs param)
        {
            TreeNode node = this.GetNodeAt(param.X, param.Y);

            if (node != null)
            {
                // Any press on a node selects it. The checkbox flips only when the point is also
                // inside the node's label bounds.
                this.SelectedNode = node;
                // base.OnMouseDown is never called from this override, so the control's MouseDown
                // event is not raised for its subscribers.
                if (node.Bounds.Contains(param.X, param.Y))
                {
                    // manually toggle checkbox when clicked
                    node.Checked = !node.Checked;

                    // fire your custom event
                    WriteList(node);
                }
            }
        }




        public void ConcatWrapper(EventHandler<TreeNode> reference)
        {
            EventHandler<TreeNode> v = nodeToggled;
            EventHandler<TreeNode> prev;
            do
            {
                prev = v;
                var newV = (EventHandler<TreeNode>)Delegate.Combine(prev, reference);
                // Same compare-and-swap pattern as PrintWrapper. The store succeeds only if the
                // field is unchanged since it was read, and otherwise the loop retries with the
                // newer chain.
                v = System.Threading.Interlocked.CompareExchange(ref nodeToggled, newV, prev);
            } while (!ReferenceEquals(v, prev));
        }

        public void PrintWrapper(EventHandler<TreeNode> last)
        {
            EventHandler<TreeNode> v = nodeToggled;
            EventHandler<TreeNode> prev;
            do
            {
                prev = v;
                var newV = (EventHandler<TreeNode>)Delegate.Remove(prev, last);
                v = System.Threading.Interlocked.CompareExchange(ref nodeToggled, newV, prev);
            } while (!ReferenceEquals(v, prev));
        }

        /// <summary>
        /// Virtual so a subclass can react to toggles itself. The tree is passed as sender and the
        /// toggled node as the event data.
        /// </summary>
        protected virtual void WriteList(TreeNode def)
        {
            nodeToggled?.Invoke(this, def);
        }
    }
}
