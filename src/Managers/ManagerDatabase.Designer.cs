namespace mentor.Managers
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using mentor.Adapter;
    using mentor.Definitions;

    internal partial class ManagerDatabase
    {
        private void InitializeComponent()
        {
            this.m_RuleComposer = new Container();
        }
    }
}
