using System.Collections.Generic;
using mentor.Serialization;

namespace mentor.Pools
{
	// Token: 0x0200004D RID: 77
	internal class DicInterpreterPool
	{
		// Token: 0x04000240 RID: 576
		internal static int exporterProcessor = 180;

		// Token: 0x04000241 RID: 577
		internal static bool interceptorProcessor = false;

		// Token: 0x04000242 RID: 578
		internal static bool productProcessor = false;

		// Token: 0x04000243 RID: 579
		internal static string producerProcessor;

		// Token: 0x04000244 RID: 580
		internal static string m_CustomerProcessor;

		// Token: 0x04000245 RID: 581
		internal static List<ContextIssuerDeSerializer> m_CollectionProcessor;
	}
}
