/*
 * Groups three strings and two DateTime values as a plain value type, and unset dates hold
 * DateTime.MinValue.
 */
using System;

namespace mentor.Serialization
{
    struct ImporterPrototype
    {
        internal string pagePrototype;
        internal string _CallbackPrototype;
        internal string m_HelperPrototype;
        internal DateTime configurationPrototype;
        internal DateTime registryPrototype;
    }
}
