/*
 * Wraps a single array of ExceptionContextWorker records, which is null until assigned.
 */
using System.Diagnostics.CodeAnalysis;

namespace mentor.Definitions
{
    struct ParameterVisitorDef
    {
        internal mentor.Workers.ExceptionContextWorker[] m_IteratorValue;
    }
}
