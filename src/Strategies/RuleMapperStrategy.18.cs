using System;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : UserControl
    {
        internal void SetupResolver()
        {
        }

        private void PopVisitor(object sender, EventArgs e)
        {
        }

        private void CustomizeVisitor(object sender, EventArgs e)
        {
        }

        private void ViewVisitor(object sender, EventArgs e)
        {
        }

        private void NewVisitor(object sender, EventArgs e)
        {
        }

        private void CancelVisitor(object sender, EventArgs e)
        {
        }
    }
}
