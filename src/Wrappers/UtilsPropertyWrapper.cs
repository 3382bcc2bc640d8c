/*
 * Holds a fixed set of fields in a value type with no methods: strings, two flags, one integer and
 * arrays of other types, all internal so only code in the same assembly reads or sets them.
 */
using System;

namespace mentor.Wrappers
{
    internal struct UtilsPropertyWrapper
    {
        /// <summary>
        /// In a default instance every string and array field is null, the integer is zero and both
        /// flags are false.
        /// </summary>
        internal String _DefinitionValue;
        internal string parameterValue;
        internal string _EventValue;
        internal int m_IndexerValue;
        internal string tokenizerValue;
        internal string globalValue;
        internal Boolean _ObjectValue;
        internal string m_SchemaValue;
        internal string m_PolicyValue;
        internal string testsValue;
        internal String _BaseValue;
        internal string strategyValue;
        /// <summary>
        /// Arrays are references, so copying the struct copies only the reference and both copies
        /// share the same elements.
        /// </summary>
        internal Pools.ValueInterpreterPool[] m_ConnectionValue;
        internal Resolver.WorkerMapperResolver[] m_AuthenticationValue;
        internal String _ExceptionValue;
        internal Boolean _ServerValue;
        internal Strategies.MerchantMapperStrategy[] facadeValue;
        internal Definitions.IndexerVisitorDef[] _SpecificationValue;
        internal Resolver.ProxyMapperResolver[] m_RequestValue;
        internal Definitions.EventVisitorDef[] _ParamsValue;
        internal PrinterPropertyWrapper[] m_StatusValue;
        internal Adapter.WatcherManagerAdapter[] m_FilterValue;
        internal Configurations.ConsumerTask[] _AdapterValue;
        internal Strategies.DatabaseTask[] testValue;
        internal Strategies.InterceptorValue[] writerValue;
        internal Configurations.ModelListenerConfig[] _OrderValue;
    }
}
