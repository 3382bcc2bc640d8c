/*
 * Pairs a string with a List of struTickData, and copies of the struct share that list.
 */
using System.Collections.Generic;

namespace mentor.Pools
{
    struct SpecificationWrapper
    {
        internal string m_RequestWrapper;
        internal List<struTickData> m_ParamsWrapper;
    }
}
