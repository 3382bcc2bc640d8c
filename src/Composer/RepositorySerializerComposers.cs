/*
 * Structs made only of fields that group strings, numbers, dates and collections, including lists
 * of RequestPrototype and RulesManagerAdapter values and an array of ListenerAttribute. They hold
 * data and have no methods, so any filling or checking happens wherever they are built.
 */
using mentor.Adapter;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Visitors;
using System.Collections.Generic;
namespace mentor.Composer
{
	internal struct AttrIssuerComp
	{
		internal string testsPrototype;
		internal string _BasePrototype;
		internal float strategyPrototype;
		/// <summary>
		/// A byte field, so its values stay within 0 to 255.
		/// </summary>
		internal byte m_ConnectionPrototype;
		internal int _AuthenticationPrototype;
		internal float m_ExceptionPrototype;
		internal float _ServerPrototype;
		/// <summary>
		/// Null until a List is assigned; copying AttrIssuerComp copies the reference, so both
		/// copies share one list.
		/// </summary>
		internal List<RequestPrototype> m_FacadePrototype;
		internal List<RulesManagerAdapter> _SpecificationPrototype;
	}
	internal struct IssuerTask
	{
		internal ListenerAttribute[] contextTask;
		internal System.DateTime managerTask;
		internal byte m_BridgeTask;
	}
	internal struct MapIssuerComp
	{
		internal string _CreatorError;
		internal double m_IteratorError;
	}
	internal struct MockIssuerComp
	{
		internal string m_ContainerDic;
		internal bool codeDic;
		internal System.DateTime errorDic;
		internal int _PrototypeDic;
		internal double parserDic;
		internal double _AlgoDic;
		internal int m_TemplateDic;
		internal int m_AttributeDic;
		internal float[] m_IdentifierDic;
		internal bool _DicDic;
	}
	internal struct ProcessIssuerComp
	{
		internal string m_BroadcasterPrototype;
		internal double workerPrototype;
	}
}
