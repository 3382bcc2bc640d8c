/*
 * Pairs two string fields as a small value type, and both default to null.
 */
namespace mentor.Resolver
{
    struct ProxyPrototype
    {
        internal string m_ComparatorPrototype;
        internal string _FieldPrototype;
    }
}
