/*
 * Part of a Windows Forms form that loads bar data for one contract, trims and price-adjusts it,
 * and refreshes the indicator panels built on it. InsertMapping reloads the contract, instrument
 * and product fields when the single server entry changes, then fetches bars and queues one
 * thread-pool request per enabled indicator line. It blocks until every request's event is
 * signaled. TruncateData drops the bars of the oldest trade date and moves the absolute offset
 * _WatcherManager forward; SortMapping then applies ex-rights adjustments and re-runs the
 * indicator requests. The remaining handlers toggle panels, count visible grid rows and redraw
 * only while the window is not minimized.
 */
using mentor.Mappers;

using mentor.Adapter;

using mentor.Managers;

using mentor.Visitors;

using mentor.Resolver;

using System;


using System.Collections.Generic;

using System.ComponentModel;



using System.Linq;

using System.Security.Principal;


using System.Threading;

using System.Windows.Forms;

namespace mentor.Workers
{
	internal partial class CustomerContext: Form
	{
		internal void RestartMapping(object i, System.EventArgs ord)
		{
			// _IdentifierManager is filled by InsertMapping from getContractIndex; a negative
			// value leaves the shared containers untouched.
			if (_IdentifierManager < 0)
			{
				return;
			}
			AdapterContainer._CustomerContainer = _IdentifierManager;
			// The same index is used on _ExporterCode, so it must be below that array's length.
			AdapterContainer.exporterContainer = mentor.Mappers.ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].ContractID;
			// Only windows that are currently visible are hidden or refreshed; hidden ones are
			// left as they are.
			if (ConsumerManagerAdapter.CountContainer().Visible)
			{
				ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
			}
			if (ManagerDatabase.GetClient()._AdapterComposer.Visible)
			{
				ManagerDatabase.GetClient().RegisterDatabase(1, AdapterContainer._CustomerContainer);
			}
		}

		/// <summary>
		/// ''' 重新下载数据并显示,
		/// ''' </summary>
		internal void InsertMapping()
		{
			// Metadata is reloaded only when the server lists exactly one entry and its ContractID
			// differs from the cached _DicManager; otherwise the cached fields are kept and only
			// the bar download below runs.
			if (mentor.Mappers.ServerMappingMapper._ExporterCode.Length == 1 && mentor.Mappers.ServerMappingMapper._ExporterCode[0].ContractID != _DicManager)
			{
				_DicManager = mentor.Mappers.ServerMappingMapper._ExporterCode[0].ContractID;
				// Indices are resolved as a chain: contract ID to contract index and instrument
				// index, then the instrument's ProductID to a product index that the following
				// lines read from.
				_IdentifierManager = mdlRunFormula2.getContractIndex(_DicManager);
				int i = mdlRunFormula2.getInstrumentIndex(_DicManager);

				m_ValueManager = mdlRunFormula2.Instrument[i].InstrumentName;
				m_TaskManager = mdlRunFormula2.Instrument[i].ProductID;
				m_WrapperManager = mdlRunFormula2.getProductIndex(m_TaskManager);
				_ConsumerManager = mdlRunFormula2.Product[m_WrapperManager].ProductName;
				candidateManager = mdlRunFormula2.Product[m_WrapperManager].ClassType;

				_TokenizerManager = mdlRunFormula2.Product[m_WrapperManager].PriceDecimalSize;
				globalManager = mdlRunFormula2.Product[m_WrapperManager].PriceTick;

				_CollectionManager = mentor.Visitors.AdapterContainer.DefineCode(m_TaskManager)._SetterWrapper;
				m_InvocationManager = mentor.Visitors.AdapterContainer.DefineCode(m_TaskManager)._PredicateWrapper;
				m_RulesManager = mdlRunFormula2.getBonusRightIndex(_DicManager);
				// Takes the first date period whose range contains today's date and keeps the
				// EndTime of its last time period; if no period matches, _RequestManager keeps its
				// earlier value.
				if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length != 0)
				{
					for (int j = 0; j < mdlRunFormula2.Product[m_WrapperManager].DatePeriod.Length; j++)
					{
						if (mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].BeginDate <= mdlRunFormula2.CurrentDateTime.Date && mdlRunFormula2.CurrentDateTime.Date <= mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].EndDate)
						{
							var m = mdlRunFormula2.Product[m_WrapperManager].DatePeriod[j].TimePeriod;
							_RequestManager = m[m.Length - 1].EndTime;
							break;
						}
					}
				}

				// For each slot k, looks up the stored entry keyed by contract, setter, algo and
				// k; -1 means none exists, so a new entry is built and appended.
				for (int k = m_ThreadManager.Count - 1; k >= 0; k--)
				{
					var now = m_ThreadManager[k];
					now.m_RepositoryAttribute = mentor.Wrappers.ProcessParser.CollectIdentifier(_DicManager, m_SetterManager, m_AlgoManager, k);
					if (now.m_RepositoryAttribute == -1)
					{
						var bridgeVisitor = new mentor.Visitors.ParamBridgeVisitor();
						bridgeVisitor.m_InterpreterIdentifier = _DicManager;
						bridgeVisitor.issuerIdentifier = m_SetterManager;
						bridgeVisitor.contextIdentifier = m_AlgoManager;
						bridgeVisitor._ManagerIdentifier = k;
						// Every collection of the new entry starts as a zero-length array rather
						// than null.
						bridgeVisitor.m_BridgeIdentifier = new mentor.Wrappers.RefPropertyWrapper();
						bridgeVisitor.m_BridgeIdentifier.mappingIdentifier = new mentor.Wrappers.FilterIdentifier[0];
						bridgeVisitor.m_BridgeIdentifier.m_MerchantIdentifier = new mentor.Consumers.IssuerListenerConsumer[0];
						bridgeVisitor.m_BridgeIdentifier.m_ClientIdentifier = new mentor.Consumers.IssuerListenerConsumer[0];
						bridgeVisitor.m_BridgeIdentifier._ParamIdentifier = new mentor.Wrappers.UtilsDic[0];
						bridgeVisitor.m_BridgeIdentifier._ReponseIdentifier = new mentor.Mappers.DispatcherDic[0];
						bridgeVisitor.m_BridgeIdentifier._DatabaseIdentifier = new mentor.Configurations.CallbackDic[0];
						bridgeVisitor.m_BridgeIdentifier._ObserverIdentifier = new mentor.Composer.MockIssuerComp[0];
						bridgeVisitor.m_BridgeIdentifier.m_PropertyIdentifier = new mentor.Mappers.FilterMappingMapper[0];
						bridgeVisitor.m_BridgeIdentifier._MapperIdentifier = new mentor.Mappers.FilterMappingMapper[0];
						bridgeVisitor.m_BridgeIdentifier.m_ExpressionIdentifier = new mentor.Pools.ObjectIdentifier[0];
						bridgeVisitor.m_BridgeIdentifier.m_DescriptorIdentifier = new mentor.Mappers.FilterMappingMapper[0];
						bridgeVisitor.m_BridgeIdentifier.stubIdentifier = new mentor.Definitions.DefinitionVisitorDef[0];
						bridgeVisitor.m_BridgeIdentifier.composerIdentifier = new mentor.Mappers.PoolIdentifier[0];
						bridgeVisitor.m_BridgeIdentifier.repositoryIdentifier = new mentor.Mappers.StatusMappingMapper[0];
						bridgeVisitor.m_BridgeIdentifier.serializerIdentifier = new mentor.Strategies.ComposerMapperStrategy[0];
						bridgeVisitor.m_BridgeIdentifier.ruleIdentifier = new mentor.Visitors.RuleBridgeVisitor[0];
						bridgeVisitor.m_BridgeIdentifier.infoIdentifier = new mentor.Configurations.MethodListenerConfig[0];
						bridgeVisitor.m_BridgeIdentifier.m_StateIdentifier = new mentor.Configurations.InstanceListenerConfig[0];
						bridgeVisitor.m_BridgeIdentifier._TagIdentifier = new mentor.Consumers.InterpreterListenerConsumer[0];
						mentor.Wrappers.ProcessParser.testsAlgo.Add(bridgeVisitor);
						// The new entry is last in the list, so its index is Count - 1; for
						// example, a list of 3 grows to 4 and the index stored is 3.
						now.m_RepositoryAttribute = mentor.Wrappers.ProcessParser.testsAlgo.Count - 1;
					}
					// The element is changed on a local copy and written back here, which is what
					// keeps the new index if the list holds value types.
					m_ThreadManager[k] = now;
				}
				DeleteMapping();
			}
			// The third argument is the OR of three flags and the eighth is the OR of two of them.
			struGetBarData barData = mdlRunFormula2.GetBarData(_DicManager, m_WrapperManager, _ConfigurationManager || _BroadcasterManager || m_RegistryManager, m_ImporterManager, m_AlgoManager, m_SetterManager, m_CallbackManager, _ConfigurationManager || _BroadcasterManager, _WorkerManager, false);

			_DispatcherManager = barData.BarData;
			mockManager = barData.ContractList;
			m_ProcessManager = barData.DataDays_RT;
			m_MessageManager = barData.AvgPriceRange;

			// Records the contract, setter, date, algo and callback values that this load used.
			m_ReaderManager = _DicManager;
			_InstanceManager = m_SetterManager;
			m_MethodManager = mdlRunFormula2.CurrentDateTime;
			advisorManager = m_AlgoManager;
			_AccountManager = m_CallbackManager;

			// Resets the visible window bounds before DefineMapping and the download recompute
			// them.
			predicateManager = 0;
			systemManager = 0;

			m_ValManager = 0f;
			structManager = -1f;
			DefineMapping();
			// 定义完周期常量后再进行下载数据
			_WatcherManager = 0;
			// Last absolute bar index: with 250 bars and offset 0 it is 249, and after an offset
			// of 240 it is 489.
			m_RoleManager = _DispatcherManager.Count - 1 + _WatcherManager;

			m_GetterManager = new List<mentor.Mappers.TestMappingMapper>();

			// Builds one request per enabled info listener. Each request carries its own
			// ManualResetEvent, the slot and line indices, and the current offset and last index.
			for (int j = 0; j < m_ThreadManager.Count; j++)
			{
				for (int i = 0; i < m_ThreadManager[j].m_DatabaseAttribute._InfoListener.Length; i++)
				{
					if (m_ThreadManager[j].m_DatabaseAttribute._InfoListener[i].m_ListValue)
					{
						ManualResetEvent manu = new ManualResetEvent(false);
						TestMappingMapper param = new TestMappingMapper();
						param.consumerValue = manu;
						param.rulesValue = _UtilsManager;
						param.m_CandidateValue = j;
						param._SetterValue = i;
						param.predicateValue = m_ThreadManager[j].reponseAttribute[i]._ValueValue;
						param._SystemValue = m_SetterManager;
						param._WatcherValue = mentor.Mappers.RequestMappingMapper.ManageDic(m_ThreadManager[j].reponseAttribute[i].wrapperValue);
						param.m_RoleValue = 2;
						param.threadValue = m_RoleManager;
						param.m_PublisherValue = _WatcherManager;
						param.m_ConfigValue = _DicManager;
						param.valValue = m_ValueManager;
						param.m_StructValue = configManager;
						param.refValue = _UtilsManager;
						param.itemValue = m_RoleManager;
						param.utilsValue = m_ThreadManager[j].reponseAttribute[i]._ValueValue;
						param.creatorValue = mentor.Mappers.ServerMappingMapper.configurationCode;
						m_GetterManager.Add(param);
					}
				}
			}
			// All requests are queued first and awaited afterward, so they can run in parallel.
			for (int i = 0; i < m_GetterManager.Count; i++)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(mentor.Mappers.RequestMappingMapper.EnableDic), m_GetterManager[i]);
			}
			for (int i = 0; i < m_GetterManager.Count; i++)
			{
				// Blocks the calling thread until each request's event is signaled. With no
				// enabled listeners the list is empty and neither loop runs.
				m_GetterManager[i].consumerValue.WaitOne();
			}

			systemManager = m_RoleManager;
			// When m_AlgoManager differs from the value CollectWrapper returns, the window start
			// is computed here; otherwise GetMapping is called instead.
			if (m_AlgoManager != mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477033228))
			{
				// j and i are each the larger of a fixed count and a ratio over configManager,
				// truncated to int.
				int j = (int)Math.Max((float)policyManager, (_TestsManager / configManager));
				int i = (int)Math.Max((float)m_BaseManager, (m_StrategyManager / configManager));
				// Example: systemManager 249, j 2, i 3 and m_AttributeManager / configManager
				// exactly 100 give 249 + 1 + 2 + 3 - 100 = 155.
				predicateManager = systemManager + 1 + j + i - (int)Math.Ceiling((float)(m_AttributeManager / configManager));
				// The start never falls below the first bar still held, _WatcherManager.
				if (predicateManager < _WatcherManager)
				{
					predicateManager = _WatcherManager;
				}
				// With the example above, m_FacadeManager is 155 - 1 + 100 = 254.
				m_FacadeManager = (predicateManager - 1 + (int)Math.Floor((float)(m_AttributeManager / configManager)));
			}
			else
			{
				GetMapping(m_SetterManager);
			}
		}

		internal void RegisterMapping(object item, System.EventArgs pol)
		{
			int i = 0;
			// Nothing is done, and _RegistryContext is not touched, when the _AccountContainer
			// slot for _UtilsManager is empty.
			if (mentor.Visitors.AdapterContainer._AccountContainer[_UtilsManager] == null) //如果线程没有作用，就不需要显示行情了
			{
				return;
			}
			// LoginMapping runs before the minimized check, so it is updated even when nothing is
			// drawn.
			LoginMapping(m_RoleManager);
			if (WindowState == FormWindowState.Minimized) //最小化状态,不显示
			{
				// _RegistryContext is disabled on both paths past the null check, whether or not a
				// redraw happens.
				_RegistryContext.Enabled = false;
				return;
			}
			for (i = 0; i < m_ThreadManager.Count; i++)
			{
				// Each slot's resolver is set up before PatchMapping redraws.
				m_ThreadManager[i].m_DatabaseAttribute.SetupResolver();
			}
			PatchMapping();
			_RegistryContext.Enabled = false;
		}

		internal void ReadMapping()
		{
			int i = 0;
			// Same redraw as RegisterMapping but without the null guard or the _RegistryContext
			// change; DestroyMapping runs only while the list panel is shown.
			LoginMapping(m_RoleManager);
			if (WindowState == FormWindowState.Minimized) // 最小化状态,不显示
			{
				return;
			}
			for (i = 0; i < m_ThreadManager.Count; i++)
			{
				m_ThreadManager[i].m_DatabaseAttribute.SetupResolver();
			}
			PatchMapping();
			if (statusManager)
			{
				DestroyMapping();
			}
		}

		/// <summary>
		/// ''' 填列指标中显示的数据条数
		/// ''' </summary>
		internal void PostMapping(object ident, System.EventArgs counter)
		{
			// Counts visible rows, partial rows included. Example: height 400, header 20, row 22
			// gives 380 / 22 = 17.27, rounded up to 18. The numerator is cast to float, so the
			// division is not integer division.
			m_ObjectManager = (int)(Math.Ceiling((float)(visitorManager.Height - visitorManager.ColumnHeadersHeight) / visitorManager.RowTemplate.Height));
		}

		/// <summary>
		/// ''' 那两个自定义指标show出来的条数
		/// ''' </summary>
		internal void PrepareMapping(object ident, System.EventArgs visitor)
		{
			// Same row count as PostMapping, applied to the second grid.
			_SchemaManager = (int)(Math.Ceiling((float)(_PoolContext.Height - _PoolContext.ColumnHeadersHeight) / _PoolContext.RowTemplate.Height));
		}

		internal void InstantiateMapping(object asset, System.EventArgs pol)
		{
			// The dialog is given this form's _UtilsManager before ShowDialog, which blocks until
			// the dialog closes.
			mentor.Pools.ClassVisitor.WriteInterpreter()._RulesVisitor = _UtilsManager;
			mentor.Pools.ClassVisitor.WriteInterpreter().ShowDialog();
		}

		/// <summary>
		/// ''' 打开菜单前,将允许显示的矿建也在菜单后打勾.
		/// ''' </summary>
		internal void AddMapping(object asset, System.ComponentModel.CancelEventArgs connection)
		{
			// Copies the two panel flags onto the menu check marks just before the menu opens.
			_ObserverManager.Checked = m_ProducerManager;
			serializerManager.Checked = customerManager;
		}

		/// <summary>
		/// ''' 添加或删除显示列指标
		/// ''' </summary>
		internal void SetMapping(object reference, System.EventArgs visitor)
		{
			// Turning this panel off forces the other flag on, so the two flags are never both
			// false.
			customerManager = !customerManager;
			if (!customerManager)
			{
				m_ProducerManager = true;
			}
			m_ListenerManager.Panel1Collapsed = !customerManager;
		}
		internal void CreateMapping(object value, System.EventArgs reg)
		{
			// Mirror of SetMapping for the second panel.
			m_ProducerManager = !m_ProducerManager;
			if (!m_ProducerManager)
			{
				customerManager = true;
			}
			m_ListenerManager.Panel2Collapsed = !m_ProducerManager;
		}

		internal void TruncateData(DateTime LastTradeDate, DateTime TradeDate)
		{
			// With no bars, both the truncation and the adjustment steps are skipped.
			if (_DispatcherManager.Count <= 0)
			{
				return;
			}
			int num1 = _DispatcherManager.Count;
			DateTime date1 = _DispatcherManager[0].BeginTradeDate;
			int num2 = 0;
			int endIndex = (num1 - 1);
			// num2 becomes the index of the first bar on a later trade date than bar 0; it stays 0
			// when all bars share one date, and then nothing is removed.
			for (int i = 0; i <= endIndex; i++)
			{
				if (_DispatcherManager[i].BeginTradeDate != date1)
				{
					num2 = i;
					break;
				}
			}
			if (num2 > 0)
			{
				// Example: 300 bars with the first 240 on one date give num2 = 240. They are
				// dropped only if the remaining 60 bars are at least _ImporterContainer.
				if (((num1 - num2) >= AdapterContainer._ImporterContainer)) // 确保画布需要显示的线条显示足够条数
				{
					// Raising the offset by the number of removed bars keeps list index 0 matched
					// to absolute index _WatcherManager, in line with m_RoleManager = Count - 1 +
					// _WatcherManager.
					_WatcherManager = (_WatcherManager + num2);
					if (predicateManager < _WatcherManager)
					{
						if (m_AlgoManager != mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -193735))
						{
							predicateManager = _WatcherManager;
							int num = (predicateManager - 1 + (int)Math.Floor((float)(m_AttributeManager / configManager)));
							// The end of the window is capped at the last absolute index.
							systemManager = Math.Min(m_RoleManager, num);
						}
						else
						{
							GetMapping(m_SetterManager);
						}
					}
					_DispatcherManager.RemoveRange(0, num2);
					int num3 = 0;
					// Drops leading tokens whose index now lies before the offset and stops at the
					// first one that does not, so tokens are expected in ascending order.
					for (int i = 0; i < _TokenManager.Count; i++)
					{
						if (_TokenManager[i].m_UtilsAttribute < _WatcherManager)
						{
							num3++;
						}
						else
						{
							break;
						}
					}
					if (num3 > 0)
					{
						_TokenManager.RemoveRange(0, num3);
					}
					for (int i = 0; i < m_ThreadManager.Count; i++)
					{
						for (int j = 0; j < m_ThreadManager[i].m_DatabaseAttribute._InfoListener.Length; j++)
						{
							if (m_ThreadManager[i].m_DatabaseAttribute._InfoListener[j].m_ListValue)
							{
								// Each enabled listener's array is trimmed in place with the
								// removed count, the old bar count and the new offset.
								HelperMapperResolver.TruncateData(ref m_ThreadManager[i].m_DatabaseAttribute._InfoListener[j].attributeValue ,num2 , num1 , _WatcherManager) ;
							}
						}
					}
				}
			}

			// The adjustment runs whether or not truncation happened.
			if (m_CallbackManager)
			{
				SortMapping(LastTradeDate, TradeDate);
			}
			if (m_AlgoManager == mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49001553))
			{
				// For the algo matching the CollectWrapper value, the day data is recomputed from
				// the trimmed bars before GetMapping and TestMapping run.
				m_ProcessManager = mentor.Mappers.ServerMappingMapper.StartError(TradeDate, _DispatcherManager);
				GetMapping(m_SetterManager);
				TestMapping(true);
			}
		}

		/// <summary>
		/// ''' 股票的洗盘除权处理.先看是否有除权.如果除权了则相当于第一根K线的OHLC等价格除以(1+送股除权比例)
		/// ''' 平盘除息处理.线条除以(1+送股除权比例)
		/// ''' </summary>
		void SortMapping(DateTime LastTradeDate, DateTime TradeDate)
		{
			if (m_RulesManager == -1) //沪深300和期货没有除权变动,假如是期货,返回.
			{
				return;
			}
			if (mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2.Count <= 0) //没有除权信息记录
			{
				return;
			}
			bool IsChanged = false;
			// Only events whose TradeDate falls after LastTradeDate and on or before TradeDate are
			// applied.
			for (int i = 0; i < mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2.Count; i++) //如果比当前新的交易日期大,则直接处理
			{
				if (LastTradeDate < mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].TradeDate && mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].TradeDate <= TradeDate)
				{
					// Cash effect: issue price times issued shares minus the cash bonus.
					// Bonus_Issue is the share ratio added by the bonus and the issue.
					float IssuePurePrice = mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].IssuePrice * mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].IssueStock - mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].BonusAmount;
					float Bonus_Issue = mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].BonusStock + mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].IssueStock;
					// Bars before the event date are adjusted as (price + IssuePurePrice) / (1 +
					// Bonus_Issue). Example: a 0.5 cash bonus and a 0.1 bonus share turn a close
					// of 11.5 into (11.5 - 0.5) / 1.1 = 10. The loop stops at the first bar on or
					// after that date, so bars must be in date order.
					for (int J = 0; J < _DispatcherManager.Count; J++)
					{
						if (_DispatcherManager[J].BeginTradeDate >= mdlRunFormula2.BonusRight[m_RulesManager].BonusRight2[i].TradeDate)
						{
							break;
						}
						// Each bar is changed on a local and stored back at the same index.
						struBarData now = _DispatcherManager[J];
						now.OpenPrice = (now.OpenPrice                          + IssuePurePrice) / (1 + Bonus_Issue);
						now.HighPrice = (now.HighPrice                          + IssuePurePrice) / (1 + Bonus_Issue);
						now.LowPrice = (now.LowPrice                           + IssuePurePrice ) / (1 + Bonus_Issue);
						now.ClosePrice = (now.ClosePrice                           + IssuePurePrice ) / (1 + Bonus_Issue);
						now.AveragePrice = (now.AveragePrice                           + IssuePurePrice) / (1 + Bonus_Issue);
						now.BuyPrice1 = (now.BuyPrice1                           + IssuePurePrice ) / (1 + Bonus_Issue);
						now.SellPrice1 = (now.SellPrice1                           + IssuePurePrice ) / (1 + Bonus_Issue);
						now.CurrentPrice = (now.CurrentPrice                           + IssuePurePrice ) / (1 + Bonus_Issue);
						_DispatcherManager[J] = now;
					}
					IsChanged = true;
				}
			}

			// When any price changed, the indicator requests are rebuilt and re-run exactly as in
			// InsertMapping, blocking until all are signaled.
			if (IsChanged)
			{
				m_GetterManager = new List<mentor.Mappers.TestMappingMapper>();

				for (int j = 0; j < m_ThreadManager.Count; j++)
				{
					for (int i = 0; i < m_ThreadManager[j].m_DatabaseAttribute._InfoListener.Length; i++)
					{
						if (m_ThreadManager[j].m_DatabaseAttribute._InfoListener[i].m_ListValue)
						{
							ManualResetEvent manu = new ManualResetEvent(false);
							TestMappingMapper param = new TestMappingMapper();
							param.consumerValue = manu;
							param.rulesValue = _UtilsManager;
							param.m_CandidateValue = j;
							param._SetterValue = i;
							param.predicateValue = m_ThreadManager[j].reponseAttribute[i]._ValueValue;
							param._SystemValue = m_SetterManager;
							param._WatcherValue = mentor.Mappers.RequestMappingMapper.ManageDic(m_ThreadManager[j].reponseAttribute[i].wrapperValue);
							param.m_RoleValue = 2;
							param.threadValue = m_RoleManager;
							param.m_PublisherValue = _WatcherManager;
							param.m_ConfigValue = _DicManager;
							param.valValue = m_ValueManager;
							param.m_StructValue = configManager;
							param.refValue = _UtilsManager;
							param.itemValue = m_RoleManager;
							param.utilsValue = m_ThreadManager[j].reponseAttribute[i]._ValueValue;
							param.creatorValue = mentor.Mappers.ServerMappingMapper.configurationCode;
							m_GetterManager.Add(param);
						}
					}
				}
				for (int i = 0; i < m_GetterManager.Count; i++)
				{
					ThreadPool.QueueUserWorkItem(new WaitCallback(mentor.Mappers.RequestMappingMapper.EnableDic), m_GetterManager[i]);
				}
				for (int i = 0; i < m_GetterManager.Count; i++)
				{
					m_GetterManager[i].consumerValue.WaitOne();
				}
			}
		}

		void CalculateMapping(object instance, EventArgs pol)
		{
		}

		/// <summary>
		/// ''' 列表显示和隐藏
		/// ''' </summary>
		internal void ListMapping()
		{
			// Showing the list restores m_InitializerManager from printerManager and redefines the
			// periods; hiding sets it to 0. ExcludeMapping runs in both cases with null arguments.
			statusManager = !statusManager;
			if (statusManager)
			{
				_InterpreterManager.Visible = true;
				m_InitializerManager = printerManager;
				DefineMapping();
			}
			else
			{
				_InterpreterManager.Visible = false;
				m_InitializerManager = 0;
			}
			ExcludeMapping(null, null);
		}

		/// <summary>
		/// ''' 控制键可以显示提示信息
		/// ''' </summary>
		void ChangeMapping(object value, System.Windows.Forms.KeyEventArgs pol)
		{
			int refY = 0;
			// Ctrl and Shift are handled the same way, and only when the active strategy belongs
			// to this form's _UtilsManager.
			if (pol.KeyCode == Keys.ControlKey && mentor.Wrappers.ProcessParser._StrategyAlgo.processWrapper == _UtilsManager)
			{
				if (mentor.Wrappers.ProcessParser.m_ProxyParser)
				{
					// Mouse Y in the active slot's client coordinates is stored on the strategy.
					refY = m_ThreadManager[mentor.Wrappers.ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute._Visitor.PointToClient(Control.MousePosition).Y;
					mentor.Wrappers.ProcessParser._StrategyAlgo.importerWrapper = refY;
					_RegistryContext.Enabled = true;
				}
				else if (mentor.Wrappers.ProcessParser._AnnotationParser != -1)
				{
					// With a rule selected (index not -1), the Y position is turned into a value
					// through the slot's InterruptResolver and stored on that rule.
					refY = m_ThreadManager[mentor.Wrappers.ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute._Visitor.PointToClient(Control.MousePosition).Y;
					mentor.Wrappers.ProcessParser._RuleAlgo[mentor.Wrappers.ProcessParser._AnnotationParser].modelIdentifier = m_ThreadManager[mentor.Wrappers.ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute.InterruptResolver(refY, mentor.Wrappers.ProcessParser._RuleAlgo[mentor.Wrappers.ProcessParser._AnnotationParser].m_MethodIdentifier);
					_RegistryContext.Enabled = true;
				}
			}
			if (pol.KeyCode == Keys.ShiftKey && mentor.Wrappers.ProcessParser._StrategyAlgo.processWrapper == _UtilsManager)
			{
				if (mentor.Wrappers.ProcessParser.m_ProxyParser)
				{
					refY = m_ThreadManager[mentor.Wrappers.ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute._Visitor.PointToClient(Control.MousePosition).Y;
					mentor.Wrappers.ProcessParser._StrategyAlgo.importerWrapper = refY  ;
					_RegistryContext.Enabled = true;
				}
				else if (mentor.Wrappers.ProcessParser._AnnotationParser != -1 )
				{
					refY =  m_ThreadManager[mentor.Wrappers.ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute._Visitor.PointToClient(Control.MousePosition).Y;
					mentor.Wrappers.ProcessParser._RuleAlgo[mentor.Wrappers.ProcessParser._AnnotationParser].modelIdentifier = m_ThreadManager[mentor.Wrappers.ProcessParser._StrategyAlgo._MockWrapper].m_DatabaseAttribute.InterruptResolver(refY, mentor.Wrappers.ProcessParser._RuleAlgo[mentor.Wrappers.ProcessParser._AnnotationParser].m_MethodIdentifier);
					_RegistryContext.Enabled = true;
				}
			}
		}
		void StopMapping(object setup, System.Windows.Forms.FormClosingEventArgs connection)
		{
			// Closing the form calls ListIdentifier on the shared parser.
			mentor.Wrappers.ProcessParser.ListIdentifier();
		}
	}
}
