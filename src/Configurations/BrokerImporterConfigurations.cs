/*
 * Three structs made only of fields. AdvisorListenerConfig embeds two RuleWrapper and two
 * DatabaseWrapper fields, and CallbackDic carries both a float array and a List<float>. No method
 * reads or checks the fields, so a default instance keeps zero, false, null and DateTime.MinValue.
 */
using mentor.Mappers;
using mentor.Managers;
using mentor.Visitors;
using System;
using System.Collections.Generic;
using System.Timers;
namespace mentor.Configurations
{
	internal struct AccountListenerConfig
	{
		internal string m_CandidateWrapper;
		internal float _SetterWrapper;
		internal float _PredicateWrapper;
	}
	internal struct AdvisorListenerConfig
	{
		internal int _QueueValue;
		internal string m_PoolValue;
		internal string singletonValue;
		internal string m_AnnotationValue;
		internal RuleWrapper _ProcValue;
		internal DatabaseWrapper m_ResolverWrapper;
		internal bool m_ListenerWrapper;
		internal string _VisitorWrapper;
		internal RuleWrapper m_InterpreterWrapper;
		internal DatabaseWrapper m_IssuerWrapper;
		internal bool _ContextWrapper;
		/// <summary>
		/// A byte field, so stored values stay within 0 to 255.
		/// </summary>
		internal byte m_ManagerWrapper;
		internal string bridgeWrapper;
		internal float mappingWrapper;
		internal int propertyWrapper;
		internal bool m_MapperWrapper;
		internal float _DescriptorWrapper;
		internal bool m_StubWrapper;
		internal float serializerWrapper;
		internal bool observerWrapper;
		internal DateTime m_ParamWrapper;
	}
	internal struct CallbackDic
	{
		internal string _HelperDic;
		internal bool m_ConfigurationDic;
		internal DateTime m_RegistryDic;
		internal int _BroadcasterDic;
		internal double workerDic;
		internal double proxyDic;
		internal DateTime comparatorDic;
		internal int m_FieldDic;
		internal double m_GetterDic;
		internal double queueDic;
		internal int m_PoolDic;
		internal int m_SingletonDic;
		/// <summary>
		/// The array and the list both start null, and copying CallbackDic shares whichever one has
		/// been assigned.
		/// </summary>
		internal float[] annotationDic;
		internal List<float> _ProcDic;
		internal bool _ResolverValue;
	}
}
