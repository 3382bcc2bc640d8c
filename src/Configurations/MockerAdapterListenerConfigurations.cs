/*
 * Two structs made only of fields: one holds an int, a string and two DescriptorIssuerDeSerializer
 * arrays, the other four strings, and all are null or zero by default.
 */
using mentor.Serialization;
namespace mentor.Configurations
{
	internal struct ModelListenerConfig
	{
		internal int m_ValueTask;
		internal string wrapperTask;
		internal DescriptorIssuerDeSerializer[] m_TaskTask;
		internal DescriptorIssuerDeSerializer[] _ListTask;
	}
	internal struct ReaderListenerConfig
	{
		internal string annotationAttribute;
		internal string m_ProcAttribute;
		internal string resolverIdentifier;
		internal string _ListenerIdentifier;
	}
}
