/*
 * Gives out one shared instance of a fixed-size dialog that opens centred on its parent, with no
 * minimise or maximise box and no taskbar entry; AssetContext builds it on first use and forgets
 * it when it closes.
 */
using System.Windows.Forms;

namespace mentor.Adapter
{
    /// <summary>
    /// Modal dialog of the system menus of both main windows (ManagerDatabase.SetComposer,
    /// TemplateInterpreterPool.FindMapper). Its callers show nothing of its content.
    /// </summary>
    internal class WrapperManagerAdapter : Form
    {
        private static WrapperManagerAdapter defaultInstance;

        internal WrapperManagerAdapter()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The first dialog built becomes the shared one, even when it is not made through
            // AssetContext.
            if (defaultInstance == null)
                defaultInstance = this;
        }

        internal static WrapperManagerAdapter AssetContext()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new WrapperManagerAdapter();
                defaultInstance.FormClosed += OnDefaultInstanceClosed;
            }
            return defaultInstance;
        }

        /// <summary>
        /// Runs when the shared dialog closes, so the next AssetContext call builds a new one.
        /// </summary>
        private static void OnDefaultInstanceClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }
    }
}
