/*
 * Handles the clicks, key presses and background-worker events of a Windows Forms window that
 * works on one selected account and a shared trading clock. Most click handlers either change the
 * selected account's setting, forward a fixed number to CustomizeClient, or open, close or toggle
 * forms obtained from static accessors. SortComposer and CalculateComposer move the shared current
 * time to AdapterContainer.m_ProcessContainer. When the trade date or configuration derived from
 * that time changes, they rebuild ServerMappingMapper._ExporterCode under instanceCodeLock and
 * restart the parser worker before refreshing labels and dependent forms. All state is read from
 * and written to static fields of AdapterContainer, ServerMappingMapper and mdlRunFormula2, so
 * these handlers see each other's changes directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Shared;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Managers
{
	internal partial class ManagerDatabase : Form
	{
		/// <summary>
		/// Applies the value 60 to the selected account. If the account's m_AlgoManager differs
		/// from one fixed text, it is redirected through MoveMapping with another text and 60, and
		/// nothing else happens. Otherwise the value goes to AddDatabase, is stored in
		/// m_SetterManager, and PublishMapping(false) is called. FindDatabase and RevertDatabase
		/// follow the same steps with 240 and 1440.
		/// </summary>
		internal void FlushDatabase(object config, EventArgs vis)
		{
			// A negative collectionContainer or an empty slot makes the handler do nothing. The
			// index is tested before it is used to read the array.
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				if (AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(-218733230 ^ -218734514))
				{
					AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(65890311 ^ 65891611), 60f);
					return;
				}
				AddDatabase(60f, AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_AlgoManager);
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_SetterManager = 60f;
				// Runs after m_SetterManager is assigned, so PublishMapping sees the new value.
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].PublishMapping(false);
			}
		}

		internal void FindDatabase(object setup, EventArgs connection)
		{
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				if (AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297053740))
				{
					AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645495842), 240f);
					return;
				}
				AddDatabase(240f, AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_AlgoManager);
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_SetterManager = 240f;
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].PublishMapping(false);
			}
		}

		internal void RevertDatabase(object def, EventArgs second)
		{
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				if (AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(604242820 ^ 604243608))
				{
					AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(~-216759383 ^ 216758602), 1440f);
					return;
				}
				AddDatabase(1440f, AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_AlgoManager);
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_SetterManager = 1440f;
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].PublishMapping(false);
			}
		}

		/// <summary>
		/// Closes one of three windows, chosen by the StructPropertyWrapper stored in
		/// m_AttributeDatabase.Tag. The cast throws if Tag holds another type. Any
		/// initializerAttribute other than 1, 2 or 3 closes nothing.
		/// </summary>
		internal void SetupComposer(object setup, EventArgs token)
		{
			StructPropertyWrapper structPropertyWrapper = (StructPropertyWrapper)m_AttributeDatabase.Tag;
			if (structPropertyWrapper.initializerAttribute == 1)
			{
				ThreadIssuer.QueryManager().Close();
			}
			if (structPropertyWrapper.initializerAttribute == 2)
			{
				// For case 2, _PrinterAttribute is used as an index into _AccountContainer, so it
				// must point at a filled slot.
				AdapterContainer._AccountContainer[structPropertyWrapper._PrinterAttribute].Close();
			}
			if (structPropertyWrapper.initializerAttribute == 3)
			{
				CallbackProperty.ResetStub().Close();
			}
		}

		/// <summary>
		/// Toggles the form from ObjectContextWorker.InitState, but only while an account is
		/// selected. It closes the form when visible; otherwise it shows the form with this window
		/// as owner and then calls ChangeClient(true).
		/// </summary>
		internal void ManageComposer(object def, EventArgs result)
		{
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				if (ObjectContextWorker.InitState().Visible)
				{
					ObjectContextWorker.InitState().Close();
					return;
				}
				ObjectContextWorker.InitState().Show(this);
				ObjectContextWorker.InitState().ChangeClient(true);
			}
		}

		internal void EnableComposer(object sender, EventArgs ivk)
		{
			// The sender and event arguments are dropped; CallDatabase receives nulls.
			CallDatabase(null, null);
		}

		/// <summary>
		/// F1 only closes the CountContainer form when it is visible; it never opens it, unlike
		/// RunComposer.
		/// </summary>
		internal void NewComposer(object i, KeyEventArgs selection)
		{
			if (selection.KeyCode == Keys.F1 && ConsumerManagerAdapter.CountContainer().Visible)
			{
				ConsumerManagerAdapter.CountContainer().Close();
			}
		}

		/// <summary>
		/// Forwards a typed character only when the sender is exactly a ManagerDatabase instance (a
		/// subclass fails the GetType test) whose ActiveControl is not one of the client's MDI
		/// children. A null sender throws on GetType.
		/// </summary>
		internal void CustomizeComposer(object config, KeyPressEventArgs col)
		{
			bool flag = true;
			if (config.GetType() == typeof(ManagerDatabase))
			{
				for (int i = 0; i < GetClient().MdiChildren.Length; i++)
				{
					if (((ManagerDatabase)config).ActiveControl == GetClient().MdiChildren[i])
					{
						flag = false;
						break;
					}
				}
			}
			else
			{
				flag = false;
			}
			if (flag)
			{
				// The character is passed as a one-character string to the three identifier
				// routines in this order. Afterwards _RegistryContext is re-enabled on every
				// non-null account slot.
				ExceptionAlgo.DisableIdentifier(AdapterContainer._CustomerContainer, col.KeyChar.ToString());
				ExceptionAlgo.FindIdentifier(col.KeyChar.ToString());
				ProcessParser.CallIdentifier(col.KeyChar.ToString());
				for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
				{
					if (AdapterContainer._AccountContainer[i] != null)
					{
						AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Works out a target time and hands it to InterruptMerchant. While the clock is still
		/// before helperCode[0].m_ReaderAttribute, the target moves to the date returned by
		/// DestroyError; otherwise it stays on the current trade date. Example: if the first
		/// entry's m_ReaderAttribute is 09:00 on the chosen date, the target is 08:55 on that date.
		/// In mode 4 of m_WriterContainer, or when the date has no entries, the target is midnight
		/// of that date.
		/// </summary>
		internal void ViewComposer(object key, EventArgs ivk)
		{
			DateTime invocationCode = ServerMappingMapper._InvocationCode;
			DateTime dateTime;
			if (ServerMappingMapper.helperCode.Length != 0 && mdlRunFormula2.CurrentDateTime < ServerMappingMapper.helperCode[0].m_ReaderAttribute)
			{
				DateTime dateTime2 = ServerMappingMapper.DestroyError(mdlRunFormula2.UsingTradeDate, invocationCode);
				// SYBeginDate is used as the "no date" result, so the user gets a message and the
				// clock is left unchanged.
				if (dateTime2 == mdlRunFormula2.SYBeginDate)
				{
					MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773434439));
					return;
				}
				DispatcherAttribute[] array = ServerMappingMapper.PublishError(dateTime2);
				dateTime = ((array.Length != 0) ? (AdapterContainer.m_WriterContainer == 4 ? dateTime2.Date : array[0].m_ReaderAttribute.AddMinutes(-5.0)) : dateTime2.Date);
			}
			else
			{
				// With entries and a mode other than 4, the target is one second before the first
				// entry's m_ReaderAttribute on the current trade date.
				dateTime = ((ServerMappingMapper.helperCode.Length != 0) ? (AdapterContainer.m_WriterContainer == 4 ? invocationCode.Date : ServerMappingMapper.helperCode[0].m_ReaderAttribute.AddSeconds(-1.0)) : invocationCode.Date);
			}
			// The target may not fall before a limit in UsingTradeDate counted back from the end.
			// Example: 250 dates and _MapperCode 20 give index 250 - 20 - 1 = 229. Math.Max keeps
			// the index at 0 when _MapperCode exceeds the list. The check is skipped when
			// classError is 100 or more or when _ProducerContainer is set.
			if (ObserverError.classError < 100 && !AdapterContainer._ProducerContainer && dateTime.Date < mdlRunFormula2.UsingTradeDate[Math.Max(0, mdlRunFormula2.UsingTradeDate.Length - AdapterContainer._MapperCode - 1)])
			{
				MessageBox.Show(PublisherConsumer.CollectWrapper(680025811 ^ 680086607));
				return;
			}
			GetClient().InterruptMerchant(dateTime);
		}

		/// <summary>
		/// If the form is already visible it is only brought to front, so its m_ObserverClass keeps
		/// its old time. A fresh show first stamps it with the current clock time. MoveComposer
		/// does the same but closes a visible form instead.
		/// </summary>
		internal void VisitComposer(object key, EventArgs cust)
		{
			if (DatabaseMapperStrategy.ForgotClass().Visible)
			{
				DatabaseMapperStrategy.ForgotClass().BringToFront();
				return;
			}
			DatabaseMapperStrategy.ForgotClass().m_ObserverClass = mdlRunFormula2.CurrentDateTime;
			DatabaseMapperStrategy.ForgotClass().Show(this);
		}

		internal void PopComposer(object item, EventArgs cust)
		{
			// Modal; blocks this handler until the dialog closes.
			PropertyBridgeVisitor.DestroyState().ShowDialog();
		}

		internal void CancelComposer(object res, EventArgs token)
		{
			IteratorInfo.PushReponse().ShowDialog();
		}

		/// <summary>
		/// Shows the same form as CancelComposer, but modeless with GetClient() as owner, or only
		/// focuses it if it is already visible.
		/// </summary>
		internal void LogoutComposer(object asset, EventArgs second)
		{
			if (!IteratorInfo.PushReponse().Visible)
			{
				IteratorInfo.PushReponse().Show(GetClient());
				return;
			}
			IteratorInfo.PushReponse().Focus();
		}

		internal void RemoveComposer(object info, EventArgs token)
		{
			Close();
		}

		internal void WriteComposer(object task, EventArgs pol)
		{
			PoolMerchant.InterruptExpression().ShowDialog();
		}

		/// <summary>
		/// Toggle: closes the CountContainer form if visible, otherwise shows it owned by this
		/// window.
		/// </summary>
		internal void RunComposer(object sender, EventArgs connection)
		{
			if (ConsumerManagerAdapter.CountContainer().Visible)
			{
				ConsumerManagerAdapter.CountContainer().Close();
				return;
			}
			ConsumerManagerAdapter.CountContainer().Show(this);
		}

		internal void MoveComposer(object v, EventArgs cont)
		{
			if (DatabaseMapperStrategy.ForgotClass().Visible)
			{
				DatabaseMapperStrategy.ForgotClass().Close();
				return;
			}
			DatabaseMapperStrategy.ForgotClass().m_ObserverClass = mdlRunFormula2.CurrentDateTime;
			DatabaseMapperStrategy.ForgotClass().Show(this);
		}

		internal void InitComposer(object v, EventArgs visitor)
		{
			SingletonConsumer.SetClient().ShowDialog();
		}

		/// <summary>
		/// Resets the selected account through MoveMapping with a fixed text and 0. It then passes
		/// another fixed text and the account's m_WrapperManager to PrepareDatabase. UpdateComposer
		/// and PublishComposer repeat this with their own texts.
		/// </summary>
		internal void DefineComposer(object key, EventArgs connection)
		{
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207547791), 0f);
				PrepareDatabase(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898461007), AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_WrapperManager);
			}
		}

		internal void UpdateComposer(object config, EventArgs caller)
		{
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(1402013900 ^ 1402013900), 0f);
				PrepareDatabase(PublisherConsumer.CollectWrapper(692693301 ^ 692693301), AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_WrapperManager);
			}
		}

		internal void PublishComposer(object asset, EventArgs visitor)
		{
			if (AdapterContainer.collectionContainer >= 0 && AdapterContainer._AccountContainer[AdapterContainer.collectionContainer] != null)
			{
				AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(2093312584 ^ 2093312604), 0f);
				PrepareDatabase(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771779644), AdapterContainer._AccountContainer[AdapterContainer.collectionContainer].m_WrapperManager);
			}
		}

		/// <summary>
		/// This handler and those down to PrepareComposer differ only in the fixed value they
		/// forward to CustomizeClient. The values rise from 0.1 to 86400.
		/// </summary>
		internal void GetComposer(object task, EventArgs ord)
		{
			CustomizeClient(0.1f);
		}

		internal void DeleteComposer(object sender, EventArgs cfg)
		{
			CustomizeClient(0.2f);
		}

		internal void CalcComposer(object info, EventArgs b)
		{
			CustomizeClient(0.3f);
		}

		internal void MapComposer(object task, EventArgs cfg)
		{
			CustomizeClient(0.5f);
		}

		internal void SearchComposer(object spec, EventArgs caller)
		{
			CustomizeClient(1f);
		}

		internal void TestComposer(object last, EventArgs cfg)
		{
			CustomizeClient(1.5f);
		}

		internal void LoginComposer(object res, EventArgs visitor)
		{
			CustomizeClient(2f);
		}

		internal void PatchComposer(object asset, EventArgs cfg)
		{
			CustomizeClient(3f);
		}

		internal void IncludeComposer(object res, EventArgs cfg)
		{
			CustomizeClient(5f);
		}

		internal void ConnectComposer(object last, EventArgs vis)
		{
			CustomizeClient(10f);
		}

		internal void ResetComposer(object v, EventArgs counter)
		{
			CustomizeClient(15f);
		}

		internal void InterruptComposer(object param, EventArgs ord)
		{
			CustomizeClient(20f);
		}

		internal void ValidateComposer(object config, EventArgs ord)
		{
			CustomizeClient(30f);
		}

		internal void ExcludeComposer(object param, EventArgs result)
		{
			CustomizeClient(60f);
		}

		internal void CompareComposer(object i, EventArgs attr)
		{
			CustomizeClient(120f);
		}

		internal void PushComposer(object info, EventArgs pol)
		{
			CustomizeClient(180f);
		}

		internal void VerifyComposer(object def, EventArgs pol)
		{
			CustomizeClient(300f);
		}

		internal void DestroyComposer(object item, EventArgs attr)
		{
			CustomizeClient(600f);
		}

		internal void QueryComposer(object value, EventArgs selection)
		{
			CustomizeClient(900f);
		}

		internal void ConcatComposer(object sender, EventArgs pred)
		{
			CustomizeClient(1200f);
		}

		internal void PrintComposer(object info, EventArgs selection)
		{
			CustomizeClient(1800f);
		}

		internal void CloneComposer(object instance, EventArgs pred)
		{
			CustomizeClient(3600f);
		}

		internal void RestartComposer(object value, EventArgs cont)
		{
			CustomizeClient(7200f);
		}

		internal void InsertComposer(object last, EventArgs cont)
		{
			CustomizeClient(10800f);
		}

		internal void RegisterComposer(object info, EventArgs visitor)
		{
			CustomizeClient(14400f);
		}

		internal void ReadComposer(object sender, EventArgs cont)
		{
			CustomizeClient(28800f);
		}

		internal void PostComposer(object last, EventArgs counter)
		{
			CustomizeClient(57600f);
		}

		internal void PrepareComposer(object asset, EventArgs result)
		{
			CustomizeClient(86400f);
		}

		/// <summary>
		/// Private, unlike its neighbours, and forwards the largest value of the group, 1E+08.
		/// </summary>
		private void InstantiateComposer(object key, EventArgs selection)
		{
			CustomizeClient(1E+08f);
		}

		internal void AddComposer(object spec, EventArgs cont)
		{
			// Both this and SetComposer open their form modally and return once it closes.
			PoolConsumer.ResetDatabase().ShowDialog();
		}

		internal void SetComposer(object def, EventArgs selection)
		{
			WrapperManagerAdapter.AssetContext().ShowDialog();
		}

		/// <summary>
		/// DoWork handler: it sets _GetterContainer and then blocks the worker thread on
		/// _QueueContainer until that handle is signalled. The UI thread stays free while it waits,
		/// and the worker completes only after the signal.
		/// </summary>
		internal void CreateComposer(object first, DoWorkEventArgs ord)
		{
			AdapterContainer._GetterContainer = true;
			AdapterContainer._QueueContainer.WaitOne();
		}

		/// <summary>
		/// RunWorkerCompleted handler that moves the clock to AdapterContainer.m_ProcessContainer.
		/// It first saves the old trade date in collectionCode, because InvokeDic and SelectDic
		/// later receive old and new dates as a pair.
		/// </summary>
		internal void SortComposer(object param, RunWorkerCompletedEventArgs ord)
		{
			ServerMappingMapper.collectionCode = ServerMappingMapper._InvocationCode;
			DateTime tradeDate = mdlRunFormula2.getTradeDate(AdapterContainer.m_ProcessContainer);
			// The data is rebuilt only when the trade date or the configuration stamp changed;
			// otherwise the existing _ExporterCode is kept.
			if (ServerMappingMapper._InvocationCode != tradeDate || ServerMappingMapper._ReaderCode != ServerMappingMapper.configurationCode)
			{
				// _ExporterCode and its date and configuration stamps are swapped under
				// instanceCodeLock, so other code that locks it never sees a half-switched state.
				lock (ServerMappingMapper.instanceCodeLock)
				{
					ServerMappingMapper._InvocationCode = tradeDate;
					ServerMappingMapper._ReaderCode = ServerMappingMapper.configurationCode;
					// When _MethodCode and _AdvisorCode already match the new date and
					// configuration, the array already held in m_InstanceCode is used. Otherwise
					// DeleteError builds a new array for the date and configuration.
					if (ServerMappingMapper._MethodCode == tradeDate && ServerMappingMapper._AdvisorCode == ServerMappingMapper.configurationCode)
					{
						ServerMappingMapper._ExporterCode = ServerMappingMapper.m_InstanceCode;
					}
					else
					{
						ServerMappingMapper._ExporterCode = ServerMappingMapper.DeleteError(tradeDate, ServerMappingMapper.configurationCode);
					}
				}
				AdapterContainer.RegisterCode();
				AdapterContainer.PushCode();
				// helperCode is refreshed for the new date because ViewComposer reads its first
				// entry to choose a target time.
				ServerMappingMapper.helperCode = ServerMappingMapper.PublishError(tradeDate);
				// RunWorkerAsync throws while the worker is still running, so a busy parser is not
				// restarted here.
				if (!GetClient().m_ParserComposer.IsBusy)
				{
					GetClient().m_ParserComposer.RunWorkerAsync(tradeDate);
				}
			}
			ServerMappingMapper.PushError(AdapterContainer.m_ProcessContainer);
			mdlRunFormula2.CurrentDateTime = AdapterContainer.m_ProcessContainer;
			// Finds the latest final ActionDateTime across all entries with at least one record,
			// using SYBeginDate as the "none found" start value.
			DateTime dateTime = mdlRunFormula2.SYBeginDate;
			for (int i = 0; i < ServerMappingMapper._ExporterCode.Length; i++)
			{
				if (ServerMappingMapper._ExporterCode[i].predicateTemplate.Count > 0 && ServerMappingMapper._ExporterCode[i].predicateTemplate[ServerMappingMapper._ExporterCode[i].predicateTemplate.Count - 1].ActionDateTime > dateTime)
				{
					dateTime = ServerMappingMapper._ExporterCode[i].predicateTemplate[ServerMappingMapper._ExporterCode[i].predicateTemplate.Count - 1].ActionDateTime;
				}
			}
			// Clamps the clock to that latest time. Example: a requested 15:00 with a latest
			// record at 14:32 leaves CurrentDateTime at 14:32. If no entry has records, the clock
			// is not clamped.
			if (mdlRunFormula2.CurrentDateTime > dateTime && dateTime != mdlRunFormula2.SYBeginDate)
			{
				mdlRunFormula2.CurrentDateTime = dateTime;
			}
			// m_ValCode selects which of two holders also receives the clock; any other value
			// updates neither.
			if (AdapterContainer.m_ValCode == 1)
			{
				AnnotationConsumer._WriterExpression.listenerTask = mdlRunFormula2.CurrentDateTime;
			}
			if (AdapterContainer.m_ValCode == 2)
			{
				InitializerVisitorDef._MethodInterpreter = mdlRunFormula2.CurrentDateTime;
			}
			// m_AttrContainer gets the time of the record after TickPlayIndex in the entry chosen
			// by NextContractCode. Example: TickPlayIndex 4 with 6 records uses record 5; with 5
			// records, or a negative index, it falls back to the clock.
			ManagerDatabase._ProcessorRepository = GetClient().NextContractCode();
			if (ManagerDatabase._ProcessorRepository >= 0 && ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].TickPlayIndex + 1 < ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].predicateTemplate.Count)
			{
				AdapterContainer.m_AttrContainer = ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].predicateTemplate[ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].TickPlayIndex + 1].ActionDateTime;
			}
			else
			{
				AdapterContainer.m_AttrContainer = mdlRunFormula2.CurrentDateTime;
			}
			// Controls are re-enabled only when m_FieldContainer is set and either
			// _BroadcasterCode differs from the new trade date or records extend past the
			// requested time. initializerCode, m_FactoryCode and recordCode each choose one of two
			// images for their button. Buttons on the two secondary forms are touched only while
			// those forms are visible.
			if ((ServerMappingMapper._BroadcasterCode != tradeDate || dateTime > AdapterContainer.m_ProcessContainer) && AdapterContainer.m_FieldContainer)
			{
				this.m_ProductDatabase.Enabled = true;
				this.m_ProductDatabase.Image = ((AdapterContainer.initializerCode == 1) ? this._MappingRepository.Images[PublisherConsumer.CollectWrapper(654081944 ^ 654144734)] : this._MappingRepository.Images[PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 637079748)]);
				this.m_ProductDatabase.Text = PublisherConsumer.CollectWrapper(-631920422 ^ -631981748);
				if (ConsumerManagerAdapter.CountContainer().Visible)
				{
					ConsumerManagerAdapter.CountContainer().predicateClass.Enabled = true;
					ConsumerManagerAdapter.CountContainer().predicateClass.Image = ((AdapterContainer.m_FactoryCode == 1) ? this._MappingRepository.Images[PublisherConsumer.CollectWrapper(-790105775 ^ -790169065)] : this._MappingRepository.Images[PublisherConsumer.CollectWrapper(~-239782342 ^ 239846135)]);
				}
				if (ObserverTag.NewClass().Visible)
				{
					ObserverTag.NewClass().m_ClientTag.Enabled = true;
					ObserverTag.NewClass().m_ClientTag.Image = ((AdapterContainer.recordCode == 1) ? this._MappingRepository.Images[PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082384950)] : this._MappingRepository.Images[PublisherConsumer.CollectWrapper(-218733230 ^ -218665376)]);
				}
				this.m_SetterDatabase.Enabled = true;
				this.roleDatabase.Enabled = true;
				this.watcherDatabase.Enabled = true;
			}
			this._SerializerRepository.Text = "";
			// Either a fixed text when m_StructCode is set or LoginCode of the clock, then a fixed
			// separator, then IncludeCode of the clock.
			this.m_ObserverRepository.Text = ((AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(692693301 ^ 692702739) : AdapterContainer.LoginCode(mdlRunFormula2.CurrentDateTime)) + PublisherConsumer.CollectWrapper(-662181988 ^ -662182126) + AdapterContainer.IncludeCode(mdlRunFormula2.CurrentDateTime));
			ProcessParser.InvokeIdentifier(ServerMappingMapper._InvocationCode);
			AdapterContainer.VerifyCode();
			AdapterTask.InvokeDic(ServerMappingMapper.collectionCode, ServerMappingMapper._InvocationCode);
			AdapterTask.SelectDic(ServerMappingMapper.collectionCode, ServerMappingMapper._InvocationCode);
			if (AttributeInterpreter.InterruptIssuer().Visible)
			{
				AttributeInterpreter.InterruptIssuer().DefineIssuer(mdlRunFormula2.CurrentDateTime);
			}
			// DeleteDic derives another date from UsingTradeDate and the new trade date.
			// CloneError is called for it unless it equals the trade date or is already recorded
			// in _MethodCode.
			DateTime dateTime2 = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, tradeDate);
			if (dateTime2 != tradeDate && ServerMappingMapper._MethodCode != dateTime2)
			{
				ServerMappingMapper.CloneError(dateTime2);
			}
			// Setting _MethodCode to SYBeginDate makes the reuse test in the next rebuild fail for
			// any trade date other than SYBeginDate.
			if (dateTime2 == tradeDate)
			{
				ServerMappingMapper._MethodCode = mdlRunFormula2.SYBeginDate;
			}
			GetClient().SetBusyCursor(false);
			this.m_WriterDatabase.Enabled = true;
			// This is the exact opposite of the first part of the re-enable test above, and
			// m_FieldContainer plays no part in it. AwakeDatabase runs only when the date matches
			// _BroadcasterCode and no records lie past the requested time.
			if (ServerMappingMapper._BroadcasterCode == tradeDate && dateTime <= AdapterContainer.m_ProcessContainer)
			{
				this.AwakeDatabase(null, null);
			}
		}

		/// <summary>
		/// Moves the clock to a given time with the same rebuild, clock, label and DeleteDic steps
		/// as SortComposer. It leaves out the saving of collectionCode, the clamp to the latest
		/// record, control re-enabling, InvokeDic/SelectDic and the AwakeDatabase call.
		/// m_ProcessContainer is assigned first because the trade date and every later step read
		/// it.
		/// </summary>
		internal void CalculateComposer(DateTime asset)
		{
			AdapterContainer.m_ProcessContainer = asset;
			DateTime tradeDate = mdlRunFormula2.getTradeDate(AdapterContainer.m_ProcessContainer);
			if (ServerMappingMapper._InvocationCode != tradeDate || ServerMappingMapper._ReaderCode != ServerMappingMapper.configurationCode)
			{
				lock (ServerMappingMapper.instanceCodeLock)
				{
					ServerMappingMapper._InvocationCode = tradeDate;
					ServerMappingMapper._ReaderCode = ServerMappingMapper.configurationCode;
					if (ServerMappingMapper._MethodCode == tradeDate && ServerMappingMapper._AdvisorCode == ServerMappingMapper.configurationCode)
					{
						ServerMappingMapper._ExporterCode = ServerMappingMapper.m_InstanceCode;
					}
					else
					{
						ServerMappingMapper._ExporterCode = ServerMappingMapper.DeleteError(tradeDate, ServerMappingMapper.configurationCode);
					}
				}
				AdapterContainer.RegisterCode();
				AdapterContainer.PushCode();
				ServerMappingMapper.helperCode = ServerMappingMapper.PublishError(tradeDate);
				if (!GetClient().m_ParserComposer.IsBusy)
				{
					GetClient().m_ParserComposer.RunWorkerAsync(tradeDate);
				}
			}
			ServerMappingMapper.PushError(AdapterContainer.m_ProcessContainer);
			mdlRunFormula2.CurrentDateTime = AdapterContainer.m_ProcessContainer;
			if (AdapterContainer.m_ValCode == 1)
			{
				AnnotationConsumer._WriterExpression.listenerTask = mdlRunFormula2.CurrentDateTime;
			}
			if (AdapterContainer.m_ValCode == 2)
			{
				InitializerVisitorDef._MethodInterpreter = mdlRunFormula2.CurrentDateTime;
			}
			ManagerDatabase._ProcessorRepository = GetClient().NextContractCode();
			// Same next-record rule as in SortComposer, and it reads the _ExporterCode array as it
			// stands after any rebuild above.
			if (ManagerDatabase._ProcessorRepository >= 0 && ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].TickPlayIndex + 1 < ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].predicateTemplate.Count)
			{
				AdapterContainer.m_AttrContainer = ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].predicateTemplate[ServerMappingMapper._ExporterCode[ManagerDatabase._ProcessorRepository].TickPlayIndex + 1].ActionDateTime;
			}
			else
			{
				AdapterContainer.m_AttrContainer = mdlRunFormula2.CurrentDateTime;
			}
			this._SerializerRepository.Text = "";
			this.m_ObserverRepository.Text = ((AdapterContainer.m_StructCode ? PublisherConsumer.CollectWrapper(-1680602337 ^ -1680577479) : AdapterContainer.LoginCode(mdlRunFormula2.CurrentDateTime)) + PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771779750) + AdapterContainer.IncludeCode(mdlRunFormula2.CurrentDateTime));
			ProcessParser.InvokeIdentifier(ServerMappingMapper._InvocationCode);
			AdapterContainer.VerifyCode();
			if (AttributeInterpreter.InterruptIssuer().Visible)
			{
				AttributeInterpreter.InterruptIssuer().DefineIssuer(mdlRunFormula2.CurrentDateTime);
			}
			// The DeleteDic and _MethodCode steps mirror SortComposer, so either path leaves the
			// reuse state consistent for the next rebuild.
			DateTime dateTime = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, tradeDate);
			if (dateTime != tradeDate && ServerMappingMapper._MethodCode != dateTime)
			{
				ServerMappingMapper.CloneError(dateTime);
			}
			if (dateTime == tradeDate)
			{
				ServerMappingMapper._MethodCode = mdlRunFormula2.SYBeginDate;
			}
			GetClient().SetBusyCursor(false);
			this.m_WriterDatabase.Enabled = true;
		}
	}
}
