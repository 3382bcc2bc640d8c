/*
 * Holds three strings, four flags, a double and an int as a plain value type. In a default
 * instance the strings are null, not empty.
 */
namespace mentor.Definitions
{
    struct IndexerVisitorDef
    {
        internal string watcherTask;
        internal string roleTask;
        internal bool _ThreadTask;
        internal bool m_PublisherTask;
        internal bool configTask;
        internal bool _ValTask;
        internal double _StructTask;
        internal string refTask;
        internal int _ItemTask;
    }
}
