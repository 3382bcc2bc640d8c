/*
 * Pairs a DateTime with a List of ParamBridgeVisitor values, and copies of the struct share that
 * list.
 */
using System;
using System.Collections.Generic;

namespace mentor.Resolver
{
    struct ProxyInterpreter
    {
        internal DateTime m_ComparatorInterpreter;
        internal List<Visitors.ParamBridgeVisitor> m_FieldInterpreter;
    }
}
