/*
 * Wraps a single List of WatcherPropertyWrapper items, which is null until created.
 */
using System.Collections.Generic;

namespace mentor.Shared
{
    struct SerializerPrototype
    {
        internal List<Wrappers.WatcherPropertyWrapper> observerPrototype;
    }
}
