using System;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Strategies
{
    internal class InfoMapperStrategy : Form
    {
        internal static bool m_BaseRule;
        internal static int strategyRule;
        internal static int m_ConnectionRule;
        internal static Color authenticationRule;

        private static InfoMapperStrategy m_Instance = null;

        internal static InfoMapperStrategy InstantiateRule()
        {
            if (m_Instance == null)
            {
                m_Instance = new InfoMapperStrategy();
                m_Instance.FormClosed += new FormClosedEventHandler(CloseRule);
            }
            return m_Instance;
        }

        private static void CloseRule(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }
    }
}
