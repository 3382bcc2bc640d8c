/*
 * Groups a DateTime, a flag and an array of BridgeListenerConsumer values.
 */
using System;

namespace mentor.Wrappers
{
    struct TokenPropertyWrapper
    {
        internal DateTime m_RecordWrapper;
        internal bool definitionWrapper;
        internal Consumers.BridgeListenerConsumer[] _ParameterWrapper;
    }
}
