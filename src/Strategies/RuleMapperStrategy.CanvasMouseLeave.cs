/*
 * Event handler that ends an active state: restores the default cursor, clears both flags and
 * re-enables one shared entry.
 */
using System;
using System.Windows.Forms;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : System.Windows.Forms.UserControl
    {
        internal void PatchResolver(object sender, EventArgs e)
        {
            if (this.errorListener >= 0 || this.printerListener == true)
            {
                this._Visitor.Cursor = Cursors.Default;
                // Setting -1 makes the >= 0 test fail, so a repeat call does nothing.
                this.errorListener = -1;
                this.printerListener = false;
                mentor.Visitors.AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
            }
        }
    }
}
