/*
 * Pairs an int with a DateTime as a small value type.
 */
using System;

namespace mentor.Wrappers
{
    struct PolicySerializer
    {
        internal int testsSerializer;
        internal DateTime m_BaseSerializer;
    }
}
