using System;
using System.Windows.Forms;

namespace mentor.Workers
{
    internal partial class CustomerContext : Form
    {
        internal void MoveMapping(string type, float period)
        {
        }

        internal void RunMapping()
        {
        }

        internal void InitMapping()
        {
        }
    }
}
