/*
 * An empty form kept as one shared instance. UpdateSerializer creates it on the first request and
 * clears the static reference when it closes, so the next request builds a new one.
 */
using System.Windows.Forms;

namespace mentor.Pools
{
    internal class MapperDescriptor : Form
    {
        private static MapperDescriptor m_Instance;

        internal MapperDescriptor()
        {
            if (m_Instance == null)
            {
                m_Instance = this;
            }
        }

        internal static MapperDescriptor UpdateSerializer()
        {
            if (m_Instance == null)
            {
                m_Instance = new MapperDescriptor();
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }
    }
}
