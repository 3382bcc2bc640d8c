/*
 * Groups two strings, three flags, an int and a System.Drawing.Color. The colour defaults to
 * Color.Empty, which is not the same as Color.Black.
 */
namespace mentor.Workers
{
    struct ConnectionContextWorker
    {
        internal string factoryAttribute;
        internal string m_RecordAttribute;
        internal bool _DefinitionAttribute;
        internal bool _ParameterAttribute;
        internal bool _EventAttribute;
        internal int _IndexerAttribute;
        internal System.Drawing.Color tokenizerAttribute;
    }
}
