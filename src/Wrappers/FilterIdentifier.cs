/*
 * Groups a string, two flags, two ints, a float array and a List of SetterManagerAdapter items
 * into one value type, and copies share the array and the list.
 */
using System.Collections.Generic;

namespace mentor.Wrappers
{
    struct FilterIdentifier
    {
        internal string m_AdapterIdentifier;
        internal bool _WriterIdentifier;
        internal List<Adapter.SetterManagerAdapter> interceptorIdentifier;
        internal int productIdentifier;
        internal int m_ProducerIdentifier;
        internal float[] customerIdentifier;
        internal bool m_ExporterIdentifier;
    }
}
