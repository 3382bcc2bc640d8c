/*
 * Holds eight numeric fields as a plain value type, in the order two ints, two doubles, two ints,
 * two doubles. It contains no references, so each copy is fully independent.
 */
namespace mentor.Mappers
{
    struct AdapterMappingMapper
    {
        internal int _ListenerValue;
        internal int _VisitorValue;
        internal double m_InterpreterValue;
        internal double _IssuerValue;
        internal int _ContextValue;
        internal int m_ManagerValue;
        internal double m_BridgeValue;
        internal double _MappingValue;
    }
}
