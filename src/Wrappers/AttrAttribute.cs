/*
 * Groups eighteen fields into a mutable value type with no methods: four strings, a DateTime, nine
 * floats, an int and three flags.
 */
using System;

namespace mentor.Wrappers
{
    struct AttrAttribute
    {
        internal string m_ProcessAttribute;
        internal string mockAttribute;
        internal string _MessageAttribute;
        internal string _ImporterAttribute;
        internal DateTime pageAttribute;
        /// <summary>
        /// The float fields default to zero and keep about seven significant digits.
        /// </summary>
        internal float m_CallbackAttribute;
        internal float helperAttribute;
        internal float configurationAttribute;
        internal float registryAttribute;
        internal float m_BroadcasterAttribute;
        internal float _WorkerAttribute;
        internal int m_ProxyAttribute;
        internal bool _ComparatorAttribute;
        internal bool m_FieldAttribute;
        internal float m_GetterAttribute;
        internal float _QueueAttribute;
        internal bool _PoolAttribute;
        internal float _SingletonAttribute;
    }
}
