using mentor.Consumers;
using mentor.Mappers;
namespace mentor.Adapter
{
	/// <summary>
	/// Trading and chart-interaction state shared by the chart panes, the hotkeys and the replay.
	/// While m_MappingList is set, one stop of the hold _StubList is being dragged on a chart: its
	/// level is kept here (serializerList, m_PropertyList true = take-profit side) and not in the hold.
	/// </summary>
	internal static class ThreadManagerAdapter
	{
		internal static Strategies.RepositoryMapperStrategy m_ContextList;
		internal static AttrWrapper managerList;
		internal static Resolver.BroadcasterMapperResolver m_PoolTask;

		internal static bool _SingletonTask;
		internal static bool _AnnotationTask;
		internal static bool _InterpreterList;
		internal static float listenerList;
		internal static int bridgeList;
		internal static int m_VisitorList;
		internal static string m_ResolverList;
		internal static int procTask;

		internal static bool m_MappingList;
		internal static bool m_PropertyList;
		internal static bool m_MapperList;
		internal static int _DescriptorList;
		internal static int _StubList;
		internal static float serializerList;
		internal static float _ObserverList;
		internal static int _ParamList;

		/// <summary>
		/// Runs for each played tick of contract contractIndex. The stop level being dragged is
		/// checked against the tick like the holds' own stops (AdapterTask.ReadDic); when it is hit,
		/// the drag ends and the hold is closed by an exit order.
		/// </summary>
		internal static void ComputeDic(int contractIndex)
		{
			if (!m_MappingList || _DescriptorList != contractIndex || serializerList == 0f)
			{
				return;
			}
			if (AdapterTask.PostDic(_StubList) < 0)
			{
				m_MappingList = false;
				return;
			}
			float price = ServerMappingMapper._ExporterCode[contractIndex].CurrentPrice;
			string memo;
			if (m_MapperList && m_PropertyList && serializerList <= price)
			{
				memo = mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355298999);
			}
			else if (m_MapperList && !m_PropertyList && serializerList >= price)
			{
				memo = mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910183186);
			}
			else if (!m_MapperList && m_PropertyList && serializerList >= price)
			{
				memo = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819961779);
			}
			else if (!m_MapperList && !m_PropertyList && serializerList <= price)
			{
				memo = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819961293);
			}
			else
			{
				return;
			}
			m_MappingList = false;
			float cfg = AdapterTask.StartDic(_DescriptorList, !m_MapperList, AdapterTask.serviceTask, AdapterTask.regTask);
			mdlRunFormula2.MapDic(AdapterTask._GetterTask, _DescriptorList, !m_MapperList, 1, cfg, _ParamList, "", _StubList, memo, -1, -1);
		}
	}
}
