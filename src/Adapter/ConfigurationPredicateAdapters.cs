/*
 * Two structs made only of fields: one mixes two strings, two ints, four DateTime values and many
 * float values, and the other holds two strings. Nothing here validates or converts them, so the
 * floats keep single precision and an unset instance holds zeros, nulls and DateTime.MinValue.
 */
using mentor.Serialization;
using mentor.Visitors;
using System;
namespace mentor.Adapter
{
	internal struct CandidateManagerAdapter
	{
		internal string m_WrapperParser;
		internal int taskParser;
		internal int m_ConsumerParser;
		internal string m_RulesParser;
		internal float candidateParser;
		internal float m_SetterParser;
		internal float predicateParser;
		internal float m_SystemParser;
		internal float watcherParser;
		internal float roleParser;
		internal float m_ThreadParser;
		internal float m_PublisherParser;
		internal float m_ConfigParser;
		internal float m_ValParser;
		internal float _StructParser;
		internal float _RefParser;
		internal float m_ItemParser;
		internal float m_UtilsParser;
		internal DateTime _CreatorParser;
		internal DateTime iteratorParser;
		internal DateTime m_TokenParser;
		internal DateTime _DecoratorParser;
		internal float initializerParser;
		internal float m_PrinterParser;
		internal float _FactoryParser;
		internal float _RecordParser;
		internal float definitionParser;
		internal float m_ParameterParser;
		internal float eventParser;
	}
	internal struct ConfigurationValue
	{
		/// <summary>
		/// Null until assigned; default(ConfigurationValue) has both strings null.
		/// </summary>
		internal string _RegistryValue;
		internal string _BroadcasterValue;
	}
}
