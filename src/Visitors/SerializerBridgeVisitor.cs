/*
 * Holds three doubles and a List of doubles, and copies of the struct share the list.
 */
using System.Collections.Generic;

namespace mentor.Visitors
{
    struct SerializerBridgeVisitor
    {
        internal double merchantPrototype;
        internal double clientPrototype;
        internal List<double> statePrototype;
        internal double m_ExpressionPrototype;
    }
}
