/*
 * Holds fifty-six independent boolean flags in one mutable value type. It has no methods,
 * constructors or validation, so any meaning comes from the code that reads and writes the flags.
 * A default instance has every flag false. Because it is a struct, assigning it or passing it by
 * value copies all the flags, so a change made to the copy is not seen in the original.
 */
namespace mentor.Consumers
{
    /// <summary>
    /// Declared without an access modifier, so the struct is internal to its assembly. With only
    /// bool fields it has no reference-type members, so two copies never share state.
    /// </summary>
    struct VisitorListenerConsumer
    {
        /// <summary>
        /// Each field is internal and writable, so any code in the assembly may set the flags in
        /// any combination. Nothing here ties one flag to another.
        /// </summary>
        internal bool objectTemplate;
        internal bool schemaTemplate;
        internal bool _PolicyTemplate;
        internal bool testsTemplate;
        internal bool _BaseTemplate;
        internal bool _StrategyTemplate;
        internal bool _ConnectionTemplate;
        internal bool m_AuthenticationTemplate;
        internal bool _ExceptionTemplate;
        internal bool serverTemplate;
        internal bool facadeTemplate;
        internal bool _SpecificationTemplate;
        internal bool _RequestTemplate;
        internal bool paramsTemplate;
        internal bool _StatusTemplate;
        internal bool filterTemplate;
        internal bool _AdapterTemplate;
        internal bool _WriterTemplate;
        internal bool _InterceptorTemplate;
        internal bool m_ProductTemplate;
        internal bool _ProducerTemplate;
        internal bool m_CustomerTemplate;
        internal bool _ExporterTemplate;
        internal bool _CollectionTemplate;
        internal bool _InvocationTemplate;
        internal bool m_DispatcherTemplate;
        internal bool readerTemplate;
        internal bool _InstanceTemplate;
        internal bool methodTemplate;
        internal bool _AdvisorTemplate;
        internal bool m_AccountTemplate;
        internal bool modelTemplate;
        internal bool _ServiceTemplate;
        internal bool m_RegTemplate;
        internal bool m_AttrTemplate;
        internal bool _ProcessTemplate;
        internal bool mockTemplate;
        internal bool messageTemplate;
        internal bool _ImporterTemplate;
        internal bool pageTemplate;
        internal bool _CallbackTemplate;
        internal bool _HelperTemplate;
        internal bool m_ConfigurationTemplate;
        internal bool registryTemplate;
        internal bool _BroadcasterTemplate;
        internal bool workerTemplate;
        internal bool proxyTemplate;
        internal bool m_ComparatorTemplate;
        internal bool fieldTemplate;
        internal bool _GetterTemplate;
        internal bool queueTemplate;
        internal bool poolTemplate;
        internal bool singletonTemplate;
        internal bool _AnnotationTemplate;
        internal bool m_ProcTemplate;
        internal bool _ResolverAttribute;
    }
}
