/*
 * Holds ten string fields and nothing else. In a default instance every one is null rather than
 * empty, so code that reads them has to allow for null.
 */
namespace mentor.Strategies
{
     struct RepositoryMapperStrategy
    {
        internal string m_TagValue;
        internal string classValue;
        internal string m_ProcessorValue;
        internal string _ContainerValue;
        internal string _CodeValue;
        internal string _ErrorValue;
        internal string m_PrototypeValue;
        internal string m_ParserValue;
        internal string m_AlgoValue;
        internal string templateValue;
    }
}
