/*
 * Holds one string, two doubles and a flag as a small value type with no behaviour.
 */
namespace mentor.Serialization
{
    struct ManagerIssuerDeSerializer
    {
        internal string serializerParser;
        internal double m_ObserverParser;
        internal double m_ParamParser;
        internal bool ruleParser;
    }
}
