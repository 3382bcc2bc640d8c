/*
 * Holds one string and five double fields as a plain value type, and the doubles start at zero.
 */
namespace mentor.Managers
{
    struct MockBridgeManager
    {
        internal string m_ConfigError;
        internal double m_ValError;
        internal double _StructError;
        internal double refError;
        internal double itemError;
        internal double utilsError;
    }
}
