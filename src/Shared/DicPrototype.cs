/*
 * Combines seventeen scalar and string fields with three lists, of RulesManagerAdapter,
 * MockBridgeManager and StubBridgeVisitor values, in one mutable value type without methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace mentor.Shared
{
    struct DicPrototype
    {
        internal string valuePrototype;
        /// <summary>
        /// Byte fields such as this one hold only 0 to 255. Assigning a larger int needs an
        /// explicit cast, which wraps the value in an unchecked context.
        /// </summary>
        internal byte wrapperPrototype;
        internal bool taskPrototype;
        internal byte _ConsumerPrototype;
        internal string _RulesPrototype;
        internal float candidatePrototype;
        internal float setterPrototype;
        internal DateTime m_PredicatePrototype;
        internal int _SystemPrototype;
        internal double _WatcherPrototype;
        internal byte m_RolePrototype;
        internal int threadPrototype;
        internal int publisherPrototype;
        internal int m_ConfigPrototype;
        internal string _ValPrototype;
        internal float structPrototype;
        internal int refPrototype;
        /// <summary>
        /// The lists are null until created, and copies of the struct share them. MockBridgeManager
        /// and StubBridgeVisitor are structs, so reading an element from those lists yields a copy,
        /// and a changed element must be written back by index.
        /// </summary>
        internal List<Adapter.RulesManagerAdapter> itemPrototype;
        internal List<Managers.MockBridgeManager> utilsPrototype;
        internal List<Visitors.StubBridgeVisitor> m_CreatorPrototype;
    }
}
