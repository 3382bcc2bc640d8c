/*
 * Holds a DateTime and two doubles as a small value type.
 */
using System;

namespace mentor.Workers
{
    struct TestsContextWorker
    {
        internal DateTime tagPrototype;
        internal double _ClassPrototype;
        internal double m_ProcessorPrototype;
    }
}
