/*
 * Each Resolver method except ListResolver appends one element to an array on a shared wrapper
 * object and fills it from the control's fields and shared static state. It converts a position
 * from getterParser into a rounded step, maps a second coordinate onto a value between two bounds
 * on either a linear or a logarithmic scale, and stores that value together with an adjusted copy.
 * InstantiateResolver takes its text, font and options as arguments. The parameterless methods
 * instead read a packed color and shared settings from ProcessParser, and afterwards clear the
 * Checked state of matching controls on two other objects. ListResolver is an event handler that
 * runs PrepareResolver once when a pending flag targets this control.
 */
using mentor.Configurations;
using mentor.Consumers;
using mentor.Mappers;
using mentor.Workers;
using mentor.Wrappers;
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Managers;
using mentor.Visitors;

namespace mentor.Strategies
{
	internal partial class RuleMapperStrategy : UserControl
	{
		// Methods
		
		internal void InstantiateResolver(string last, Font visitor, int c, bool allowparam2, int remove_VALUE3At)
		{
			double upper = containerListener;
			double lower = codeListener;
			// With dicListener set, interpolation happens between the natural logs of the bounds
			// and is undone later with Math.Pow(e, ...). Math.Log returns negative infinity for
			// zero and NaN for a negative number, so both bounds must be positive for a finite
			// result on this path.
			if (dicListener)
			{
				upper = Math.Log(upper);
				lower = Math.Log(lower);
			}
			// The _AccountContainer entry at m_ReponseListener picks a row of m_ThreadManager by
			// _DatabaseListener, and that row's m_RepositoryAttribute indexes testsAlgo. Every
			// method here writes into an array on the m_BridgeIdentifier reached this way, so all
			// three indices must be in range first.
			RefPropertyWrapper wrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			// The old length becomes the index of the new slot. For example, three elements give
			// index 3 after growing to four.
			int index = wrapper.infoIdentifier.Length;
			// Array.Resize allocates a larger array, copies the existing elements and stores it
			// back through the ref. The new slot holds its type's default value until the
			// assignments below set its fields in place.
			Array.Resize<MethodListenerConfig>(ref wrapper.infoIdentifier, index + 1);
			wrapper.infoIdentifier[index].statusDic = "";
			wrapper.infoIdentifier[index]._FilterDic = false;
			wrapper.infoIdentifier[index]._ProducerDic = c;
			wrapper.infoIdentifier[index].customerDic = allowparam2;
			wrapper.infoIdentifier[index].m_ExporterDic = remove_VALUE3At;
			wrapper.infoIdentifier[index]._CollectionDic = visitor;
			wrapper.infoIdentifier[index].adapterDic = last;
			float scale = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int offset = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			// The step is (getterParser[0]._AccountParser - m_ServerManager) / scale + offset -
			// 0.5, rounded. Subtracting 0.5 before Math.Round roughly floors the position, so 13.3
			// becomes 12.8 and rounds to 13. At exact integers the default round-half-to-even
			// decides, so 13.0 gives 12 while 14.0 gives 14. The scale must be nonzero for the
			// result to be finite.
			int step = (int) Math.Round((double) (((ProcessParser.getterParser[0]._AccountParser - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / scale) + offset - 0.5));
			// This result is kept because the adjustment call at the end receives it rather than
			// the raw step.
			wrapper.infoIdentifier[index]._WriterDic = ProcessParser.StopIdentifier(m_ReponseListener, step);
			// Clamped at zero, so a step of 12 with m_RoleManager 15 stores 0 rather than -3.
			wrapper.infoIdentifier[index]._OrderDic = Math.Max(0, (int) (step - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			double interceptorDic;
			// The value is a linear interpolation. The coordinate getterParser[0].m_ModelParser
			// minus _InstanceContainer and factoryListener is divided by _IdentifierListener to
			// give a fraction of the span between the bounds. With upper 100, lower 50,
			// _IdentifierListener 200 and a coordinate of 40, the fraction is 0.2. On the log path
			// that gives 100 * 2^-0.2, about 87.06. A zero _IdentifierListener makes the double
			// division yield infinity or NaN.
			if (dicListener)
			{
				// Without _PrototypeListener the fraction is measured down from upper. With it the
				// fraction is measured up from lower, so the same inputs give 90 or 60 on the
				// linear path.
				if (!_PrototypeListener)
				{
					interceptorDic = Math.Pow(2.718281828459045, upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
				else
				{
					interceptorDic = Math.Pow(2.718281828459045, lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
			}
			else if (!_PrototypeListener)
			{
				interceptorDic = upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			else
			{
				interceptorDic = lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			// The adjusted variant applies only when the account's m_CallbackManager is set and
			// the first m_ThreadManager row is selected.
			bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && (_DatabaseListener == 0);
			if (useError)
			{
				// On this path the primary field receives the CalculateError result and the
				// secondary field keeps the raw value. The other branch stores them the opposite
				// way, with getBonusRightPrice supplying the secondary field. Both calls take the
				// value narrowed to float, so they see less precision than the stored double.
				wrapper.infoIdentifier[index].interceptorDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.infoIdentifier[index]._WriterDic, (float) interceptorDic, ServerMappingMapper._InvocationCode);
				wrapper.infoIdentifier[index].m_ProductDic = interceptorDic;
			}
			else
			{
				wrapper.infoIdentifier[index].interceptorDic = interceptorDic;
				wrapper.infoIdentifier[index].m_ProductDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.infoIdentifier[index]._WriterDic, (float) interceptorDic, ServerMappingMapper._InvocationCode);
			}
			// The cursor and the shared m_ProxyParser flag are reset only after the new element is
			// complete. An exception earlier in the method leaves both unchanged.
			Cursor = Cursors.Default;
			ProcessParser.m_ProxyParser = false;
		}

		/// <summary>
		/// Adds an element to _ObserverIdentifier without arguments. Its color and settings come
		/// from ProcessParser.
		/// </summary>
		internal void AddResolver()
		{
			double upper = containerListener;
			double lower = codeListener;
			if (dicListener)
			{
				upper = Math.Log(upper);
				lower = Math.Log(lower);
			}
			RefPropertyWrapper wrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			int index = wrapper._ObserverIdentifier.Length;
			Array.Resize<MockIssuerComp>(ref wrapper._ObserverIdentifier, index + 1);
			wrapper._ObserverIdentifier[index].m_ContainerDic = "";
			wrapper._ObserverIdentifier[index].codeDic = false;
			// The color is packed as R * 65536 + G * 256 + B, with red in the high byte. For
			// example, R 255, G 128, B 0 gives 16711680 + 32768 + 0 = 16744448.
			wrapper._ObserverIdentifier[index].m_TemplateDic = (((ProcessParser._HelperParser.R * 0x10000) + (ProcessParser._HelperParser.G * 0x100)) + ProcessParser._HelperParser.B);
			wrapper._ObserverIdentifier[index].m_AttributeDic = ProcessParser.m_ConfigurationParser;
			wrapper._ObserverIdentifier[index].m_IdentifierDic = ProcessParser.broadcasterParser;
			float scale = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int offset = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int step = (int) Math.Round((double) (((ProcessParser.getterParser[0]._AccountParser - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / scale) + offset - 0.5));
			wrapper._ObserverIdentifier[index].errorDic = ProcessParser.StopIdentifier(m_ReponseListener, step);
			wrapper._ObserverIdentifier[index]._PrototypeDic = Math.Max(0, (int) (step - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			double parserDic;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					parserDic = Math.Pow(2.718281828459045, upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
				else
				{
					parserDic = Math.Pow(2.718281828459045, lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
			}
			else if (!_PrototypeListener)
			{
				parserDic = upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			else
			{
				parserDic = lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && (_DatabaseListener == 0);
			if (useError)
			{
				wrapper._ObserverIdentifier[index].parserDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper._ObserverIdentifier[index].errorDic, (float) parserDic, ServerMappingMapper._InvocationCode);
				wrapper._ObserverIdentifier[index]._AlgoDic = parserDic;
			}
			else
			{
				wrapper._ObserverIdentifier[index].parserDic = parserDic;
				wrapper._ObserverIdentifier[index]._AlgoDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper._ObserverIdentifier[index].errorDic, (float) parserDic, ServerMappingMapper._InvocationCode);
			}
			Cursor = Cursors.Default;
			ProcessParser.m_ProxyParser = false;
			// The control on the InitState object is unchecked only while that object is visible.
			// The one on GetClient() is unchecked in every case.
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState()._ServiceRepository.Checked = false;
			}
			ManagerDatabase.GetClient()._DecoratorComposer.Checked = false;
		}

		/// <summary>
		/// Adds an element to m_StateIdentifier using the same steps as AddResolver. It then clears
		/// a different pair of Checked controls.
		/// </summary>
		internal void SetResolver()
		{
			double upper = containerListener;
			double lower = codeListener;
			if (dicListener)
			{
				upper = Math.Log(upper);
				lower = Math.Log(lower);
			}
			RefPropertyWrapper wrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			int index = wrapper.m_StateIdentifier.Length;
			Array.Resize<InstanceListenerConfig>(ref wrapper.m_StateIdentifier, index + 1);
			wrapper.m_StateIdentifier[index]._SystemDic = "";
			wrapper.m_StateIdentifier[index].m_WatcherDic = false;
			wrapper.m_StateIdentifier[index].valDic = (((ProcessParser._HelperParser.R * 0x10000) + (ProcessParser._HelperParser.G * 0x100)) + ProcessParser._HelperParser.B);
			wrapper.m_StateIdentifier[index]._StructDic = ProcessParser.m_ConfigurationParser;
			wrapper.m_StateIdentifier[index]._RefDic = ProcessParser.broadcasterParser;
			float scale = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int offset = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			// Same rounded step as in InstantiateResolver. It feeds both the StopIdentifier result
			// and the zero-clamped offset below.
			int step = (int) Math.Round((double) (((ProcessParser.getterParser[0]._AccountParser - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / scale) + offset - 0.5));
			wrapper.m_StateIdentifier[index].m_RoleDic = ProcessParser.StopIdentifier(m_ReponseListener, step);
			wrapper.m_StateIdentifier[index].threadDic = Math.Max(0, (int) (step - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			double publisherDic;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					publisherDic = Math.Pow(2.718281828459045, upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
				else
				{
					publisherDic = Math.Pow(2.718281828459045, lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
			}
			else if (!_PrototypeListener)
			{
				publisherDic = upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			else
			{
				publisherDic = lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			// Same condition as above, so only the combination of m_CallbackManager and row 0
			// swaps which field holds the adjusted value.
			bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && (_DatabaseListener == 0);
			if (useError)
			{
				wrapper.m_StateIdentifier[index]._PublisherDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_StateIdentifier[index].m_RoleDic, (float) publisherDic, ServerMappingMapper._InvocationCode);
				wrapper.m_StateIdentifier[index].m_ConfigDic = publisherDic;
			}
			else
			{
				wrapper.m_StateIdentifier[index]._PublisherDic = publisherDic;
				wrapper.m_StateIdentifier[index].m_ConfigDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_StateIdentifier[index].m_RoleDic, (float) publisherDic, ServerMappingMapper._InvocationCode);
			}
			Cursor = Cursors.Default;
			ProcessParser.m_ProxyParser = false;
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState().m_RegistryRepository.Checked = false;
			}
			ManagerDatabase.GetClient()._TokenizerComposer.Checked = false;
		}

		/// <summary>
		/// Adds an element to _TagIdentifier that records two positions rather than one.
		/// getterParser must therefore hold at least two entries.
		/// </summary>
		internal void CreateResolver()
		{
			double upper = containerListener;
			double lower = codeListener;
			if (dicListener)
			{
				upper = Math.Log(upper);
				lower = Math.Log(lower);
			}
			RefPropertyWrapper wrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			int index = wrapper._TagIdentifier.Length;
			Array.Resize<InterpreterListenerConsumer>(ref wrapper._TagIdentifier, index + 1);
			wrapper._TagIdentifier[index].tokenIdentifier = "";
			wrapper._TagIdentifier[index].decoratorIdentifier = false;
			wrapper._TagIdentifier[index]._EventIdentifier = (((ProcessParser._HelperParser.R * 0x10000) + (ProcessParser._HelperParser.G * 0x100)) + ProcessParser._HelperParser.B);
			wrapper._TagIdentifier[index].indexerIdentifier = ProcessParser.m_ConfigurationParser;
			wrapper._TagIdentifier[index].m_TokenizerIdentifier = ProcessParser.broadcasterParser;
			float scale = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int offset = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			// Cached because both step calculations subtract it.
			int serverManager = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;
			int firstStep = (int) Math.Round((double) (((ProcessParser.getterParser[0]._AccountParser - serverManager) / scale) + offset - 0.5));
			wrapper._TagIdentifier[index].initializerIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, firstStep);
			// The second step uses the same formula applied to getterParser[1]. It gets its own
			// StopIdentifier result and clamped offset.
			int secondStep = (int) Math.Round((double) (((ProcessParser.getterParser[1]._AccountParser - serverManager) / scale) + offset - 0.5));
			wrapper._TagIdentifier[index].m_DefinitionIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, secondStep);
			wrapper._TagIdentifier[index].printerIdentifier = Math.Max(0, (int) (firstStep - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			wrapper._TagIdentifier[index].m_ParameterIdentifier = Math.Max(0, (int) (secondStep - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			// Only getterParser[0].m_ModelParser drives the interpolated value, even though two
			// positions were recorded.
			double factoryIdentifier;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					factoryIdentifier = Math.Pow(2.718281828459045, upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
				else
				{
					factoryIdentifier = Math.Pow(2.718281828459045, lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
			}
			else if (!_PrototypeListener)
			{
				factoryIdentifier = upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			else
			{
				factoryIdentifier = lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && (_DatabaseListener == 0);
			if (useError)
			{
				// The adjustment receives the first position's StopIdentifier result. The second
				// position's result is stored but not used in this calculation.
				wrapper._TagIdentifier[index].factoryIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper._TagIdentifier[index].initializerIdentifier, (float) factoryIdentifier, ServerMappingMapper._InvocationCode);
				wrapper._TagIdentifier[index].m_RecordIdentifier = factoryIdentifier;
			}
			else
			{
				wrapper._TagIdentifier[index].factoryIdentifier = factoryIdentifier;
				wrapper._TagIdentifier[index].m_RecordIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper._TagIdentifier[index].initializerIdentifier, (float) factoryIdentifier, ServerMappingMapper._InvocationCode);
			}
			Cursor = Cursors.Default;
			ProcessParser.m_ProxyParser = false;
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState()._ListenerMerchant.Checked = false;
			}
			ManagerDatabase.GetClient()._RuleRepository.Checked = false;
		}

		/// <summary>
		/// Adds an element to m_MerchantIdentifier. Unlike AddResolver it copies no
		/// broadcasterParser value.
		/// </summary>
		internal void SortResolver()
		{
			double upper = containerListener;
			double lower = codeListener;
			if (dicListener)
			{
				upper = Math.Log(upper);
				lower = Math.Log(lower);
			}
			RefPropertyWrapper wrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			int index = wrapper.m_MerchantIdentifier.Length;
			Array.Resize<IssuerListenerConsumer>(ref wrapper.m_MerchantIdentifier, index + 1);
			// Element type and field names match CalculateResolver. The two methods fill the same
			// kind of element but in separate arrays, m_MerchantIdentifier here and
			// m_ClientIdentifier there.
			wrapper.m_MerchantIdentifier[index].valueDic = "";
			wrapper.m_MerchantIdentifier[index].wrapperDic = false;
			wrapper.m_MerchantIdentifier[index]._CandidateDic = (((ProcessParser._HelperParser.R * 0x10000) + (ProcessParser._HelperParser.G * 0x100)) + ProcessParser._HelperParser.B);
			wrapper.m_MerchantIdentifier[index]._SetterDic = ProcessParser.m_ConfigurationParser;
			float scale = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int offset = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int step = (int) Math.Round((double) (((ProcessParser.getterParser[0]._AccountParser - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / scale) + offset - 0.5));
			wrapper.m_MerchantIdentifier[index].taskDic = ProcessParser.StopIdentifier(m_ReponseListener, step);
			wrapper.m_MerchantIdentifier[index].m_ListDic = Math.Max(0, (int) (step - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			double consumerDic;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					consumerDic = Math.Pow(2.718281828459045, upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
				else
				{
					consumerDic = Math.Pow(2.718281828459045, lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
			}
			else if (!_PrototypeListener)
			{
				consumerDic = upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			else
			{
				consumerDic = lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			// The same swap of raw and adjusted values between consumerDic and _RulesDic applies
			// here as in the methods above.
			bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && (_DatabaseListener == 0);
			if (useError)
			{
				wrapper.m_MerchantIdentifier[index].consumerDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_MerchantIdentifier[index].taskDic, (float) consumerDic, ServerMappingMapper._InvocationCode);
				wrapper.m_MerchantIdentifier[index]._RulesDic = consumerDic;
			}
			else
			{
				wrapper.m_MerchantIdentifier[index].consumerDic = consumerDic;
				wrapper.m_MerchantIdentifier[index]._RulesDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_MerchantIdentifier[index].taskDic, (float) consumerDic, ServerMappingMapper._InvocationCode);
			}
			Cursor = Cursors.Default;
			ProcessParser.m_ProxyParser = false;
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState().m_RegRepository.Checked = false;
			}
			ManagerDatabase.GetClient().eventComposer.Checked = false;
		}

		/// <summary>
		/// Adds an element to m_ClientIdentifier, mirroring SortResolver field for field. The only
		/// differences are the target array and the two controls unchecked at the end.
		/// </summary>
		internal void CalculateResolver()
		{
			double upper = containerListener;
			double lower = codeListener;
			if (dicListener)
			{
				upper = Math.Log(upper);
				lower = Math.Log(lower);
			}
			RefPropertyWrapper wrapper = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
			int index = wrapper.m_ClientIdentifier.Length;
			Array.Resize<IssuerListenerConsumer>(ref wrapper.m_ClientIdentifier, index + 1);
			wrapper.m_ClientIdentifier[index].valueDic = "";
			wrapper.m_ClientIdentifier[index].wrapperDic = false;
			wrapper.m_ClientIdentifier[index]._CandidateDic = (((ProcessParser._HelperParser.R * 0x10000) + (ProcessParser._HelperParser.G * 0x100)) + ProcessParser._HelperParser.B);
			wrapper.m_ClientIdentifier[index]._SetterDic = ProcessParser.m_ConfigurationParser;
			float scale = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
			int offset = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
			int step = (int) Math.Round((double) (((ProcessParser.getterParser[0]._AccountParser - AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager) / scale) + offset - 0.5));
			wrapper.m_ClientIdentifier[index].taskDic = ProcessParser.StopIdentifier(m_ReponseListener, step);
			wrapper.m_ClientIdentifier[index].m_ListDic = Math.Max(0, (int) (step - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager));
			double consumerDic;
			if (dicListener)
			{
				if (!_PrototypeListener)
				{
					consumerDic = Math.Pow(2.718281828459045, upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
				else
				{
					consumerDic = Math.Pow(2.718281828459045, lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener))));
				}
			}
			else if (!_PrototypeListener)
			{
				consumerDic = upper - (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			else
			{
				consumerDic = lower + (((upper - lower) / ((double) _IdentifierListener)) * (((ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer) - factoryListener)));
			}
			// The condition is repeated from the methods above, so a change to the rule has to be
			// made in each copy.
			bool useError = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && (_DatabaseListener == 0);
			if (useError)
			{
				wrapper.m_ClientIdentifier[index].consumerDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_ClientIdentifier[index].taskDic, (float) consumerDic, ServerMappingMapper._InvocationCode);
				wrapper.m_ClientIdentifier[index]._RulesDic = consumerDic;
			}
			else
			{
				wrapper.m_ClientIdentifier[index].consumerDic = consumerDic;
				wrapper.m_ClientIdentifier[index]._RulesDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, wrapper.m_ClientIdentifier[index].taskDic, (float) consumerDic, ServerMappingMapper._InvocationCode);
			}
			Cursor = Cursors.Default;
			ProcessParser.m_ProxyParser = false;
			// These are the controls cleared for this method. Each Resolver method clears its own
			// distinct pair.
			if (ObjectContextWorker.InitState().Visible)
			{
				ObjectContextWorker.InitState().attrRepository.Checked = false;
			}
			ManagerDatabase.GetClient().indexerComposer.Checked = false;
		}

		/// <summary>
		/// Event handler that acts only when ProcessParser.procParser is set and _DescriptorAlgo
		/// names this control's account index. Otherwise it does nothing.
		/// </summary>
		internal void ListResolver(object key, EventArgs ord)
		{
			if (ProcessParser.procParser && (ProcessParser._DescriptorAlgo == m_ReponseListener))
			{
				// The flag is cleared before the work runs, so a second event arriving for the
				// same request does nothing. It also re-enables the account's _RegistryContext
				// control ahead of PrepareResolver.
				ProcessParser.procParser = false;
				AdapterContainer._AccountContainer[m_ReponseListener]._RegistryContext.Enabled = true;
				PrepareResolver();
			}
		}
	}
}
