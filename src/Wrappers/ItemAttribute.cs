/*
 * Groups two ints, two DateTime values and a string as a small value type.
 */
using System;

namespace mentor.Wrappers
{
    struct ItemAttribute
    {
        internal int m_UtilsAttribute;
        internal DateTime _CreatorAttribute;
        internal DateTime m_IteratorAttribute;
        internal int m_TokenAttribute;
        internal string m_DecoratorAttribute;
    }
}
