/*
 * Groups four int fields in a plain struct, and a default instance holds zero in each.
 */
using mentor.Mappers;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Wrappers;
namespace mentor.Adapter
{
	internal struct AttrWrapper
	{
		internal int processWrapper;
		internal int _MockWrapper;
		internal int _MessageWrapper;
		internal int importerWrapper;
	}
}
