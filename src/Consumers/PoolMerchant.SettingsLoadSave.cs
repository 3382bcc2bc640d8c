/*
 * PoolMerchant is a settings window over a large set of static settings held in ExceptionAlgo,
 * ProcessParser and ThreadManagerAdapter.m_ContextList. CalcExpression copies those values into
 * text boxes, numeric boxes, a check box and five label colours, and MapExpression copies the same
 * controls back in the same order and then closes the form. A static slot holds one shared window:
 * the constructor or InterruptExpression fills it, and close handlers or ValidateExpression(null)
 * empty it. Five colour handlers each open the shared mapperExpression dialog seeded with one
 * label's colour, so a picked colour reaches the settings only when MapExpression runs.
 * SearchExpression closes without writing anything back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mentor;
using mentor.Adapter;
using mentor.Pools;
using mentor.Visitors;
using mentor.Wrappers;
namespace mentor.Consumers
{
	internal partial class PoolMerchant : Form
	{
		/// <summary>
		/// The one shared window, or null when none holds the slot. It is read and written only by
		/// the static members and the constructor's close handler below, all without locking, so
		/// they are meant to be called from the UI thread.
		/// </summary>
		private static PoolMerchant m_ExpressionExpression;

		/// <summary>
		/// Constructing directly also claims the shared slot when it is empty. A form that got the
		/// slot here empties it again on closing if it still holds it.
		/// </summary>
		internal PoolMerchant()
		{
			// This runs before the slot is checked, so if GetExpression throws, no form object is
			// returned and m_ExpressionExpression is left as it was.
			GetExpression();
			// Example: with the slot empty, new PoolMerchant() stores itself and hooks its own
			// close handler. A second new PoolMerchant() made while the first is still open finds
			// the slot taken, attaches no handler and never touches the slot.
			if (m_ExpressionExpression is null)
			{
				m_ExpressionExpression = this;
				// The handler is attached only by the form that claimed the slot, so closing any
				// other instance has no effect on the shared field.
				FormClosed += (s, e) =>
				{
					// The identity check matters when ValidateExpression has since installed a
					// different form. Closing this one then leaves that newer occupant in place
					// instead of clearing it.
					if (ReferenceEquals(m_ExpressionExpression, this))
						m_ExpressionExpression = null;
				};
			}
		}

		/// <summary>
		/// Returns the shared window. A new one is created on first use or after the previous one
		/// closed, and repeated calls return the same form while it stays open.
		/// </summary>
		internal static PoolMerchant InterruptExpression()
		{
			// When the slot is empty, the constructor below has already stored the new form in it.
			// The assignment therefore stores the same instance again, and that form ends up with
			// two close handlers that both clear the slot.
			if (m_ExpressionExpression is null)
			{
				m_ExpressionExpression = (PoolMerchant)(new PoolMerchant());
				// Clearing the field on close keeps a closed, disposed form from being handed out
				// again, so the next call builds a fresh one.
				m_ExpressionExpression.FormClosed += DeleteExpression;
			}

			// While the form is open, every call returns this same object, so a caller that shows
			// it again gets the existing window with its current control contents.
			return m_ExpressionExpression;
		}

		/// <summary>
		/// Replaces the shared instance as given, with no close handler attached. Passing null
		/// empties the slot, so the next InterruptExpression call creates a new form.
		/// </summary>
		internal static void ValidateExpression(PoolMerchant config)
		{
			// Nothing here checks whether config is open, closed or already in the slot. A form
			// installed this way is cleared on close only if its own constructor claimed the slot,
			// or if a later ValidateExpression(null) clears it.
			m_ExpressionExpression = config;
		}

		/// <summary>
		/// Unlike the constructor's handler, this clears the slot without checking which form
		/// closed. If ValidateExpression installed another form after this one was handed out,
		/// closing this one still empties the slot.
		/// </summary>
		private static void DeleteExpression(object task, FormClosedEventArgs attr)
		{
			m_ExpressionExpression = null;
		}

		/// <summary>
		/// Copies the saved settings into the controls each time it runs, and nothing here writes
		/// values back. The (object, EventArgs) signature fits a form event such as Load.
		/// </summary>
		internal void CalcExpression(object asset, EventArgs ord)
		{
			// TopMost is only ever raised here, never cleared, so a window already on top stays on
			// top even when the options no longer ask for it.
			if ((!AdapterContainer._AttributeCode) && AdapterTask._AdvisorTask)
			{
				// The condition needs both flags: _AttributeCode must be false and _AdvisorTask
				// true. With any other combination TopMost is left as it was.
				TopMost = true;
			}

			// From here on, each control receives one stored value, and the pairs match
			// MapExpression line for line. A control added or moved in one method needs the same
			// change in the other, or a value gets saved into the wrong setting.
			m_ServerState.Text = ExceptionAlgo.m_ProcessAlgo;
			m_ExceptionState.Text = ExceptionAlgo.mockAlgo;
			m_AuthenticationState.Text = ExceptionAlgo.m_MessageAlgo;
			iteratorState.Text = ExceptionAlgo._ImporterAlgo;
			m_UtilsState.Text = ExceptionAlgo.pageAlgo;
			_StrategyState.Text = ExceptionAlgo._CallbackAlgo;
			m_ObjectState.Text = ExceptionAlgo.m_HelperAlgo;
			_SchemaState.Text = ExceptionAlgo.m_ConfigurationAlgo;
			_GlobalState.Text = ExceptionAlgo.registryAlgo;
			_RecordState.Text = ExceptionAlgo.broadcasterAlgo;
			decoratorState.Text = ExceptionAlgo._WorkerAlgo;
			tokenState.Text = ExceptionAlgo.m_ProxyAlgo;
			m_InitializerState.Text = ExceptionAlgo._ComparatorAlgo;
			m_FactoryState.Text = ExceptionAlgo.m_FieldAlgo;
			m_ProcessorState.Text = ExceptionAlgo.poolAlgo;
			m_TagState.Text = ExceptionAlgo.singletonAlgo;
			_PredicateState.Text = ExceptionAlgo._AnnotationAlgo;
			_TaskState.Text = ExceptionAlgo.m_ProcAlgo;
			consumerState.Text = ExceptionAlgo._ResolverTemplate;
			_WrapperState.Text = ExceptionAlgo._ListenerTemplate;
			m_AlgoState.Text = ExceptionAlgo.m_VisitorTemplate;
			_CodeState.Text = ExceptionAlgo.m_InterpreterTemplate;
			_ContainerState.Text = ExceptionAlgo._IssuerTemplate;
			m_ErrorState.Text = ExceptionAlgo.contextTemplate;
			parserState.Text = ExceptionAlgo.managerTemplate;
			stateState.Text = ExceptionAlgo.getterAlgo;
			// For a NumericUpDown, a Value outside Minimum..Maximum throws
			// ArgumentOutOfRangeException. That leaves every later control unfilled, so each saved
			// number must fit the range set on its control. The same holds for the other Value
			// lines below.
			_ComposerState.Value = ExceptionAlgo._QueueAlgo;
			// The Text lines cannot throw on range, so only the Value assignments and the
			// m_ContextList reads below can stop the fill part way.
			_ResolverState.Text = ExceptionAlgo.propertyTemplate;
			_AnnotationClient.Text = ExceptionAlgo._MapperTemplate;
			_ReponseState.Text = ExceptionAlgo.m_DescriptorTemplate;
			_SerializerState.Text = ExceptionAlgo.stubTemplate;
			observerState.Text = ExceptionAlgo._SerializerTemplate;
			_StubState.Text = ExceptionAlgo.m_ObserverTemplate;
			managerState.Text = ExceptionAlgo.paramTemplate;
			m_VisitorState.Text = ExceptionAlgo.ruleTemplate;
			_ListenerState.Text = ExceptionAlgo.infoTemplate;
			m_InterpreterState.Text = ExceptionAlgo.m_ReponseTemplate;
			m_ContextState.Text = ExceptionAlgo._DatabaseTemplate;
			_PoolClient.Text = ExceptionAlgo.bridgeTemplate;
			// The stored int is widened to decimal for Value; MapExpression narrows it back with
			// an (int) cast.
			_ComparatorClient.Value = ExceptionAlgo.mappingTemplate;
			m_ReaderClient.Text = ExceptionAlgo._MerchantTemplate;
			_InvocationClient.Text = ExceptionAlgo._ClientTemplate;
			_BroadcasterClient.Text = ExceptionAlgo.stateTemplate;
			pageClient.Text = ExceptionAlgo.m_ExpressionTemplate;
			m_CallbackClient.Text = ExceptionAlgo.tagTemplate;
			importerClient.Text = ExceptionAlgo.classTemplate;
			_ServiceClient.Text = ExceptionAlgo.processorTemplate;
			m_MethodClient.Text = ExceptionAlgo.containerTemplate;
			_InstanceClient.Text = ExceptionAlgo._CodeTemplate;
			m_AdvisorClient.Text = ExceptionAlgo._ErrorTemplate;
			modelClient.Text = ExceptionAlgo._PrototypeTemplate;
			m_ExporterClient.Text = ExceptionAlgo._ComposerTemplate;
			// The same int-to-decimal round trip as _ComparatorClient applies to this box and its
			// stored field.
			interceptorClient.Value = ExceptionAlgo.repositoryTemplate;
			tokenizerClient.Text = ExceptionAlgo.templateTemplate;
			eventClient.Text = ExceptionAlgo.m_AttributeTemplate;
			_AdapterClient.Text = ExceptionAlgo._IdentifierTemplate;
			_SpecificationClient.Text = ExceptionAlgo.m_DicTemplate;
			_RequestClient.Text = ExceptionAlgo.valueTemplate;
			facadeClient.Text = ExceptionAlgo.m_WrapperTemplate;
			_BaseClient.Text = ExceptionAlgo.taskTemplate;
			objectClient.Text = ExceptionAlgo.consumerTemplate;
			globalClient.Text = ExceptionAlgo.rulesTemplate;
			schemaClient.Text = ExceptionAlgo.candidateTemplate;
			testsClient.Text = ExceptionAlgo.m_SetterTemplate;
			definitionClient.Text = ExceptionAlgo.m_ParserTemplate;
			_InitializerClient.Value = ExceptionAlgo.algoTemplate;
			configState.Text = ExceptionAlgo._FacadeAlgo;
			_ThreadState.Text = ExceptionAlgo.m_SpecificationAlgo;
			m_WriterState.Text = ExceptionAlgo.requestAlgo;
			_ObserverExpression.Text = ExceptionAlgo.serverAlgo;
			productState.Text = ExceptionAlgo.m_ParamsAlgo;
			_InterceptorState.Text = ExceptionAlgo._StatusAlgo;
			m_StatusState.Text = ExceptionAlgo.filterAlgo;
			_FieldState.Text = ExceptionAlgo._RegAlgo;
			interpreterClient.Text = ExceptionAlgo.methodAlgo;
			issuerClient.Text = ExceptionAlgo.m_AdvisorAlgo;
			// Checked takes the saved flag directly, so true ticks the box and false clears it.
			valState.Checked = ExceptionAlgo.accountAlgo;
			// An explicit float-to-decimal conversion throws OverflowException for NaN, infinity,
			// or a float beyond decimal's range, which would stop the fill here. Otherwise it
			// keeps at most seven significant digits, so a stored 0.1f shows as 0.1 and not as the
			// float's longer binary expansion.
			m_MethodState.Value = (decimal)ExceptionAlgo._AdapterAlgo;
			instanceState.Value = (decimal)ExceptionAlgo._WriterAlgo;
			m_ReaderState.Value = (decimal)ExceptionAlgo.interceptorAlgo;
			m_DispatcherState.Value = (decimal)ExceptionAlgo.productAlgo;
			m_InvocationState.Value = (decimal)ExceptionAlgo.m_ProducerAlgo;
			collectionState.Value = (decimal)ExceptionAlgo._CustomerAlgo;
			m_ModelState.Text = ExceptionAlgo.exporterAlgo;
			regState.Text = ExceptionAlgo._CollectionAlgo;
			attrState.Text = ExceptionAlgo.m_InvocationAlgo;
			m_ServiceState.Text = ExceptionAlgo._DispatcherAlgo;
			m_AccountState.Text = ExceptionAlgo.m_ReaderAlgo;
			m_AdvisorState.Text = ExceptionAlgo.m_InstanceAlgo;
			// m_ContextList is dereferenced for each of these ten lines, so it must be set before
			// this runs, or a NullReferenceException stops the fill here.
			_PredicateClient.Text = ThreadManagerAdapter.m_ContextList.m_TagValue;
			_WatcherClient.Text = ThreadManagerAdapter.m_ContextList.classValue;
			m_CandidateClient.Text = ThreadManagerAdapter.m_ContextList.m_ProcessorValue;
			taskClient.Text = ThreadManagerAdapter.m_ContextList._ContainerValue;
			valueClient.Text = ThreadManagerAdapter.m_ContextList._CodeValue;
			m_SystemClient.Text = ThreadManagerAdapter.m_ContextList._ErrorValue;
			m_RulesClient.Text = ThreadManagerAdapter.m_ContextList.m_PrototypeValue;
			m_WrapperClient.Text = ThreadManagerAdapter.m_ContextList.m_ParserValue;
			m_SetterClient.Text = ThreadManagerAdapter.m_ContextList.m_AlgoValue;
			_ConsumerClient.Text = ThreadManagerAdapter.m_ContextList.templateValue;
			// The fill returns here to ExceptionAlgo; the two strings after the m_ContextList
			// block pair with m_AdapterState and filterState in MapExpression.
			m_AdapterState.Text = ExceptionAlgo._ModelAlgo;
			filterState.Text = ExceptionAlgo.m_ServiceAlgo;
			// The values from this line to the end come from ProcessParser, except the last line,
			// which reads ExceptionAlgo again.
			m_QueueState.Text = ProcessParser.rulesAlgo;
			_MerchantClient.Text = ProcessParser.m_CandidateAlgo;
			_ParamClient.Text = ProcessParser.m_SetterAlgo;
			repositoryClient.Text = ProcessParser.predicateAlgo;
			_ReponseExpression.Text = ProcessParser._SystemAlgo;
			observerClient.Text = ProcessParser.watcherAlgo;
			composerClient.Text = ProcessParser.m_RoleAlgo;
			serializerClient.Text = ProcessParser.threadAlgo;
			databaseClient.Text = ProcessParser.m_PublisherAlgo;
			m_StubClient.Text = ProcessParser.configAlgo;
			_ReponseClient.Text = ProcessParser.m_ValAlgo;
			m_StubExpression.Text = ProcessParser._StructAlgo;
			_DescriptorClient.Text = ProcessParser._RefAlgo;
			m_InfoClient.Text = ProcessParser._ItemAlgo;
			m_MapperClient.Text = ProcessParser._UtilsAlgo;
			ruleClient.Text = ProcessParser.m_CreatorAlgo;
			m_SingletonState.Text = ProcessParser.tokenAlgo;
			propertyClient.Text = ProcessParser.m_IteratorAlgo;
			_ClientExpression.Text = ProcessParser.decoratorAlgo;
			_MappingClient.Text = ProcessParser._InitializerAlgo;
			// These five lines set label colours from saved values rather than text.
			m_PropertyExpression.ForeColor = ProcessParser._FactoryAlgo;
			m_BridgeExpression.ForeColor = ProcessParser.definitionAlgo;
			contextExpression.ForeColor = ProcessParser.m_EventAlgo;
			m_InterpreterExpression.ForeColor = ProcessParser.tokenizerAlgo;
			m_ListenerExpression.ForeColor = ProcessParser.objectAlgo;
			// These six labels show ProcessParser text values and are written back unchanged by
			// MapExpression.
			mappingExpression.Text = ProcessParser._PrinterAlgo;
			m_ManagerExpression.Text = ProcessParser.recordAlgo;
			m_IssuerExpression.Text = ProcessParser.parameterAlgo;
			m_VisitorExpression.Text = ProcessParser.indexerAlgo;
			_ResolverExpression.Text = ProcessParser.globalAlgo;
			ruleExpression.Text = ProcessParser.schemaAlgo;
			_ComposerExpression.Text = ExceptionAlgo.attrAlgo;
		}

		/// <summary>
		/// Writes every control back into the saved settings, the reverse of CalcExpression, and
		/// closes the dialog.
		/// </summary>
		internal void MapExpression(object sender, EventArgs e)
		{
			// The write-back follows the same order as CalcExpression. If one line throws, every
			// setting before it has already been changed, the rest keep their old values, and
			// Close is not reached, so the dialog stays open.
			ExceptionAlgo.m_ProcessAlgo = m_ServerState.Text;
			ExceptionAlgo.mockAlgo = m_ExceptionState.Text;
			ExceptionAlgo.m_MessageAlgo = m_AuthenticationState.Text;
			ExceptionAlgo._ImporterAlgo = iteratorState.Text;
			ExceptionAlgo.pageAlgo = m_UtilsState.Text;
			ExceptionAlgo._CallbackAlgo = _StrategyState.Text;
			ExceptionAlgo.m_HelperAlgo = m_ObjectState.Text;
			ExceptionAlgo.m_ConfigurationAlgo = _SchemaState.Text;
			ExceptionAlgo.registryAlgo = _GlobalState.Text;
			ExceptionAlgo.broadcasterAlgo = _RecordState.Text;
			ExceptionAlgo._WorkerAlgo = decoratorState.Text;
			ExceptionAlgo.m_ProxyAlgo = tokenState.Text;
			ExceptionAlgo._ComparatorAlgo = m_InitializerState.Text;
			ExceptionAlgo.m_FieldAlgo = m_FactoryState.Text;
			ExceptionAlgo.poolAlgo = m_ProcessorState.Text;
			ExceptionAlgo.singletonAlgo = m_TagState.Text;
			ExceptionAlgo._AnnotationAlgo = _PredicateState.Text;
			ExceptionAlgo.m_ProcAlgo = _TaskState.Text;
			ExceptionAlgo._ResolverTemplate = consumerState.Text;
			ExceptionAlgo._ListenerTemplate = _WrapperState.Text;
			ExceptionAlgo.m_VisitorTemplate = m_AlgoState.Text;
			ExceptionAlgo.m_InterpreterTemplate = _CodeState.Text;
			ExceptionAlgo._IssuerTemplate = _ContainerState.Text;
			ExceptionAlgo.contextTemplate = m_ErrorState.Text;
			ExceptionAlgo.managerTemplate = parserState.Text;
			ExceptionAlgo.getterAlgo = stateState.Text;
			// An explicit decimal-to-int cast truncates toward zero, so if the box allowed decimal
			// places, 2.7 would be stored as 2 and -2.7 as -2.
			ExceptionAlgo._QueueAlgo = (int)_ComposerState.Value;
			ExceptionAlgo.propertyTemplate = _ResolverState.Text;
			ExceptionAlgo._MapperTemplate = _AnnotationClient.Text;
			ExceptionAlgo.m_DescriptorTemplate = _ReponseState.Text;
			ExceptionAlgo.stubTemplate = _SerializerState.Text;
			ExceptionAlgo._SerializerTemplate = observerState.Text;
			ExceptionAlgo.m_ObserverTemplate = _StubState.Text;
			ExceptionAlgo.paramTemplate = managerState.Text;
			ExceptionAlgo.ruleTemplate = m_VisitorState.Text;
			ExceptionAlgo.infoTemplate = _ListenerState.Text;
			ExceptionAlgo.m_ReponseTemplate = m_InterpreterState.Text;
			ExceptionAlgo._DatabaseTemplate = m_ContextState.Text;
			ExceptionAlgo.bridgeTemplate = _PoolClient.Text;
			ExceptionAlgo.mappingTemplate = (int)_ComparatorClient.Value;
			ExceptionAlgo._MerchantTemplate = m_ReaderClient.Text;
			ExceptionAlgo._ClientTemplate = _InvocationClient.Text;
			ExceptionAlgo.stateTemplate = _BroadcasterClient.Text;
			ExceptionAlgo.m_ExpressionTemplate = pageClient.Text;
			ExceptionAlgo.tagTemplate = m_CallbackClient.Text;
			ExceptionAlgo.classTemplate = importerClient.Text;
			ExceptionAlgo.processorTemplate = _ServiceClient.Text;
			ExceptionAlgo.containerTemplate = m_MethodClient.Text;
			ExceptionAlgo._CodeTemplate = _InstanceClient.Text;
			ExceptionAlgo._ErrorTemplate = m_AdvisorClient.Text;
			ExceptionAlgo._PrototypeTemplate = modelClient.Text;
			ExceptionAlgo._ComposerTemplate = m_ExporterClient.Text;
			ExceptionAlgo.repositoryTemplate = (int)interceptorClient.Value;
			ExceptionAlgo.templateTemplate = tokenizerClient.Text;
			ExceptionAlgo.m_AttributeTemplate = eventClient.Text;
			ExceptionAlgo._IdentifierTemplate = _AdapterClient.Text;
			ExceptionAlgo.m_DicTemplate = _SpecificationClient.Text;
			ExceptionAlgo.valueTemplate = _RequestClient.Text;
			ExceptionAlgo.m_WrapperTemplate = facadeClient.Text;
			ExceptionAlgo.taskTemplate = _BaseClient.Text;
			ExceptionAlgo.consumerTemplate = objectClient.Text;
			ExceptionAlgo.rulesTemplate = globalClient.Text;
			ExceptionAlgo.candidateTemplate = schemaClient.Text;
			ExceptionAlgo.m_SetterTemplate = testsClient.Text;
			ExceptionAlgo.m_ParserTemplate = definitionClient.Text;
			ExceptionAlgo.algoTemplate = (int)_InitializerClient.Value;
			ExceptionAlgo._FacadeAlgo = configState.Text;
			ExceptionAlgo.m_SpecificationAlgo = _ThreadState.Text;
			ExceptionAlgo.requestAlgo = m_WriterState.Text;
			ExceptionAlgo.serverAlgo = _ObserverExpression.Text;
			ExceptionAlgo.m_ParamsAlgo = productState.Text;
			ExceptionAlgo._StatusAlgo = _InterceptorState.Text;
			ExceptionAlgo.filterAlgo = m_StatusState.Text;
			ExceptionAlgo._RegAlgo = _FieldState.Text;
			ExceptionAlgo.methodAlgo = interpreterClient.Text;
			ExceptionAlgo.m_AdvisorAlgo = issuerClient.Text;
			// The check box's state is stored as the flag as it stands; CalcExpression later reads
			// it back directly into Checked.
			ExceptionAlgo.accountAlgo = valState.Checked;
			// A decimal-to-float cast rounds to the nearest float. Since the reverse cast keeps
			// seven significant digits, a value like 0.1 survives the save and the next fill
			// unchanged.
			ExceptionAlgo._AdapterAlgo = (float)m_MethodState.Value;
			ExceptionAlgo._WriterAlgo = (float)instanceState.Value;
			ExceptionAlgo.interceptorAlgo = (float)m_ReaderState.Value;
			ExceptionAlgo.productAlgo = (float)m_DispatcherState.Value;
			ExceptionAlgo.m_ProducerAlgo = (float)m_InvocationState.Value;
			ExceptionAlgo._CustomerAlgo = (float)collectionState.Value;
			ExceptionAlgo.exporterAlgo = m_ModelState.Text;
			ExceptionAlgo._CollectionAlgo = regState.Text;
			ExceptionAlgo.m_InvocationAlgo = attrState.Text;
			ExceptionAlgo._DispatcherAlgo = m_ServiceState.Text;
			ExceptionAlgo.m_ReaderAlgo = m_AccountState.Text;
			ExceptionAlgo.m_InstanceAlgo = m_AdvisorState.Text;
			// m_ContextList is dereferenced for each of these writes too, so a null list throws
			// here after all the ExceptionAlgo values above have been saved.
			ThreadManagerAdapter.m_ContextList.m_TagValue = _PredicateClient.Text;
			ThreadManagerAdapter.m_ContextList.classValue = _WatcherClient.Text;
			ThreadManagerAdapter.m_ContextList.m_ProcessorValue = m_CandidateClient.Text;
			ThreadManagerAdapter.m_ContextList._ContainerValue = taskClient.Text;
			ThreadManagerAdapter.m_ContextList._CodeValue = valueClient.Text;
			ThreadManagerAdapter.m_ContextList._ErrorValue = m_SystemClient.Text;
			ThreadManagerAdapter.m_ContextList.m_PrototypeValue = m_RulesClient.Text;
			ThreadManagerAdapter.m_ContextList.m_ParserValue = m_WrapperClient.Text;
			ThreadManagerAdapter.m_ContextList.m_AlgoValue = m_SetterClient.Text;
			ThreadManagerAdapter.m_ContextList.templateValue = _ConsumerClient.Text;
			ExceptionAlgo._ModelAlgo = m_AdapterState.Text;
			ExceptionAlgo.m_ServiceAlgo = filterState.Text;
			ProcessParser.rulesAlgo = m_QueueState.Text;
			ProcessParser.m_CandidateAlgo = _MerchantClient.Text;
			ProcessParser.m_SetterAlgo = _ParamClient.Text;
			ProcessParser.predicateAlgo = repositoryClient.Text;
			ProcessParser._SystemAlgo = _ReponseExpression.Text;
			ProcessParser.watcherAlgo = observerClient.Text;
			ProcessParser.m_RoleAlgo = composerClient.Text;
			ProcessParser.threadAlgo = serializerClient.Text;
			ProcessParser.m_PublisherAlgo = databaseClient.Text;
			ProcessParser.configAlgo = m_StubClient.Text;
			ProcessParser.m_ValAlgo = _ReponseClient.Text;
			ProcessParser._StructAlgo = m_StubExpression.Text;
			ProcessParser._RefAlgo = _DescriptorClient.Text;
			ProcessParser._ItemAlgo = m_InfoClient.Text;
			ProcessParser._UtilsAlgo = m_MapperClient.Text;
			ProcessParser.m_CreatorAlgo = ruleClient.Text;
			ProcessParser.tokenAlgo = m_SingletonState.Text;
			ProcessParser.m_IteratorAlgo = propertyClient.Text;
			ProcessParser.decoratorAlgo = _ClientExpression.Text;
			ProcessParser._InitializerAlgo = _MappingClient.Text;
			// These colours change only through the five picker handlers below, so an unchanged
			// label writes back the colour CalcExpression gave it.
			ProcessParser._FactoryAlgo = m_PropertyExpression.ForeColor;
			ProcessParser.definitionAlgo = m_BridgeExpression.ForeColor;
			ProcessParser.m_EventAlgo = contextExpression.ForeColor;
			ProcessParser.tokenizerAlgo = m_InterpreterExpression.ForeColor;
			ProcessParser.objectAlgo = m_ListenerExpression.ForeColor;
			ProcessParser._PrinterAlgo = mappingExpression.Text;
			ProcessParser.recordAlgo = m_ManagerExpression.Text;
			ProcessParser.parameterAlgo = m_IssuerExpression.Text;
			ProcessParser.indexerAlgo = m_VisitorExpression.Text;
			ProcessParser.globalAlgo = _ResolverExpression.Text;
			ProcessParser.schemaAlgo = ruleExpression.Text;
			ExceptionAlgo.attrAlgo = _ComposerExpression.Text;
			// Closing after the writes means the next CalcExpression, on this form or a new one,
			// fills the controls from what was just saved.
			Close();
		}

		/// <summary>
		/// Any edits in the controls, including colours picked through the dialog, are discarded.
		/// The settings keep their previous values, and the next fill shows those.
		/// </summary>
		internal void SearchExpression(object sender, EventArgs e)
		{
			Close();
		}

		private void LoginExpression(object sender, EventArgs e)
		{
			// mapperExpression is one dialog shared by all five colour handlers and keeps the last
			// colour chosen, so it is seeded with this label's own colour each time. Without that
			// step, it would open showing another label's colour.
			mapperExpression.Color = m_PropertyExpression.ForeColor;
			// Cancel or closing the dialog leaves the label unchanged. OK with no change in the
			// dialog writes back the same colour it was seeded with.
			if (mapperExpression.ShowDialog() == DialogResult.OK)
			{
				m_PropertyExpression.ForeColor = mapperExpression.Color;
			}
		}

		private void PatchExpression(object sender, EventArgs e)
		{
			// The same seed-and-accept pattern as LoginExpression, here for m_BridgeExpression,
			// which MapExpression saves to ProcessParser.definitionAlgo.
			mapperExpression.Color = m_BridgeExpression.ForeColor;
			if (mapperExpression.ShowDialog() == DialogResult.OK)
			{
				m_BridgeExpression.ForeColor = mapperExpression.Color;
			}
		}

		private void IncludeExpression(object sender, EventArgs e)
		{
			// The same pattern for contextExpression, whose colour MapExpression saves to
			// ProcessParser.m_EventAlgo.
			mapperExpression.Color = contextExpression.ForeColor;
			if (mapperExpression.ShowDialog() == DialogResult.OK)
			{
				contextExpression.ForeColor = mapperExpression.Color;
			}
		}

		private void ConnectExpression(object sender, EventArgs e)
		{
			// The same pattern for m_InterpreterExpression, saved by MapExpression to
			// ProcessParser.tokenizerAlgo.
			mapperExpression.Color = m_InterpreterExpression.ForeColor;
			if (mapperExpression.ShowDialog() == DialogResult.OK)
			{
				m_InterpreterExpression.ForeColor = mapperExpression.Color;
			}
		}

		private void ResetExpression(object sender, EventArgs e)
		{
			// The same pattern for m_ListenerExpression, saved by MapExpression to
			// ProcessParser.objectAlgo.
			mapperExpression.Color = m_ListenerExpression.ForeColor;
			if (mapperExpression.ShowDialog() == DialogResult.OK)
			{
				m_ListenerExpression.ForeColor = mapperExpression.Color;
			}
		}

		/// <summary>
		/// The keys of this group trade at the default order price, AdapterTask.serviceTask and
		/// regTask, which the order-defaults dialog sets.
		/// </summary>
		private void TestExpression(object sender, EventArgs e)
		{
			// ShowDialog blocks this handler until that dialog closes. Its DialogResult is
			// discarded, so nothing on this form changes afterwards; whatever the dialog sets,
			// this form's controls show it only after the next CalcExpression.
			Composer.ServiceIssuerComp.PrintClass().ShowDialog();
		}
	}
}
