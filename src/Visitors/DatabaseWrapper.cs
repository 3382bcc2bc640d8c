/*
 * Pairs a string with a TimeSpan, which defaults to TimeSpan.Zero.
 */
using System;

namespace mentor.Visitors
{
    struct DatabaseWrapper
    {
        internal string _ComposerWrapper;
        internal TimeSpan repositoryWrapper;
    }
}
