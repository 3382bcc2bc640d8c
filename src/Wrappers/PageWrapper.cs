/*
 * Groups a string, two flags, two embedded BroadcasterMapperResolver values and an array of
 * ExpressionAttribute.
 */
namespace mentor.Wrappers
{
    struct PageWrapper
    {
        internal string _CallbackWrapper;
        /// <summary>
        /// Embedded by value, so each of the two resolver fields holds its own independent set of
        /// four ints.
        /// </summary>
        internal Resolver.BroadcasterMapperResolver _HelperWrapper;
        internal bool m_ConfigurationWrapper;
        internal Resolver.BroadcasterMapperResolver registryWrapper;
        internal bool broadcasterWrapper;
        internal Consumers.ExpressionAttribute[] _WorkerWrapper;
    }
}
