/*
 * Sets up a form from shared lookup tables on load, tracks which open form is the current one, and
 * lets a dragged contract replace the one the form shows. RateBridge fills the contract,
 * instrument and product fields, builds m_ThreadManager from one of four layout arrays selected by
 * the m_AlgoManager string, and then splits the client height among its entries. CountBridge,
 * RevertBridge and ForgotBridge write this form's indexes and highlight into AdapterContainer
 * statics and refresh other visible forms. CheckBridge validates a dropped ObjectTask and
 * re-points the form through FlushBridge. SetupMapping turns a horizontal position into a data
 * column and returns that column's date and contract.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Shared;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Workers
{
	internal partial class CustomerContext : Form
	{
		internal void RateBridge(object sender, EventArgs attr)
		{
            // darkMode is 1 only when AdapterContainer.m_ParameterCode equals 1, otherwise 0. It
            // is passed by reference to LogoutCode together with this form's Handle.
            var darkMode = ((AdapterContainer.m_ParameterCode != 1) ? 0 : 1);
            AdapterContainer.LogoutCode(Handle, 20, ref darkMode, 4);
			// _AttrManager stays false for the whole setup and is set back to true only at the end
			// of this method, after the bounds are applied.
			_AttrManager = false;
			// The decorator is created on the first load only and reused afterwards. CountBridge
			// and ForgotBridge use it without a null check, so they depend on this method having
			// run first.
			if (m_DecoratorManager == null)
			{
				m_DecoratorManager = new MessageIssuerComp(Text, 2, _UtilsManager);
				m_DecoratorManager.Owner = (ToolStrip)ManagerDatabase.GetClient().mapperRepository;
                // The decorator is hidden when either the m_RegistryManager flag or the
                // _BroadcasterManager flag is set.
                if (m_RegistryManager || _BroadcasterManager)
                {
                    m_DecoratorManager.Visible = false;
                }
			}

            // Sets a non-public instance property, found by name through reflection, to true. The
            // name returned by CollectWrapper must exist on the object's runtime type, because
            // GetProperty returns null when no property matches.
            var property = _PoolContext.GetType().GetProperty(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15784578), BindingFlags.Instance|BindingFlags.NonPublic);
			property.SetValue(_PoolContext, true, null);

            // Does the same as the step above, but for visitorManager.
            property = visitorManager.GetType().GetProperty(PublisherConsumer.CollectWrapper(~1068303928 ^ -1068321757), BindingFlags.Instance|BindingFlags.NonPublic);
			property.SetValue(visitorManager, true, null);
			
			// Resets the counters and offsets before the layout is rebuilt. structManager starts
			// at -1 instead of 0.
			_EventManager = false;
			_WatcherManager = 0;
			predicateManager = 0;
			systemManager = 0;
			m_ValManager = 0f;
			structManager = -1f;
		    // When _ExporterCode has exactly one entry and _ConfigurationManager is false, the
		    // contract id comes from that single entry. It replaces whatever _DicManager held
		    // before.
		    if (ServerMappingMapper._ExporterCode.Length == 1 && !_ConfigurationManager) {
                _DicManager = ServerMappingMapper._ExporterCode[0].ContractID;
            }
			// Looks values up in a chain: contract index, then instrument index, instrument name
			// and product id, then product index, then the product fields. FlushBridge repeats
			// this same chain for a dropped contract.
			_IdentifierManager = mdlRunFormula2.getContractIndex(_DicManager);
            var instrumentIndex = mdlRunFormula2.getInstrumentIndex(_DicManager);
			m_ValueManager = mdlRunFormula2.Instrument[instrumentIndex].InstrumentName;
			m_TaskManager = mdlRunFormula2.Instrument[instrumentIndex].ProductID;
			m_WrapperManager = mdlRunFormula2.getProductIndex(m_TaskManager);
			_ConsumerManager = mdlRunFormula2.Product[m_WrapperManager].ProductName;
			candidateManager = mdlRunFormula2.Product[m_WrapperManager].ClassType;
			_TokenizerManager = mdlRunFormula2.Product[m_WrapperManager].PriceDecimalSize;
			globalManager = mdlRunFormula2.Product[m_WrapperManager].PriceTick;
			_CollectionManager = AdapterContainer.DefineCode(m_TaskManager)._SetterWrapper;
			m_InvocationManager = AdapterContainer.DefineCode(m_TaskManager)._PredicateWrapper;
			m_RulesManager = mdlRunFormula2.getBonusRightIndex(_DicManager);
			// The height of _PropertyManager is subtracted from the client height later, when the
			// remaining space is shared among the pane entries.
			_PropertyManager.Height = AdapterContainer.advisorContainer;
			// totalRule adds up the ruleAttribute of every entry in the chosen layout array. It is
			// the denominator of the height shares computed below.
			var totalRule = 0;
			var dicIndex = 0;
			// If m_DicAttribute is null, or any of the four layout arrays is empty, CountMapping
			// is given a default from AddCode. The source is picked in this priority order:
			// _BroadcasterManager, then _ConfigurationManager, then m_RegistryManager, otherwise
			// m_ReponseCode.
			if (RateMapping().m_DicAttribute == null || RateMapping().m_DicAttribute.Length == 0 || RateMapping()._ValueAttribute.Length == 0 || RateMapping().wrapperAttribute.Length == 0 || RateMapping()._TaskAttribute.Length == 0)
			{
				if (_BroadcasterManager)
				{
                    CountMapping(AdapterContainer.AddCode(AdapterContainer._RepositoryCode));
				}
				else if (_ConfigurationManager)
				{
					CountMapping(AdapterContainer.AddCode(AdapterContainer._ComposerCode));
				}
                else if (m_RegistryManager)
                {
                    CountMapping(AdapterContainer.AddCode(AdapterContainer.m_DatabaseCode));
                }
				else
                {
                    CountMapping(AdapterContainer.AddCode(AdapterContainer.m_ReponseCode));
                }
			}
			statusManager = RateMapping().codeAttribute;
			m_ProducerManager = RateMapping().prototypeAttribute;
			customerManager = RateMapping().errorAttribute;
			// These two checks ensure that m_ProducerManager and customerManager are never both
			// false. If the producer flag is false, the customer flag is forced true, and the
			// second check then does nothing.
			if (!m_ProducerManager)
			{
				customerManager = true;
			}
			if (!customerManager)
			{
				m_ProducerManager = true;
			}
			m_WriterManager = AdapterContainer.RemoveCode(_DicManager);
			authenticationManager = RateMapping()._AlgoAttribute;
			_ExceptionManager = RateMapping()._ParserAttribute;
			m_CallbackManager = RateMapping().m_StructAttribute;
			fieldManager = RateMapping().refAttribute;
			// A non-empty m_AlgoManager that was set earlier is kept. Only a null or empty one is
			// read from RateMapping.
			if (string.IsNullOrEmpty(m_AlgoManager))
			{
				m_AlgoManager = RateMapping().m_TemplateAttribute;
			}
			FillBridge();
            // The list is rebuilt from scratch on every load. Each block below appends entries to
            // it when m_AlgoManager matches that block's string.
            m_ThreadManager = new List<StrategyContextWorker>();
            // This block builds from m_DicAttribute and takes its setter and config values from
            // consumerAttribute and predicateAttribute.
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(-193735 ^ -192987)) {
                m_SetterManager = RateMapping().consumerAttribute;
                configManager = RateMapping().predicateAttribute;
                for (var i = 0; i < RateMapping().m_DicAttribute.Length; i++) {
                    StrategyContextWorker treeViewTag;
                    treeViewTag = default(StrategyContextWorker);
                    totalRule += RateMapping().m_DicAttribute[i].ruleAttribute;
                    // The item array starts empty. Array.Resize copies it into a new array one
                    // slot larger for each item accepted.
                    treeViewTag.reponseAttribute = new ContextListenerConsumer[0];
                    for (var j = 0; j < RateMapping().m_DicAttribute[i].reponseAttribute.Length; j++) {
                        // An item is kept only when SetupDic returns a usable index and that
                        // mapperError entry's globalValue starts with the prefix from
                        // CollectWrapper.
                        dicIndex = RequestMappingMapper.SetupDic(RateMapping().m_DicAttribute[i].reponseAttribute[j]._ValueValue);
                        if (dicIndex >= 0 && CollectionListenerConfig.mapperError[dicIndex].globalValue.StartsWith(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65883005))) {
                            var count = treeViewTag.reponseAttribute.Length;
                            Array.Resize(ref treeViewTag.reponseAttribute, count + 1);
                            treeViewTag.reponseAttribute[count]._IdentifierValue = RateMapping().m_DicAttribute[i].reponseAttribute[j]._IdentifierValue;
                            treeViewTag.reponseAttribute[count]._DicValue = RateMapping().m_DicAttribute[i].reponseAttribute[j]._DicValue;
                            treeViewTag.reponseAttribute[count].m_ListValue = RateMapping().m_DicAttribute[i].reponseAttribute[j].m_ListValue;
                            treeViewTag.reponseAttribute[count]._ValueValue = RateMapping().m_DicAttribute[i].reponseAttribute[j]._ValueValue;
                            // wrapperValue goes through CustomizeDic instead of being copied
                            // directly. m_TaskValue receives the block's current m_SetterManager.
                            treeViewTag.reponseAttribute[count].wrapperValue = RequestMappingMapper.CustomizeDic(RateMapping().m_DicAttribute[i].reponseAttribute[j].wrapperValue);
                            treeViewTag.reponseAttribute[count].m_TaskValue = m_SetterManager;
                        }
                    }
                    // A worker is added even when none of its items were accepted. This keeps the
                    // list position equal to the source array position, which the sizing loops
                    // below rely on.
                    m_ThreadManager.Add(treeViewTag);
                }
            }
            // This block builds from _ValueAttribute, using rulesAttribute and _SystemAttribute.
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(-193735 ^ -193735)) {
                m_SetterManager = RateMapping().rulesAttribute;
                configManager = RateMapping()._SystemAttribute;
                for (var k = 0; k < RateMapping()._ValueAttribute.Length; k++) {
                    StrategyContextWorker treeViewTag2;
                    treeViewTag2 = default(StrategyContextWorker);
                    totalRule += RateMapping()._ValueAttribute[k].ruleAttribute;
                    treeViewTag2.reponseAttribute = new ContextListenerConsumer[0];
                    for (var l = 0; l < RateMapping()._ValueAttribute[k].reponseAttribute.Length; l++) {
                        dicIndex = RequestMappingMapper.SetupDic(RateMapping()._ValueAttribute[k].reponseAttribute[l]._ValueValue);
                        if (dicIndex > 0 && CollectionListenerConfig.mapperError[dicIndex].globalValue.StartsWith(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178607471))) {
                            var count = treeViewTag2.reponseAttribute.Length;
                            Array.Resize(ref treeViewTag2.reponseAttribute, count + 1);
                            treeViewTag2.reponseAttribute[count]._IdentifierValue = RateMapping()._ValueAttribute[k].reponseAttribute[l]._IdentifierValue;
                            treeViewTag2.reponseAttribute[count]._DicValue = RateMapping()._ValueAttribute[k].reponseAttribute[l]._DicValue;
                            treeViewTag2.reponseAttribute[count].m_ListValue = RateMapping()._ValueAttribute[k].reponseAttribute[l].m_ListValue;
                            treeViewTag2.reponseAttribute[count]._ValueValue = RateMapping()._ValueAttribute[k].reponseAttribute[l]._ValueValue;
                            treeViewTag2.reponseAttribute[count].wrapperValue = RequestMappingMapper.CustomizeDic(RateMapping()._ValueAttribute[k].reponseAttribute[l].wrapperValue);
                            treeViewTag2.reponseAttribute[count].m_TaskValue = m_SetterManager;
                        }
                    }
                    m_ThreadManager.Add(treeViewTag2);
                }
            }
            // This block builds from wrapperAttribute. It sets m_SetterManager to 0 and reads only
            // the config value from RateMapping.
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655371644)) {
                m_SetterManager = 0L;
                configManager = RateMapping().m_WatcherAttribute;
                for (var m = 0; m < RateMapping().wrapperAttribute.Length; m++) {
                    StrategyContextWorker treeViewTag3;
                    treeViewTag3 = default(StrategyContextWorker);
                    totalRule += RateMapping().wrapperAttribute[m].ruleAttribute;
                    treeViewTag3.reponseAttribute = new ContextListenerConsumer[0];
                    for (var n = 0; n < RateMapping().wrapperAttribute[m].reponseAttribute.Length; n++) {
                        dicIndex = RequestMappingMapper.SetupDic(RateMapping().wrapperAttribute[m].reponseAttribute[n]._ValueValue);
                        if (dicIndex > 0 && CollectionListenerConfig.mapperError[dicIndex].globalValue.StartsWith(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820005443))) {
                            var count = treeViewTag3.reponseAttribute.Length;
                            Array.Resize(ref treeViewTag3.reponseAttribute, count + 1);
                            treeViewTag3.reponseAttribute[count]._IdentifierValue = RateMapping().wrapperAttribute[m].reponseAttribute[n]._IdentifierValue;
                            treeViewTag3.reponseAttribute[count]._DicValue = RateMapping().wrapperAttribute[m].reponseAttribute[n]._DicValue;
                            treeViewTag3.reponseAttribute[count].m_ListValue = RateMapping().wrapperAttribute[m].reponseAttribute[n].m_ListValue;
                            treeViewTag3.reponseAttribute[count]._ValueValue = RateMapping().wrapperAttribute[m].reponseAttribute[n]._ValueValue;
                            treeViewTag3.reponseAttribute[count].wrapperValue = RequestMappingMapper.CustomizeDic(RateMapping().wrapperAttribute[m].reponseAttribute[n].wrapperValue);
                            treeViewTag3.reponseAttribute[count].m_TaskValue = m_SetterManager;
                        }
                    }
                    m_ThreadManager.Add(treeViewTag3);
                }
            }
            // This block builds from _TaskAttribute. m_SetterManager is replaced by
            // setterAttribute only when it is 1 or less.
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100094911)) {
                if (m_SetterManager <= 1f) {
                    m_SetterManager = RateMapping().setterAttribute;
                }
                configManager = RateMapping().roleAttribute;
                for (var taskIndex = 0; taskIndex < RateMapping()._TaskAttribute.Length; taskIndex++) {
                    StrategyContextWorker treeViewTag4;
                    treeViewTag4 = default(StrategyContextWorker);
                    totalRule += RateMapping()._TaskAttribute[taskIndex].ruleAttribute;
                    treeViewTag4.reponseAttribute = new ContextListenerConsumer[0];
                    for (var itemIndex = 0; itemIndex < RateMapping()._TaskAttribute[taskIndex].reponseAttribute.Length; itemIndex++) {
                        dicIndex = RequestMappingMapper.SetupDic(RateMapping()._TaskAttribute[taskIndex].reponseAttribute[itemIndex]._ValueValue);
                        if (dicIndex > 0 && CollectionListenerConfig.mapperError[dicIndex].globalValue.StartsWith(PublisherConsumer.CollectWrapper(95868000 ^ 95876890))) {
                            var count = treeViewTag4.reponseAttribute.Length;
                            Array.Resize(ref treeViewTag4.reponseAttribute, count + 1);
                            treeViewTag4.reponseAttribute[count]._IdentifierValue = RateMapping()._TaskAttribute[taskIndex].reponseAttribute[itemIndex]._IdentifierValue;
                            treeViewTag4.reponseAttribute[count]._DicValue = RateMapping()._TaskAttribute[taskIndex].reponseAttribute[itemIndex]._DicValue;
                            treeViewTag4.reponseAttribute[count].m_ListValue = RateMapping()._TaskAttribute[taskIndex].reponseAttribute[itemIndex].m_ListValue;
                            treeViewTag4.reponseAttribute[count]._ValueValue = RateMapping()._TaskAttribute[taskIndex].reponseAttribute[itemIndex]._ValueValue;
                            treeViewTag4.reponseAttribute[count].wrapperValue = RequestMappingMapper.CustomizeDic(RateMapping()._TaskAttribute[taskIndex].reponseAttribute[itemIndex].wrapperValue);
                            treeViewTag4.reponseAttribute[count].m_TaskValue = m_SetterManager;
                        }
                    }
                    m_ThreadManager.Add(treeViewTag4);
                }
            }
			InitMapping();
            // Each row gets a share of the free height in proportion to its ruleAttribute, after 2
            // pixels per row are reserved. Example: client height 600, _PropertyManager height 40
            // and 3 rows give 554; rules 2, 1 and 1 (total 4) give 277, 138 and 138, with the
            // fractions truncated by the int cast.
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(1538621723 ^ 1538622471)) {
                var height = ClientSize.Height - _PropertyManager.Height - RateMapping().m_DicAttribute.Length * 2;
                for (var row = 0; row < RateMapping().m_DicAttribute.Length; row++) {
                    // StrategyContextWorker is a value type, so the list indexer returns a copy.
                    // The modified copy has to be written back at the end of the loop, or the
                    // changes are lost.
                    var value = m_ThreadManager[row];
                    value.ruleAttribute = (int)((double)RateMapping().m_DicAttribute[row].ruleAttribute / totalRule * height);
                    // The width is the full client width, minus printerManager when statusManager
                    // is set.
                    value.infoAttribute = ClientSize.Width - (statusManager ? printerManager : 0);
                    value.m_ClientAttribute = RateMapping().m_DicAttribute[row].m_ClientAttribute;
                    value._StateAttribute = RateMapping().m_DicAttribute[row]._StateAttribute;
                    m_ThreadManager[row] = value;
                }
            }
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(~471614233 ^ -471614234)) {
                var height2 = ClientSize.Height - _PropertyManager.Height - RateMapping()._ValueAttribute.Length * 2;
                for (var row = 0; row < RateMapping()._ValueAttribute.Length; row++) {
                    var value2 = m_ThreadManager[row];
                    value2.ruleAttribute = (int)((double)RateMapping()._ValueAttribute[row].ruleAttribute / totalRule * height2);
                    value2.infoAttribute = ClientSize.Width - (statusManager ? printerManager : 0);
                    value2.m_ClientAttribute = RateMapping()._ValueAttribute[row].m_ClientAttribute;
                    value2._StateAttribute = RateMapping()._ValueAttribute[row]._StateAttribute;
                    m_ThreadManager[row] = value2;
                }
            }
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(-67209517 ^ -67209529)) {
                var height3 = ClientSize.Height - _PropertyManager.Height - RateMapping().wrapperAttribute.Length * 2;
                for (var row = 0; row < RateMapping().wrapperAttribute.Length; row++) {
                    var value3 = m_ThreadManager[row];
                    value3.ruleAttribute = (int)((double)RateMapping().wrapperAttribute[row].ruleAttribute / totalRule * height3);
                    value3.infoAttribute = ClientSize.Width - (statusManager ? printerManager : 0);
                    value3.m_ClientAttribute = RateMapping().wrapperAttribute[row].m_ClientAttribute;
                    value3._StateAttribute = RateMapping().wrapperAttribute[row]._StateAttribute;
                    m_ThreadManager[row] = value3;
                }
            }
            if (m_AlgoManager == PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49005665)) {
                var height4 = ClientSize.Height - _PropertyManager.Height - RateMapping()._TaskAttribute.Length * 2;
                for (var row = 0; row < RateMapping()._TaskAttribute.Length; row++) {
                    var value4 = m_ThreadManager[row];
                    value4.ruleAttribute = (int)((double)RateMapping()._TaskAttribute[row].ruleAttribute / totalRule * height4);
                    value4.infoAttribute = ClientSize.Width - (statusManager ? printerManager : 0);
                    value4.m_ClientAttribute = RateMapping()._TaskAttribute[row].m_ClientAttribute;
                    value4._StateAttribute = RateMapping()._TaskAttribute[row]._StateAttribute;
                    m_ThreadManager[row] = value4;
                }
            }
			// After the build, m_SetterManager becomes the m_TaskValue of the first item of the
			// first worker. If there is no worker or no item, it falls back to 1.
			if (m_ThreadManager.Count > 0 && m_ThreadManager[0].reponseAttribute != null)
			{
			    m_SetterManager = m_ThreadManager[0].reponseAttribute.Length != 0 ? m_ThreadManager[0].reponseAttribute[0].m_TaskValue : 1f;
			}
			else
			{
				m_SetterManager = 1f;
			}
			DefineMapping();
			PublishMapping(false);
            // When the form is maximized, fixed bounds (origin, height 480, width 800) are applied
            // only if SelectMapping reports a zero height. Otherwise the saved bounds are kept.
            if (WindowState == FormWindowState.Maximized)
            {
                if (SelectMapping().m_MappingAttribute == 0)
                {
                    var bounds = default(BroadcasterMapperResolver);
                    bounds.m_ManagerAttribute = 0;
                    bounds.m_BridgeAttribute = 0;
                    bounds.m_MappingAttribute = 480;
                    bounds.m_PropertyAttribute = 800;
                    ComputeMapping(bounds);
                }
            }
            else
            {
                // Bounds are filled in this order: Top, Left, client height, client width.
                var bounds = default(BroadcasterMapperResolver);
                bounds.m_ManagerAttribute = Top;
                bounds.m_BridgeAttribute = Left;
                bounds.m_MappingAttribute = ClientSize.Height;
                bounds.m_PropertyAttribute = ClientSize.Width;
                ComputeMapping(bounds);
            }
			_AttrManager = true;
		    if (ThreadIssuer.QueryManager().Visible) {
		            ThreadIssuer.QueryManager().InitManager(_IdentifierManager);
		        }
		}

        /// <summary>
        /// Runs when the form becomes the current one; a minimized form does nothing. It publishes
        /// the form's indexes to the shared containers and tells the database client the
        /// m_AlgoManager mode, product index and setter value.
        /// </summary>
        internal void CountBridge(object init, EventArgs cfg)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				return;
			}
			AdapterContainer.collectionContainer = _UtilsManager;
			ManagerDatabase.GetClient().PrepareDatabase(m_AlgoManager, m_WrapperManager);
			ManagerDatabase.GetClient().AddDatabase(m_SetterManager, m_AlgoManager);
            if (ObjectContextWorker.InitState().Visible)
            {
                ObjectContextWorker.InitState().ChangeClient(true);
            }
            if (ObserverTag.NewClass().Visible)
            {
                ObserverTag.NewClass().RegisterTag(true);
            }
			// First the previously current decorator is restyled as inactive: dark grey with light
			// text when initializerCode is 1, otherwise light blue with black text. Only after
			// that is the reference replaced. If this form was already current, it is restyled and
			// then highlighted again right away.
			if (AdapterContainer.m_InvocationContainer != null)
			{
				var color = Color.FromArgb(80, 80, 80);
				var color2 = Color.LightBlue;
				var color3 = Color.LightGray;
				var color4 = Color.FromArgb(0, 0, 0);
				AdapterContainer.m_InvocationContainer.BackColor = ((AdapterContainer.initializerCode == 1) ? color : color2);
				AdapterContainer.m_InvocationContainer.ForeColor = ((AdapterContainer.initializerCode == 1) ? color3 : color4);
				AdapterContainer.m_InvocationContainer.m_ServerList = false;
			}
			m_DecoratorManager.BackColor = Color.SteelBlue;
			m_DecoratorManager.ForeColor = Color.White;
			m_DecoratorManager.m_ServerList = true;
			AdapterContainer.m_InvocationContainer = m_DecoratorManager;
			// A negative contract index stops the method here. The highlight has already been
			// applied, but no contract is published.
			if (_IdentifierManager < 0)
			{
				return;
			}
			// The contract id is read from _ExporterCode at this form's contract index, so the
			// index must be within that array. RevertBridge repeats this same publish step.
			AdapterContainer._CustomerContainer = _IdentifierManager;
			AdapterContainer.exporterContainer = ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].ContractID;
            if (ConsumerManagerAdapter.CountContainer().Visible) {
                ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
            }
            if (ManagerDatabase.GetClient()._AdapterComposer.Visible) {
                ManagerDatabase.GetClient().RegisterDatabase(1, AdapterContainer._CustomerContainer);
            }
		}

        /// <summary>
        /// Runs when the form stops being current. The shared collection index is cleared to -1 and
        /// the dependent forms are told only when _AttributeCode is set.
        /// </summary>
        internal void ForgotBridge(object first, EventArgs map)
		{
			if (AdapterContainer._AttributeCode) {
                AdapterContainer.collectionContainer = -1;
                ManagerDatabase.GetClient().InstantiateDatabase();
                if (ObjectContextWorker.InitState().Visible) {
                    ObjectContextWorker.InitState().ChangeClient(false);
                }
                if (ObserverTag.NewClass().Visible) {
                    ObserverTag.NewClass().RegisterTag(false);
                }
			}
            // ListIdentifier runs only when neither of the two forms checked here is visible.
            if (!InfoMapperStrategy.InstantiateRule().Visible && !IdentifierInterpreterPool.CreateState().Visible) {
                ProcessParser.ListIdentifier();
            }
			// The decorator is unchecked every time, whatever the flags above.
			m_DecoratorManager.Checked = false;
		}

		internal void DisableBridge(object key, EventArgs ord)
		{
		}

		/// <summary>
		/// Handles a drop. Only an ObjectTask payload is accepted, and its m_BaseTask must resolve
		/// to a known instrument.
		/// </summary>
		internal void CheckBridge(object first, DragEventArgs map)
		{
			if (!map.Data.GetDataPresent(typeof(ObjectTask)))
			{
				return;
			}
			var objectTask = (ObjectTask)map.Data.GetData(typeof(ObjectTask));
			var instrumentIndex = mdlRunFormula2.getInstrumentIndex(objectTask.m_BaseTask);
            if (instrumentIndex < 0)
            {
                // This return happens before the cursor changes, so there is nothing to restore.
                return;
            }
			Cursor = Cursors.WaitCursor;
			m_WriterManager = AdapterContainer.RemoveCode(objectTask.m_BaseTask);
			// The mode flags are copied from the dropped task before the validation below. That
			// validation runs only when the newly copied _ConfigurationManager is true.
			_ConfigurationManager = objectTask._SchemaTask;
			m_RegistryManager = objectTask.m_PolicyTask;
			_BroadcasterManager = objectTask.m_TestsTask;
			m_ImporterManager = objectTask.m_ConnectionTask;
			_WorkerManager = objectTask._StrategyTask;
			if (_ConfigurationManager)
			{
				// Builds a one-item check list from the instrument's product id, instrument id,
				// name, open date and expire date.
				var checkObj = default(RulesManagerAdapter);
				checkObj._SetterError = mdlRunFormula2.Instrument[instrumentIndex].ProductID;
				checkObj.m_PredicateError = mdlRunFormula2.Instrument[instrumentIndex].InstrumentID;
				checkObj.m_SystemError = mdlRunFormula2.Instrument[instrumentIndex].InstrumentName;
				checkObj._WatcherError = mdlRunFormula2.Instrument[instrumentIndex].OpenDate;
				checkObj.roleError = mdlRunFormula2.Instrument[instrumentIndex].ExpireDate;
				var checkObjList = new List<RulesManagerAdapter>();
				checkObjList.Add(checkObj);
				// If ResolveAttribute returns problems, they are shown in a modal dialog and the
				// list is checked once more. If problems remain, the drop is abandoned and the
				// cursor is reset.
				var wrongList = InterceptorPrototype.ResolveAttribute(checkObjList, 1);
				if (wrongList.Count > 0)
				{
				    TestsContext.ReflectBridge().interceptorContext = wrongList;
				    TestsContext.ReflectBridge().ShowDialog();
				    wrongList = InterceptorPrototype.ResolveAttribute(checkObjList, 1);
				    if (wrongList.Count > 0)
				    {
				        Cursor = Cursors.Default;
				        return;
				    }
				}
			}
			// The old contract index is saved before FlushBridge overwrites it. Every account
			// container entry still tied to that old index then has its _RegistryContext enabled
			// again.
			var identifyManager = _IdentifierManager;
			FlushBridge(objectTask.m_BaseTask);
			for (var i = 0; i < AdapterContainer._AccountContainer.Length; i++)
			{
			    if (AdapterContainer._AccountContainer[i] != null && AdapterContainer._AccountContainer[i]._IdentifierManager == identifyManager)
			    {
			        AdapterContainer._AccountContainer[i]._RegistryContext.Enabled = true;
			    }
			}
			InvokeMapping();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Points the form at contract spec. It uses the same lookup chain as the load handler,
		/// then finds the period's closing time.
		/// </summary>
		internal void FlushBridge(string spec)
		{
			_IdentifierManager = mdlRunFormula2.getContractIndex(spec);
			_DicManager = spec;
			var instrumentIndex = mdlRunFormula2.getInstrumentIndex(spec);
			m_ValueManager = mdlRunFormula2.Instrument[instrumentIndex].InstrumentName;
			m_TaskManager = mdlRunFormula2.Instrument[instrumentIndex].ProductID;
			m_WrapperManager = mdlRunFormula2.getProductIndex(m_TaskManager);
			_ConsumerManager = mdlRunFormula2.Product[m_WrapperManager].ProductName;
			candidateManager = mdlRunFormula2.Product[m_WrapperManager].ClassType;
			_TokenizerManager = mdlRunFormula2.Product[m_WrapperManager].PriceDecimalSize;
			globalManager = mdlRunFormula2.Product[m_WrapperManager].PriceTick;
			_CollectionManager = AdapterContainer.DefineCode(m_TaskManager)._SetterWrapper;
			m_InvocationManager = AdapterContainer.DefineCode(m_TaskManager)._PredicateWrapper;
			m_RulesManager = mdlRunFormula2.getBonusRightIndex(spec);
			var productIndex = m_WrapperManager;
			candidateManager = mdlRunFormula2.Product[productIndex].ClassType;
			// DatePeriod is walked by its actual bounds, so an array that does not start at zero
			// is still covered.
			var lower = mdlRunFormula2.Product[productIndex].DatePeriod.GetLowerBound(0);
			var upper = mdlRunFormula2.Product[productIndex].DatePeriod.GetUpperBound(0);
			for (var i = lower; i <= upper; i++)
			{
				// The condition reads _ConfigurationManager || m_RegistryManager ||
				// _BroadcasterManager. When it holds, m_ImporterManager is the reference date;
				// otherwise the current date is used.
				if (!(!_ConfigurationManager && !m_RegistryManager) || _BroadcasterManager)
				{
					if (mdlRunFormula2.Product[productIndex].DatePeriod[i].BeginDate <=
					    m_ImporterManager &&
					    m_ImporterManager <=
					    mdlRunFormula2.Product[productIndex].DatePeriod[i].EndDate)
					{
						var timePeriod = mdlRunFormula2.Product[productIndex].DatePeriod[i].TimePeriod;
						// _RequestManager takes the EndTime of the last TimePeriod in the first
						// matching date range. If no range matches, it keeps its previous value.
						_RequestManager = timePeriod[timePeriod.GetUpperBound(0)].EndTime;
						break;
					}
				}
				else if (mdlRunFormula2.Product[productIndex].DatePeriod[i].BeginDate <=
				         mdlRunFormula2.CurrentDateTime.Date &&
				         mdlRunFormula2.CurrentDateTime.Date <=
				         mdlRunFormula2.Product[productIndex].DatePeriod[i].EndDate)
				{
					var timePeriod = mdlRunFormula2.Product[productIndex].DatePeriod[i].TimePeriod;
					_RequestManager = timePeriod[timePeriod.GetUpperBound(0)].EndTime;
					break;
				}
			}
			// These two calls repeat the end of the load sequence so the form reflects the new
			// contract.
			DefineMapping();
			PublishMapping(false);
		}

		internal void FindBridge(object instance, DragEventArgs vis)
		{
			// The Copy effect is granted for any drag data. CheckBridge filters the payload when
			// the drop happens.
			vis.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Publishes this form's contract to the shared containers, the same as the last part of
		/// CountBridge. A negative index publishes nothing.
		/// </summary>
		internal void RevertBridge(object last, EventArgs attr)
		{
			if (_IdentifierManager < 0)
			{
				return;
			}
			AdapterContainer._CustomerContainer = _IdentifierManager;
			AdapterContainer.exporterContainer = ServerMappingMapper._ExporterCode[AdapterContainer._CustomerContainer].ContractID;
            if (ConsumerManagerAdapter.CountContainer().Visible) {
                ConsumerManagerAdapter.CountContainer().VisitProcessor(false);
            }
            if (ManagerDatabase.GetClient()._AdapterComposer.Visible) {
                ManagerDatabase.GetClient().RegisterDatabase(1, AdapterContainer._CustomerContainer);
            }
		}

		/// <summary>
		/// Maps the position in m_RecordManager to a data column and returns that column's contract
		/// number and trade date. It also snaps the position to the column centre and updates
		/// definitionManager.
		/// </summary>
		internal SystemManagerAdapter SetupMapping()
		{
			var result = default(SystemManagerAdapter);
			// The offset is divided by the column width, truncated by the int cast, and then
			// reduced by one. Example: position 125, origin 20, width 10 gives 105 / 10 = 10, so
			// column 9.
			var column = (int)((m_RecordManager - m_ServerManager) / configManager);
			column--;
			// If the column or the data index (column + predicateManager - _WatcherManager) is
			// negative, the method returns an empty contract and SYBeginDate. No state changes in
			// that case.
			if (column < 0 || column + predicateManager - _WatcherManager < 0)
			{
				result._MappingTask = "";
				result.propertyTask = mdlRunFormula2.SYBeginDate;
				return result;
			}
			var tradeDate = _DispatcherManager[column + predicateManager - _WatcherManager].EndTradeDate;
			var contractNo = _DicManager;
			// mockManager is scanned from the end. The first entry found whose open date is on or
			// before the trade date wins. If no entry qualifies, the form's own contract is
			// returned.
			var upperBound = mockManager.Count - 1;
			for (var i = upperBound; i >= 0; i--)
			{
				var constractList = mockManager[i];
				if (constractList.OpenDateTime.Date <= tradeDate)
				{
					contractNo = mockManager[i].ContractNO;
					break;
				}
			}
			result._MappingTask = contractNo;
			result.propertyTask = tradeDate;
			// Snaps the position to the middle of the column. With the example above, 9 * 10 + 10
			// / 2 + 20 = 115.
			m_RecordManager = (int)(column * configManager + configManager / 2f + m_ServerManager);
			m_IndexerManager = 0;
			// The scale values come from the first pane entry, so m_ThreadManager must hold at
			// least one worker.
			var dicListener = m_ThreadManager[0].m_DatabaseAttribute.dicListener;
			var identifierManager = m_ThreadManager[0].m_DatabaseAttribute._IdentifierListener;
			var algoListener = m_ThreadManager[0].m_DatabaseAttribute.algoListener;
			var templateListener = m_ThreadManager[0].m_DatabaseAttribute.templateListener;
			var containerListener = m_ThreadManager[0].m_DatabaseAttribute.containerListener;
			var codeListener = m_ThreadManager[0].m_DatabaseAttribute.codeListener;
			// When dicListener is set, both bounds are converted to logarithms, and so is the
			// close price below, so the mapping becomes linear in log space.
			if (dicListener)
			{
				containerListener = Math.Log(containerListener);
				codeListener = Math.Log(codeListener);
			}
			if (dicListener)
			{
				// The value is base + identifierManager * algoListener - templateListener *
				// round((price - low) * identifierManager / (high - low)). Example: base 10,
				// algoListener 1, templateListener 1, identifierManager 400, low 100, high 200,
				// price 150 gives 10 + 400 - 200 = 210.
				definitionManager = AdapterContainer._InstanceContainer + (identifierManager * algoListener) - (templateListener * (int)Math.Round((Math.Log((double)_DispatcherManager[column + predicateManager - _WatcherManager].ClosePrice) - codeListener) * identifierManager / (containerListener - codeListener)));
			}
			else
			{
				definitionManager = AdapterContainer._InstanceContainer + (identifierManager * algoListener) - (templateListener * (int)Math.Round((_DispatcherManager[column + predicateManager - _WatcherManager].ClosePrice - codeListener) * identifierManager / (containerListener - codeListener)));
			}
			// Enables _RegistryContext only on the path where a column was resolved.
			_RegistryContext.Enabled = true;
			return result;
		}
	}
}
