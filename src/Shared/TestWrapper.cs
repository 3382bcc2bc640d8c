/*
 * Groups two bytes, a string, a DateTime and a flag as a small value type.
 */
using System;

namespace mentor.Shared
{
    struct TestWrapper
    {
        internal byte _WriterWrapper;
        internal string _OrderWrapper;
        internal DateTime m_InterceptorWrapper;
        internal bool productWrapper;
        internal byte producerWrapper;
    }
}
