/*
 * Event handlers and helpers of the FieldSerializer form that turn the per-run results in
 * _IssuerObserver into follow-up windows and fill the form's controls from the settings in
 * m_GetterSerializer. Each _IssuerObserver entry carries a trade list (strategyError),
 * per-parameter values (_BaseError) and numeric result fields. Handlers either pick one run
 * through the integer in the first selected row of m_BridgeObserver or walk all runs. VerifyParam
 * and CloneParam each build a per-date series, plus a daily close-price series from mdlRunFormula2
 * when the relevant items share one symbol, and pass both to a MappingBridgeVisitor window.
 * RestartParam checks four list selections before InsertParam groups runs by two chosen parameter
 * values and summarises one chosen result field per group, while RegisterParam copies stored
 * settings into grids, radio buttons and numeric inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using mentor.Adapter;
using mentor.Definitions;
using mentor.Pools;
using mentor.Shared;
using mentor.Strategies;
using mentor.Visitors;
using mentor.Workers;
using mentor.Wrappers;

namespace mentor.Consumers
{
    partial class FieldSerializer : Form
    {
        /// <summary>
        /// Sets the check state of every item in m_StubObserver to match descriptorObserver, so
        /// that one box checks or clears the whole list at once.
        /// </summary>
        private void CompareParam(object spec, EventArgs ivk)
        {
            for (int i = 0; i < m_StubObserver.Items.Count; i++)
            {
                m_StubObserver.SetItemChecked(i, descriptorObserver.Checked);
            }
        }

        /// <summary>
        /// Toggles the selected item only when the selection has moved to an index other than the
        /// one remembered in m_QueueSerializer; acting again on the already selected item leaves
        /// its check state as it is.
        /// </summary>
        private void PushParam(object instance, EventArgs col)
        {
            if(m_StubObserver.SelectedIndex != m_QueueSerializer)
            {
                m_StubObserver.SetItemChecked(m_StubObserver.SelectedIndex, !m_StubObserver.GetItemChecked(m_StubObserver.SelectedIndex));
            }
            // Stored after the comparison so the next call can tell a new selection from a repeat
            // of the same one.
            m_QueueSerializer = m_StubObserver.SelectedIndex;
        }
        
        private void VerifyParam(object def, EventArgs ord)
        {
            // Needs a selected row; the integer in one of its cells is the index of the run in
            // _IssuerObserver whose results are charted.
            if (m_BridgeObserver.SelectedRows.Count <= 0) return;
            Cursor = Cursors.WaitCursor;
            // The cell is looked up by a column name from PublisherConsumer.CollectWrapper, and
            // its value must be a boxed int for the cast to succeed.
            int iStrategy = (int)m_BridgeObserver.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968955276)].Value;
            List<struOptimizeFinish> m_Workflows = _IssuerObserver[iStrategy].strategyError;
            // A run with no trades has nothing to chart, so the wait cursor is reset before
            // leaving.
            if (m_Workflows.Count <= 0)
            {
                Cursor = Cursors.Default;
                return;
            }
            // m_ProcSerializer and resolverObserver are the same two values CloneParam multiplies
            // with FeeAmount and SlipAmount.
            List<TestsContextWorker> m_MonthStats = InterceptorPrototype.ManageIdentifier(m_Workflows, m_ProcSerializer, resolverObserver);
            string symbolName = "";
            // Looks for one symbol (m_PredicateError) shared by the items whose _SetterError
            // equals _PoolSerializer, or by all items when _PoolSerializer equals the special
            // value tested here. symbolName ends empty when no item matches or when two matching
            // items differ; with symbols A, A, B it is cleared on reaching B.
            for (int i = 0; i < m_GetterSerializer.itemPrototype.Count; i++)
            {
                if (m_GetterSerializer.itemPrototype[i]._SetterError == _PoolSerializer || _PoolSerializer == PublisherConsumer.CollectWrapper(1282978579 ^ 1282948485))
                {
                    if (symbolName == "")
                    {
                        symbolName = m_GetterSerializer.itemPrototype[i].m_PredicateError;
                    }
                    else if (m_GetterSerializer.itemPrototype[i].m_PredicateError != symbolName)
                    {
                        // Clearing and breaking marks a mixed set of symbols, which skips the
                        // price series below.
                        symbolName = "";
                        break;
                    }
                }
            }
            List<RolePropertyWrapper> ma_Val = new List<RolePropertyWrapper>();
            // The price series is only built for a single symbol; otherwise the chart window
            // receives an empty list.
            if (symbolName != "")
            {
                int k = mdlRunFormula2.getInstrumentIndex(symbolName);
                int j = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[k].ProductID);
                DateTime endDate = mdlRunFormula2.SYEndDate;
                DateTime beginDate = mdlRunFormula2.SYBeginDate;
                // endDate can only move earlier and beginDate only later: endDate becomes the
                // earliest first-trade entry date and beginDate the latest last-trade exit date
                // over all runs with trades, each compared with its stored start value. If the
                // stored end date is day 30 and the earliest first entry is day 12, endDate
                // becomes day 12. Only the first and last trade of each run are read, so trades
                // are taken to be in time order.
                for (int i = 0; i < _IssuerObserver.Count; i++)
                {
                    if (_IssuerObserver[i].strategyError.Count > 0)
                    {
                        endDate = endDate < _IssuerObserver[i].strategyError[0].EntryDateTime.Date ? endDate : _IssuerObserver[i].strategyError[0].EntryDateTime.Date;
                        beginDate = beginDate > _IssuerObserver[i].strategyError[_IssuerObserver[i].strategyError.Count - 1].ExitDateTime.Date ? beginDate : _IssuerObserver[i].strategyError[_IssuerObserver[i].strategyError.Count - 1].ExitDateTime.Date;
                    }
                }
                bool mainInstrid = true;
                bool isContinus = false;
                // A symbol ending with this suffix flips both flags passed to GetBarData:
                // mainInstrid becomes false and isContinus true.
                if (symbolName.EndsWith(PublisherConsumer.CollectWrapper(-163098292 ^ -163063784)))
                {
                    mainInstrid = false;
                    isContinus = true;
                }
                // Requests bars using beginDate and endDate from the loop above; only each bar's
                // EndTradeDate and ClosePrice are kept for the chart.
                List<struBarData> myBarData_ = mdlRunFormula2.GetBarData(symbolName, j, true, beginDate, PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280726532), 1440, mainInstrid, true, endDate, isContinus).BarData;
                for (int i = 0; i < myBarData_.Count; i++)
                {
                    RolePropertyWrapper addStruct = new RolePropertyWrapper();
                    addStruct.containerPrototype = myBarData_[i].EndTradeDate;
                    addStruct.m_CodePrototype = myBarData_[i].ClosePrice;
                    ma_Val.Add(addStruct);
                }
            }
            // The cursor is reset before Show, because Show(this) opens the window modeless, owned
            // by this form, and returns at once.
            Cursor = Cursors.Default;
            MappingBridgeVisitor fMa = new MappingBridgeVisitor();
            fMa.configStub = m_MonthStats;
            fMa.m_ValStub = ma_Val;
            fMa.Show(this);
        }

        /// <summary>
        /// Opens a ThreadRule window for the selected run with its trade list, the item list
        /// reduced to one entry per symbol, and the structPrototype setting of m_GetterSerializer.
        /// </summary>
        private void DestroyParam(object info, EventArgs result)
        {
            if (m_BridgeObserver.SelectedRows.Count <= 0) return;
            int iStrategy = (int)m_BridgeObserver.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094954111)].Value;
            ThreadRule cStg = new ThreadRule();
            List<RulesManagerAdapter> mAdptr_ = new List<RulesManagerAdapter>();
            // Keeps the first item for each distinct m_PredicateError in original order; symbols
            // A, B, A give the first A and B. The inner loop ends with i equal to mAdptr_.Count
            // only when no earlier item has the same symbol.
            for (int j = 0; j < m_GetterSerializer.itemPrototype.Count; j++)
            {
                int i = 0;
                for (; i < mAdptr_.Count; i++)
                {
                    if (m_GetterSerializer.itemPrototype[j].m_PredicateError == mAdptr_[i].m_PredicateError)
                    {
                        break;
                    }
                }
                if (i >= mAdptr_.Count) mAdptr_.Add(m_GetterSerializer.itemPrototype[j]);
            }
            cStg._ConfigRule = mAdptr_;
            cStg.m_ValRule = _IssuerObserver[iStrategy].strategyError;
            cStg._RefRule = m_GetterSerializer.structPrototype;
            cStg.Show(this);
        }

        private void QueryParam(object spec, FormClosingEventArgs col)
        {
        }

        private void ConcatParam(object ident, EventArgs map)
        {
        }

        private void PrintParam(object v, EventArgs reg)
        {
            // Nothing opens without a selected row; otherwise the row's index cell picks the run
            // whose trades go to a TagRule window.
            if (m_BridgeObserver.SelectedRows.Count <= 0) return;
            int iStrategy = (int)m_BridgeObserver.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183005154)].Value;
            TagRule cDtm = new TagRule();
            cDtm._ClassRule = _IssuerObserver[iStrategy].strategyError;
            cDtm.Show(this);
        }

        private void CloneParam(object def, EventArgs cont)
        {
            // With no runs there is nothing to combine, and the later averaging divides by
            // _IssuerObserver.Count.
            if (_IssuerObserver.Count <= 0) return;
            Cursor = Cursors.WaitCursor;
            double dePnL = 0d;
            double slipFeeAmt;
            // pnl_Stg is kept sorted by date with one entry per exit date: tagPrototype holds the
            // date, _ClassPrototype the profit sum and m_ProcessorPrototype the cost sum.
            List<TestsContextWorker> pnl_Stg = new List<TestsContextWorker>();
            for (int i = 0; i < _IssuerObserver.Count; i++)
            {
                List<struOptimizeFinish> currOrdr_ = _IssuerObserver[i].strategyError;
                if (currOrdr_.Count > 0)
                {
                    // Trades are summed in groups of consecutive entries that share an exit date;
                    // dte_ is the date of the group being summed.
                    DateTime dte_ = currOrdr_[0].ExitDateTime.Date;
                    dePnL = 0d;
                    slipFeeAmt = 0d;
                    for (int j = 0; j < currOrdr_.Count; j++)
                    {
                        dePnL += currOrdr_[j].ProfitAmount;
                        // The cost of a trade is FeeAmount times m_ProcSerializer plus SlipAmount
                        // times resolverObserver; a fee of 2 with factor 3 and a slip of 1 with
                        // factor 0.5 add 6.5.
                        slipFeeAmt += (currOrdr_[j].FeeAmount * m_ProcSerializer + currOrdr_[j].SlipAmount * resolverObserver);
                        // A group closes at the last trade or when the next trade's exit date
                        // differs, and its totals are then merged into pnl_Stg. If trades are out
                        // of date order, one date can form several groups, which the merge below
                        // adds together.
                        if (j == currOrdr_.Count - 1 || dte_ != currOrdr_[j + 1].ExitDateTime.Date)
                        {
                            int min = 0;
                            int max = 0;
                            int pos = pnl_Stg.Count - 1;
                            // An empty list takes the first group directly, since the search below
                            // reads at least one element.
                            if (pos < 0)
                            {
                                TestsContextWorker stMia_ = new TestsContextWorker();
                                stMia_.tagPrototype = dte_;
                                stMia_._ClassPrototype = dePnL;
                                stMia_.m_ProcessorPrototype = slipFeeAmt;
                                pnl_Stg.Add(stMia_);
                            }
                            else
                            {
                                // Binary search with max as the low end and pos as the high end,
                                // stopping once they are equal or adjacent. With dates 3, 7, 9 and
                                // dte_ 8: min is 1, 8 is after 7 so max becomes 1, and the loop
                                // stops with max 1 and pos 2.
                                while (true)
                                {
                                    min = max + (pos - max) / 2;
                                    if (dte_ <= pnl_Stg[min].tagPrototype)
                                    {
                                        pos = min;
                                    }
                                    else
                                    {
                                        max = min;
                                    }
                                    if (pos - max <= 1) break;
                                }

                                // The branches place dte_ against the bracket: before max, equal
                                // to max, between max and pos, equal to pos, or after pos.
                                // Continuing the example, 8 is inserted at index 2, giving 3, 7,
                                // 8, 9.
                                if (dte_ < pnl_Stg[max].tagPrototype)
                                {
                                    TestsContextWorker stMia_ = new TestsContextWorker();
                                    stMia_.tagPrototype = dte_;
                                    stMia_._ClassPrototype = dePnL;
                                    stMia_.m_ProcessorPrototype = slipFeeAmt;
                                    pnl_Stg.Insert(max, stMia_);
                                }
                                else if (dte_ == pnl_Stg[max].tagPrototype)
                                {
                                    // The date already exists, so the totals are added and the
                                    // entry is stored back through the indexer, which keeps the
                                    // update even if the element type is a value type.
                                    TestsContextWorker stMia_ = pnl_Stg[max];
                                    stMia_._ClassPrototype += dePnL;
                                    stMia_.m_ProcessorPrototype += slipFeeAmt;
                                    pnl_Stg[max] = stMia_;
                                }
                                else if (dte_ < pnl_Stg[pos].tagPrototype)
                                {
                                    TestsContextWorker stMia_ = new TestsContextWorker();
                                    stMia_.tagPrototype = dte_;
                                    stMia_._ClassPrototype = dePnL;
                                    stMia_.m_ProcessorPrototype = slipFeeAmt;
                                    pnl_Stg.Insert(pos, stMia_);
                                }
                                else if (dte_ == pnl_Stg[pos].tagPrototype)
                                {
                                    TestsContextWorker stMia_ = pnl_Stg[pos];
                                    stMia_._ClassPrototype += dePnL;
                                    stMia_.m_ProcessorPrototype += slipFeeAmt;
                                    pnl_Stg[pos] = stMia_;
                                }
                                else
                                {
                                    // Reached only when pos never moved from the last index and
                                    // dte_ lies after it, so appending keeps the list sorted.
                                    TestsContextWorker stMia_ = new TestsContextWorker();
                                    stMia_.tagPrototype = dte_;
                                    stMia_._ClassPrototype = dePnL;
                                    stMia_.m_ProcessorPrototype = slipFeeAmt;
                                    pnl_Stg.Add(stMia_);
                                }
                            }
                            // Starts the next group at the following trade's date with cleared
                            // totals.
                            if (j + 1 < currOrdr_.Count) dte_ = currOrdr_[j + 1].ExitDateTime.Date;
                            dePnL = 0d;
                            slipFeeAmt = 0d;
                        }
                    }
                }
            }
            // Turns per-date totals into running totals; daily profits 10, -4, 6 become 10, 6, 12.
            for (int i = 1; i < pnl_Stg.Count; i++)
            {
                TestsContextWorker stMia_ = pnl_Stg[i];
                stMia_._ClassPrototype += pnl_Stg[i - 1]._ClassPrototype;
                stMia_.m_ProcessorPrototype += pnl_Stg[i - 1].m_ProcessorPrototype;
                pnl_Stg[i] = stMia_;
            }
            // Divides by the number of runs, including runs without trades; with two runs 10, 6,
            // 12 becomes 5, 3, 6.
            for (int i = 0; i < pnl_Stg.Count; i++)
            {
                TestsContextWorker stMia_ = pnl_Stg[i];
                stMia_._ClassPrototype = stMia_._ClassPrototype / _IssuerObserver.Count;
                stMia_.m_ProcessorPrototype = stMia_.m_ProcessorPrototype / _IssuerObserver.Count;
                pnl_Stg[i] = stMia_;
            }

            // Unlike VerifyParam, every item counts here: symbolName stays set only when all items
            // share one m_PredicateError. Reading itemPrototype[0] requires at least one item.
            string symbolName = m_GetterSerializer.itemPrototype[0].m_PredicateError;
            for (int i = 0; i < m_GetterSerializer.itemPrototype.Count; i++)
            {
                if (m_GetterSerializer.itemPrototype[i].m_PredicateError != symbolName)
                {
                    symbolName = "";
                    break;
                }
            }
            List<RolePropertyWrapper> ma_Val = new List<RolePropertyWrapper>();
            if (symbolName != "")
            {
                // Same bar request as in VerifyParam, with the date window taken over the trades
                // of all runs.
                int k = mdlRunFormula2.getInstrumentIndex(symbolName);
                int j = mdlRunFormula2.getProductIndex(mdlRunFormula2.Instrument[k].ProductID);
                DateTime endDate = mdlRunFormula2.SYEndDate;
                DateTime beginDate = mdlRunFormula2.SYBeginDate;
                for (int i = 0; i < _IssuerObserver.Count; i++)
                {
                    if (_IssuerObserver[i].strategyError.Count > 0)
                    {
                        endDate = endDate < _IssuerObserver[i].strategyError[0].EntryDateTime.Date ? endDate : _IssuerObserver[i].strategyError[0].EntryDateTime.Date;
                        beginDate = beginDate > _IssuerObserver[i].strategyError[_IssuerObserver[i].strategyError.Count - 1].ExitDateTime.Date ? beginDate : _IssuerObserver[i].strategyError[_IssuerObserver[i].strategyError.Count - 1].ExitDateTime.Date;
                    }
                }
                bool mainInstrid = true;
                bool isContinus = false;
                if (symbolName.EndsWith(PublisherConsumer.CollectWrapper(-267676675 ^ -267707735)))
                {
                    mainInstrid = false;
                    isContinus = true;
                }
                List<struBarData> myBarData_ = mdlRunFormula2.GetBarData(symbolName, j, true, beginDate, PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468789016), 1440, mainInstrid, true, endDate, isContinus).BarData;
                for (int i = 0; i < myBarData_.Count; i++)
                {
                    RolePropertyWrapper addStruct = new RolePropertyWrapper();
                    addStruct.containerPrototype = myBarData_[i].EndTradeDate;
                    addStruct.m_CodePrototype = myBarData_[i].ClosePrice;
                    ma_Val.Add(addStruct);
                }
            }
            Cursor = Cursors.Default;
            MappingBridgeVisitor fMa = new MappingBridgeVisitor();
            // The averaged running totals take the place of the single-run series that VerifyParam
            // passes.
            fMa.configStub = pnl_Stg;
            fMa.m_ValStub = ma_Val;
            fMa.Show(this);
        }

        private void RestartParam(object asset, EventArgs caller)
        {
            // classObserver's index picks the first parameter; a negative index means nothing is
            // selected, so a message is shown and nothing runs.
            int iRes = classObserver.SelectedIndex;
            if (iRes < 0) 
            { 
                MessageBox.Show(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147808923)); 
                return; 
            }
            string resName = "";
            int i = 0;
            // Counts entries until the counter equals the selected index, so resName is
            // utilsPrototype[iRes].m_ConfigError, or stays empty when iRes is past the end.
            for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
            {
                if (i == iRes)
                {
                    resName = m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                    break;
                }
                i++;
            }
            // The second parameter comes from _TagObserver and is resolved by the same counting
            // walk.
            int iTes = _TagObserver.SelectedIndex;
            if (iTes < 0) 
            { 
                MessageBox.Show(PublisherConsumer.CollectWrapper(1402013900 ^ 1402052794)); 
                return; 
            }
            string tesName = "";
            i = 0;
            for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
            {
                if (i == iTes)
                {
                    tesName = m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                    break;
                }
                i++;
            }
            // The result field name and the summary name come from two more lists; an empty or
            // missing selection stops with a message.
            string nPar_ = (string)m_PrototypeObserver.SelectedItem;
            if (string.IsNullOrEmpty(nPar_)) 
            { 
                MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671099123)); 
                return; 
            }
            string vPar_ = (string)errorObserver.SelectedItem;
            if (string.IsNullOrEmpty(vPar_)) 
            { 
                MessageBox.Show(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640418366)); 
                return; 
            }
            // The wait cursor covers the grouping and the opening of the result window.
            Cursor = Cursors.WaitCursor;
            InsertParam(iRes, iTes, resName, tesName, nPar_, vPar_);
            Cursor = Cursors.Default;
        }

        internal void InsertParam(int size_init, int secondPosition, string tag, string cont2, string param3, string vis4)
        {
            // Maps size_init to an index by the same counting walk RestartParam uses, with bef
            // taken from that entry's refError; an out-of-range value leaves iRes and bef at 0.
            int res = 0;
            int iRes = 0;
            double bef = 0d;
            for (int i = 0; i < m_GetterSerializer.utilsPrototype.Count; i++)
            {
                if (res == size_init)
                {
                    iRes = i;
                    bef = m_GetterSerializer.utilsPrototype[i].refError;
                    break;
                }
                res++;
            }
            // The same walk turns secondPosition into iTes and aft.
            res = 0;
            int iTes = 0;
            double aft = 0d;
            for (int i = 0; i < m_GetterSerializer.utilsPrototype.Count; i++)
            {
                if (res == secondPosition)
                {
                    iTes = i;
                    aft = m_GetterSerializer.utilsPrototype[i].refError;
                    break;
                }
                res++;
            }
            string perf_ = param3;
            string symbolName = vis4;


            // Holds one group per distinct pair of values of the two chosen parameters, each
            // collecting the chosen result field of its runs.
            List<SerializerBridgeVisitor> MaMa_ = new List<SerializerBridgeVisitor>();
            for (int i = 0; i < _IssuerObserver.Count; i++)
            {
                double szRes = 0;
                // perf_ selects which numeric result field of the run is collected; a name
                // matching no branch leaves szRes at 0.
                if (perf_ == PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487895191))
                    szRes = _IssuerObserver[i].m_ConnectionError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147832651))
                    szRes = _IssuerObserver[i]._AuthenticationError;
                else if (perf_ == PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655341712))
                    szRes = _IssuerObserver[i].exceptionError;
                else if (perf_ == PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174207690))
                    szRes = _IssuerObserver[i]._ServerError;
                else if (perf_ == PublisherConsumer.CollectWrapper(~1688721436 ^ -1688710785))
                    szRes = _IssuerObserver[i]._FacadeError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722835757))
                    szRes = _IssuerObserver[i]._SpecificationError;
                else if (perf_ == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178618619))
                    szRes = _IssuerObserver[i]._RequestError;
                else if (perf_ == PublisherConsumer.CollectWrapper(95868000 ^ 95857850))
                    szRes = _IssuerObserver[i]._ParamsError;
                else if (perf_ == PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093565609))
                    szRes = _IssuerObserver[i].m_StatusError;
                else if (perf_ == PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898485395))
                    szRes = _IssuerObserver[i]._WriterError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-1335212145 ^ -1335172257))
                    szRes = _IssuerObserver[i].interceptorError;
                else if (perf_ == PublisherConsumer.CollectWrapper(282535672 ^ 282559000))
                    szRes = _IssuerObserver[i]._CustomerError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-1663216723 ^ -1663227515))
                    szRes = _IssuerObserver[i]._ProductError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-28374064 ^ -28345166))
                    szRes = _IssuerObserver[i].m_ProducerError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-662181988 ^ -662224020))
                    szRes = _IssuerObserver[i]._ExporterError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479583594))
                    szRes = _IssuerObserver[i]._CollectionError;
                else if (perf_ == PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256896238))
                    szRes = _IssuerObserver[i]._InvocationError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-163098292 ^ -163056518))
                    szRes = _IssuerObserver[i].dispatcherError;
                else if (perf_ == PublisherConsumer.CollectWrapper(833909565 ^ 833934967))
                    szRes = _IssuerObserver[i].readerError;
                else if (perf_ == PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476991284))
                    szRes = _IssuerObserver[i]._InstanceError;
                else if (perf_ == PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17153891))
                    szRes = _IssuerObserver[i]._AttrError;
                else if (perf_ == PublisherConsumer.CollectWrapper(293226007 ^ 293266039))
                    szRes = _IssuerObserver[i].m_ModelError;
                else if (perf_ == PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088774746))
                    szRes = _IssuerObserver[i].serviceError;
                else if (perf_ == PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100036430))
                    szRes = _IssuerObserver[i].m_RegError;
                else if (perf_ == PublisherConsumer.CollectWrapper(604242820 ^ 604284842))
                    szRes = _IssuerObserver[i]._AdvisorError;
                // Linear search for a group whose pair equals this run's _BaseError values at iRes
                // and iTes; runs with pairs (1,2), (1,2), (1,3) give two groups, the first holding
                // two values.
                int j = 0;
                for (; j < MaMa_.Count; j++)
                {
                    if (MaMa_[j].merchantPrototype == _IssuerObserver[i]._BaseError[iRes].m_IteratorError && MaMa_[j].clientPrototype == _IssuerObserver[i]._BaseError[iTes].m_IteratorError) break;
                }
                if (j < MaMa_.Count)
                {
                    // Adding to statePrototype changes the list held by the group, so no store
                    // back into MaMa_ is needed here, unlike the m_ExpressionPrototype updates
                    // below.
                    MaMa_[j].statePrototype.Add(szRes);
                }
                else
                {
                    SerializerBridgeVisitor jnSzMa = new SerializerBridgeVisitor();
                    jnSzMa.merchantPrototype = _IssuerObserver[i]._BaseError[iRes].m_IteratorError;
                    jnSzMa.clientPrototype = _IssuerObserver[i]._BaseError[iTes].m_IteratorError;
                    jnSzMa.statePrototype = new List<double>();
                    jnSzMa.statePrototype.Add(szRes);
                    MaMa_.Add(jnSzMa);
                }
            }
            // symbolName, taken from vis4, picks the summary stored in m_ExpressionPrototype:
            // mean, maximum, minimum, population standard deviation, sum or count, in branch
            // order. Every group holds at least one value, so the divisions by Count never see
            // zero. A name matching no branch leaves m_ExpressionPrototype as the group was
            // created.
            for (int i = 0; i < MaMa_.Count; i++)
            {
                if (symbolName == PublisherConsumer.CollectWrapper(-1327211176 ^ -1327185762))
                {
                    double symVal = 0d;
                    for (int j = 0; j < MaMa_[i].statePrototype.Count; j++)
                    {
                        symVal += MaMa_[i].statePrototype[j];
                    }
                    SerializerBridgeVisitor jnSzMa = MaMa_[i];
                    jnSzMa.m_ExpressionPrototype = symVal / MaMa_[i].statePrototype.Count;
                    MaMa_[i] = jnSzMa;
                }
                if (symbolName == PublisherConsumer.CollectWrapper(~33683919 ^ -33645600))
                {
                    // Starting at double.MinValue lets the first value replace it.
                    double symVal = double.MinValue;
                    for (int j = 0; j < MaMa_[i].statePrototype.Count; j++)
                    {
                        symVal = Math.Max(symVal, MaMa_[i].statePrototype[j]);
                    }
                    SerializerBridgeVisitor jnSzMa = MaMa_[i];
                    jnSzMa.m_ExpressionPrototype = symVal;
                    MaMa_[i] = jnSzMa;
                }
                if (symbolName == PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182153006))
                {
                    // Starting at double.MaxValue lets the first value replace it.
                    double symVal = double.MaxValue;
                    for (int j = 0; j < MaMa_[i].statePrototype.Count; j++)
                    {
                        symVal = Math.Min(symVal, MaMa_[i].statePrototype[j]);
                    }
                    SerializerBridgeVisitor jnSzMa = MaMa_[i];
                    jnSzMa.m_ExpressionPrototype = symVal;
                    MaMa_[i] = jnSzMa;
                }
                if (symbolName == PublisherConsumer.CollectWrapper(-1680602337 ^ -1680566533))
                {
                    // Divides by Count rather than Count minus one: values 2 and 4 give mean 3,
                    // squared deviations 1 and 1, and a result of sqrt(2 / 2) = 1.
                    double symVal = 0d;
                    for (int j = 0; j < MaMa_[i].statePrototype.Count; j++)
                    {
                        symVal += MaMa_[i].statePrototype[j];
                    }
                    double symAgt = symVal / MaMa_[i].statePrototype.Count;
                    symVal = 0d;
                    for (int j = 0; j < MaMa_[i].statePrototype.Count; j++)
                    {
                        symVal += ((symAgt - MaMa_[i].statePrototype[j]) * (symAgt - MaMa_[i].statePrototype[j]));
                    }
                    SerializerBridgeVisitor jnSzMa = MaMa_[i];
                    jnSzMa.m_ExpressionPrototype = Math.Sqrt(symVal / MaMa_[i].statePrototype.Count);
                    MaMa_[i] = jnSzMa;
                }
                if (symbolName == PublisherConsumer.CollectWrapper(1424833727 ^ 1424821907))
                {
                    double symVal = 0d;
                    for (int j = 0; j < MaMa_[i].statePrototype.Count; j++)
                    {
                        symVal += MaMa_[i].statePrototype[j];
                    }
                    SerializerBridgeVisitor jnSzMa = MaMa_[i];
                    jnSzMa.m_ExpressionPrototype = symVal;
                    MaMa_[i] = jnSzMa;
                }
                // Stores how many runs fell into the group.
                if (symbolName == PublisherConsumer.CollectWrapper(910192922 ^ 910224628))
                {
                    SerializerBridgeVisitor jnSzMa = MaMa_[i];
                    jnSzMa.m_ExpressionPrototype = MaMa_[i].statePrototype.Count;
                    MaMa_[i] = jnSzMa;
                }
            }
            // Passes the two parameter names, their refError values, the field and summary names
            // and the groups to a QueueConsumer window.
            QueueConsumer soDx = new QueueConsumer();
            soDx.factoryStub = tag;
            soDx._DefinitionStub = cont2;
            soDx.m_RecordStub = bef;
            soDx._ParameterStub = aft;
            soDx.m_EventStub = perf_;
            soDx._IndexerStub = symbolName;
            soDx.tokenizerStub = MaMa_;
            soDx.Show(this);
        }

        private void RegisterParam()
        {
            m_CollectionObserver.Text = m_GetterSerializer._ValPrototype;
            // Clearing first keeps repeated calls from stacking rows.
            predicateObserver.Rows.Clear();
            // Rows.Add(count) adds that many rows in one call and rejects a count below 1, hence
            // the check.
            if (m_GetterSerializer.utilsPrototype.Count > 0)
            {
                predicateObserver.Rows.Add(m_GetterSerializer.utilsPrototype.Count);
                for (int j = 0; j < m_GetterSerializer.utilsPrototype.Count; j++)
                {
                    predicateObserver.Rows[j].Cells[PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956271612)].Value = m_GetterSerializer.utilsPrototype[j].m_ConfigError;
                    predicateObserver.Rows[j].Cells[PublisherConsumer.CollectWrapper(466093610 ^ 466136776)].Value = m_GetterSerializer.utilsPrototype[j].m_ValError;
                    predicateObserver.Rows[j].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089869711)].Value = m_GetterSerializer.utilsPrototype[j]._StructError;
                    predicateObserver.Rows[j].Cells[PublisherConsumer.CollectWrapper(-931686993 ^ -931709803)].Value = m_GetterSerializer.utilsPrototype[j].refError;
                }
            }

            threadObserver.Rows.Clear();
            // Same guard as above; the fill loop needs none, as it does nothing for an empty list.
            if (m_GetterSerializer.itemPrototype.Count > 0) threadObserver.Rows.Add(m_GetterSerializer.itemPrototype.Count);
            for (int i = 0; i < m_GetterSerializer.itemPrototype.Count; i++)
            {
                threadObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476996398)].Value = m_GetterSerializer.itemPrototype[i]._SetterError;
                threadObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(~-239782342 ^ 239790633)].Value = m_GetterSerializer.itemPrototype[i].m_PredicateError;
                threadObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207539331)].Value = m_GetterSerializer.itemPrototype[i].m_SystemError;
                // These two values go through AdapterContainer.SearchCode before they are
                // displayed.
                threadObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057464412)].Value = AdapterContainer.SearchCode(m_GetterSerializer.itemPrototype[i]._WatcherError);
                threadObserver.Rows[i].Cells[PublisherConsumer.CollectWrapper(2058502531 ^ 2058539493)].Value = AdapterContainer.SearchCode(m_GetterSerializer.itemPrototype[i].roleError);
            }

            // Below 1440, structPrototype is shown as it is with exceptionObserver selected;
            // otherwise it is shown divided by 1440 with authenticationObserver selected, so 2880
            // shows as 2.
            if (m_GetterSerializer.structPrototype < 1440)
            {
                exceptionObserver.Checked = true;
                m_ServerObserver.Value = (decimal)m_GetterSerializer.structPrototype;
            }
            else
            {
                authenticationObserver.Checked = true;
                _ConnectionObserver.Value = (decimal)(m_GetterSerializer.structPrototype / 1440);
            }

            // Zero selects _PolicyObserver and leaves objectObserver untouched; any other value
            // selects m_SchemaObserver and shows the value there.
            if (m_GetterSerializer.refPrototype == 0)
            {
                _PolicyObserver.Checked = true;
            }
            else
            {
                m_SchemaObserver.Checked = true;
                objectObserver.Value = (decimal)m_GetterSerializer.refPrototype;
            }

            creatorObserver.Value = (decimal)m_GetterSerializer.candidatePrototype;
            m_IteratorObserver.Value = (decimal)m_GetterSerializer.setterPrototype;
            // The cast binds before the division, making it a decimal division: 25 becomes 0.0025
            // with no truncation.
            m_RecordObserver.Value = (decimal)m_GetterSerializer._WatcherPrototype / 10000;
            // 0 and 1 each select their own radio button; every other value falls to
            // _ParameterObserver.
            switch (m_GetterSerializer.m_RolePrototype)
            {
                case 0:
                    _ProducerObserver.Checked = true;
                    break;
                case 1:
                    m_IndexerObserver.Checked = true;
                    break;
                default:
                    _ParameterObserver.Checked = true;
                    break;
            }
            m_CustomerObserver.Value = (decimal)m_GetterSerializer.threadPrototype;
            tokenizerObserver.Value = (decimal)m_GetterSerializer.publisherPrototype;
            _DefinitionObserver.Value = (decimal)m_GetterSerializer.m_ConfigPrototype;

            // Multiplies, over the entries whose three fields are all different from
            // double.MaxValue, the step count (_StructError minus m_ValError) / refError plus one.
            // Rounding to 4 places before the int cast keeps 2.9999999 from truncating to 2.
            // Entries 5 to 20 by 5 (4 values) and 0 to 2 by 1 (3 values) give 12, and an empty or
            // fully skipped list gives 1.
            int count_ = 1;
            for (int i = 0; i < m_GetterSerializer.utilsPrototype.Count; i++)
            {
                if (m_GetterSerializer.utilsPrototype[i]._StructError != double.MaxValue
                    && m_GetterSerializer.utilsPrototype[i].m_ValError != double.MaxValue
                    && m_GetterSerializer.utilsPrototype[i].refError != double.MaxValue)
                    count_ *= (int)Math.Round((m_GetterSerializer.utilsPrototype[i]._StructError - m_GetterSerializer.utilsPrototype[i].m_ValError) / m_GetterSerializer.utilsPrototype[i].refError, 4) + 1;
            }
            // The product is placed between two fixed text pieces from
            // PublisherConsumer.CollectWrapper.
            _RoleObserver.Text = PublisherConsumer.CollectWrapper(-67209517 ^ -67181851) + count_.ToString() + PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183040646);
        }
    }
}
