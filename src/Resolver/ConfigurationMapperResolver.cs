/*
 * Collects sixteen fields into one value type without methods. They include single bytes, strings,
 * a DateTime and three lists of AttrIssuerComp, struOptimizeFinish and PublisherPropertyWrapper
 * items.
 */
using System;
using System.Collections.Generic;

namespace mentor.Resolver
{
    struct ConfigurationMapperResolver
    {
        internal string iteratorPrototype;
        internal byte m_TokenPrototype;
        internal byte _DecoratorPrototype;
        internal byte m_InitializerPrototype;
        internal byte printerPrototype;
        internal bool factoryPrototype;
        internal string recordPrototype;
        internal DateTime m_DefinitionPrototype;
        internal int parameterPrototype;
        /// <summary>
        /// The three List fields are null in a default instance, so they must be created before
        /// items are added. Copies of the struct share the same lists.
        /// </summary>
        internal List<Composer.AttrIssuerComp> _EventPrototype;
        internal double _IndexerPrototype;
        internal byte _TokenizerPrototype;
        internal float globalPrototype;
        internal float _ObjectPrototype;
        internal List<struOptimizeFinish> _SchemaPrototype;
        internal List<Wrappers.PublisherPropertyWrapper> _PolicyPrototype;
    }
}
