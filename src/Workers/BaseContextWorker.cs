/*
 * Groups a flag, an int, a DateTime and a double as a small value type.
 */
using System;

namespace mentor.Workers
{
    struct BaseContextWorker
    {
        internal bool m_GlobalParser;
        internal int m_ObjectParser;
        internal DateTime schemaParser;
        internal double _PolicyParser;
    }
}
