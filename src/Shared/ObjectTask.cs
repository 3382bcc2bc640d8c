/*
 * Groups three flags, a string and two DateTime values as a plain value type, and unset dates hold
 * DateTime.MinValue.
 */
using System;

namespace mentor.Shared
{
    struct ObjectTask
    {
        internal bool _SchemaTask;
        internal bool m_PolicyTask;
        internal bool m_TestsTask;
        internal string m_BaseTask;
        internal DateTime _StrategyTask;
        internal DateTime m_ConnectionTask;
    }
}
