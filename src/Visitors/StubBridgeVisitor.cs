/*
 * Groups fifteen fields in one value type without methods: three strings, an array of
 * MapIssuerComp, two DateTime values, a List of struOptimizeFinish and assorted numbers.
 */
using System;
using System.Collections.Generic;

namespace mentor.Visitors
{
    struct StubBridgeVisitor
    {
        internal string m_TokenError;
        internal string m_DecoratorError;
        internal string initializerError;
        internal Composer.MapIssuerComp[] m_PrinterError;
        internal DateTime factoryError;
        internal DateTime _RecordError;
        /// <summary>
        /// Null until created, and shared with any copy of the struct.
        /// </summary>
        internal List<struOptimizeFinish> definitionError;
        internal float m_ParameterError;
        internal double eventError;
        internal byte _IndexerError;
        internal int tokenizerError;
        internal int _GlobalError;
        internal int objectError;
        internal float m_SchemaError;
        internal float m_PolicyError;
    }
}
