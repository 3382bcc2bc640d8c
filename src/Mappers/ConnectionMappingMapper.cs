/*
 * Keeps one shared instance of an empty, fixed-size modal dialog. FillState returns that instance,
 * building one on first use and hooking FormClosed so the next call builds a fresh form. The
 * constructor also registers the first instance built directly, but without the close hook.
 */
using System.Windows.Forms;

namespace mentor.Mappers
{
    /// <summary>
    /// Modal dialog of the main window (ManagerDatabase.ConcatMerchant). Its caller shows nothing
    /// of its content.
    /// </summary>
    internal class ConnectionMappingMapper : Form
    {
        private static ConnectionMappingMapper defaultInstance;

        internal ConnectionMappingMapper()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Only the first instance becomes the shared one; later direct constructions leave it
            // unchanged.
            if (defaultInstance == null)
                defaultInstance = this;
        }

        internal static ConnectionMappingMapper FillState()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new ConnectionMappingMapper();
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
