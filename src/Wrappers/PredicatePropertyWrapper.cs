using System.Windows.Forms;

namespace mentor.Wrappers
{
    internal class PredicatePropertyWrapper : Form
    {
        private static PredicatePropertyWrapper m_Instance;

        internal static PredicatePropertyWrapper InstantiateProperty()
        {
            if (m_Instance == null)
            {
                m_Instance = new PredicatePropertyWrapper();
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }

        internal void ResetProperty()
        {
        }

        internal void ConnectProperty()
        {
        }
    }
}
