/*
 * Pairs a string with a List of ThreadPropertyWrapper values, which is null until created.
 */
using System.Collections.Generic;

namespace mentor.Strategies
{
    struct ErrorPrototype
    {
        internal string prototypePrototype;
        internal List<Wrappers.ThreadPropertyWrapper> m_ParserPrototype;
    }
}
