/*
 * Keeps a chart form's live view in step with incoming market data, and repaints and lays out its
 * quote panel. SelectBridge runs per tick: it moves the latest index m_RoleManager to the newest
 * bar, sends the tick to every worker in m_ThreadManager, and, when m_AlgoManager differs from
 * CollectWrapper(0), shifts the window start predicateManager forward once the latest index
 * crosses its end. ComputeBridge does the same step from the bar that matches the current time,
 * passing an empty tick, and only ever moves forward. FillBridge copies colors and fonts from
 * mdlRunFormula2 onto the controls and sizes the quote boxes. All three methods return early when
 * _IdentifierManager is negative.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mentor.Definitions;
using mentor.Visitors;
using mentor.Wrappers;
using mentor.Serialization;
using mentor.Configurations;

namespace mentor.Workers
{
    internal partial class CustomerContext : Form
    {
        /// <summary>
        /// SelectMapping and ComputeMapping read and replace templateManager, and RateMapping and
        /// CountMapping do the same for m_PublisherManager; none of them checks the value, so null
        /// is stored as given.
        /// </summary>
        internal mentor.Resolver.BroadcasterMapperResolver SelectMapping()
        {
            return templateManager;
        }

        internal void ComputeMapping(mentor.Resolver.BroadcasterMapperResolver ident)
        {
            templateManager = ident;
        }

        internal mentor.Consumers.ExpressionAttribute RateMapping()
        {
            return m_PublisherManager;
        }

        internal void CountMapping(mentor.Consumers.ExpressionAttribute config)
        {
            m_PublisherManager = config;
        }

        internal float m_SetterManager = 1;

        /// <summary>
        /// Each worker's m_DatabaseAttribute is given every tick and index step by SelectBridge and
        /// ComputeBridge, and its BackColor by FillBridge.
        /// </summary>
        internal List<StrategyContextWorker> m_ThreadManager = new List<StrategyContextWorker>();

        /// <summary>
        /// Divisor in both bridge methods: the window length is floor(m_AttributeManager /
        /// configManager), and the two extra step sizes are divided by it too; it is also passed to
        /// every worker's VisitResolver.
        /// </summary>
        internal float configManager = 10;

        private float structManager = 0;

        private string m_RefManager = "";

        internal List<ItemAttribute> _TokenManager = new List<ItemAttribute>();

        private ItemAttribute[] _FactoryManager = new ItemAttribute[0];

        /// <summary>
        /// policyManager and _TestsManager give the first extra step vv = max(policyManager,
        /// _TestsManager / configManager); with the defaults and configManager 10 that is max(3, 7)
        /// = 7.
        /// </summary>
        private int policyManager = 3;

        private int _TestsManager = 70;

        /// <summary>
        /// m_BaseManager and m_StrategyManager give the second step vv2 = max(m_BaseManager,
        /// m_StrategyManager / configManager); with the defaults that is max(2, 3) = 3, and the
        /// window also shifts when the index crosses vv2 entries before its end.
        /// </summary>
        private int m_BaseManager = 2;

        private int m_StrategyManager = 30;

        // 记录窗口状态
        private System.Windows.Forms.FormWindowState _ConnectionManager = System.Windows.Forms.FormWindowState.Normal;

        // false 刷新数据不等待手势完成
        internal bool authenticationManager = true;

        // 因为vnpy不完善锁定功能，为了修正高速行情报价时滞过于严重，取消阴影沙漏锁定时方便开仓按钮计算
        internal bool _ExceptionManager = true;

        /// <summary>
        /// When true, SelectBridge calls VerifyMapping, but only for calls whose istask argument is
        /// true.
        /// </summary>
        internal bool statusManager = false;

        /// <summary>
        /// _ParserManager is used in a field initializer, so by C# rules it is a static field or a
        /// constant; interceptorManager below has the same length.
        /// </summary>
        internal mentor.Configurations.DispatcherListenerConfig[] _FilterManager = new DispatcherListenerConfig[_ParserManager];

        // 当按下CMD+方向键之后禁用刷新K线一秒钟
        internal int adapterManager = 0;

        internal DispatcherListenerConfig[] interceptorManager = new DispatcherListenerConfig[_ParserManager];

        // 当按下CMD+方向键之后禁用刷新K线一秒钟
        internal int productManager = 0;

        /// <summary>
        /// Digit count of the zero string FillBridge puts in paramManager; it only grows while an
        /// instrument is selected and is reset to 5 when none is.
        /// </summary>
        int m_ExporterManager = 3;
        internal float _CollectionManager = -1;

        internal float m_InvocationManager = -1;

        /// <summary>
        /// Bar list; SelectBridge takes its last entry (Count - 1, plus _WatcherManager) as the
        /// latest index, so an empty list with a zero offset gives -1.
        /// </summary>
        internal List<struBarData> _DispatcherManager = new List<struBarData>();

        internal string m_ReaderManager = "";

        internal string advisorManager = "";

        internal bool _AccountManager = false;

        internal bool modelManager = false;

        internal bool serviceManager = false;

        internal bool m_RegManager = false;

        bool _AttrManager = false;

        List<DateTime> m_ProcessManager = new List<DateTime>();
        internal List<struContractList> mockManager = new List<struContractList>();

        internal List<ObserverTask> _HelperManager = new List<ObserverTask>();
        internal bool _ConfigurationManager = false;
        // 五档行情失效的时候显示min按钮权限

        internal bool m_RegistryManager = false;

        /// <summary>
        /// This flag, m_RegistryManager and _ConfigurationManager each make SelectBridge and
        /// ComputeBridge return without changing any state.
        /// </summary>
        internal bool _BroadcasterManager = false;

        internal bool _ComparatorManager = false;

        internal int queueManager = 0;

        internal bool _PoolManager = false;
        internal List<MappingIssuerDeSerializer> _SingletonManager = new List<MappingIssuerDeSerializer>();

        internal CustomerContext()
        {
            InvokeBridge();
        }

        // 刷新数据
        internal void SelectBridge(bool istask, struTickData vis, bool removeres)
        {
            if (_IdentifierManager < 0)
                return;
            if (m_RegistryManager || _ConfigurationManager || _BroadcasterManager) // 用于历史测试
                return;
            // The old index is kept so that the tests below can tell whether this step crossed the
            // window end, not merely whether it lies beyond it.
            int cur007 = m_RoleManager;
            m_RoleManager = _DispatcherManager.Count - 1 + _WatcherManager;
            for (int co = 0; co < m_ThreadManager.Count; co++)
            {
                // Every worker gets the same tick, the new index, the divisor and the removeres
                // flag, before the window is moved.
                m_ThreadManager[co].m_DatabaseAttribute.VisitResolver(vis, m_RoleManager, configManager, removeres);
            }
            if (m_AlgoManager != PublisherConsumer.CollectWrapper(0))
            {
                int si;
                // si is the last index of the window that starts at predicateManager and holds
                // floor(m_AttributeManager / configManager) entries; for example 100 - 1 +
                // floor(500 / 10) = 149.
                si = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
                // The float quotient goes through the float overload of Math.Max, and the cast to
                // int truncates the result.
                var vv = (int)Math.Max(policyManager, _TestsManager / configManager);
                var vv2 = (int)Math.Max(m_BaseManager, m_StrategyManager / configManager);
                // && binds tighter than ||, so the test is true when the index steps from at most
                // si to beyond si, or from at most si - vv2 to beyond si - vv2; moving from 149 to
                // 150 with si 149 passes the first test.
                if (m_RoleManager > si && cur007 <= si || m_RoleManager > si - vv2 && cur007 <= si - vv2)
                {
                    // The start moves by the bars just added plus both steps, and is capped at the
                    // latest index; for example 100 + 1 + 7 + 3 = 111, which is below a cap of
                    // 150.
                    predicateManager = predicateManager + (m_RoleManager - cur007) + vv + vv2;
                    if (predicateManager > m_RoleManager)
                        predicateManager = m_RoleManager;
                }
                // systemManager follows the latest index only if the old index was still inside
                // the window, so a view scrolled away from the end stays where it is.
                if (cur007 <= si) systemManager = m_RoleManager;
                // m_FacadeManager is the window end recomputed from the possibly moved start, by
                // the same formula as si.
                m_FacadeManager = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
                LoginMapping(m_RoleManager);
            }
            else
                systemManager = m_RoleManager;
            // VerifyMapping needs both statusManager and the caller's istask, so calls with istask
            // false never trigger it.
            if (statusManager == true && istask)
                VerifyMapping();
            // Only when _EventManager is set and the shared task code's regWrapper equals
            // _UtilsManager; then _ParameterManager is recomputed and the task's m_AccountWrapper
            // is set to the BeginDateTime of the bar at _ParameterManager minus _WatcherManager.
            if (_EventManager && AdapterContainer.m_TaskCode.regWrapper == _UtilsManager) // 右移了才刷新
            {
                _ParameterManager = AdapterContainer.CalculateCode(_UtilsManager, m_RecordManager);
                AdapterContainer.m_TaskCode.m_AccountWrapper = mdlRunFormula2.getDateTimeForShow(_ParameterManager - _WatcherManager, _DispatcherManager, m_AlgoManager, m_WrapperManager, mentor.Mappers.ServerMappingMapper._InvocationCode).BeginDateTime;
            }
        }

        // 放到计算行情的事件里计算来消除主图和副图指标保持同步
        internal void ComputeBridge()
        {
            // A minimized form is not advanced here; SelectBridge has no such check and still
            // runs.
            if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
                return;
            if (_IdentifierManager < 0)
                return;
            if (m_RegistryManager || _ConfigurationManager || _BroadcasterManager) // 用于历史测试
                return;
            // ba is found from mdlRunFormula2.CurrentDateTime over the same bar list and offset
            // that SelectBridge uses.
            int ba = mdlRunFormula2.getBarIndex(mdlRunFormula2.CurrentDateTime, _DispatcherManager, _WatcherManager);
            // Moves only forward, to ba - 1; for example with m_RoleManager 148 and ba 151 the
            // index becomes 150, and an index already at 150 or beyond is left alone.
            if (m_RoleManager < ba - 1)
            {
                int cur008 = m_RoleManager;
                m_RoleManager = ba - 1;
                for (int co = 0; co < m_ThreadManager.Count; co++)
                {
                    // Workers get a default struTickData with removeres true, because this step
                    // comes from the clock and not from a received tick.
                    m_ThreadManager[co].m_DatabaseAttribute.VisitResolver(new struTickData(), m_RoleManager, configManager, true);
                }
                if (m_AlgoManager != PublisherConsumer.CollectWrapper(0))
                {
                    int si;
                    si = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
                    var vv = (int)Math.Max(policyManager, _TestsManager / configManager);
                    var vv2 = (int)Math.Max(m_BaseManager, m_StrategyManager / configManager);
                    if (m_RoleManager > si && cur008 <= si || m_RoleManager > si - vv2 && cur008 <= si - vv2)
                    {
                        predicateManager = predicateManager + (m_RoleManager - cur008) + vv + vv2;
                        if (predicateManager > m_RoleManager)
                            predicateManager = m_RoleManager;
                    }
                    // Unlike SelectBridge, systemManager is set one behind the new index, and
                    // LoginMapping and VerifyMapping are not called.
                    if (cur008 <= si)
                        systemManager = m_RoleManager - 1;
                    m_FacadeManager = predicateManager - 1 + (int)Math.Floor(m_AttributeManager / configManager);
                }
                else
                    systemManager = m_RoleManager - 1;
            }
        }

        // 填充窗口客户区颜色
        internal void FillBridge()
        {
            // Frame color goes to the panel containers and body color to the content areas; the
            // grids below also get it for selected cells, so a selection does not change the
            // background.
            this.m_CallbackContext.BackColor = mdlRunFormula2.FrameColor1;
            this._ProcessContext.BackColor = mdlRunFormula2.FrameColor1; this.m_AccountContext.BackColor = mdlRunFormula2.FrameColor1; this.issuerManager.BackColor = mdlRunFormula2.FrameColor1; this._MapperManager.BackColor = mdlRunFormula2.FrameColor1;
            this.m_AdvisorContext.BackColor = mdlRunFormula2.BackColor;
            this._MockContext.BackColor = mdlRunFormula2.BackColor; this.modelContext.BackColor = mdlRunFormula2.BackColor; this.m_ContextManager.BackColor = mdlRunFormula2.BackColor;
            this.m_ListenerManager.BackColor = mdlRunFormula2.FrameColor1;
            visitorManager.BackgroundColor = mdlRunFormula2.BackColor;
            visitorManager.ColumnHeadersDefaultCellStyle.BackColor = mdlRunFormula2.BackColor;
            visitorManager.DefaultCellStyle.BackColor = mdlRunFormula2.BackColor;
            visitorManager.DefaultCellStyle.SelectionBackColor = mdlRunFormula2.BackColor;
            this._PoolContext.BackgroundColor = mdlRunFormula2.BackColor;
            _PoolContext.ColumnHeadersDefaultCellStyle.BackColor = mdlRunFormula2.BackColor;
            _PoolContext.DefaultCellStyle.BackColor = mdlRunFormula2.BackColor;
            _PoolContext.DefaultCellStyle.SelectionBackColor = mdlRunFormula2.BackColor;
            this.messageContext.ForeColor = mdlRunFormula2.NumberColor; this.m_ServiceContext.ForeColor = mdlRunFormula2.NumberColor;
            this.m_AdvisorContext.ForeColor = mdlRunFormula2.TxtColor; this.m_PageContext.ForeColor = mdlRunFormula2.TxtColor; this._AttrContext.ForeColor = mdlRunFormula2.TxtColor; this._ResolverManager.ForeColor = mdlRunFormula2.TxtColor; this.m_FieldContext.ForeColor = mdlRunFormula2.TxtColor; this.m_ManagerManager.ForeColor = mdlRunFormula2.TxtColor; this._ExporterContext.ForeColor = mdlRunFormula2.TxtColor; this.bridgeManager.ForeColor = mdlRunFormula2.TxtColor; this.m_AnnotationContext.ForeColor = mdlRunFormula2.TxtColor; this.m_GetterContext.ForeColor = mdlRunFormula2.TxtColor; this._SingletonContext.ForeColor = mdlRunFormula2.TxtColor; this._ProcContext.ForeColor = mdlRunFormula2.TxtColor; this._MappingManager.ForeColor = mdlRunFormula2.TxtColor; this.m_QueueContext.ForeColor = mdlRunFormula2.TxtColor; this.infoManager.ForeColor = mdlRunFormula2.TxtColor; this.repositoryManager.ForeColor = mdlRunFormula2.TxtColor; this.merchantManager.ForeColor = mdlRunFormula2.TxtColor;
            _PoolContext.ColumnHeadersDefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor; visitorManager.ColumnHeadersDefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor;
            this.BackColor = mdlRunFormula2.FrameColor2;
            int iData;

            // Each worker's drawing target gets the body color too, so the charts match the panel.
            for (iData = 0; iData < m_ThreadManager.Count; iData++)
                m_ThreadManager[iData].m_DatabaseAttribute.BackColor = mdlRunFormula2.BackColor;

            string priceColorType = mdlRunFormula2.PriceColorType;
            // The color rule is chosen by comparing PriceColorType with strings from
            // CollectWrapper; each branch compares the first sell price (importerContext) and the
            // first buy price (_RegContext) with a reference from the same _ExporterCode entry.
            if (priceColorType == PublisherConsumer.CollectWrapper(20154))
            {
                // Every comparison checks _IdentifierManager >= 0 again before indexing
                // _ExporterCode, so with no instrument both boxes fall to PriceColorEqual without
                // any lookup.
                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDaySettlePrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDaySettlePrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;

                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDaySettlePrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDaySettlePrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (priceColorType == PublisherConsumer.CollectWrapper(20194))
            {
                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDayClosePrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDayClosePrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;

                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDayClosePrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastDayClosePrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (priceColorType == PublisherConsumer.CollectWrapper(20232))
            {
                // In this rule both boxes share one color: Up when BS is nonzero, Down when it is
                // zero, and Equal only when no instrument is selected.
                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BS != 0)
                {
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                    importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                }
                else if (_IdentifierManager >= 0)
                {
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                    importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                }
                else
                {
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                    importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
                }
            }
            else if (priceColorType == PublisherConsumer.CollectWrapper(16306))
            {
                // In this rule each side is compared with its own last value, the buy price with
                // LastBuyPrice and the sell price with LastSellPrice.
                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastBuyPrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastBuyPrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;

                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastSellPrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].LastSellPrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else if (priceColorType == PublisherConsumer.CollectWrapper(1018))
            {
                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentPrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentPrice)
                    importerContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    importerContext.ForeColor = mdlRunFormula2.PriceColorEqual;

                if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 > mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentPrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorUp;
                else if (_IdentifierManager >= 0 && mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyPrice1 < mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].CurrentPrice)
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorDown;
                else
                    this._RegContext.ForeColor = mdlRunFormula2.PriceColorEqual;
            }
            else
            {
                // A PriceColorType that matches none of the rules gives both price boxes a fixed
                // dim gray.
                this._RegContext.ForeColor = Color.DimGray;
                importerContext.ForeColor = Color.DimGray;
            }
            this._RegContext.Font = mdlRunFormula2.BuySellFont; this.m_ServiceContext.Font = mdlRunFormula2.BuySellFont; this.importerContext.Font = mdlRunFormula2.BuySellFont; this.messageContext.Font = mdlRunFormula2.BuySellFont;
            // _InterpreterManager's width is set from paramManager's width before the next lines
            // replace its text with zeros.
            this.paramManager.Text = PublisherConsumer.CollectWrapper(24828); this.paramManager.Font = mdlRunFormula2.BuySellFont; this._InterpreterManager.Width = this._AttrContext.Width + this.paramManager.Width * 2;
            // Widest formatted first-level buy or sell volume, never below the current count; for
            // example "12345" and "987" with a count of 3 give 5.
            if (_IdentifierManager >= 0)
                m_ExporterManager = Math.Max(m_ExporterManager, Math.Max(mdlRunFormula2.NumericFormat(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].BuyVol1, 0).Length, mdlRunFormula2.NumericFormat(mentor.Mappers.ServerMappingMapper._ExporterCode[_IdentifierManager].SellVol1, 0).Length));
            else
                m_ExporterManager = 5;
            // A zero string as long as the widest volume, so the box width read below fits those
            // volume digits.
            paramManager.Text = new string('0', m_ExporterManager);
            int vv_right_w;

            int vv_parent_width;
            int vv_s_h;

            vv_right_w = paramManager.Width; vv_parent_width = _InterpreterManager.Width; vv_s_h = Math.Max(m_PageContext.Height, paramManager.Height);
            // 四个框(最新 涨跌 成交量 持仓量)
            _ProcessContext.Height = vv_s_h; m_PageContext.Location = new Point(0, (int)((vv_s_h - m_PageContext.Height) / 2d)); importerContext.Location = new Point(m_PageContext.Width, 0); importerContext.Size = new Size((int)((vv_parent_width - m_PageContext.Width) / 2d), vv_s_h); messageContext.Location = new Point((int)((vv_parent_width - m_PageContext.Width) / 2d + m_PageContext.Width), 0); messageContext.Size = new Size(vv_right_w, vv_s_h);

            vv_parent_width = _InterpreterManager.Width; // 四个框(买一价 卖一价 买一量 卖一量)

            // The second row uses the same layout with _AttrContext as the label, _RegContext as
            // the price box and m_ServiceContext beside it, reusing vv_right_w from the first row.
            vv_s_h = Math.Max(_AttrContext.Height, paramManager.Height); m_AccountContext.Height = vv_s_h; this._AttrContext.Location = new Point(0, (int)((vv_s_h - _AttrContext.Height) / 2d)); _RegContext.Location = new Point(_AttrContext.Width, 0); _RegContext.Size = new Size((int)((vv_parent_width - _AttrContext.Width) / 2d), vv_s_h); m_ServiceContext.Location = new Point((int)((vv_parent_width - _AttrContext.Width) / 2d + _AttrContext.Width), 0); m_ServiceContext.Size = new Size(vv_right_w, vv_s_h);

            // Sets text color on column 0 and number color on columns 3 and 4 of both grids, for
            // normal and selected cells alike, so each grid needs at least five columns.
            _PoolContext.Columns[0].DefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor; _PoolContext.Columns[3].DefaultCellStyle.ForeColor = mdlRunFormula2.NumberColor; _PoolContext.Columns[4].DefaultCellStyle.ForeColor = mdlRunFormula2.NumberColor; visitorManager.Columns[0].DefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor; visitorManager.Columns[3].DefaultCellStyle.ForeColor = mdlRunFormula2.NumberColor; visitorManager.Columns[4].DefaultCellStyle.ForeColor = mdlRunFormula2.NumberColor; _PoolContext.Columns[0].DefaultCellStyle.SelectionForeColor = mdlRunFormula2.TxtColor; _PoolContext.Columns[3].DefaultCellStyle.SelectionForeColor = mdlRunFormula2.NumberColor; _PoolContext.Columns[4].DefaultCellStyle.SelectionForeColor = mdlRunFormula2.NumberColor; visitorManager.Columns[0].DefaultCellStyle.SelectionForeColor = mdlRunFormula2.TxtColor; visitorManager.Columns[3].DefaultCellStyle.SelectionForeColor = mdlRunFormula2.NumberColor; visitorManager.Columns[4].DefaultCellStyle.SelectionForeColor = mdlRunFormula2.NumberColor;

            printerManager = _InterpreterManager.Width; // 最新价窗口宽度为基准
        }
    }
}
