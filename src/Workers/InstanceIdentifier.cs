/*
 * Holds two ints, a DateTime and two doubles. It has no reference fields, so copies are
 * independent.
 */
using System;

namespace mentor.Workers
{
    struct InstanceIdentifier
    {
        internal int m_MethodIdentifier;
        internal DateTime advisorIdentifier;
        internal int m_AccountIdentifier;
        internal double modelIdentifier;
        internal double _ServiceIdentifier;
    }
}
