/*
 * Each of the four methods appends one record to a different array on the wrapper that
 * ProcessParser.testsAlgo holds for the current account's selected entry, building it from
 * ProcessParser.getterParser[0] as the start point and getterParser[1] as the end point. Each
 * point's horizontal coordinate _AccountParser becomes an integer index through the account's
 * offset, step and base, and its vertical coordinate m_ModelParser becomes a value placed between
 * codeListener and containerListener, either linearly or on a log scale. Depending on the
 * account's m_CallbackManager flag and _DatabaseListener, each value is stored beside either a
 * CalculateError result or a getBonusRightPrice result. Every method also sets
 * ProcessParser.m_ProxyParser to false and ends by clearing the Checked flag of two controls, the
 * first only while the ObjectContextWorker state is visible. getterParser must hold at least two
 * entries before any of them is called.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Strategies
{
	partial class RuleMapperStrategy : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Appends one element to _MapperIdentifier. The other three methods repeat these steps
		/// word for word and differ only in the target array, its field names and the two controls
		/// unchecked at the end.
		/// </summary>
		internal void PushResolver()
		{
			// The error path is taken only when the account's m_CallbackManager flag is set and
			// _DatabaseListener is 0. Any other _DatabaseListener value falls back to the
			// getBonusRightPrice path further down, even when the flag is set.
			bool useErrorCalculation = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
			double high = containerListener;
			double low = codeListener;
			// In log mode both bounds move to natural-log space, so the interpolation below is
			// linear in the logarithm. A bound of 0 becomes negative infinity and a negative bound
			// becomes NaN, and either one carries into both computed values.
			if (dicListener)
			{
				high = Math.Log(high);
				low = Math.Log(low);
			}
			// The flag is cleared first, before any lookup that could throw, so it ends up false
			// even when a later step fails.
			ProcessParser.m_ProxyParser = false;
			// The wrapper is reached through the account at m_ReponseListener, then its
			// m_ThreadManager entry at _DatabaseListener, then that entry's m_RepositoryAttribute.
			// Each index must be in range, or the lookup throws before anything is appended.
			RefPropertyWrapper refPropertyWrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			float configManager = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int predicateManager = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int m_ServerManager = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
			int startIndex;
			int endIndex;
			// The old length is the index of the slot about to be added, so with 3 existing
			// elements the new one is written at index 3 and the array ends with length 4.
			int newIndex = refPropertyWrapper._MapperIdentifier.Length;
			// Array.Resize allocates a larger array, copies the old elements and writes the new
			// array back through ref. The new slot starts at the element type's default and is
			// filled field by field below.
			Array.Resize<FilterMappingMapper>(ref refPropertyWrapper._MapperIdentifier, newIndex + 1);
			refPropertyWrapper._MapperIdentifier[newIndex]._PredicateIdentifier = "";
			refPropertyWrapper._MapperIdentifier[newIndex]._SystemIdentifier = false;
			// Packs the red, green and blue components of _HelperParser into one integer, with red
			// in the highest position; for example R 255, G 128, B 0 gives 255*65536 + 128*256 + 0
			// = 16744448.
			refPropertyWrapper._MapperIdentifier[newIndex].m_ItemIdentifier = ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
			refPropertyWrapper._MapperIdentifier[newIndex].utilsIdentifier = ProcessParser.m_ConfigurationParser;
			refPropertyWrapper._MapperIdentifier[newIndex].m_CreatorIdentifier = ProcessParser.broadcasterParser;
			// Turns the start point's horizontal coordinate into an index: subtract the offset
			// m_ServerManager, divide by the float step configManager, add the base
			// predicateManager, then subtract 0.5 and round. With offset 100, step 10 and base 5,
			// a coordinate of 130 gives 3 + 5 - 0.5 = 7.5, which Math.Round takes to its even
			// neighbour 8, while 125 gives exactly 7.
			startIndex = (int)Math.Round(((ProcessParser.getterParser[0]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			// StopIdentifier maps the index for this account. Its result is stored on the element
			// before the value step because CalculateError or getBonusRightPrice later reads it
			// back as input, so this step must come first.
			refPropertyWrapper._MapperIdentifier[newIndex].m_WatcherIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, startIndex);
			// The end point follows the same rule. Nothing orders the two indices, so endIndex may
			// be smaller than startIndex.
			endIndex = (int)Math.Round(((ProcessParser.getterParser[1]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			refPropertyWrapper._MapperIdentifier[newIndex].configIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, endIndex);
			// Offsets both indices by the account's m_RoleManager and clamps at zero, so a
			// startIndex of 8 with m_RoleManager 10 is stored as 0 rather than -2.
			refPropertyWrapper._MapperIdentifier[newIndex]._RoleIdentifier = Math.Max(0, startIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			refPropertyWrapper._MapperIdentifier[newIndex]._ValIdentifier = Math.Max(0, endIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			double startValue;
			double endValue;
			// The vertical coordinate, less _InstanceContainer and factoryListener, is taken as a
			// fraction of _IdentifierListener and placed between the bounds. _PrototypeListener
			// picks whether an offset of 0 lands on high or on low.
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					// Raising e undoes the earlier Math.Log, so the log-mode value is a geometric
					// interpolation. With bounds 10 and 1000 and an offset of half
					// _IdentifierListener, the exponent is the mean of ln 1000 and ln 10, and the
					// result is 100.
					startValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
				else
				{
					startValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
			}
			else if (!_PrototypeListener)
			{
				// Linear and descending: with high 200, low 100, _IdentifierListener 400 and an
				// offset of 100, the value is 200 - 100/400*100 = 175. Offsets outside 0 to
				// _IdentifierListener are not clamped, so the value can fall outside the bounds.
				startValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			else
			{
				// Same slope measured upward from low, so the example above gives 100 + 25 = 125.
				startValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			// Both branches fill the same four fields, with the roles swapped. Here the first
			// field of each pair holds the CalculateError result and the second holds the raw
			// value. In the else branch the first holds the raw value and the second holds the
			// getBonusRightPrice result. Both helpers receive the value narrowed to float.
			if (useErrorCalculation)
			{
				refPropertyWrapper._MapperIdentifier[newIndex]._ThreadIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper._MapperIdentifier[newIndex].m_WatcherIdentifier, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper._MapperIdentifier[newIndex].m_PublisherIdentifier = startValue;
				refPropertyWrapper._MapperIdentifier[newIndex].m_StructIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper._MapperIdentifier[newIndex].configIdentifier, (float)endValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper._MapperIdentifier[newIndex].m_RefIdentifier = endValue;
			}
			else
			{
				refPropertyWrapper._MapperIdentifier[newIndex]._ThreadIdentifier = startValue;
				refPropertyWrapper._MapperIdentifier[newIndex].m_PublisherIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper._MapperIdentifier[newIndex].m_WatcherIdentifier, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper._MapperIdentifier[newIndex].m_StructIdentifier = endValue;
				refPropertyWrapper._MapperIdentifier[newIndex].m_RefIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper._MapperIdentifier[newIndex].configIdentifier, (float)endValue, ServerMappingMapper._InvocationCode);
			}
			// The first control is unchecked only while the ObjectContextWorker state reports
			// Visible; the second is always unchecked. InitState is called again for the inner
			// access instead of reusing the first result.
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState().dispatcherRepository.Checked = false;
			}
			ManagerDatabase.GetClient().m_CreatorComposer.Checked = false;
		}

		/// <summary>
		/// Same steps as PushResolver, but appends to m_ExpressionIdentifier, whose
		/// ObjectIdentifier elements take the packed colour, the indices and the value pair under
		/// their own field names.
		/// </summary>
		internal void VerifyResolver()
		{
			bool useErrorCalculation = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
			double high = containerListener;
			double low = codeListener;
			if (dicListener)
			{
				high = Math.Log(high);
				low = Math.Log(low);
			}
			ProcessParser.m_ProxyParser = false;
			RefPropertyWrapper refPropertyWrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			float configManager = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int predicateManager = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int m_ServerManager = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
			int startIndex;
			int endIndex;
			// As above, the old length becomes the new slot's index, and the colour packing and
			// index rounding that follow obey the same rules and examples.
			int newIndex = refPropertyWrapper.m_ExpressionIdentifier.Length;
			Array.Resize<ObjectIdentifier>(ref refPropertyWrapper.m_ExpressionIdentifier, newIndex + 1);
			refPropertyWrapper.m_ExpressionIdentifier[newIndex]._SchemaIdentifier = "";
			refPropertyWrapper.m_ExpressionIdentifier[newIndex].policyIdentifier = false;
			refPropertyWrapper.m_ExpressionIdentifier[newIndex].specificationIdentifier = ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
			refPropertyWrapper.m_ExpressionIdentifier[newIndex]._RequestIdentifier = ProcessParser.m_ConfigurationParser;
			refPropertyWrapper.m_ExpressionIdentifier[newIndex]._ParamsIdentifier = ProcessParser.broadcasterParser;
			startIndex = (int)Math.Round(((ProcessParser.getterParser[0]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			// testsIdentifier and _AuthenticationIdentifier are set before the value branch
			// because both helpers take them as input.
			refPropertyWrapper.m_ExpressionIdentifier[newIndex].testsIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, startIndex);
			endIndex = (int)Math.Round(((ProcessParser.getterParser[1]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			refPropertyWrapper.m_ExpressionIdentifier[newIndex]._AuthenticationIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, endIndex);
			refPropertyWrapper.m_ExpressionIdentifier[newIndex]._BaseIdentifier = Math.Max(0, startIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			refPropertyWrapper.m_ExpressionIdentifier[newIndex]._ExceptionIdentifier = Math.Max(0, endIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			double startValue;
			double endValue;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					startValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
				else
				{
					startValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
			}
			else if (!_PrototypeListener)
			{
				startValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			else
			{
				startValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			// m_StrategyIdentifier and _ServerIdentifier take the CalculateError results here and
			// the raw values in the else branch; connectionIdentifier and facadeIdentifier take
			// the opposite.
			if (useErrorCalculation)
			{
				refPropertyWrapper.m_ExpressionIdentifier[newIndex].m_StrategyIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_ExpressionIdentifier[newIndex].testsIdentifier, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.m_ExpressionIdentifier[newIndex].connectionIdentifier = startValue;
				refPropertyWrapper.m_ExpressionIdentifier[newIndex]._ServerIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_ExpressionIdentifier[newIndex]._AuthenticationIdentifier, (float)endValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.m_ExpressionIdentifier[newIndex].facadeIdentifier = endValue;
			}
			else
			{
				refPropertyWrapper.m_ExpressionIdentifier[newIndex].m_StrategyIdentifier = startValue;
				refPropertyWrapper.m_ExpressionIdentifier[newIndex].connectionIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_ExpressionIdentifier[newIndex].testsIdentifier, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.m_ExpressionIdentifier[newIndex]._ServerIdentifier = endValue;
				refPropertyWrapper.m_ExpressionIdentifier[newIndex].facadeIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_ExpressionIdentifier[newIndex]._AuthenticationIdentifier, (float)endValue, ServerMappingMapper._InvocationCode);
			}
			// This method's pair is workerRepository, cleared only when visible, then
			// m_ReaderComposer.
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState().workerRepository.Checked = false;
			}
			ManagerDatabase.GetClient().m_ReaderComposer.Checked = false;
		}

		/// <summary>
		/// Appends to m_DescriptorIdentifier, which has the same FilterMappingMapper element type
		/// and field names as the _MapperIdentifier array filled by PushResolver. The two methods
		/// differ only in which array grows and which controls are unchecked.
		/// </summary>
		internal void DestroyResolver()
		{
			bool useErrorCalculation = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
			double high = containerListener;
			double low = codeListener;
			if (dicListener)
			{
				high = Math.Log(high);
				low = Math.Log(low);
			}
			ProcessParser.m_ProxyParser = false;
			RefPropertyWrapper refPropertyWrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			float configManager = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int predicateManager = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int m_ServerManager = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
			int startIndex;
			int endIndex;
			int newIndex = refPropertyWrapper.m_DescriptorIdentifier.Length;
			// Only m_DescriptorIdentifier grows here; _MapperIdentifier is left at its current
			// length.
			Array.Resize<FilterMappingMapper>(ref refPropertyWrapper.m_DescriptorIdentifier, newIndex + 1);
			refPropertyWrapper.m_DescriptorIdentifier[newIndex]._PredicateIdentifier = "";
			refPropertyWrapper.m_DescriptorIdentifier[newIndex]._SystemIdentifier = false;
			refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_ItemIdentifier = ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
			refPropertyWrapper.m_DescriptorIdentifier[newIndex].utilsIdentifier = ProcessParser.m_ConfigurationParser;
			refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_CreatorIdentifier = ProcessParser.broadcasterParser;
			startIndex = (int)Math.Round(((ProcessParser.getterParser[0]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			// m_WatcherIdentifier and configIdentifier must be set before the value branch, which
			// passes them to the helpers.
			refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_WatcherIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, startIndex);
			endIndex = (int)Math.Round(((ProcessParser.getterParser[1]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			refPropertyWrapper.m_DescriptorIdentifier[newIndex].configIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, endIndex);
			refPropertyWrapper.m_DescriptorIdentifier[newIndex]._RoleIdentifier = Math.Max(0, startIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			refPropertyWrapper.m_DescriptorIdentifier[newIndex]._ValIdentifier = Math.Max(0, endIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			double startValue;
			double endValue;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					startValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
				else
				{
					startValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
			}
			else if (!_PrototypeListener)
			{
				startValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			else
			{
				startValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			if (useErrorCalculation)
			{
				// Same pairing as PushResolver: _ThreadIdentifier and m_StructIdentifier hold the
				// CalculateError results, and m_PublisherIdentifier and m_RefIdentifier hold the
				// raw values.
				refPropertyWrapper.m_DescriptorIdentifier[newIndex]._ThreadIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_WatcherIdentifier, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_PublisherIdentifier = startValue;
				refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_StructIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_DescriptorIdentifier[newIndex].configIdentifier, (float)endValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_RefIdentifier = endValue;
			}
			else
			{
				refPropertyWrapper.m_DescriptorIdentifier[newIndex]._ThreadIdentifier = startValue;
				refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_PublisherIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_WatcherIdentifier, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_StructIdentifier = endValue;
				refPropertyWrapper.m_DescriptorIdentifier[newIndex].m_RefIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.m_DescriptorIdentifier[newIndex].configIdentifier, (float)endValue, ServerMappingMapper._InvocationCode);
			}
			// The controls cleared here are m_MessageRepository, when the state is visible, and
			// _ParameterComposer.
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState().m_MessageRepository.Checked = false;
			}
			ManagerDatabase.GetClient()._ParameterComposer.Checked = false;
		}

		/// <summary>
		/// Appends to serializerIdentifier, whose ComposerMapperStrategy elements store the same
		/// data under names ending in Dic.
		/// </summary>
		internal void QueryResolver()
		{
			bool useErrorCalculation = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
			double high = containerListener;
			double low = codeListener;
			if (dicListener)
			{
				high = Math.Log(high);
				low = Math.Log(low);
			}
			ProcessParser.m_ProxyParser = false;
			RefPropertyWrapper refPropertyWrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			float configManager = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int predicateManager = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int m_ServerManager = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
			int startIndex;
			int endIndex;
			int newIndex = refPropertyWrapper.serializerIdentifier.Length;
			Array.Resize<ComposerMapperStrategy>(ref refPropertyWrapper.serializerIdentifier, newIndex + 1);
			refPropertyWrapper.serializerIdentifier[newIndex].m_ParamDic = "";
			refPropertyWrapper.serializerIdentifier[newIndex]._RuleDic = false;
			// _ExpressionDic receives the same packed colour integer as in the other methods.
			refPropertyWrapper.serializerIdentifier[newIndex]._ExpressionDic = ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
			refPropertyWrapper.serializerIdentifier[newIndex]._TagDic = ProcessParser.m_ConfigurationParser;
			refPropertyWrapper.serializerIdentifier[newIndex].classDic = ProcessParser.broadcasterParser;
			startIndex = (int)Math.Round(((ProcessParser.getterParser[0]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			// _InfoDic and _RepositoryDic feed the helpers below, so they are assigned before the
			// value branch.
			refPropertyWrapper.serializerIdentifier[newIndex]._InfoDic = ProcessParser.StopIdentifier(m_ReponseListener, startIndex);
			endIndex = (int)Math.Round(((ProcessParser.getterParser[1]._AccountParser - m_ServerManager) / configManager) + predicateManager - 0.5);
			refPropertyWrapper.serializerIdentifier[newIndex]._RepositoryDic = ProcessParser.StopIdentifier(m_ReponseListener, endIndex);
			refPropertyWrapper.serializerIdentifier[newIndex].reponseDic = Math.Max(0, startIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			refPropertyWrapper.serializerIdentifier[newIndex].m_MerchantDic = Math.Max(0, endIndex - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
			double startValue;
			double endValue;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					startValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
				else
				{
					startValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
					endValue = Math.Pow(2.718281828459045, low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
				}
			}
			else if (!_PrototypeListener)
			{
				startValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = high - (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			else
			{
				startValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
				endValue = low + (high - low) / _IdentifierListener * (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
			}
			// _DatabaseDic and clientDic receive the CalculateError results here and the raw
			// values below; m_ComposerDic and m_StateDic take the reverse.
			if (useErrorCalculation)
			{
				refPropertyWrapper.serializerIdentifier[newIndex]._DatabaseDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.serializerIdentifier[newIndex]._InfoDic, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.serializerIdentifier[newIndex].m_ComposerDic = startValue;
				refPropertyWrapper.serializerIdentifier[newIndex].clientDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.serializerIdentifier[newIndex]._RepositoryDic, (float)endValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.serializerIdentifier[newIndex].m_StateDic = endValue;
			}
			else
			{
				refPropertyWrapper.serializerIdentifier[newIndex]._DatabaseDic = startValue;
				refPropertyWrapper.serializerIdentifier[newIndex].m_ComposerDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.serializerIdentifier[newIndex]._InfoDic, (float)startValue, ServerMappingMapper._InvocationCode);
				refPropertyWrapper.serializerIdentifier[newIndex].clientDic = endValue;
				refPropertyWrapper.serializerIdentifier[newIndex].m_StateDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropertyWrapper.serializerIdentifier[newIndex]._RepositoryDic, (float)endValue, ServerMappingMapper._InvocationCode);
			}
			// Clears _ReaderRepository when the state is visible, then always clears
			// m_TokenComposer.
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState()._ReaderRepository.Checked = false;
			}
			ManagerDatabase.GetClient().m_TokenComposer.Checked = false;
		}
	}
}
