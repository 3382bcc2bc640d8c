/*
 * A class with a static bool that starts false and a static LoginTask whose empty body does
 * nothing.
 */
using mentor.Mappers;

namespace mentor.Consumers
{
	internal class DescriptorListenerConsumer
	{
		static bool instanceConsumer;
		internal static void LoginTask()
		{
		}
	}
}
