/*
 * Carries three strings and a flag together as a small value type with no behaviour.
 */
namespace mentor.Serialization
{
    struct ListenerAttribute
    {
        internal string m_VisitorAttribute;
        internal string _InterpreterAttribute;
        internal string issuerAttribute;
        internal bool _ContextAttribute;
    }
}
