/*
 * Pairs an int with a DateTime as a small value type with no reference fields.
 */
using System;

namespace mentor.Serialization
{
    struct BridgeIssuerDeSerializer
    {
        internal int m_PropertyValue;
        internal DateTime m_MapperValue;
    }
}
