/*
 * Declares a plain value type that holds one flag and one integer count.
 */
namespace mentor.Strategies
{
    struct StateMapperStrategy
    {
        internal bool customerList;
        internal int m_ExporterList;
    }
}
