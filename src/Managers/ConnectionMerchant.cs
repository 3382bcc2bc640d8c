/*
 * Modal settings dialog with a fixed single border and no minimise or maximise boxes, centred on
 * its parent. AwakeState hands out one shared instance. It creates the dialog on first use and
 * hooks FormClosed to empty the slot, so the next call builds a fresh dialog.
 */
using System.Windows.Forms;

namespace mentor.Managers
{
    /// <summary>
    /// Modal dialog of the settings menus of both main windows (ManagerDatabase.StopComposer,
    /// TemplateInterpreterPool.RevertMapper). Its callers show nothing of its content.
    /// </summary>
    internal class ConnectionMerchant : Form
    {
        private static ConnectionMerchant defaultInstance;

        internal ConnectionMerchant()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // An instance made with new while the slot is empty claims it. AwakeState's own
            // instance is stored here first and again at its assignment.
            if (defaultInstance == null)
                defaultInstance = this;
        }

        internal static ConnectionMerchant AwakeState()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new ConnectionMerchant();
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
