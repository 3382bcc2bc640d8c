/*
 * Keeps one shared instance of the results form and fills its grid from the result list
 * DicInterpreterPool.m_CollectionProcessor. AddInterpreter returns the shared form, creating it on
 * first use and clearing the static reference when that form closes, so the next call builds a
 * fresh one. RestartInterpreter rebuilds the grid on Load and after the results are cleared. A
 * double-click on a row takes that row's instrument and time, gathers matching records from
 * mdlRunFormula2.Finish, and opens a new CustomerContext window appended to
 * AdapterContainer._AccountContainer. The other buttons close the form, open a modal dialog or
 * show another window.
 */
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Serialization;
using mentor.Shared;
using mentor.Visitors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Workers
{
    internal partial class IndexerContextWorker : Form
    {
        /// <summary>
        /// Shared instance handed out by AddInterpreter. It is null before any form exists and
        /// after the form made by AddInterpreter closes.
        /// </summary>
        private static IndexerContextWorker _BaseVisitor = null;


        /// <summary>
        /// Builds the controls, then registers itself as the shared instance only if none is set,
        /// so a later construction leaves the first form in place.
        /// </summary>
        internal IndexerContextWorker()
        {
            InstantiateInterpreter();
            if (_BaseVisitor == null) { _BaseVisitor = this; }
        }


        /// <summary>
        /// Returns the shared form, creating it when none is set. Only forms created here get the
        /// FormClosed hook that resets the reference.
        /// </summary>
        static internal IndexerContextWorker AddInterpreter()
        {
            if (_BaseVisitor == null)
            {
                _BaseVisitor = new IndexerContextWorker();
                _BaseVisitor.FormClosed += new FormClosedEventHandler(ConcatInterpreter);
            }
            return _BaseVisitor;
        }


        /// <summary>
        /// Replaces the shared instance without hooking FormClosed on it.
        /// </summary>
        static internal void SetInterpreter(IndexerContextWorker instance)
        {
            _BaseVisitor = instance;
        }


        /// <summary>
        /// Runs when the form made by AddInterpreter closes and drops the reference, so the next
        /// AddInterpreter call creates a new form instead of returning the closed one.
        /// </summary>
        static private void ConcatInterpreter(object reference, FormClosedEventArgs attr)
        {
            _BaseVisitor = null;
        }



        private void PrintInterpreter(object setup, EventArgs token)
        {
            // Every request of the download shares this container, so a cookie set by one response
            // goes with the next request.
            mentor.Adapter.ValueManagerAdapter.VerifyInterpreter().m_EventVisitor = new System.Net.CookieContainer();
            // ShowDialog blocks here until that dialog closes.
            mentor.Adapter.ValueManagerAdapter.VerifyInterpreter().ShowDialog();
        }


        /// <summary>
        /// Load handler: fills the grid as the form appears.
        /// </summary>
        private void CloneInterpreter(object item, EventArgs cust)
        {
            RestartInterpreter();
        }


        /// <summary>
        /// Rebuilds the grid from DicInterpreterPool.m_CollectionProcessor. It clears all rows,
        /// adds one row per entry in a single call, then writes nine cells of row i from entry i,
        /// finding each cell by column Name; the tenth column stays empty. An empty list leaves the
        /// grid empty.
        /// </summary>
        internal void RestartInterpreter()
        {
            _ConnectionVisitor.Rows.Clear();
            // Rows.Add with a count throws when the count is below 1, so an empty list skips both
            // the add and the loop.
            if (DicInterpreterPool.m_CollectionProcessor.Count > 0)
            {
                _ConnectionVisitor.Rows.Add(DicInterpreterPool.m_CollectionProcessor.Count);
                for (int i = 0; i < DicInterpreterPool.m_CollectionProcessor.Count; i++)
                {
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(355292865 ^ 355300653)].Value = DicInterpreterPool.m_CollectionProcessor[i]._StrategyProcessor;
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468778296)].Value = DicInterpreterPool.m_CollectionProcessor[i].m_ConnectionProcessor;
                    // The third cell joins two values that AdapterContainer computes from the
                    // entry's _WriterProcessor, with a fixed separator string between them.
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(293226007 ^ 293238085)].Value = AdapterContainer.SearchCode(DicInterpreterPool.m_CollectionProcessor[i]._WriterProcessor) + PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637016952) + AdapterContainer.IncludeCode(DicInterpreterPool.m_CollectionProcessor[i]._WriterProcessor);
                    // Boolean fields are shown as one of two fixed strings rather than as true or
                    // false; m_ParamsProcessor below is handled the same way.
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607990296)].Value = DicInterpreterPool.m_CollectionProcessor[i]._ExceptionProcessor ? PublisherConsumer.CollectWrapper(-1057435676 ^ -1057423920) : PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986938679);
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(~-216759383 ^ 216747968)].Value = DicInterpreterPool.m_CollectionProcessor[i]._FacadeProcessor;
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(1424833727 ^ 1424822035)].Value = DicInterpreterPool.m_CollectionProcessor[i]._SpecificationProcessor;
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093547893)].Value = DicInterpreterPool.m_CollectionProcessor[i].m_ParamsProcessor ? PublisherConsumer.CollectWrapper(1424833727 ^ 1424822109) : PublisherConsumer.CollectWrapper(439760775 ^ 439747675);
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820009685)].Value = DicInterpreterPool.m_CollectionProcessor[i].statusProcessor;
                    _ConnectionVisitor.Rows[i].Cells[PublisherConsumer.CollectWrapper(-696088460 ^ -696075382)].Value = DicInterpreterPool.m_CollectionProcessor[i].m_FilterProcessor;
                }
            }
        }


        private void InsertInterpreter(object init, EventArgs reg)
        {
            // Close raises FormClosed, which resets the shared reference when this is the form
            // made by AddInterpreter.
            this.Close();
        }


        /// <summary>
        /// Removes from mdlRunFormula2.Finish every record with a non-empty CfmmcEntrySerID. It
        /// then replaces the result list with an empty one and refreshes, which leaves the grid
        /// empty.
        /// </summary>
        private void RegisterInterpreter(object res, EventArgs ord)
        {
            // Walks backwards so RemoveAt never shifts an index still to be visited. With flagged
            // records at 1 and 2 of three, i = 2 removes the last, i = 1 removes the middle one,
            // and i = 0 keeps the first. Walking forwards would skip the record that slides into a
            // removed slot.
            for (int i = mdlRunFormula2.Finish.Count - 1; i >= 0; i--)
            {
                if (!string.IsNullOrEmpty(mdlRunFormula2.Finish[i].CfmmcEntrySerID))
                {
                    mdlRunFormula2.Finish.RemoveAt(i);
                }
            }
            // A new list replaces the old one rather than clearing it, so anything still holding
            // the old list keeps its contents.
            DicInterpreterPool.m_CollectionProcessor = new List<ContextIssuerDeSerializer>();
            RestartInterpreter();
        }


        /// <summary>
        /// Opens a new CustomerContext window for the double-clicked row. The window is seeded with
        /// the row's instrument, that instrument's date range and the matching finish records, and
        /// CancelMapping is then called with the row's time.
        /// </summary>
        private void ReadInterpreter(object last, DataGridViewCellEventArgs ord)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (ord.RowIndex < 0) { return; }
            string collection = (string)_ConnectionVisitor.Rows[ord.RowIndex].Cells[PublisherConsumer.CollectWrapper(355292865 ^ 355300653)].Value;
            // The cell text is resolved to an index in mdlRunFormula2.Instrument, and that
            // instrument's own InstrumentID then replaces the text, so the comparisons below use
            // the ID.
            int instrument = mdlRunFormula2.getInstrumentIndex(collection);
            collection = mdlRunFormula2.Instrument[instrument].InstrumentID;
            // DateTime.Parse uses the current culture. It throws when the cell value is null or is
            // not a date in that culture.
            DateTime time = DateTime.Parse((string)_ConnectionVisitor.Rows[ord.RowIndex].Cells[PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962671)].Value);
            List<struOptimizeFinish> finish = new List<struOptimizeFinish>();
            // Keeps only records whose FshContract equals the instrument ID and whose
            // CfmmcEntrySerID is non-empty. Both unique IDs are set to the record's index i in
            // Finish, and the slip, max and min amounts start at 0.
            for (int i = 0; i < mdlRunFormula2.Finish.Count; i++)
            {
                if (mdlRunFormula2.Finish[i].FshContract == collection && !string.IsNullOrEmpty(mdlRunFormula2.Finish[i].CfmmcEntrySerID))
                {
                    struOptimizeFinish item = new struOptimizeFinish();
                    {
                        item.FshUniqueID = i;
                        item.EntryUniqueID = i;
                        item.InstrumentID = mdlRunFormula2.Finish[i].FshContract;
                        item.FshDirection = mdlRunFormula2.Finish[i].FshDirection;
                        item.EntryDateTime = mdlRunFormula2.Finish[i].FshEntryDateTime;
                        item.ExitDateTime = mdlRunFormula2.Finish[i].FshExitDateTime;
                        item.EntryPrice = mdlRunFormula2.Finish[i].FshEntryPrice;
                        item.ExitPrice = mdlRunFormula2.Finish[i].FshExitPrice;
                        item.TradeQty = mdlRunFormula2.Finish[i].FshTradeQty;
                        item.ProfitAmount = mdlRunFormula2.Finish[i].FshProfitAmount;
                        item.FeeAmount = mdlRunFormula2.Finish[i].FeeAmount;
                        item.SlipAmount = 0;
                        item.MaxAmount = 0;
                        item.MinAmount = 0;
                    }
                    finish.Add(item);
                }
            }
            DateTime begin = mdlRunFormula2.Instrument[instrument].OpenDate;
            DateTime finishDate = mdlRunFormula2.Instrument[instrument].ExpireDate;
            string product = mdlRunFormula2.Instrument[instrument].ProductID;
            int package = mdlRunFormula2.getProductIndex(product);
            // One-element token array carrying the product ID, used by the query below over the
            // instrument's open-to-expire range.
            ListenerAttribute[] tokens = new ListenerAttribute[1];
            tokens[0]._InterpreterAttribute = product;
            List<ServerContextWorker> strategy = ServerMappingMapper.ReadError(tokens, begin, finishDate, 1);
            // If the query returns entries, they are shown in the TestsContext dialog and the
            // query runs again after it closes. If entries still remain, the method returns and no
            // window opens.
            if (strategy.Count > 0)
            {
                // The cursor is set back to the default before the modal dialog opens.
                this.Cursor = Cursors.Default;
                TestsContext.ReflectBridge().interceptorContext = strategy;
                TestsContext.ReflectBridge().ShowDialog();
                strategy = ServerMappingMapper.ReadError(tokens, begin, finishDate, 1);
                if (strategy.Count > 0) { return; }
            }
            // The array grows by one and the new window takes the last slot, storing its own index
            // in _UtilsManager. For example, with 3 existing windows the new one goes to slot 3
            // and stores 3.
            int message = AdapterContainer._AccountContainer.Length;
            Array.Resize(ref AdapterContainer._AccountContainer, message + 1);
            AdapterContainer._AccountContainer[message] = new CustomerContext();
            AdapterContainer._AccountContainer[message]._UtilsManager = message;
            AdapterContainer._AccountContainer[message].m_AlgoManager = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986925991);
            AdapterContainer._AccountContainer[message].m_SetterManager = -1f;
            AdapterContainer._AccountContainer[message]._DicManager = collection;
            // Finds the product's first DatePeriod whose BeginDate to EndDate range includes
            // finishDate, and stores the EndTime of that period's last TimePeriod. With no periods
            // or no match, _RequestManager keeps its initial value.
            if (mdlRunFormula2.Product[package].DatePeriod.Length > 0)
            {
                for (int i = 0; i < mdlRunFormula2.Product[package].DatePeriod.Length; i++)
                {
                    if (mdlRunFormula2.Product[package].DatePeriod[i].BeginDate <= finishDate && finishDate <= mdlRunFormula2.Product[package].DatePeriod[i].EndDate)
                    {
                        AdapterContainer._AccountContainer[message]._RequestManager = mdlRunFormula2.Product[package].DatePeriod[i].TimePeriod[mdlRunFormula2.Product[package].DatePeriod[i].TimePeriod.Length - 1].EndTime;
                        break;
                    }
                }
            }
            AdapterContainer._AccountContainer[message].StartPosition = FormStartPosition.CenterScreen;
            AdapterContainer._AccountContainer[message]._ConfigurationManager = false;
            AdapterContainer._AccountContainer[message].m_RegistryManager = false;
            AdapterContainer._AccountContainer[message]._BroadcasterManager = true;
            // The instrument's date range and the finish records gathered above are handed to the
            // window.
            AdapterContainer._AccountContainer[message].m_ImporterManager = finishDate;
            AdapterContainer._AccountContainer[message]._WorkerManager = begin;
            AdapterContainer._AccountContainer[message].m_ProxyManager = finish;
            AdapterContainer._AccountContainer[message].m_PageManager = -1;
            // The window size comes from the two fields of AdapterContainer._RepositoryCode.
            AdapterContainer._AccountContainer[message].ClientSize = new Size(AdapterContainer._RepositoryCode._ThreadAttribute, AdapterContainer._RepositoryCode.m_PublisherAttribute);
            // When _AttributeCode is set, the window becomes an MDI child of the client form.
            // Otherwise it is shown as a separate window owned by that form, which keeps it above
            // its owner.
            if (AdapterContainer._AttributeCode)
            {
                AdapterContainer._AccountContainer[message].MdiParent = ManagerDatabase.GetClient();
                AdapterContainer._AccountContainer[message].Show();
            }
            else
            {
                AdapterContainer._AccountContainer[message].Show(ManagerDatabase.GetClient());
            }
            // CancelMapping runs after Show, so it acts on a window whose handle already exists.
            AdapterContainer._AccountContainer[message].CancelMapping(time);
        }


        /// <summary>
        /// Shows the window PushReponse returns, owned by the client form, or focuses it when it is
        /// already visible. In both cases its _StateReponse box is then checked.
        /// </summary>
        private void PostInterpreter(object info, EventArgs token)
        {
            if (!IteratorInfo.PushReponse().Visible)
            {
                IteratorInfo.PushReponse().Show(ManagerDatabase.GetClient());
            }
            else
            {
                IteratorInfo.PushReponse().Focus();
            }
            IteratorInfo.PushReponse()._StateReponse.Checked = true;
        }


        private void PrepareInterpreter(object res, DataGridViewCellEventArgs selection)
        {

        }


    }
}
