/*
 * Holds thirteen fields as a mutable value type without methods: five strings, three floats, two
 * doubles, two flags and one DateTime.
 */
using System;

namespace mentor.Serialization
{
    struct ContextIssuerDeSerializer
    {
        internal string _StrategyProcessor;
        internal string m_ConnectionProcessor;
        internal string m_AuthenticationProcessor;
        internal bool _ExceptionProcessor;
        internal string m_ServerProcessor;
        internal float _FacadeProcessor;
        internal float _SpecificationProcessor;
        internal double _RequestProcessor;
        internal bool m_ParamsProcessor;
        internal float statusProcessor;
        internal double m_FilterProcessor;
        internal string m_AdapterProcessor;
        /// <summary>
        /// When unset, this field holds DateTime.MinValue.
        /// </summary>
        internal DateTime _WriterProcessor;
    }
}
