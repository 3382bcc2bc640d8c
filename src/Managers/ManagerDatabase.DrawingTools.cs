using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Shared;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Managers
{
	internal partial class ManagerDatabase : Form
	{
		/// <summary>
		/// Completion handler of the background load. It either applies the loaded entries and
		/// trade date to shared state and refreshes the UI, or returns with the previous data in
		/// place if ReadError results remain after the dialog.
		/// </summary>
		private void CalculateRepository(object o, RunWorkerCompletedEventArgs e2)
		{
			// Keeps the previous trade date before _InvocationCode is overwritten below. The old
			// and new dates are passed together to AdapterTask further down.
			ServerMappingMapper.collectionCode = ServerMappingMapper._InvocationCode;
			IssuerTask issuerTask = (IssuerTask)e2.Result;
			// Copies four fields of each loaded entry into a new array. The array replaces
			// AdapterContainer.messageContainer only after the checks below pass.
			ListenerAttribute[] messageContainer = new ListenerAttribute[issuerTask.contextTask.Length];
			for (int i = 0; i < issuerTask.contextTask.Length; i++)
			{
				messageContainer[i].m_VisitorAttribute = issuerTask.contextTask[i].m_VisitorAttribute;
				messageContainer[i]._InterpreterAttribute = issuerTask.contextTask[i]._InterpreterAttribute;
				messageContainer[i].issuerAttribute = issuerTask.contextTask[i].issuerAttribute;
				messageContainer[i]._ContextAttribute = issuerTask.contextTask[i]._ContextAttribute;
			}
			DateTime[] array = ServerMappingMapper.ListError(messageContainer);
			DateTime dateTime = mdlRunFormula2.getTradeDate(issuerTask.managerTask);
			// A non-empty result is shown to the user in a dialog and then checked again. Only a
			// second non-empty result aborts the load.
			var value = ServerMappingMapper.ReadError(issuerTask.contextTask, mdlRunFormula2.SYBeginDate, dateTime, issuerTask.m_BridgeTask);
			if (value.Count > 0)
			{
				TestsContext.ReflectBridge().interceptorContext = value;
				TestsContext.ReflectBridge().ShowDialog();
				value = ServerMappingMapper.ReadError(issuerTask.contextTask, mdlRunFormula2.SYBeginDate, dateTime, issuerTask.m_BridgeTask);
				// Abort path: nothing loaded is applied. Dependent windows that are open get their
				// control re-enabled and a normal cursor, and they stay open.
				if (value.Count > 0)
				{
					prototypeRepository = true;
					if (VisitorIssuerDeSerializer.CreateBridge().Visible)
					{
						VisitorIssuerDeSerializer.CreateBridge().errorContext.Enabled = true;
						VisitorIssuerDeSerializer.CreateBridge().Cursor = Cursors.Default;
					}
					if (AnnotationConsumer.InterruptTag().Visible)
					{
						AnnotationConsumer.InterruptTag().configurationExpression.Enabled = true;
						AnnotationConsumer.InterruptTag().Cursor = Cursors.Default;
					}
					if (InitializerVisitorDef.VisitContext().Visible)
					{
						InitializerVisitorDef.VisitContext()._WorkerInterpreter.Enabled = true;
						InitializerVisitorDef.VisitContext().Cursor = Cursors.Default;
					}
					return;
				}
			}
			AdapterContainer.messageContainer = messageContainer;
			mdlRunFormula2.UsingTradeDate = ServerMappingMapper.ListError(AdapterContainer.messageContainer);
			mdlRunFormula2.CurrentDateTime = issuerTask.managerTask;
			// m_ValCode picks which window receives the new date. Any value other than 1 or 2
			// passes it to neither.
			if (AdapterContainer.m_ValCode == 1)
			{
				AnnotationConsumer._WriterExpression.listenerTask = mdlRunFormula2.CurrentDateTime;
			}
			if (AdapterContainer.m_ValCode == 2)
			{
				InitializerVisitorDef._MethodInterpreter = mdlRunFormula2.CurrentDateTime;
			}
			// This is recorded before the clamp below, so it keeps the requested date even when
			// CurrentDateTime is pulled back.
			AdapterContainer.m_ProcessContainer = mdlRunFormula2.CurrentDateTime;
			ServerMappingMapper.configurationCode = issuerTask.m_BridgeTask;
			// The three trade-date fields change together under instanceCodeLock, and the worker
			// is started inside the same lock with the new date.
			lock (ServerMappingMapper.instanceCodeLock)
			{
				ServerMappingMapper._InvocationCode = dateTime;
				ServerMappingMapper._ReaderCode = ServerMappingMapper.configurationCode;
				ServerMappingMapper._ExporterCode = ServerMappingMapper.DeleteError(dateTime, ServerMappingMapper.configurationCode);
				// RunWorkerAsync throws on a busy worker, so a run already in progress is left
				// alone and is not restarted with this date.
				if (!GetClient().m_ParserComposer.IsBusy)
				{
					GetClient().m_ParserComposer.RunWorkerAsync(ServerMappingMapper._InvocationCode);
				}
			}
			AdapterContainer.RegisterCode();
			AdapterContainer.PushCode();
			ServerMappingMapper.helperCode = ServerMappingMapper.PublishError(dateTime);
			ServerMappingMapper.PushError(mdlRunFormula2.CurrentDateTime);
			DateTime date = mdlRunFormula2.SYBeginDate;
			// Finds the latest final ActionDateTime across all entries, starting from SYBeginDate.
			// Entries with an empty predicateTemplate are skipped.
			for (int j = 0; j < ServerMappingMapper._ExporterCode.Length; j++)
			{
				if (ServerMappingMapper._ExporterCode[j].predicateTemplate.Count > 0 && ServerMappingMapper._ExporterCode[j].predicateTemplate[ServerMappingMapper._ExporterCode[j].predicateTemplate.Count - 1].ActionDateTime > date)
				{
					date = ServerMappingMapper._ExporterCode[j].predicateTemplate[ServerMappingMapper._ExporterCode[j].predicateTemplate.Count - 1].ActionDateTime;
				}
			}
			// Pulls the current date back to the last available entry, so a requested day 10 with
			// data ending on day 5 becomes day 5. If no entry goes past SYBeginDate, the requested
			// date is kept.
			if (mdlRunFormula2.CurrentDateTime > date && date != mdlRunFormula2.SYBeginDate)
			{
				mdlRunFormula2.CurrentDateTime = date;
			}
			mentor.Wrappers.ProcessParser.InvokeIdentifier(ServerMappingMapper._InvocationCode);
			AdapterContainer.VerifyCode();
			GetClient().m_ProductDatabase.Enabled = true;
			// initializerCode 1 picks one image; any other value picks the other.
			GetClient().m_ProductDatabase.Image = ((AdapterContainer.initializerCode == 1) ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(68422)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(68402)]);
			GetClient().m_ProductDatabase.Text = PublisherConsumer.CollectWrapper(70038);
			if (ConsumerManagerAdapter.CountContainer().Visible)
			{
				ConsumerManagerAdapter.CountContainer().predicateClass.Enabled = true;
				ConsumerManagerAdapter.CountContainer().predicateClass.Image = ((AdapterContainer.m_FactoryCode == 1) ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(68422)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(68402)]);
			}
			if (ObserverTag.NewClass().Visible)
			{
				ObserverTag.NewClass().m_ClientTag.Enabled = true;
				ObserverTag.NewClass().m_ClientTag.Image = ((AdapterContainer.recordCode == 1) ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(68422)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(68402)]);
			}
			GetClient()._ModelDatabase.Enabled = true;
			GetClient().roleDatabase.Enabled = true;
			GetClient().m_SetterDatabase.Enabled = true;
			GetClient().watcherDatabase.Enabled = true;
			_SerializerRepository.Text = "";
			// Status text is a fixed label when m_StructCode is set, otherwise LoginCode's text,
			// followed by a separator and IncludeCode's text. Both use the possibly clamped date.
			m_ObserverRepository.Text = ((AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(26406) : AdapterContainer.LoginCode(mdlRunFormula2.CurrentDateTime)) + PublisherConsumer.CollectWrapper(142) + AdapterContainer.IncludeCode(mdlRunFormula2.CurrentDateTime));
			// One-time setup, guarded by _ClientCode across later loads.
			if (!AdapterContainer._ClientCode)
			{
				DescriptorBridgeVisitor.CustomizeTemplate();
				AdapterContainer._ClientCode = true;
			}
			AdapterTask.InvokeDic(ServerMappingMapper.collectionCode, ServerMappingMapper._InvocationCode);
			AdapterTask.SelectDic(ServerMappingMapper.collectionCode, ServerMappingMapper._InvocationCode);
			if (AttributeInterpreter.InterruptIssuer().Visible)
			{
				AttributeInterpreter.InterruptIssuer().DefineIssuer(mdlRunFormula2.CurrentDateTime);
			}
			// When DeleteDic returns a different date, that date is passed to CloneError. When it
			// returns the trade date unchanged, _MethodCode is reset to SYBeginDate instead.
			DateTime dateTime2 = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, dateTime);
			if (dateTime2 != dateTime)
			{
				ServerMappingMapper.CloneError(dateTime2);
			}
			if (dateTime2 == dateTime)
			{
				ServerMappingMapper._MethodCode = mdlRunFormula2.SYBeginDate;
			}
			GetClient().m_WriterDatabase.Enabled = true;
			// Success path: unlike the abort path, the dependent windows are closed rather than
			// re-enabled.
			prototypeRepository = true;
			if (VisitorIssuerDeSerializer.CreateBridge().Visible)
			{
				VisitorIssuerDeSerializer.CreateBridge().Close();
			}
			if (AnnotationConsumer.InterruptTag().Visible)
			{
				AnnotationConsumer.InterruptTag().Close();
			}
			if (InitializerVisitorDef.VisitContext().Visible)
			{
				InitializerVisitorDef.VisitContext().Close();
			}
			if (ThreadIssuer.QueryManager().Visible)
			{
				ThreadIssuer.QueryManager().LogoutManager();
			}
			// Runs AwakeDatabase only when _BroadcasterCode equals the new trade date and the
			// latest entry is not past m_ProcessContainer. m_ProcessContainer holds the requested
			// date from before the clamp. With a request of day 10 and data ending on day 5, the
			// test passes.
			if (ServerMappingMapper._BroadcasterCode == dateTime && date <= AdapterContainer.m_ProcessContainer)
			{
				AwakeDatabase(null, null);
			}
		}
		/// <summary>
		/// Runs on the worker thread and only hands its argument through. ChangeRepository then
		/// receives the same int on the UI thread, where the windows can be shown.
		/// </summary>
		private void ListRepository(object o, DoWorkEventArgs e)
		{
			e.Result = e.Argument;
		}
		/// <summary>
		/// 0 and 1 select the first two windows, and any other value opens the third. Show(this)
		/// makes this form the owner, and a window already visible is not shown again.
		/// </summary>
		private void ChangeRepository(object o, RunWorkerCompletedEventArgs e)
		{
			int num = (int)e.Result;
			if (num == 0)
			{
				if (!VisitorIssuerDeSerializer.CreateBridge().Visible)
				{
					VisitorIssuerDeSerializer.CreateBridge().Show(this);
				}
			}
			else if (num == 1)
			{
				if (!AnnotationConsumer.InterruptTag().Visible)
				{
					AnnotationConsumer.InterruptTag().Show(this);
				}
			}
			else if (!InitializerVisitorDef.VisitContext().Visible)
			{
				InitializerVisitorDef.VisitContext().Show(this);
			}
		}
		/// <summary>
		/// Flips one toolbar button's stored visibility flag and applies it, then reopens the menu
		/// and its dropdown so several buttons can be toggled in a row. The handlers down to
		/// ForgotRepository follow the same pattern with other flags and buttons.
		/// </summary>
		private void StopRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.m_AttrTemplate = !AdapterContainer._DescriptorCode.m_AttrTemplate;
			utilsComposer.Visible = AdapterContainer._DescriptorCode.m_AttrTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void OrderRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode._ProcessTemplate = !AdapterContainer._DescriptorCode._ProcessTemplate;
			m_CreatorComposer.Visible = AdapterContainer._DescriptorCode._ProcessTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void StartRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.mockTemplate = !AdapterContainer._DescriptorCode.mockTemplate;
			m_IteratorComposer.Visible = AdapterContainer._DescriptorCode.mockTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void AssetRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.messageTemplate = !AdapterContainer._DescriptorCode.messageTemplate;
			m_TokenComposer.Visible = AdapterContainer._DescriptorCode.messageTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void AwakeRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode._ImporterTemplate = !AdapterContainer._DescriptorCode._ImporterTemplate;
			_DecoratorComposer.Visible = AdapterContainer._DescriptorCode._ImporterTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void CallRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.pageTemplate = !AdapterContainer._DescriptorCode.pageTemplate;
			m_InitializerComposer.Visible = AdapterContainer._DescriptorCode.pageTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void ReflectRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode._CallbackTemplate = !AdapterContainer._DescriptorCode._CallbackTemplate;
			_PrinterComposer.Visible = AdapterContainer._DescriptorCode._CallbackTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void ResolveRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode._HelperTemplate = !AdapterContainer._DescriptorCode._HelperTemplate;
			m_FactoryComposer.Visible = AdapterContainer._DescriptorCode._HelperTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void CollectRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.m_ConfigurationTemplate = !AdapterContainer._DescriptorCode.m_ConfigurationTemplate;
			_RecordComposer.Visible = AdapterContainer._DescriptorCode.m_ConfigurationTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void ToggleRegComposer(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode._BroadcasterTemplate = !AdapterContainer._DescriptorCode._BroadcasterTemplate;
			regComposer.Visible = AdapterContainer._DescriptorCode._BroadcasterTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void ToggleProcessComposer(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.registryTemplate = !AdapterContainer._DescriptorCode.registryTemplate;
			processComposer.Visible = AdapterContainer._DescriptorCode.registryTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void InvokeRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.workerTemplate = !AdapterContainer._DescriptorCode.workerTemplate;
			_DefinitionComposer.Visible = AdapterContainer._DescriptorCode.workerTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void SelectRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.proxyTemplate = !AdapterContainer._DescriptorCode.proxyTemplate;
			_ParameterComposer.Visible = AdapterContainer._DescriptorCode.proxyTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void ComputeRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.m_ComparatorTemplate = !AdapterContainer._DescriptorCode.m_ComparatorTemplate;
			eventComposer.Visible = AdapterContainer._DescriptorCode.m_ComparatorTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void FillRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.fieldTemplate = !AdapterContainer._DescriptorCode.fieldTemplate;
			indexerComposer.Visible = AdapterContainer._DescriptorCode.fieldTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void RateRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode._GetterTemplate = !AdapterContainer._DescriptorCode._GetterTemplate;
			_TokenizerComposer.Visible = AdapterContainer._DescriptorCode._GetterTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void CountRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.queueTemplate = !AdapterContainer._DescriptorCode.queueTemplate;
			m_ReaderComposer.Visible = AdapterContainer._DescriptorCode.queueTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		private void ForgotRepository(object sender, EventArgs e)
		{
			AdapterContainer._DescriptorCode.singletonTemplate = !AdapterContainer._DescriptorCode.singletonTemplate;
			_ObjectComposer.Visible = AdapterContainer._DescriptorCode.singletonTemplate;
			writerComposer.Show();
			m_WrapperComposer.DropDown.Show();
		}
		/// <summary>
		/// Activates the drawing tool named by message. It clears getterParser, records the tool
		/// name and sets m_ProxyParser. Any previously active tool is replaced, not stacked.
		/// </summary>
		private void DisableRepository(string message)
		{
			ProcessParser.getterParser = new ConfigPropertyWrapper[0];
			ProcessParser.m_WorkerParser = message;
			ProcessParser.m_ProxyParser = true;
			// Focus goes to the main window and then to the active chart window, if
			// collectionContainer points at one. A negative index or an empty slot skips the
			// second step.
			GetClient().Focus();
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].Focus();
			}
			// Unchecks every tool button first, so at most one stays checked. A message matching
			// none of the names below leaves all buttons unchecked while the tool is still set.
			CheckRepository();
			if (message == PublisherConsumer.CollectWrapper(300))
			{
				_InvocationComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(248))
			{
				utilsComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(266))
			{
				m_CreatorComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(278))
			{
				m_ReaderComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(344))
			{
				m_IteratorComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(372))
			{
				m_TokenComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(148))
			{
				_DecoratorComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(388))
			{
				m_InitializerComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(406))
			{
				_PrinterComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(428))
			{
				m_FactoryComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(444))
			{
				_RecordComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(464))
			{
				regComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(490))
			{
				processComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(512))
			{
				_DefinitionComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(324))
			{
				_ParameterComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(208))
			{
				eventComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(230))
			{
				indexerComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(172))
			{
				_TokenizerComposer.Checked = true;
			}
			if (message == PublisherConsumer.CollectWrapper(536))
			{
				_RuleRepository.Checked = true;
			}
		}
		internal void CheckRepository()
		{
			_InvocationComposer.Checked = false;
			utilsComposer.Checked = false;
			m_CreatorComposer.Checked = false;
			m_IteratorComposer.Checked = false;
			m_TokenComposer.Checked = false;
			_DecoratorComposer.Checked = false;
			m_InitializerComposer.Checked = false;
			_PrinterComposer.Checked = false;
			m_FactoryComposer.Checked = false;
			_RecordComposer.Checked = false;
			regComposer.Checked = false;
			processComposer.Checked = false;
			_DefinitionComposer.Checked = false;
			_ParameterComposer.Checked = false;
			eventComposer.Checked = false;
			indexerComposer.Checked = false;
			_TokenizerComposer.Checked = false;
			m_ReaderComposer.Checked = false;
			_RuleRepository.Checked = false;
		}
		/// <summary>
		/// Clicking a checked tool button turns the tool off by clearing m_ProxyParser;
		/// m_WorkerParser keeps the last name. Otherwise the tool is activated. The handlers below
		/// repeat this for other buttons.
		/// </summary>
		internal void FlushRepository(object sender, EventArgs e)
		{
			if (utilsComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				utilsComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(248));
		}
		internal void FindRepository(object sender, EventArgs e)
		{
			if (m_CreatorComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				m_CreatorComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(266));
		}
		internal void RevertRepository(object sender, EventArgs e)
		{
			if (m_IteratorComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				m_IteratorComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(344));
		}
		internal void SortMerchant(object sender, EventArgs e)
		{
			if (regComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				regComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(464));
		}
		internal void AddMerchant(object sender, EventArgs e)
		{
			if (processComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				processComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(490));
		}
		internal void SetupMerchant(object sender, EventArgs e)
		{
			if (m_TokenComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				m_TokenComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(372));
		}
		internal void ManageMerchant(object sender, EventArgs e)
		{
			if (_DecoratorComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_DecoratorComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(148));
		}
		internal void EnableMerchant(object sender, EventArgs e)
		{
			if (m_InitializerComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				m_InitializerComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(388));
		}
		internal void NewMerchant(object sender, EventArgs e)
		{
			if (_PrinterComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_PrinterComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(406));
		}
		internal void CustomizeMerchant(object sender, EventArgs e)
		{
			if (m_FactoryComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				m_FactoryComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(428));
		}
		internal void ViewMerchant(object sender, EventArgs e)
		{
			if (_RecordComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_RecordComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(444));
		}
		internal void VisitMerchant(object sender, EventArgs e)
		{
			if (_DefinitionComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_DefinitionComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(512));
		}
		internal void PopMerchant(object sender, EventArgs e)
		{
			if (_ParameterComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_ParameterComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(324));
		}
		internal void CancelMerchant(object sender, EventArgs e)
		{
			if (eventComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				eventComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(208));
		}
		internal void LogoutMerchant(object sender, EventArgs e)
		{
			if (indexerComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				indexerComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(230));
		}
		internal void RemoveMerchant(object sender, EventArgs e)
		{
			if (m_ReaderComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				m_ReaderComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(278));
		}
		internal void WriteMerchant(object sender, EventArgs e)
		{
			if (_TokenizerComposer.Checked)
			{
				ProcessParser.m_ProxyParser = false;
				_TokenizerComposer.Checked = false;
				return;
			}
			DisableRepository(PublisherConsumer.CollectWrapper(172));
		}
		/// <summary>
		/// The dialog reads its settings from static fields, so they are copied from ProcessParser
		/// before it opens. m_BaseRule is cleared each time.
		/// </summary>
		internal void RunMerchant(object sender, EventArgs e)
		{
			InfoMapperStrategy.m_BaseRule = false;
			InfoMapperStrategy.strategyRule = ProcessParser.m_RegistryParser;
			InfoMapperStrategy.m_ConnectionRule = ProcessParser.m_ConfigurationParser;
			InfoMapperStrategy.authenticationRule = ProcessParser.m_CallbackParser;
			InfoMapperStrategy.InstantiateRule().ShowDialog(this);
		}
		private void MoveMerchant(object sender, EventArgs e)
		{
			ServiceIssuerComp.PrintClass().ShowDialog();
		}
		/// <summary>
		/// Shows or hides both toolbars together. RegisterDatabase runs only when they become
		/// visible.
		/// </summary>
		private void InitMerchant(object sender, EventArgs e)
		{
			AdapterTask.m_InstanceTask = !AdapterTask.m_InstanceTask;
			_AdapterComposer.Visible = AdapterTask.m_InstanceTask;
			_ProcComposer.Visible = AdapterTask.m_InstanceTask;
			if (_AdapterComposer.Visible)
			{
				RegisterDatabase(1, AdapterContainer._CustomerContainer);
			}
		}
		/// <summary>
		/// If the text box does not hold a number, it is filled with the selected entry's current
		/// price. This needs a selected index and at least one loaded entry.
		/// </summary>
		private void DefineMerchant(object sender, MouseEventArgs e)
		{
			if (_ParserRepository >= 0 && ServerMappingMapper._ExporterCode.Length != 0)
			{
				decimal num;
				if (!decimal.TryParse(m_BaseComposer.Text, out num))
				{
					m_BaseComposer.Value = (decimal)ServerMappingMapper._ExporterCode[_ParserRepository].CurrentPrice;
				}
			}
		}
		/// <summary>
		/// Under the system renderer, painting is clipped so nothing is drawn in the bottom 3
		/// pixels. The clip is sized from _AdapterComposer whichever strip raised the event.
		/// </summary>
		private void UpdateMerchant(object sender, PaintEventArgs e)
		{
			ToolStrip toolStrip = sender as ToolStrip;
			if (toolStrip.RenderMode == ToolStripRenderMode.System)
			{
				Rectangle clip = new Rectangle(0, 0, _AdapterComposer.Width, _AdapterComposer.Height - 3);
				e.Graphics.SetClip(clip);
			}
		}
		/// <summary>
		/// Preset order size. The text is also stored in AdapterTask.comparatorTask, so the choice
		/// is kept outside the box.
		/// </summary>
		private void PublishMerchant(object sender, EventArgs e)
		{
			m_BaseComposer.Text = PublisherConsumer.CollectWrapper(13814);
			AdapterTask.comparatorTask = m_BaseComposer.Text;
		}
		private void GetMerchant(object sender, EventArgs e)
		{
			m_BaseComposer.Text = PublisherConsumer.CollectWrapper(13824);
			AdapterTask.comparatorTask = m_BaseComposer.Text;
		}
		private void DeleteMerchant(object sender, EventArgs e)
		{
			m_BaseComposer.Text = PublisherConsumer.CollectWrapper(13834);
			AdapterTask.comparatorTask = m_BaseComposer.Text;
		}
	}
}
