/*
 * Holds two ints, a string and a float as a small value type with no behaviour.
 */
namespace mentor.Serialization
{
    struct MappingIssuerDeSerializer
    {
        internal int m_SerializerValue;
        internal string m_ObserverValue;
        internal float _ParamValue;
        internal int _RuleValue;
    }
}
