/*
 * Seven structs made only of fields, holding strings, flags, numbers, dates, a Color, a Font, a
 * nullable float and collections of DescriptorIssuerDeSerializer, struTickData and
 * struOptimizeFinish values. None has methods, so these types only carry data. Reference-typed
 * fields start null, and when a struct is copied by assignment they are shared, not duplicated.
 * These include the arrays, lists, strings and the Font.
 */
using mentor.Mappers;
using mentor.Serialization;
using System.Collections.Generic;
using System.Drawing;
namespace mentor.Configurations
{
	internal struct ConsumerTask
	{
		internal bool m_RulesTask;
		internal bool m_CandidateTask;
		internal DescriptorIssuerDeSerializer[] m_SetterTask;
		internal int predicateTask;
		internal int _SystemTask;
	}
	internal struct ContextParser
	{
		internal string _ManagerParser;
		internal string bridgeParser;
		internal int m_MappingParser;
		/// <summary>
		/// Holds a whole struTickData by value, so copying a ContextParser also copies every tick
		/// field.
		/// </summary>
		internal struTickData propertyParser;
	}
	internal struct DispatcherListenerConfig
	{
		internal string _MapperAttribute;
		internal string m_DescriptorAttribute;
		internal string stubAttribute;
		internal string m_SerializerAttribute;
		internal bool observerAttribute;
		internal string _ParamAttribute;
	}
	internal struct ExporterListenerConfig
	{
		internal string strategyCode;
		internal string _ConnectionCode;
		internal string m_AuthenticationCode;
		/// <summary>
		/// Nullable float whose HasValue is false by default; read Value only after checking
		/// HasValue, or an InvalidOperationException is thrown.
		/// </summary>
		internal float? _ExceptionCode;
	}
	internal struct GlobalAttribute
	{
		internal string objectAttribute;
		/// <summary>
		/// Defaults to Color.Empty.
		/// </summary>
		internal Color _SchemaAttribute;
	}
	internal struct InstanceListenerConfig
	{
		internal string _SystemDic;
		internal bool m_WatcherDic;
		internal System.DateTime m_RoleDic;
		internal int threadDic;
		internal double _PublisherDic;
		internal double m_ConfigDic;
		internal int valDic;
		internal int _StructDic;
		internal float[] _RefDic;
		internal bool _ItemDic;
	}
	internal struct InvocationListenerConfig
	{
		internal string m_MockError;
		/// <summary>
		/// Null until a list is assigned. The items are structs, so the list indexer returns a
		/// copy, and changing a field of that copy leaves the stored item unchanged.
		/// </summary>
		internal List<struOptimizeFinish> messageError;
		internal int _ImporterError;
		internal int pageError;
		internal int _CallbackError;
		internal float m_HelperError;
		internal int m_ConfigurationError;
		internal float m_RegistryError;
		internal double broadcasterError;
		internal double workerError;
		internal double proxyError;
		internal double comparatorError;
		internal double m_FieldError;
		internal double getterError;
		internal double queueError;
		internal float poolError;
		internal float singletonError;
		internal double annotationError;
		internal float m_ProcError;
		internal int _ResolverPrototype;
		internal int _ListenerPrototype;
		internal double _VisitorPrototype;
		internal double interpreterPrototype;
		internal double issuerPrototype;
		internal double _ContextPrototype;
		internal float _ManagerPrototype;
		internal int m_BridgePrototype;
		internal double m_MappingPrototype;
		internal double propertyPrototype;
		internal float _MapperPrototype;
		internal float _DescriptorPrototype;
		internal float _StubPrototype;
	}
	internal struct MethodListenerConfig
	{
		internal string statusDic;
		internal bool _FilterDic;
		internal string adapterDic;
		internal System.DateTime _WriterDic;
		internal int _OrderDic;
		internal double interceptorDic;
		internal double m_ProductDic;
		internal int _ProducerDic;
		internal bool customerDic;
		internal int m_ExporterDic;
		/// <summary>
		/// Font is a class that implements IDisposable, so copies of MethodListenerConfig share the
		/// same Font object.
		/// </summary>
		internal System.Drawing.Font _CollectionDic;
		internal bool _InvocationDic;
	}
}
