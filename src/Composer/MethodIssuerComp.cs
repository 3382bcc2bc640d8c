using System.Windows.Forms;
using mentor.Resolver;

namespace mentor.Composer
{
    internal class MethodIssuerComp : Form
    {
        private static MethodIssuerComp m_Instance;
        internal ConfigurationMapperResolver m_AccountSerializer;

        internal static MethodIssuerComp LoginParam()
        {
            if (m_Instance == null)
            {
                m_Instance = new MethodIssuerComp();
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }
    }
}
