using System;
using System.Windows.Forms;

namespace mentor.Definitions
{
    /// <summary>
    /// Dialog opened from the two chart-image menus of the test report. Its contents are not
    /// named anywhere in the program; only the accessor is.
    /// </summary>
    internal class PrinterVisitorDef : Form
    {
        private static PrinterVisitorDef m_ListInfo;

        internal PrinterVisitorDef()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterVisitorDef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Returns the shared dialog and creates it on first use. Closing it clears the field, so
        /// the next call builds a fresh form.
        /// </summary>
        internal static PrinterVisitorDef ValidateInfo()
        {
            if (m_ListInfo == null)
            {
                m_ListInfo = new PrinterVisitorDef();
                m_ListInfo.FormClosed += new FormClosedEventHandler(StopInfo);
            }
            return m_ListInfo;
        }

        private static void StopInfo(object sender, FormClosedEventArgs e)
        {
            m_ListInfo = null;
        }
    }
}
