/*
 * Groups fourteen fields of mixed primitive types, including two DateTime values and a float
 * array, as a mutable value type without methods.
 */
using System;

namespace mentor.Mappers
{
    struct FilterMappingMapper
    {
        internal string _PredicateIdentifier;
        internal bool _SystemIdentifier;
        internal DateTime m_WatcherIdentifier;
        internal int _RoleIdentifier;
        internal double _ThreadIdentifier;
        internal double m_PublisherIdentifier;
        internal DateTime configIdentifier;
        internal int _ValIdentifier;
        internal double m_StructIdentifier;
        internal double m_RefIdentifier;
        internal int m_ItemIdentifier;
        internal int utilsIdentifier;
        /// <summary>
        /// Arrays are reference types, so after this struct is assigned to another variable both
        /// point at the same float array. The field is null until set.
        /// </summary>
        internal float[] m_CreatorIdentifier;
        internal bool iteratorIdentifier;
    }
}
