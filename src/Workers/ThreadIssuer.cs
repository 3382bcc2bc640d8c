using System;
using System.Windows.Forms;

namespace mentor.Workers
{
    internal class ThreadIssuer : Form
    {
        private static ThreadIssuer m_Instance = null;

        internal static ThreadIssuer QueryManager()
        {
            if (m_Instance == null)
            {
                m_Instance = new ThreadIssuer();
                m_Instance.FormClosed += new FormClosedEventHandler(CloseManager);
            }
            return m_Instance;
        }

        private static void CloseManager(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }

        internal void LogoutManager()
        {
        }

        internal void MoveManager()
        {
        }

        internal void InitManager(int contractIndex)
        {
        }

        internal void DefineManager(int contractIndex)
        {
        }

        internal void RunManager()
        {
        }
    }
}
