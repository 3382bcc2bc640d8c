/*
 * Pairs a string with an array of struProductTradeDate values, which is null until assigned.
 */
namespace mentor.Resolver
{
    struct RegistryMapperResolver
    {
        internal string definitionTemplate;
        internal struProductTradeDate[] m_ParameterTemplate;
    }
}
