/*
 * Runs a parameter sweep for a formula over one or more instruments and shows its progress in a
 * small fixed dialog. When the form loads, StartParam counts the value combinations and starts
 * _TokenParam, whose AssetParam checks the parameter text, builds the formula assembly and loads
 * bars and ticks for the current entry of itemPrototype. AwakeParam then starts up to one worker
 * per processor, each running CallParam on one combination. Each completion in ReflectParam
 * records the result and starts the next combination until none are left. After the last
 * combination of an item the next item is loaded; after the last item the results are written back
 * to _WrapperParam and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
namespace mentor.Composer
{
    #region AccountIssuerComp
    /// <summary>
    /// Dialog that drives the sweep. Its step state is shared through _WrapperParam.utilsPrototype,
    /// which AwakeParam and ReflectParam advance between worker launches.
    /// </summary>
    internal class AccountIssuerComp : Form
    {
        #region Globals
        /// <summary>
        /// Shared instance handed out by InvokeParam. It is cleared by StopParam when a form
        /// created there closes, so the next call builds a fresh form.
        /// </summary>
        private static AccountIssuerComp valueParam;
        #endregion
        #region Locals
        /// <summary>
        /// Number of combination workers started together by AwakeParam; each completion then
        /// starts at most one more, so this many stay in flight.
        /// </summary>
        private int _SetterParam = Environment.ProcessorCount;
        /// <summary>
        /// Job being swept. StartParam is the Load handler and reads it at once, so it must be
        /// assigned before the form is shown.
        /// </summary>
        internal mentor.Shared.DicPrototype _WrapperParam;
        /// <summary>
        /// Set by the stop button; once true, ReflectParam ignores completions and launches nothing
        /// further, which ends the chain of workers.
        /// </summary>
        private bool roleParam = false;
        /// <summary>
        /// Results of combinations whose run produced at least one finish entry. On completion it
        /// is stored into _WrapperParam.m_CreatorPrototype.
        /// </summary>
        private List<mentor.Visitors.StubBridgeVisitor> configParam = new List<mentor.Visitors.StubBridgeVisitor>();
        /// <summary>
        /// Bars loaded by AssetParam for the current item. Each CallParam copies them into its own
        /// list before trimming and updating.
        /// </summary>
        private List<struBarData> m_TaskParam;
        /// <summary>
        /// Ticks for the current item that every CallParam replays in order through the formula.
        /// </summary>
        private List<struTickData> m_ConsumerParam;
        /// <summary>
        /// Index into itemPrototype of the item being swept; ReflectParam advances it after all of
        /// that item's combinations complete.
        /// </summary>
        private int m_RulesParam;
        /// <summary>
        /// Completions counted for the current item; AwakeParam resets it, and ReflectParam
        /// compares it with _PredicateParam.
        /// </summary>
        private int candidateParam;
        /// <summary>
        /// Combinations per item, computed by StartParam from each parameter's start, end and step.
        /// </summary>
        private int _PredicateParam;
        /// <summary>
        /// Combinations over all items (per-item count times item count); used as the progress
        /// maximum and the percentage divisor.
        /// </summary>
        private int _SystemParam;
        /// <summary>
        /// Completions counted over the whole run; it drives the progress value and the labels.
        /// </summary>
        private int m_WatcherParam;
        /// <summary>
        /// Formula description built in AssetParam. CallParam reads its name and parameter text on
        /// every worker thread.
        /// </summary>
        private mentor.Wrappers.UtilsPropertyWrapper m_ThreadParam;
        /// <summary>
        /// Assembly produced by CollectAlgo from m_ThreadParam; each CallParam passes it to
        /// InvokeAlgo to get a fresh running formula.
        /// </summary>
        private System.Reflection.Assembly m_PublisherParam;
        #endregion
        #region Controls
        /// <summary>
        /// Stop button; its Click runs OrderParam.
        /// </summary>
        internal System.Windows.Forms.Button m_StructParam;
        private System.Windows.Forms.Label refParam;
        private System.Windows.Forms.Label itemParam;
        /// <summary>
        /// One row per entry of utilsPrototype, in the same order, so ReflectParam can address rows
        /// by parameter index.
        /// </summary>
        internal System.Windows.Forms.DataGridView _UtilsParam;
        private System.Windows.Forms.Label m_CreatorParam;
        private System.Windows.Forms.Label _IteratorParam;
        /// <summary>
        /// Runs AssetParam for each item; its completion handler AwakeParam launches the
        /// combination workers.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _TokenParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _DecoratorParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn initializerParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _PrinterParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _FactoryParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _RecordParam;
        private System.Windows.Forms.Panel definitionParam;
        private System.Windows.Forms.Label parameterParam;
        /// <summary>
        /// Shows overall progress through its Maximum and Value.
        /// </summary>
        private mentor.Wrappers.FactoryPropertyWrapper _EventParam;
        private System.ComponentModel.IContainer m_ValParam = null;
        #endregion
        /// <summary>
        /// Builds the controls and, if no shared instance exists yet, makes this form the shared
        /// one. Only forms created through InvokeParam get StopParam attached to FormClosed.
        /// </summary>
        internal AccountIssuerComp()
        {
            CollectParam();
            if (valueParam == null) 
                valueParam = this;
        }
        /// <summary>
        /// Returns the shared form, creating it on first use and clearing the reference when it
        /// closes, so callers never get back a closed instance from here.
        /// </summary>
        internal static AccountIssuerComp InvokeParam()
        {
            if (valueParam == null)
            {
                valueParam = new AccountIssuerComp();
                valueParam.FormClosed += new FormClosedEventHandler(StopParam);
            }
            return valueParam;
        }
        /// <summary>
        /// Replaces the shared instance directly; no close handler is attached to the form passed
        /// in.
        /// </summary>
        internal static void SelectParam(AccountIssuerComp reference)
        {
            valueParam = reference;
        }
        private static void StopParam(object param, System.Windows.Forms.FormClosedEventArgs b)
        {
            valueParam = null;
        }
        /// <summary>
        /// Stop handler. Setting roleParam first makes any completion that arrives after this
        /// return early. The job status is then reset and reported through PrintDescriptor before
        /// the form closes.
        /// </summary>
        private void OrderParam(object def, System.EventArgs selection)
        {
            this.roleParam = true;
            this._WrapperParam._ConsumerPrototype = 0;
            mentor.Managers.ProcessBridgeManager.CountDescriptor().PrintDescriptor(_WrapperParam);
            Close();
        }
        /// <summary>
        /// Load handler: sets up labels, counts combinations, fills the grid and starts the first
        /// item's preparation on _TokenParam.
        /// </summary>
        private void StartParam(object task, System.EventArgs pol)
        {
            this.parameterParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670745743) + this._WrapperParam.valuePrototype.ToString();
            this.m_CreatorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856360819);
            this._IteratorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968956142);
            // Each parameter contributes (int)Math.Round((end - start) / step, 4) + 1 values. For
            // example, start 0, end 1, step 0.3 gives 3.3333 → 3 → 4 values (0, 0.3, 0.6, 0.9);
            // start 1, end 5, step 1 gives 5. An empty parameter list leaves the product at 1.
            _SystemParam = 1;
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                _SystemParam *= (int)Math.Round((_WrapperParam.utilsPrototype[i]._StructError - _WrapperParam.utilsPrototype[i].m_ValError) / _WrapperParam.utilsPrototype[i].refError, 4) + 1;
            }
            // Every item is swept over the same combinations, so the total is the per-item count
            // times the number of items; with 4 × 5 combinations and 3 items this is 60.
            _SystemParam *= _WrapperParam.itemPrototype.Count;
            // Start with the first item; AssetParam and AwakeParam read
            // itemPrototype[m_RulesParam].
            this.m_RulesParam = 0;
            this._UtilsParam.Rows.Clear();
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                // Cells are looked up by column name, so each string passed here must match a Name
                // given to a column in CollectParam.
                int rowIndex = this._UtilsParam.Rows.Add();
                this._UtilsParam.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696121414)].Value = _WrapperParam.utilsPrototype[i].m_ConfigError;
                this._UtilsParam.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845745275)].Value = _WrapperParam.utilsPrototype[i].m_ValError;
                this._UtilsParam.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(12509618 ^ 12481102)].Value = _WrapperParam.utilsPrototype[i]._StructError;
                this._UtilsParam.Rows[rowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844442796)].Value = _WrapperParam.utilsPrototype[i].refError;
            }
            // Same product without the item factor. ReflectParam waits for this many completions
            // before moving to the next item.
            this._PredicateParam = 1;
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                _PredicateParam *= (int)Math.Round((_WrapperParam.utilsPrototype[i]._StructError - _WrapperParam.utilsPrototype[i].m_ValError) / _WrapperParam.utilsPrototype[i].refError, 4) + 1;
            }
            // Progress runs from 0 to the total number of combinations over all items.
            this._EventParam.Maximum = _SystemParam;
            this._EventParam.Value = 0;
            this.refParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013446992);
            this.itemParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712870770) + this._SystemParam.ToString();
            // The overall completion count starts at zero here and is never reset between items.
            this.m_WatcherParam = 0;
            this._TokenParam.RunWorkerAsync();
        }
        /// <summary>
        /// Background preparation for the current item. It checks the parameter text, builds the
        /// formula assembly, and loads bars and ticks into m_TaskParam and m_ConsumerParam. Every
        /// combination worker for this item then reads these.
        /// </summary>
        private void AssetParam(object asset, DoWorkEventArgs cfg)
        {
            // Builds one text record per parameter from its name, start, end, current value and
            // step, joined by fixed separators, with a closing trailer appended after the loop.
            string str = "";
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                string sVar = _WrapperParam.utilsPrototype[i].m_ConfigError;
                string EVar = Convert.ToString(_WrapperParam.utilsPrototype[i].m_ValError);
                string SVar = Convert.ToString(_WrapperParam.utilsPrototype[i]._StructError);
                string IVar = Convert.ToString(_WrapperParam.utilsPrototype[i].itemError);
                string RVar = Convert.ToString(_WrapperParam.utilsPrototype[i].refError);
                str += sVar + mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95876080) + EVar + mentor.Definitions.PublisherConsumer.CollectWrapper(-631920422 ^ -631926966) + SVar + mentor.Definitions.PublisherConsumer.CollectWrapper(-796822391 ^ -796830951) + IVar + mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33676896) + (RVar == null ? "" : RVar) + mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082314464);
            }
            str += mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48993223);
            str += mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443819875);
            // The parameter text is checked together with _ValPrototype. A nonzero _TokenValue
            // shows the returned message and cancels the work, so AwakeParam returns at once and
            // nothing more runs for this form.
            mentor.Consumers.ManagerListenerConsumer RVar2 = mentor.Configurations.CollectionListenerConfig.CheckTemplate(_WrapperParam._ValPrototype, mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933543), str);
            if (RVar2._TokenValue != 0)
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65663474) + RVar2.m_InitializerValue);
                cfg.Cancel = true;
                return;
            }
            // Collects formula text, configuration values and the returned record into the object
            // from which the assembly is built.
            this.m_ThreadParam = new mentor.Wrappers.UtilsPropertyWrapper();
            this.m_ThreadParam._DefinitionValue = _WrapperParam.valuePrototype.ToString();
            this.m_ThreadParam._EventValue = mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503650);
            this.m_ThreadParam.testsValue = str;
            this.m_ThreadParam._BaseValue = _WrapperParam._ValPrototype;
            this.m_ThreadParam.globalValue = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578230086);
            this.m_ThreadParam.strategyValue = mentor.Configurations.CollectionListenerConfig.interpreterError;
            this.m_ThreadParam.m_AuthenticationValue = mentor.Configurations.CollectionListenerConfig._ContextError;
            this.m_ThreadParam._ExceptionValue = mentor.Configurations.CollectionListenerConfig.m_ManagerError;
            this.m_ThreadParam.facadeValue = mentor.Configurations.CollectionListenerConfig.issuerError;
            this.m_ThreadParam.m_ConnectionValue = RVar2._RecordValue;
            this.m_ThreadParam.m_IndexerValue = mentor.Configurations.CollectionListenerConfig.m_BridgeError;
            // Attributes derived from the returned record are copied onto the description before
            // the assembly is built.
            mentor.Shared.BaseAttribute eVar = mentor.Consumers.ResolverListenerConsumer.StopCode(this.m_ThreadParam.m_ConnectionValue);
            this.m_ThreadParam._SpecificationValue = eVar._StrategyAttribute;
            this.m_ThreadParam.m_RequestValue = eVar.connectionAttribute;
            this.m_ThreadParam._ParamsValue = eVar.m_AuthenticationAttribute;
            this.m_ThreadParam._AdapterValue = eVar.facadeAttribute;
            this.m_ThreadParam.m_FilterValue = eVar.m_ServerAttribute;
            this.m_ThreadParam.testValue = eVar._SpecificationAttribute;
            this.m_ThreadParam.m_StatusValue = eVar.m_ExceptionAttribute;
            this.m_ThreadParam.writerValue = eVar._RequestAttribute;
            this.m_ThreadParam._OrderValue = eVar.paramsAttribute;
            // Built once per item and shared by all of its combination workers.
            this.m_PublisherParam = mentor.Resolver.HelperMapperResolver.CollectAlgo(this.m_ThreadParam);
            // One request entry filled in place with exchange, product and class of the item's
            // product, used to look up the trading dates.
            var defToIndex = new mentor.Serialization.ListenerAttribute[1];
            int piProductIndex = mdlRunFormula2.getProductIndex(this._WrapperParam.itemPrototype[this.m_RulesParam]._SetterError);
            defToIndex[0].m_VisitorAttribute = mdlRunFormula2.Product[piProductIndex].ExchangeID;
            defToIndex[0]._InterpreterAttribute = mdlRunFormula2.Product[piProductIndex].ProductID;
            defToIndex[0].issuerAttribute = mdlRunFormula2.Product[piProductIndex].ClassType;
            // The trading dates for the product, and a base date derived from them and the item's
            // start date, which bounds the bar history loaded below.
            DateTime[] _StartParam = mentor.Mappers.ServerMappingMapper.ListError(defToIndex);
            DateTime _BaseDateTime = mentor.Mappers.ServerMappingMapper.DestroyError(_StartParam, this._WrapperParam.itemPrototype[this.m_RulesParam]._WatcherError);
            // Both flags are passed to GetBarData and are swapped when the item's code ends with a
            // given suffix.
            bool flag = true;
            bool flag2 = false;
            if (this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663182087)))
            {
                flag = false;
                flag2 = true;
            }
            // History bars at the job's period, loaded from the base date; CallParam copies these
            // as the warm-up series.
            this.m_TaskParam = mdlRunFormula2.GetBarData(this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError, piProductIndex, true, _BaseDateTime, mentor.Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1867028336), this._WrapperParam.structPrototype, flag, false, mdlRunFormula2.SYBeginDate, flag2).BarData;
            this.m_ConsumerParam = new List<struTickData>();
            // refPrototype 0 or 1 replays stored ticks day by day; larger values replay bars
            // turned into ticks.
            if (this._WrapperParam.refPrototype <= 1)
            {
                for (int i2 = 0; i2 < _StartParam.Length; i2++)
                {
                    // The loop stops at the first date past the item's end, so it relies on the
                    // dates being in ascending order; dates before the start are skipped.
                    if (_StartParam[i2] > this._WrapperParam.itemPrototype[this.m_RulesParam].roleError)
                    {
                        break;
                    }
                    if (_StartParam[i2] >= this._WrapperParam.itemPrototype[this.m_RulesParam]._WatcherError)
                    {
                        mentor.Shared.RefWrapper[] _AttributeBridge;
                        // refPrototype chooses the tick source: ValidateError for 0, ExcludeError
                        // for 1.
                        if (this._WrapperParam.refPrototype == 0)
                        {
                            _AttributeBridge = mentor.Mappers.ServerMappingMapper.ValidateError(this._WrapperParam.itemPrototype[this.m_RulesParam]._SetterError, _StartParam[i2]);
                        }
                        else
                        {
                            _AttributeBridge = mentor.Mappers.ServerMappingMapper.ExcludeError(this._WrapperParam.itemPrototype[this.m_RulesParam]._SetterError, _StartParam[i2]);
                        }
                        // Passed by ref, so the array may be replaced before it is searched.
                        mentor.Shared.InterceptorPrototype.EnableIdentifier(ref _AttributeBridge, _StartParam[i2]);
                        for (int i3 = 0; i3 < _AttributeBridge.Length; i3++)
                        {
                            // Only ticks for this item's code are kept, appended in date order.
                            if (_AttributeBridge[i3]._UtilsWrapper == this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError)
                            {
                                this.m_ConsumerParam.AddRange(_AttributeBridge[i3]._FactoryWrapper);
                            }
                        }
                    }
                }
            }
            else
            {
                // Same flag swap as above, tested with a different suffix on this path.
                if (this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696123104)))
                {
                    flag = false;
                    flag2 = true;
                }
                // Bars at the refPrototype period covering the item's start to end dates; the
                // fourth flag is true here, unlike the history load above.
                List<struBarData> lisVar = mdlRunFormula2.GetBarData(this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError, piProductIndex, true, this._WrapperParam.itemPrototype[this.m_RulesParam].roleError, mentor.Definitions.PublisherConsumer.CollectWrapper(-1867027060 ^ -1867028336), this._WrapperParam.refPrototype, flag, true, this._WrapperParam.itemPrototype[this.m_RulesParam]._WatcherError, flag2).BarData;
                for (int i4 = 0; i4 < lisVar.Count; i4++)
                {
                    // Each bar becomes one tick stamped 1 ms before the bar's end, for example a
                    // bar ending 10:00:00.000 gives 09:59:59.999. The trade price is taken from
                    // the close and the day open, high and low are zeroed.
                    struTickData tdVar = default(struTickData);
                    tdVar.ActionDateTime = lisVar[i4].EndDateTime.AddMilliseconds(-1.0);
                    tdVar.EndDateTime = lisVar[i4].EndDateTime;
                    tdVar.TradeDate = lisVar[i4].EndTradeDate;
                    tdVar.Amount = (float)lisVar[i4].Amount;
                    tdVar.AveragePrice = lisVar[i4].AveragePrice;
                    tdVar.BS = lisVar[i4].BS;
                    tdVar.BuyPrice1 = lisVar[i4].BuyPrice1;
                    tdVar.BuyVol1 = lisVar[i4].BuyVol1;
                    tdVar.ClosePrice = lisVar[i4].ClosePrice;
                    tdVar.DayHighPrice = 0f;
                    tdVar.DayLowPrice = 0f;
                    tdVar.DayOpenPrice = 0f;
                    tdVar.HighPrice = lisVar[i4].HighPrice;
                    tdVar.LowPrice = lisVar[i4].LowPrice;
                    tdVar.OpenInt = lisVar[i4].OpenInt;
                    tdVar.OpenIntDiff = lisVar[i4].OpenIntDiff;
                    tdVar.OpenPrice = lisVar[i4].OpenPrice;
                    tdVar.SellPrice1 = lisVar[i4].SellPrice1;
                    tdVar.SellVol1 = lisVar[i4].SellVol1;
                    tdVar.TotalTradeVol = lisVar[i4].TotalTradeVol;
                    tdVar.TradePrice = lisVar[i4].ClosePrice;
                    tdVar.TradeVol = lisVar[i4].TradeVol;
                    this.m_ConsumerParam.Add(tdVar);
                }
            }
            // Blocks this worker on m_TemplateCode before completion, so AwakeParam runs only
            // after the handle is signalled.
            mentor.Visitors.AdapterContainer.m_TemplateCode.WaitOne();
        }
        /// <summary>
        /// Completion of an item's preparation. It resets every parameter to its start and starts
        /// the first combination plus up to _SetterParam - 1 more, one BackgroundWorker each.
        /// </summary>
        private void AwakeParam(object reference, System.ComponentModel.RunWorkerCompletedEventArgs cust)
        {
            // Cancelled means the parameter check failed; the item is abandoned without launching
            // workers.
            if (cust.Cancelled)
            {
                return;
            }
            // Shows the item code and its position, for example the second of five items shows 2
            // and 5.
            this.m_CreatorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256894128) + this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError;
            this._IteratorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986963531) + (this.m_RulesParam + 1).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842608006) + this._WrapperParam.itemPrototype.Count.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(65890311 ^ 65914249);
            GC.Collect();
            // The current value (itemError) of every parameter is set back to its start. Each
            // element is read into a local, changed and stored back into the list.
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                mentor.Managers.MockBridgeManager pVar = _WrapperParam.utilsPrototype[i];
                pVar.itemError = _WrapperParam.utilsPrototype[i].m_ValError;
                _WrapperParam.utilsPrototype[i] = pVar;
            }
            // Per-item completion count starts again; the overall count m_WatcherParam keeps
            // running.
            this.candidateParam = 0;
            // First combination: every parameter at its start. The visitor gets its own
            // m_PrinterError array, so later advances of the shared list do not change a
            // combination already handed out.
            mentor.Visitors.StubBridgeVisitor bVar;
            bVar = default(mentor.Visitors.StubBridgeVisitor);
            bVar.m_TokenError = this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError;
            bVar.m_DecoratorError = this._WrapperParam.itemPrototype[this.m_RulesParam].m_SystemError;
            bVar.initializerError = this._WrapperParam.itemPrototype[this.m_RulesParam]._SetterError;
            bVar.factoryError = this._WrapperParam.itemPrototype[this.m_RulesParam]._WatcherError;
            bVar._RecordError = this._WrapperParam.itemPrototype[this.m_RulesParam].roleError;
            bVar.m_PrinterError = new MapIssuerComp[_WrapperParam.utilsPrototype.Count];
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                bVar.m_PrinterError[i]._CreatorError = _WrapperParam.utilsPrototype[i].m_ConfigError;
                bVar.m_PrinterError[i].m_IteratorError = _WrapperParam.utilsPrototype[i].itemError;
            }
            // Money, volume, fee and slip settings of the job travel with each combination so
            // CallParam does not read _WrapperParam for them.
            bVar.eventError = _WrapperParam._WatcherPrototype;
            bVar._IndexerError = _WrapperParam.m_RolePrototype;
            bVar.tokenizerError = _WrapperParam.threadPrototype;
            bVar._GlobalError = _WrapperParam.publisherPrototype;
            bVar.objectError = _WrapperParam.m_ConfigPrototype;
            bVar.m_SchemaError = _WrapperParam.candidatePrototype;
            bVar.m_PolicyError = _WrapperParam.setterPrototype;
            // Each worker's completion runs on the thread that started it, so ReflectParam and
            // this method advance the shared step state one at a time.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(CallParam);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReflectParam);
            worker.RunWorkerAsync(bVar);
            // Starts the remaining parallel slots; with 8 processors up to 7 more combinations
            // start here. A slot stays empty once the combinations are exhausted.
            for (int i2 = 1; i2 < this._SetterParam; i2++)
            {
                // flag stays true only when every parameter's next step would pass its end,
                // meaning the last combination has already been handed out.
                bool flag = true;
                for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
                {
                    if (Math.Round(_WrapperParam.utilsPrototype[i].itemError + _WrapperParam.utilsPrototype[i].refError, 8) <= _WrapperParam.utilsPrototype[i]._StructError)
                    {
                        flag = false;
                        break;
                    }
                }
                // Advances like an odometer. Parameters that are at their end are reset to their
                // start, and the first parameter that can still step is raised by its step. With A
                // in 1..2 step 1 and B in 10..20 step 10 the order is (1,10), (2,10), (1,20),
                // (2,20), then none.
                if (!flag)
                {
                    for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
                    {
                        if (Math.Round(_WrapperParam.utilsPrototype[i].itemError + _WrapperParam.utilsPrototype[i].refError, 8) <= _WrapperParam.utilsPrototype[i]._StructError)
                        {
                            // Sums are rounded to 8 places so repeated fractional steps compare
                            // cleanly against the end value.
                            mentor.Managers.MockBridgeManager uVar = _WrapperParam.utilsPrototype[i];
                            uVar.itemError = uVar.itemError + uVar.refError;
                            uVar.itemError = Math.Round(uVar.itemError, 8);
                            _WrapperParam.utilsPrototype[i] = uVar;
                            break;
                        }
                        else
                        {
                            mentor.Managers.MockBridgeManager vVar = _WrapperParam.utilsPrototype[i];
                            vVar.itemError = vVar.m_ValError;
                            vVar.itemError = Math.Round(vVar.itemError, 8);
                            _WrapperParam.utilsPrototype[i] = vVar;
                        }
                    }
                    // Snapshot of the combination just produced, filled the same way as the first
                    // one.
                    mentor.Visitors.StubBridgeVisitor wVar;
                    wVar = default(mentor.Visitors.StubBridgeVisitor);
                    wVar.m_TokenError = this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError;
                    wVar.m_DecoratorError = this._WrapperParam.itemPrototype[this.m_RulesParam].m_SystemError;
                    wVar.initializerError = this._WrapperParam.itemPrototype[this.m_RulesParam]._SetterError;
                    wVar.factoryError = this._WrapperParam.itemPrototype[this.m_RulesParam]._WatcherError;
                    wVar._RecordError = this._WrapperParam.itemPrototype[this.m_RulesParam].roleError;
                    wVar.m_PrinterError = new MapIssuerComp[_WrapperParam.utilsPrototype.Count];
                    for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
                    {
                        wVar.m_PrinterError[i]._CreatorError = _WrapperParam.utilsPrototype[i].m_ConfigError;
                        wVar.m_PrinterError[i].m_IteratorError = _WrapperParam.utilsPrototype[i].itemError;
                    }
                    wVar.eventError = _WrapperParam._WatcherPrototype;
                    wVar._IndexerError = _WrapperParam.m_RolePrototype;
                    wVar.tokenizerError = _WrapperParam.threadPrototype;
                    wVar._GlobalError = _WrapperParam.publisherPrototype;
                    wVar.objectError = _WrapperParam.m_ConfigPrototype;
                    wVar.m_SchemaError = _WrapperParam.candidatePrototype;
                    wVar.m_PolicyError = _WrapperParam.setterPrototype;
                    System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();
                    bgWorker.DoWork += new DoWorkEventHandler(CallParam);
                    bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReflectParam);
                    bgWorker.RunWorkerAsync(wVar);
                }
            }
        }
        /// <summary>
        /// Runs one combination on a worker thread. It builds a running formula from the shared
        /// assembly with this combination's values, replays the item's ticks through it, and
        /// returns the visitor with the finish list and last close attached.
        /// </summary>
        private void CallParam(object task, System.ComponentModel.DoWorkEventArgs second)
        {
            // The argument is unboxed into a local copy, so the changes below touch only this
            // worker's result.
            mentor.Visitors.StubBridgeVisitor pVar = (mentor.Visitors.StubBridgeVisitor)second.Argument;
            // Private copy of the history bars, because this worker trims and updates the list
            // while others use the same source.
            List<struBarData> list = new List<struBarData>();
            for (int i = 0; i < this.m_TaskParam.Count; i++)
            {
                struBarData xVar = default(struBarData);
                xVar.BeginDateTime = this.m_TaskParam[i].BeginDateTime;
                xVar.EndDateTime = this.m_TaskParam[i].EndDateTime;
                xVar.BeginTradeDate = this.m_TaskParam[i].BeginTradeDate;
                xVar.EndTradeDate = this.m_TaskParam[i].EndTradeDate;
                xVar.DataBeginDateTime = this.m_TaskParam[i].DataBeginDateTime;
                xVar.DataEndDateTime = this.m_TaskParam[i].DataEndDateTime;
                xVar.OpenPrice = this.m_TaskParam[i].OpenPrice;
                xVar.HighPrice = this.m_TaskParam[i].HighPrice;
                xVar.LowPrice = this.m_TaskParam[i].LowPrice;
                xVar.ClosePrice = this.m_TaskParam[i].ClosePrice;
                xVar.Amount = this.m_TaskParam[i].Amount;
                xVar.AveragePrice = this.m_TaskParam[i].AveragePrice;
                xVar.TradeVol = this.m_TaskParam[i].TradeVol;
                xVar.TotalTradeVol = this.m_TaskParam[i].TotalTradeVol;
                xVar.OpenIntDiff = this.m_TaskParam[i].OpenIntDiff;
                xVar.OpenInt = this.m_TaskParam[i].OpenInt;
                xVar.BS = this.m_TaskParam[i].BS;
                xVar.BuyPrice1 = this.m_TaskParam[i].BuyPrice1;
                xVar.BuyVol1 = this.m_TaskParam[i].BuyVol1;
                xVar.SellPrice1 = this.m_TaskParam[i].SellPrice1;
                xVar.SellVol1 = this.m_TaskParam[i].SellVol1;
                xVar.CurrentPrice = this.m_TaskParam[i].CurrentPrice;
                xVar.CurrentVol = this.m_TaskParam[i].CurrentVol;
                list.Add(xVar);
            }
            int piProductIndex = mdlRunFormula2.getProductIndex(pVar.initializerError);
            // Parameter entries are described by m_AuthenticationValue. Each entry whose
            // _ModelValue matches a fixed string receives the next combination value in order, so
            // the k-th match gets the value of the k-th parameter.
            mentor.Resolver.WorkerMapperResolver[] paramList = mentor.Mappers.RequestMappingMapper.CustomizeDic(this.m_ThreadParam.m_AuthenticationValue);
            int index = 0;
            for (int i = 0; i < paramList.Length; i++)
            {
                if (paramList[i]._ModelValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931661787))
                {
                    paramList[i].m_ReaderValue = new string[]
                    {
                        pVar.m_PrinterError[index].m_IteratorError.ToString()
                    };
                    index++;
                }
            }
            // Count of bars dropped from the front of the list; added to list positions to give
            // absolute bar indexes.
            int _StartDrawBar = 0;
            struCreateFormulaArgs scfArgs = default(struCreateFormulaArgs);
            scfArgs.FormulaName = this.m_ThreadParam._DefinitionValue;
            scfArgs.SubTaskName = this.m_ThreadParam._DefinitionValue;
            scfArgs.TimePeriod = this._WrapperParam.structPrototype;
            scfArgs.Param = mentor.Mappers.RequestMappingMapper.ManageDic(paramList);
            scfArgs.ExecutingLocation = 1;
            // Execution starts at the last history bar; an empty history gives -1.
            scfArgs.ExecutingBarIndex = list.Count - 1;
            scfArgs.BeginBarIndex = _StartDrawBar;
            scfArgs.ContractNO = pVar.m_TokenError;
            scfArgs.ContractName = pVar.m_DecoratorError;
            scfArgs.tmpBarWidth = 1f;
            scfArgs.ArryFrmDrawIndex = -1;
            scfArgs.tmpCurrentBarIndex = list.Count - 1;
            scfArgs.ParantFormula = "";
            scfArgs.BarData = list;
            scfArgs.IsOptimize = true;
            scfArgs.IsDrawRT = false;
            scfArgs.IsCfmmc = false;
            // Set to the day before the item's start date.
            scfArgs.DrawRTTradeDate = pVar.factoryError.AddDays(-1.0);
            scfArgs.DrawType = mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815997645);
            scfArgs.IsBonusRight = true;
            scfArgs.OptimizeBeginDate = mdlRunFormula2.SYBeginDate;
            scfArgs.Finish = new List<struOptimizeFinish>();
            scfArgs.DataType = this._WrapperParam.refPrototype;
            scfArgs.CurrentTradeDate = pVar.factoryError;
            // Starting money and last money both begin at the job's initial amount.
            scfArgs.OptimizeFundArgs = default(struOptimizeFundArgs);
            scfArgs.OptimizeFundArgs.LastMoney = pVar.eventError;
            scfArgs.OptimizeFundArgs.MoneyInit = pVar.eventError;
            scfArgs.OptimizeFundArgs.VolumeType = pVar._IndexerError;
            scfArgs.OptimizeFundArgs.FixedVolume = pVar.tokenizerError;
            scfArgs.OptimizeFundArgs.PercentVolume1 = pVar._GlobalError;
            scfArgs.OptimizeFundArgs.PercentVolume2 = pVar.objectError;
            scfArgs.OptimizeFundArgs.FeeRatio = pVar.m_SchemaError;
            // Slip is forced to zero when ticks come from the refPrototype 0 source.
            scfArgs.OptimizeFundArgs.SlipPoint = ((this._WrapperParam.refPrototype == 0) ? 0f : pVar.m_PolicyError);
            scfArgs.ProductIndex = piProductIndex;
            scfArgs.ProductID = pVar.initializerError;
            // Creates the running formula for this combination from the shared assembly; the
            // returned state is passed by ref to every later call.
            struRuningFormula cddfVar = mentor.Resolver.HelperMapperResolver.InvokeAlgo(this.m_PublisherParam, scfArgs);
            _StartDrawBar = cddfVar.BeginBarIndex2;
            DateTime date;
            // Tracks the trading day of the previous tick; with no ticks it falls back to the
            // item's start date, and the loop below does not run.
            date = ((this.m_ConsumerParam.Count > 0) ? this.m_ConsumerParam[0].TradeDate : pVar.factoryError);
            for (int i = 0; i < this.m_ConsumerParam.Count; i++)
            {
                // On each new trading day the list is cut back to _InvocationPrototype bars when
                // more than 1024 would be dropped. For example, 3000 bars with 1000 kept drops
                // 2000, raises the offset by 2000 and truncates the formula state to match.
                if (date != this.m_ConsumerParam[i].TradeDate)
                {
                    int barCount = list.Count;
                    int computingBarSize = barCount - mentor.Shared.InterceptorPrototype._InvocationPrototype;
                    if (computingBarSize > 1024)
                    {
                        _StartDrawBar += computingBarSize;
                        list.RemoveRange(0, computingBarSize);
                        list.TrimExcess();
                        mentor.Resolver.HelperMapperResolver.TruncateData(ref cddfVar, computingBarSize, barCount, _StartDrawBar);
                    }
                    date = this.m_ConsumerParam[i].TradeDate;
                }
                float _lastPriceHighParam;
                float _lastPriceLowParam;
                // The first tick starts with zero previous high and low; every later tick passes
                // the previous tick's day high and low.
                if (i == 0 || date != this.m_ConsumerParam[i].TradeDate)
                {
                    _lastPriceHighParam = 0f;
                    _lastPriceLowParam = 0f;
                }
                else
                {
                    _lastPriceHighParam = this.m_ConsumerParam[i - 1].DayHighPrice;
                    _lastPriceLowParam = this.m_ConsumerParam[i - 1].DayLowPrice;
                }
                // Merges the tick into the bar list at the job's period, adding or updating the
                // last bar.
                mdlRunFormula2.updateBarData(piProductIndex, this.m_ConsumerParam[i], _lastPriceHighParam, _lastPriceLowParam, mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845706939), this._WrapperParam.structPrototype, list);
                // Absolute index of the last bar: with 500 bars left after 2000 were dropped it is
                // 499 + 2000 = 2499.
                int index2 = list.Count - 1 + _StartDrawBar;
                mdlRunFormula2.executeFormula(ref cddfVar, new struExecuteFormulaArgs
                {
                    tmpTickData = new struTickData?(this.m_ConsumerParam[i]),
                    Last_DayHighPrice = _lastPriceHighParam,
                    Last_DayLowPrice = _lastPriceLowParam,
                    ExecutingBarIndex = index2,
                    Param = null,
                    IsCanOrder = true,
                    tmpBarWidth = 1f,
                    IsReRun = false
                });
            }
            // Called once after the last tick and before Finish is read, so the result includes
            // whatever it records.
            mentor.Resolver.HelperMapperResolver.exitAllHold(ref cddfVar);
            pVar.definitionError = cddfVar.Finish;
            // The last replayed close is kept with the result; with no ticks it is 0.
            if (this.m_ConsumerParam.Count > 0)
            {
                pVar.m_ParameterError = this.m_ConsumerParam[this.m_ConsumerParam.Count - 1].ClosePrice;
            }
            else
            {
                pVar.m_ParameterError = 0f;
            }
            second.Result = pVar;
        }
        /// <summary>
        /// Completion of one combination, on the UI thread. It records the result, updates
        /// progress, and starts the next combination. Once all combinations of the item are done it
        /// moves to the next item or finishes the whole job.
        /// </summary>
        private void ReflectParam(object instance, System.ComponentModel.RunWorkerCompletedEventArgs cont)
        {
            if (this.roleParam)
            {
                return;
            }
            // A combination whose worker failed has no result; it still counts as done below.
            if (cont.Error == null)
            {
                mentor.Visitors.StubBridgeVisitor tVar = (mentor.Visitors.StubBridgeVisitor)cont.Result;
                // Combinations whose run produced no finish entries are counted but not kept.
                if (tVar.definitionError.Count > 0)
                {
                    this.configParam.Add(tVar);
                }
                // Row i shows the value parameter i had in the combination that just finished.
                for (int i = 0; i < tVar.m_PrinterError.Length; i++)
                {
                    this._UtilsParam.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -816024137)].Value = tVar.m_PrinterError[i].m_IteratorError;
                }
            }
            // Both counters advance even when the worker failed, so the per-item total is still
            // reached.
            this.candidateParam++;
            this.m_WatcherParam++;
            this._EventParam.Value = this.m_WatcherParam;
            // Integer percentage: 37 of 120 gives 3700 / 120 = 30.
            this.refParam.Text = (this.m_WatcherParam * 100 / this._SystemParam).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372894016);
            this.itemParam.Text = this.m_WatcherParam.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290557414) + this._SystemParam.ToString();
            // Same exhaustion test and odometer advance as in AwakeParam. Each completion starts
            // exactly one new worker while combinations remain, keeping the number in flight
            // constant.
            bool flag = true;
            for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
            {
                if (Math.Round(_WrapperParam.utilsPrototype[i].itemError + _WrapperParam.utilsPrototype[i].refError, 8) <= _WrapperParam.utilsPrototype[i]._StructError)
                {
                    flag = false;
                    break;
                }
            }
            if (!flag)
            {
                for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
                {
                    if (Math.Round(_WrapperParam.utilsPrototype[i].itemError + _WrapperParam.utilsPrototype[i].refError, 8) <= _WrapperParam.utilsPrototype[i]._StructError)
                    {
                        mentor.Managers.MockBridgeManager writerVar = _WrapperParam.utilsPrototype[i];
                        writerVar.itemError = writerVar.itemError + writerVar.refError;
                        writerVar.itemError = Math.Round(writerVar.itemError, 8);
                        _WrapperParam.utilsPrototype[i] = writerVar;
                        break;
                    }
                    mentor.Managers.MockBridgeManager validatorVar = _WrapperParam.utilsPrototype[i];
                    validatorVar.itemError = validatorVar.m_ValError;
                    validatorVar.itemError = Math.Round(validatorVar.itemError, 8);
                    _WrapperParam.utilsPrototype[i] = validatorVar;
                }
                mentor.Visitors.StubBridgeVisitor bVar;
                bVar = default(mentor.Visitors.StubBridgeVisitor);
                bVar.m_TokenError = this._WrapperParam.itemPrototype[this.m_RulesParam].m_PredicateError;
                bVar.m_DecoratorError = this._WrapperParam.itemPrototype[this.m_RulesParam].m_SystemError;
                bVar.initializerError = this._WrapperParam.itemPrototype[this.m_RulesParam]._SetterError;
                bVar.factoryError = this._WrapperParam.itemPrototype[this.m_RulesParam]._WatcherError;
                bVar._RecordError = this._WrapperParam.itemPrototype[this.m_RulesParam].roleError;
                bVar.m_PrinterError = new MapIssuerComp[_WrapperParam.utilsPrototype.Count];
                for (int i = 0; i < _WrapperParam.utilsPrototype.Count; i++)
                {
                    bVar.m_PrinterError[i]._CreatorError = _WrapperParam.utilsPrototype[i].m_ConfigError;
                    bVar.m_PrinterError[i].m_IteratorError = _WrapperParam.utilsPrototype[i].itemError;
                }
                bVar.eventError = _WrapperParam._WatcherPrototype;
                bVar._IndexerError = _WrapperParam.m_RolePrototype;
                bVar.tokenizerError = _WrapperParam.threadPrototype;
                bVar._GlobalError = _WrapperParam.publisherPrototype;
                bVar.objectError = _WrapperParam.m_ConfigPrototype;
                bVar.m_SchemaError = _WrapperParam.candidatePrototype;
                bVar.m_PolicyError = _WrapperParam.setterPrototype;
                System.ComponentModel.BackgroundWorker tWoker = new System.ComponentModel.BackgroundWorker();
                tWoker.DoWork += new DoWorkEventHandler(CallParam);
                tWoker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReflectParam);
                tWoker.RunWorkerAsync(bVar);
                return;
            }
            // All combinations are handed out; wait until the per-item count reaches the count
            // from StartParam. Moving on therefore depends on the odometer producing exactly that
            // many combinations.
            if (this.candidateParam < this._PredicateParam)
            {
                return;
            }
            // Next item: AssetParam reloads data and rebuilds the assembly, then AwakeParam resets
            // the parameters. This happens only after every worker of this item has completed, so
            // no worker is still reading m_TaskParam or m_ConsumerParam.
            this.m_RulesParam++;
            if (this.m_RulesParam < this._WrapperParam.itemPrototype.Count)
            {
                this._TokenParam.RunWorkerAsync();
                return;
            }
            // Whole job done: stores the kept results, a completion time and status values in the
            // job, then reports it.
            this._WrapperParam.m_CreatorPrototype = this.configParam;
            this._WrapperParam.m_PredicatePrototype = DateTime.Now;
            this._WrapperParam.wrapperPrototype = 2;
            this._WrapperParam._ConsumerPrototype = 0;
            // InvokeAttribute computes a number from the finished job, which is stored on it
            // before it is reported.
            int num = mentor.Shared.InterceptorPrototype.InvokeAttribute(this._WrapperParam);
            this._WrapperParam._SystemPrototype = num;
            mentor.Managers.ProcessBridgeManager.CountDescriptor().PrintDescriptor(_WrapperParam);
            // If any job in m_CustomerPrototype has _ConsumerPrototype equal to 1, the manager's
            // tagProperty worker is started once.
            for (int i = 0; i < mentor.Shared.InterceptorPrototype.m_CustomerPrototype.Count; i++)
            {
                if (mentor.Shared.InterceptorPrototype.m_CustomerPrototype[i]._ConsumerPrototype == 1)
                {
                    mentor.Managers.ProcessBridgeManager.CountDescriptor().tagProperty.RunWorkerAsync();
                    break;
                }
            }
            Close();
        }
        /// <summary>
        /// Shown handler; gives the grid the keyboard focus.
        /// </summary>
        private void ResolveParam(object ident, System.EventArgs ivk)
        {
            this._UtilsParam.Focus();
        }
        #region Designer
        /// <summary>
        /// Disposes the component container when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && m_ValParam != null)
            {
                m_ValParam.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires the form's events. Load runs StartParam and
        /// Shown runs ResolveParam; _TokenParam runs AssetParam with AwakeParam as its completion
        /// handler.
        /// </summary>
        private void CollectParam()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountIssuerComp));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_StructParam = new System.Windows.Forms.Button();
            this.refParam = new System.Windows.Forms.Label();
            this.itemParam = new System.Windows.Forms.Label();
            this._UtilsParam = new System.Windows.Forms.DataGridView();
            this._DecoratorParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initializerParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._PrinterParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._FactoryParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._RecordParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_CreatorParam = new System.Windows.Forms.Label();
            this._IteratorParam = new System.Windows.Forms.Label();
            this._TokenParam = new System.ComponentModel.BackgroundWorker();
            this.definitionParam = new System.Windows.Forms.Panel();
            this.parameterParam = new System.Windows.Forms.Label();
            this._EventParam = new mentor.Wrappers.FactoryPropertyWrapper();
            ((System.ComponentModel.ISupportInitialize)this._UtilsParam).BeginInit();
            this.definitionParam.SuspendLayout();
            this.SuspendLayout();
            this.m_StructParam.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // Clicking also closes a modal form with Cancel, in addition to running OrderParam.
            this.m_StructParam.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_StructParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_StructParam.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.m_StructParam.Image = (System.Drawing.Image)resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600217279));
            this.m_StructParam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_StructParam.Location = new System.Drawing.Point(370, 255);
            this.m_StructParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251746722);
            this.m_StructParam.Size = new System.Drawing.Size(100, 25);
            this.m_StructParam.TabIndex = 19;
            this.m_StructParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600217335);
            this.m_StructParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_StructParam.UseVisualStyleBackColor = false;
            this.m_StructParam.Click += new System.EventHandler(OrderParam);
            this.refParam.AutoSize = true;
            this.refParam.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.refParam.Location = new System.Drawing.Point(14, 256);
            this.refParam.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.refParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663234575);
            this.refParam.Size = new System.Drawing.Size(23, 12);
            this.refParam.TabIndex = 20;
            this.refParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747736654);
            this.itemParam.AutoSize = true;
            this.itemParam.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.itemParam.Location = new System.Drawing.Point(174, 255);
            this.itemParam.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.itemParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28334484);
            this.itemParam.Size = new System.Drawing.Size(41, 12);
            this.itemParam.TabIndex = 21;
            this.itemParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218707836);
            // Rows come only from StartParam; users cannot add, delete or resize them.
            this._UtilsParam.AllowUserToAddRows = false;
            this._UtilsParam.AllowUserToDeleteRows = false;
            this._UtilsParam.AllowUserToOrderColumns = true;
            this._UtilsParam.AllowUserToResizeRows = false;
            this._UtilsParam.BackgroundColor = System.Drawing.Color.Black;
            this._UtilsParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._UtilsParam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // Header font at 9 points with character set 134.
            headerStyle.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174166826), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._UtilsParam.ColumnHeadersDefaultCellStyle = headerStyle;
            this._UtilsParam.ColumnHeadersHeight = 26;
            this._UtilsParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The five columns are added here and configured below; their Name values are the keys
            // StartParam and ReflectParam use to find cells.
            this._UtilsParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._DecoratorParam, this.initializerParam, this._PrinterParam, this._FactoryParam, this._RecordParam });
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.Black;
            cellStyle.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812147), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            cellStyle.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            cellStyle.SelectionBackColor = System.Drawing.Color.DarkBlue;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._UtilsParam.DefaultCellStyle = cellStyle;
            this._UtilsParam.EnableHeadersVisualStyles = false;
            this._UtilsParam.Location = new System.Drawing.Point(12, 22);
            this._UtilsParam.MultiSelect = false;
            this._UtilsParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094954513);
            this._UtilsParam.RowHeadersVisible = false;
            this._UtilsParam.RowHeadersWidth = 51;
            this._UtilsParam.RowTemplate.Height = 21;
            this._UtilsParam.Size = new System.Drawing.Size(458, 198);
            this._UtilsParam.TabIndex = 22;
            // The first column fills the remaining width; the other four keep a fixed width of 90.
            this._DecoratorParam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._DecoratorParam.FillWeight = 81.21827f;
            this._DecoratorParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898433181);
            this._DecoratorParam.MinimumWidth = 6;
            this._DecoratorParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986956149);
            this._DecoratorParam.ReadOnly = true;
            this._DecoratorParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.initializerParam.FillWeight = 65.71043f;
            this.initializerParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48963997);
            this.initializerParam.MinimumWidth = 6;
            this.initializerParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898497423);
            this.initializerParam.ReadOnly = true;
            this.initializerParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.initializerParam.Width = 90;
            this._PrinterParam.FillWeight = 65.71043f;
            this._PrinterParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439788113);
            this._PrinterParam.MinimumWidth = 6;
            this._PrinterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159130672);
            this._PrinterParam.ReadOnly = true;
            this._PrinterParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._PrinterParam.Width = 90;
            this._FactoryParam.FillWeight = 65.71043f;
            this._FactoryParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267712995);
            this._FactoryParam.MinimumWidth = 6;
            this._FactoryParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826502822);
            this._FactoryParam.ReadOnly = true;
            this._FactoryParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._FactoryParam.Width = 90;
            this._RecordParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508944973);
            this._RecordParam.MinimumWidth = 6;
            this._RecordParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508944947);
            this._RecordParam.ReadOnly = true;
            this._RecordParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._RecordParam.Width = 90;
            this.m_CreatorParam.AutoSize = true;
            this.m_CreatorParam.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.m_CreatorParam.Location = new System.Drawing.Point(174, 7);
            this.m_CreatorParam.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m_CreatorParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360574599);
            this.m_CreatorParam.Size = new System.Drawing.Size(131, 12);
            this.m_CreatorParam.TabIndex = 23;
            this.m_CreatorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282560740);
            this._IteratorParam.AutoSize = true;
            this._IteratorParam.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this._IteratorParam.Location = new System.Drawing.Point(337, 7);
            this._IteratorParam.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._IteratorParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875126491);
            this._IteratorParam.Size = new System.Drawing.Size(131, 12);
            this._IteratorParam.TabIndex = 24;
            this._IteratorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(12509618 ^ 12472278);
            // AssetParam prepares each item in the background; AwakeParam runs on the UI thread
            // when it finishes.
            this._TokenParam.DoWork += new System.ComponentModel.DoWorkEventHandler(AssetParam);
            this._TokenParam.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(AwakeParam);
            // All controls sit on one panel that fills the form.
            this.definitionParam.Controls.Add(this._EventParam);
            this.definitionParam.Controls.Add(this.parameterParam);
            this.definitionParam.Controls.Add(this.m_CreatorParam);
            this.definitionParam.Controls.Add(this._IteratorParam);
            this.definitionParam.Controls.Add(this.m_StructParam);
            this.definitionParam.Controls.Add(this._UtilsParam);
            this.definitionParam.Controls.Add(this.refParam);
            this.definitionParam.Controls.Add(this.itemParam);
            this.definitionParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionParam.Location = new System.Drawing.Point(0, 0);
            this.definitionParam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.definitionParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100067494);
            this.definitionParam.Size = new System.Drawing.Size(481, 291);
            this.definitionParam.TabIndex = 25;
            this.parameterParam.AutoSize = true;
            this.parameterParam.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.parameterParam.Location = new System.Drawing.Point(10, 7);
            this.parameterParam.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.parameterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424857677);
            this.parameterParam.Size = new System.Drawing.Size(95, 12);
            this.parameterParam.TabIndex = 25;
            this.parameterParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777859072);
            this._EventParam.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._EventParam.Location = new System.Drawing.Point(12, 231);
            this._EventParam.Margin = new System.Windows.Forms.Padding(2);
            this._EventParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117782991);
            this._EventParam.Size = new System.Drawing.Size(458, 18);
            this._EventParam.TabIndex = 26;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(481, 291);
            // The title bar shows no close, minimize or maximize buttons, and the border cannot be
            // resized.
            this.ControlBox = false;
            this.Controls.Add(this.definitionParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335170793);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747757192);
            // StartParam runs on Load, before the form first appears, so the first item's
            // preparation starts right away.
            this.Load += new System.EventHandler(StartParam);
            this.Shown += new System.EventHandler(ResolveParam);
            ((System.ComponentModel.ISupportInitialize)this._UtilsParam).EndInit();
            this.definitionParam.ResumeLayout(false);
            this.definitionParam.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
