/*
 * Holds two int fields as a small value type with no references.
 */
namespace mentor.Resolver
{
    struct ProxyMapperResolver
    {
        internal int classTask;
        internal int processorTask;
    }
}
