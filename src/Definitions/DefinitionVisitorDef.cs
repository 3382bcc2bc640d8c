/*
 * Bundles string, bool, DateTime, int, double and float-array fields into a plain value type with
 * no behaviour. A default instance has null references, zero numbers, false flags and
 * DateTime.MinValue dates.
 */
using System;

namespace mentor.Definitions
{
    struct DefinitionVisitorDef
    {
        internal string _RegIdentifier;
        internal bool _AttrIdentifier;
        internal DateTime processIdentifier;
        internal int m_MockIdentifier;
        internal double m_MessageIdentifier;
        internal double _ImporterIdentifier;
        internal DateTime _PageIdentifier;
        internal int callbackIdentifier;
        internal double helperIdentifier;
        internal double _ConfigurationIdentifier;
        internal DateTime m_RegistryIdentifier;
        internal int broadcasterIdentifier;
        internal double workerIdentifier;
        internal double proxyIdentifier;
        internal int comparatorIdentifier;
        internal int fieldIdentifier;
        /// <summary>
        /// The array is a reference, so copies of the struct share one array and a change to an
        /// element shows in both.
        /// </summary>
        internal float[] m_GetterIdentifier;
        internal bool queueIdentifier;
    }
}
