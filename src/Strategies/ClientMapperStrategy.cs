/*
 * Pairs a string with an embedded ManagerListenerConsumer value.
 */
namespace mentor.Strategies
{
    struct ClientMapperStrategy
    {
        internal string _WorkerValue;
        internal Consumers.ManagerListenerConsumer _ProxyValue;
    }
}
