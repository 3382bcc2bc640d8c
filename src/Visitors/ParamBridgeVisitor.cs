/*
 * Groups two strings, a float, an int and an embedded RefPropertyWrapper value, which is held by
 * value, into one value type.
 */
namespace mentor.Visitors
{
    struct ParamBridgeVisitor
    {
        internal string m_InterpreterIdentifier;
        internal float issuerIdentifier;
        internal string contextIdentifier;
        internal int _ManagerIdentifier;
        internal Wrappers.RefPropertyWrapper m_BridgeIdentifier;
    }
}
