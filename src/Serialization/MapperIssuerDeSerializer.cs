/*
 * Groups a flag, a DateTime, two floats and two ints. It has no reference fields, so every copy is
 * independent.
 */
using System;

namespace mentor.Serialization
{
    struct MapperIssuerDeSerializer
    {
        internal bool advisorWrapper;
        internal DateTime m_AccountWrapper;
        internal float m_ModelWrapper;
        internal float m_ServiceWrapper;
        internal int regWrapper;
        internal int _MapWrapper;
    }
}
