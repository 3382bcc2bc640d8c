/*
 * Holds four int fields with no behaviour. It contains no references, so copies are independent.
 */
namespace mentor.Resolver
{
    struct BroadcasterMapperResolver
    {
        internal int m_ManagerAttribute;
        internal int m_BridgeAttribute;
        internal int m_MappingAttribute;
        internal int m_PropertyAttribute;
    }
}
