using System.Drawing;
using System.Windows.Forms;

namespace mentor.Pools
{
    internal class IdentifierInterpreterPool : Form
    {
        private static IdentifierInterpreterPool m_Instance;

        internal static string m_EventMerchant;
        internal static Font indexerMerchant;
        internal static Color m_TokenizerMerchant;
        internal static bool _GlobalMerchant;
        internal static Color objectMerchant;
        internal static bool schemaMerchant;

        internal TextBox m_ItemMerchant;
        internal int baseMerchant;
        internal int strategyMerchant;

        internal IdentifierInterpreterPool()
        {
            m_ItemMerchant = new TextBox();
        }

        internal static IdentifierInterpreterPool CreateState()
        {
            if (m_Instance == null)
            {
                m_Instance = new IdentifierInterpreterPool();
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }
    }
}
