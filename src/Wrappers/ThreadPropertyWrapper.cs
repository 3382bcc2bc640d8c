/*
 * Pairs a DateTime with a double as a small value type.
 */
using System;

namespace mentor.Wrappers
{
    struct ThreadPropertyWrapper
    {
        internal DateTime m_AlgoPrototype;
        internal double m_TemplatePrototype;
    }
}
