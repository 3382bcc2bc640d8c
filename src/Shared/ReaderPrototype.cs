/*
 * Groups three strings, a float, a byte and two DateTime values with four lists of ProxyPrototype,
 * ProcessIssuerComp and ImporterPrototype items, in one value type without methods.
 */
using System;
using System.Collections.Generic;

namespace mentor.Shared
{
    struct ReaderPrototype
    {
        internal string m_InstancePrototype;
        internal string m_MethodPrototype;
        internal string advisorPrototype;
        /// <summary>
        /// ProxyPrototype and ImporterPrototype are structs, so elements read from their lists are
        /// copies. Each list is null until created.
        /// </summary>
        internal List<Resolver.ProxyPrototype> _AccountPrototype;
        internal float _ModelPrototype;
        internal byte servicePrototype;
        internal List<Composer.ProcessIssuerComp> _RegPrototype;
        internal List<Composer.ProcessIssuerComp> m_AttrPrototype;
        internal List<Serialization.ImporterPrototype> m_ProcessPrototype;
        internal DateTime _MockPrototype;
        internal DateTime messagePrototype;
    }
}
