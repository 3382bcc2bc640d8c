/*
 * Pairs a DateTime with a double as a small value type.
 */
using System;

namespace mentor.Wrappers
{
    struct PublisherPropertyWrapper
    {
        internal DateTime indexerParser;
        internal double _TokenizerParser;
    }
}
