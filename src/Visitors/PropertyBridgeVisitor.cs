using System.Windows.Forms;

namespace mentor.Visitors
{
    /// <summary>
    /// Modal dialog of the main window (ManagerDatabase.PopComposer) and of the drawing palette's
    /// menu (ObjectContextWorker.PopState). Its callers show nothing of its content.
    /// </summary>
    internal class PropertyBridgeVisitor : Form
    {
        private static PropertyBridgeVisitor defaultInstance;

        internal PropertyBridgeVisitor()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            if (defaultInstance == null)
                defaultInstance = this;
        }

        internal static PropertyBridgeVisitor DestroyState()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new PropertyBridgeVisitor();
                defaultInstance.FormClosed += OnDefaultInstanceClosed;
            }
            return defaultInstance;
        }

        private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }
    }
}
