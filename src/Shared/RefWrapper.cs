/*
 * Holds two strings, six floats and a List of struTickData as a plain value type. Copies of it
 * share the list, which is null until created.
 */
using System.Collections.Generic;

namespace mentor.Shared
{
    struct RefWrapper
    {
        internal string _ItemWrapper;
        internal string _UtilsWrapper;
        internal float creatorWrapper;
        internal float iteratorWrapper;
        internal float tokenWrapper;
        internal float m_DecoratorWrapper;
        internal float initializerWrapper;
        internal float printerWrapper;
        internal List<struTickData> _FactoryWrapper;
    }
}
