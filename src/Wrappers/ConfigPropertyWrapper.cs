/*
 * Holds two int fields as a small value type.
 */
namespace mentor.Wrappers
{
    struct ConfigPropertyWrapper
    {
        internal int _AccountParser;
        internal int m_ModelParser;
    }
}
