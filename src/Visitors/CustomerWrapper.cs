/*
 * Groups two strings around an int as a small value type.
 */
namespace mentor.Visitors
{
    struct CustomerWrapper
    {
        internal string _ExporterWrapper;
        internal int m_CollectionWrapper;
        internal string m_InvocationWrapper;
    }
}
