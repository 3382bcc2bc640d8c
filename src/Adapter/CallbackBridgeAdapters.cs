/*
 * Declares value types that have no behaviour: each struct only groups fields of DateTime, string,
 * bool, int, float, double, Color, Assembly or array types. Because they are structs, assignment
 * copies every field, but array, string and Assembly fields in both copies still point to the same
 * objects. A default instance has zero numbers, false flags, null references, Color.Empty and
 * DateTime.MinValue dates.
 */
using mentor.Mappers;
using mentor.Serialization;
using mentor.Wrappers;
using System;
using System.Drawing;
using System.Reflection;
namespace mentor.Adapter
{
	internal struct DispatcherAttribute
	{
		internal DateTime m_ReaderAttribute;
		internal DateTime _InstanceAttribute;
		internal DateTime m_MethodAttribute;
		internal DateTime advisorAttribute;
		internal DateTime m_AccountAttribute;
		internal DateTime m_ModelAttribute;
		/// <summary>
		/// Both int fields default to 0, and every DateTime above defaults to DateTime.MinValue.
		/// </summary>
		internal int serviceAttribute;
		internal int m_RegAttribute;
	}
	internal struct EventTemplate
	{
		internal string _IndexerTemplate;
		internal DateTime _TokenizerTemplate;
		internal string _GlobalTemplate;
	}
	internal struct PredicateManagerAdapter
	{
		internal bool m_InfoValue;
		internal bool _ReponseValue;
		internal bool _DatabaseValue;
		internal bool _ComposerValue;
		internal bool _RepositoryValue;
		internal bool _MerchantValue;
		internal bool _ClientValue;
		internal bool _StateValue;
		internal bool expressionValue;
	}
	internal struct RoleManagerAdapter
	{
		/// <summary>
		/// Copying a RoleManagerAdapter shares this array, so changing an element through one copy
		/// shows through the other.
		/// </summary>
		internal DescriptorIssuerDeSerializer[] utilsTask;
		internal bool m_CreatorTask;
		internal bool _IteratorTask;
	}
	internal struct RulesManagerAdapter
	{
		internal string _SetterError;
		internal string m_PredicateError;
		internal string m_SystemError;
		internal DateTime _WatcherError;
		internal DateTime roleError;
		internal UtilsPropertyWrapper _ThreadError;
		internal Assembly publisherError;
	}
	internal struct ServiceParser
	{
		internal float _RegParser;
		/// <summary>
		/// Defaults to Color.Empty when the struct is not initialised.
		/// </summary>
		internal Color m_AttrParser;
	}
	internal struct SetterManagerAdapter
	{
		internal DateTime collectionIdentifier;
		internal int invocationIdentifier;
		internal double _DispatcherIdentifier;
		internal double m_ReaderIdentifier;
	}
	internal struct StatusAttribute
	{
		/// <summary>
		/// Null by default, so check it before reading Length or indexing.
		/// </summary>
		internal DescriptorIssuerDeSerializer[] m_FilterAttribute;
		internal int m_AdapterAttribute;
	}
	internal struct SystemManagerAdapter
	{
		internal string _MappingTask;
		internal DateTime propertyTask;
	}
	internal struct WatcherManagerAdapter
	{
		internal DescriptorIssuerDeSerializer[] attributeTask;
		internal int m_IdentifierTask;
		internal int m_DicTask;
	}
}
