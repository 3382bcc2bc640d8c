/*
 * Holds four int fields with no reference members.
 */
namespace mentor.Wrappers
{
    struct InitializerPropertyWrapper
    {
        internal int _MapperTask;
        internal int descriptorTask;
        internal int stubTask;
        internal int m_SerializerTask;
    }
}
