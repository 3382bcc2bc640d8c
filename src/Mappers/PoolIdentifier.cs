/*
 * Bundles eighteen fields of mixed types, including three DateTime values and a float array, into
 * a mutable value type with no methods. Every numeric field starts at zero and every DateTime at
 * DateTime.MinValue.
 */
using System;

namespace mentor.Mappers
{
    struct PoolIdentifier
    {
        internal string singletonIdentifier;
        internal bool annotationIdentifier;
        internal DateTime _ProcIdentifier;
        internal int m_ResolverDic;
        internal double _ListenerDic;
        internal double visitorDic;
        internal DateTime _InterpreterDic;
        internal int issuerDic;
        internal double contextDic;
        internal double managerDic;
        internal DateTime _BridgeDic;
        internal int mappingDic;
        internal double m_PropertyDic;
        internal double _MapperDic;
        internal int _DescriptorDic;
        internal int _StubDic;
        /// <summary>
        /// This is a reference field, so struct copies share the array. It is null until assigned.
        /// </summary>
        internal float[] m_SerializerDic;
        internal bool _ObserverDic;
    }
}
