/*
 * Pairs a DateTime with a float as a small value type.
 */
using System;

namespace mentor.Wrappers
{
    struct RolePropertyWrapper
    {
        internal DateTime containerPrototype;
        internal float m_CodePrototype;
    }
}
