/*
 * Holds fourteen fields of mixed primitive types, including two DateTime values and a float array,
 * as a mutable value type without methods.
 */
using System;

namespace mentor.Mappers
{
    struct StatusMappingMapper
    {
        internal string _PrototypeIdentifier;
        internal bool _ParserIdentifier;
        /// <summary>
        /// DateTime is a struct, so an unset value is DateTime.MinValue and can never be null.
        /// </summary>
        internal DateTime algoIdentifier;
        internal int templateIdentifier;
        internal double m_AttributeIdentifier;
        internal double _IdentifierIdentifier;
        internal DateTime m_DicIdentifier;
        internal int m_ValueIdentifier;
        internal double wrapperIdentifier;
        internal double taskIdentifier;
        internal int _ConsumerIdentifier;
        internal int rulesIdentifier;
        /// <summary>
        /// Null until set, and shared by every copy of the struct.
        /// </summary>
        internal float[] _CandidateIdentifier;
        internal bool m_SetterIdentifier;
    }
}
