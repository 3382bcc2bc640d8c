/*
 * Structs made only of fields. They group strings, numbers, flags, dates and a TimeSpan. They also
 * hold arrays or lists of other types: struTickData, struRuningFormula, WorkerMapperResolver,
 * StrategyContextWorker, ValueInterpreterPool and ListenerAttribute. They declare no methods or
 * constructors. A default instance therefore holds zeros, false, null references and
 * DateTime.MinValue until its fields are set one by one.
 */
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Workers;
using System;
using System.Collections.Generic;
namespace mentor.Consumers
{
	internal struct BridgeListenerConsumer
	{
		internal string m_EventWrapper;
		internal float indexerWrapper;
		internal float tokenizerWrapper;
		internal float _GlobalWrapper;
		internal float _ObjectWrapper;
		internal float m_SchemaWrapper;
		internal float m_PolicyWrapper;
		/// <summary>
		/// A list of struTickData structs, where indexing returns a copy; to change a field, read
		/// the element, change it and store it back.
		/// </summary>
		internal List<struTickData> m_TestsWrapper;
	}
	internal struct ContextListenerConsumer
	{
		/// <summary>
		/// Embeds a whole struRuningFormula by value, yet its list and array fields stay shared
		/// with any copy of ContextListenerConsumer.
		/// </summary>
		internal struRuningFormula attributeValue;
		internal bool _IdentifierValue;
		internal bool _DicValue;
		internal string _ValueValue;
		internal WorkerMapperResolver[] wrapperValue;
		internal float m_TaskValue;
		internal bool m_ListValue;
	}
	/// <summary>
	/// The struct has no members beyond fields, so nothing ties its bool flags to its strings or
	/// arrays.
	/// </summary>
	internal struct ExpressionAttribute
	{
		internal string tagAttribute;
		internal string _ClassAttribute;
		internal string _ProcessorAttribute;
		internal string _ContainerAttribute;
		internal bool codeAttribute;
		internal bool errorAttribute;
		internal bool prototypeAttribute;
		internal bool _ParserAttribute;
		internal bool _AlgoAttribute;
		internal string m_TemplateAttribute;
		internal float attributeAttribute;
		internal float m_IdentifierAttribute;
		/// <summary>
		/// Four separate StrategyContextWorker arrays; each starts null and may have a different
		/// length.
		/// </summary>
		internal StrategyContextWorker[] m_DicAttribute;
		internal StrategyContextWorker[] _ValueAttribute;
		internal StrategyContextWorker[] wrapperAttribute;
		internal StrategyContextWorker[] _TaskAttribute;
		internal float consumerAttribute;
		internal float rulesAttribute;
		internal float m_CandidateAttribute;
		internal float setterAttribute;
		internal float predicateAttribute;
		internal float _SystemAttribute;
		internal float m_WatcherAttribute;
		internal float roleAttribute;
		internal int _ThreadAttribute;
		internal int m_PublisherAttribute;
		internal int m_ConfigAttribute;
		internal int m_ValAttribute;
		internal bool m_StructAttribute;
		internal bool refAttribute;
	}
	internal struct InterpreterListenerConsumer
	{
		internal string tokenIdentifier;
		internal bool decoratorIdentifier;
		internal DateTime initializerIdentifier;
		internal int printerIdentifier;
		internal double factoryIdentifier;
		internal double m_RecordIdentifier;
		internal DateTime m_DefinitionIdentifier;
		internal int m_ParameterIdentifier;
		internal int _EventIdentifier;
		internal int indexerIdentifier;
		/// <summary>
		/// Starts null, so check it before indexing.
		/// </summary>
		internal float[] m_TokenizerIdentifier;
		internal bool globalIdentifier;
	}
	internal struct IssuerListenerConsumer
	{
		internal string valueDic;
		internal bool wrapperDic;
		internal DateTime taskDic;
		internal int m_ListDic;
		internal double consumerDic;
		internal double _RulesDic;
		internal int _CandidateDic;
		internal int _SetterDic;
		internal bool _PredicateDic;
	}
	internal struct ManagerListenerConsumer
	{
		internal int _TokenValue;
		internal int m_DecoratorValue;
		internal string m_InitializerValue;
		internal string m_PrinterValue;
		internal string _FactoryValue;
		/// <summary>
		/// Null by default, like every array field in these structs.
		/// </summary>
		internal ValueInterpreterPool[] _RecordValue;
	}
	internal struct MappingListenerConsumer
	{
		internal ListenerAttribute[] m_ProxyWrapper;
		internal ListenerAttribute[] comparatorWrapper;
		internal ListenerAttribute[] _FieldWrapper;
		internal ListenerAttribute[] _GetterWrapper;
		/// <summary>
		/// Both DateTime fields default to DateTime.MinValue.
		/// </summary>
		internal System.DateTime queueWrapper;
		internal System.DateTime m_PoolWrapper;
		/// <summary>
		/// A byte field, with range 0 to 255.
		/// </summary>
		internal byte m_SingletonWrapper;
		internal bool annotationWrapper;
		internal bool _ProcWrapper;
		internal int _ResolverTask;
		internal System.DateTime listenerTask;
		internal bool m_VisitorTask;
		/// <summary>
		/// TimeSpan defaults to TimeSpan.Zero.
		/// </summary>
		internal System.TimeSpan interpreterTask;
	}
}
