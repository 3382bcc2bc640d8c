/*
 * Pairs a string with a List of struTickData, which copies of the struct share.
 */
using System.Collections.Generic;

namespace mentor.Strategies
{
    struct StatusWrapper
    {
        internal string _FilterWrapper;
        internal List<struTickData> m_AdapterWrapper;
    }
}
