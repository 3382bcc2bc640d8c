/*
 * Aggregates nine arrays, each of a different record type from across the program, into one value
 * type with no behaviour.
 */
namespace mentor.Shared
{
    struct BaseAttribute
    {
        /// <summary>
        /// Every field is an array reference that is null by default. Copying the struct shares all
        /// nine arrays rather than duplicating their elements.
        /// </summary>
        internal Definitions.IndexerVisitorDef[] _StrategyAttribute;
        internal Resolver.ProxyMapperResolver[] connectionAttribute;
        internal Definitions.EventVisitorDef[] m_AuthenticationAttribute;
        internal Wrappers.PrinterPropertyWrapper[] m_ExceptionAttribute;
        internal Adapter.WatcherManagerAdapter[] m_ServerAttribute;
        internal Configurations.ConsumerTask[] facadeAttribute;
        internal Strategies.DatabaseTask[] _SpecificationAttribute;
        internal Strategies.InterceptorValue[] _RequestAttribute;
        internal Configurations.ModelListenerConfig[] paramsAttribute;
    }
}
