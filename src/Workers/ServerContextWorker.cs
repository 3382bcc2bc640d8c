/*
 * Groups two strings, a DateTime and a byte as a small value type.
 */
using System;

namespace mentor.Workers
{
    struct ServerContextWorker
    {
        internal string dispatcherWrapper;
        internal DateTime _ReaderWrapper;
        internal byte instanceWrapper;
        internal string methodWrapper;
    }
}
