/*
 * Pairs two DateTime values with a string array that copies of the struct share.
 */
using System;

namespace mentor.Wrappers
{
    struct DecoratorPropertyWrapper
    {
        internal DateTime _BaseWrapper;
        internal DateTime _StrategyWrapper;
        internal string[] m_ConnectionWrapper;
    }
}
