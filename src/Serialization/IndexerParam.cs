/*
 * Shows one window that presents server data in grids: trade records keyed by request id, holdings
 * keyed by trade id, process records keyed by process id, appended strategy signals and a text
 * summary of account balances. A further grid lists processes, and its buttons add, edit, remove,
 * or set and clear each process's service flag. The window lives in the static _GlobalParam, which
 * InitRule fills on demand and a FormClosed handler clears, so packets pushed later through
 * PostParam are dropped instead of reaching a closed form. PostParam picks a parser by the
 * packet's first byte and queues it on the UI thread; each parser walks the bytes with a running
 * offset and then updates its grid. User actions send request packets through
 * ObserverError.InsertAttribute, pairing each request code with the next number as the reply code,
 * and read a non-zero second reply byte as failure followed by a UTF-16 message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
namespace mentor.Serialization
{
    /// <summary>
    /// Every control is created and wired in MoveRule, which the constructor calls before the
    /// instance can register itself as the shared window, so a field read before construction
    /// finishes is still null.
    /// </summary>
    internal class IndexerParam : Form
    {
        /// <summary>
        /// Holds the one shared window. It is set by InitRule, by the constructor when empty and by
        /// DefineRule, cleared by FillParam, and read by PostParam from whichever thread delivers
        /// packets.
        /// </summary>
        private static IndexerParam _GlobalParam;

        /// <summary>
        /// Tab page holding the account text box and the button that asks the server for account
        /// figures.
        /// </summary>
        private System.Windows.Forms.TabPage schemaParam;
        /// <summary>
        /// Button whose Click runs EnableRule, which requests code 117 and shows the reply through
        /// RevertParam.
        /// </summary>
        private System.Windows.Forms.Button m_PolicyParam;
        /// <summary>
        /// Read-only text box whose whole Text is replaced by RevertParam each time account figures
        /// arrive.
        /// </summary>
        internal System.Windows.Forms.RichTextBox m_TestsParam;
        private System.Windows.Forms.TabPage _BaseParam;
        /// <summary>
        /// Grid that FindParam only appends to; it never searches or removes rows, so every signal
        /// packet adds rows and the list keeps growing while the window is open.
        /// </summary>
        internal System.Windows.Forms.DataGridView m_StrategyParam;
        private System.Windows.Forms.TabPage _ConnectionParam;
        private System.Windows.Forms.SplitContainer authenticationParam;
        /// <summary>
        /// Grid of process records written by FlushParam, one row per process id; rows are added or
        /// updated but never pruned there.
        /// </summary>
        internal System.Windows.Forms.DataGridView exceptionParam;
        private System.Windows.Forms.Label _ServerParam;
        private System.Windows.Forms.SplitContainer facadeParam;
        /// <summary>
        /// Grid written by DisableParam, one row per RequestID; after each packet it holds exactly
        /// the records in that packet.
        /// </summary>
        internal System.Windows.Forms.DataGridView m_SpecificationParam;
        private System.Windows.Forms.Label requestParam;
        /// <summary>
        /// Grid written by CheckParam, one row per TradeID; after each packet it holds exactly the
        /// records in that packet.
        /// </summary>
        internal System.Windows.Forms.DataGridView paramsParam;
        private System.Windows.Forms.Label _StatusParam;
        /// <summary>
        /// Container that holds the four tab pages added in MoveRule; the page added first is the
        /// one selected at start.
        /// </summary>
        private mentor.Visitors.StatusList m_FilterParam;
        private System.Windows.Forms.TabPage adapterParam;
        /// <summary>
        /// Right-docked panel that holds the nine action buttons next to the process grid.
        /// </summary>
        private System.Windows.Forms.Panel m_WriterParam;
        /// <summary>
        /// Button whose Click opens a DescriptorVisitor dialog through WriteRule.
        /// </summary>
        private System.Windows.Forms.Button _InterceptorParam;
        /// <summary>
        /// Button whose Click runs VisitRule, which clears the service flag of the selected
        /// process.
        /// </summary>
        private System.Windows.Forms.Button m_ProductParam;
        /// <summary>
        /// Button whose Click runs ViewRule, which sets the service flag of the selected process.
        /// </summary>
        private System.Windows.Forms.Button m_ProducerParam;
        /// <summary>
        /// Button whose Click runs CustomizeRule, opening a non-modal editor for the selected
        /// process.
        /// </summary>
        private System.Windows.Forms.Button _CustomerParam;
        /// <summary>
        /// Button whose Click runs PopRule, which asks for confirmation and then removes the
        /// selected process.
        /// </summary>
        private System.Windows.Forms.Button _ExporterParam;
        /// <summary>
        /// Button whose Click runs CancelRule, opening the same editor as CustomizeRule but
        /// modally.
        /// </summary>
        private System.Windows.Forms.Button _CollectionParam;
        /// <summary>
        /// Button whose Click runs NewRule, opening the editor with a blank process entry.
        /// </summary>
        private System.Windows.Forms.Button _InvocationParam;
        /// <summary>
        /// Process grid that mirrors _TokenizerParam; ForgotParam keeps the two in step, and every
        /// handler that acts on a process reads the key column of its single selected row.
        /// </summary>
        private mentor.Pools.PrototypeInterpreterPool m_DispatcherParam;
        /// <summary>
        /// Button whose Click runs RemoveRule, sending a fixed name with flag 0 and unchecking
        /// every row on success.
        /// </summary>
        private System.Windows.Forms.Button m_ReaderParam;
        /// <summary>
        /// Button whose Click runs LogoutRule, sending a fixed name with flag 1 and checking every
        /// row on success.
        /// </summary>
        private System.Windows.Forms.Button m_InstanceParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_MethodParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_AdvisorParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_AccountParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ModelParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ServiceParam;
        /// <summary>
        /// Checkbox column of the process grid; handlers read it as a bool to decide whether
        /// setting or clearing the flag is allowed, and it is written from servicePrototype, where
        /// 1 means checked.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn _RegParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn attrParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ProcessParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn mockParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _MessageParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ImporterParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _PageParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn callbackParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_HelperParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ConfigurationParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_RegistryParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_BroadcasterParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn workerParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn proxyParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn comparatorParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn _FieldParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_GetterParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_QueueParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn poolParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_SingletonParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn annotationParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ProcParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn resolverRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ListenerRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_VisitorRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_InterpreterRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_IssuerRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ContextRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn managerRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn bridgeRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_MappingRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _PropertyRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_MapperRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _DescriptorRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _StubRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn serializerRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ObserverRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn paramRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn ruleRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _InfoRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_ReponseRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_DatabaseRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ComposerRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_RepositoryRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn merchantRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn clientRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ExpressionRule;

        /// <summary>
        /// 여러개의 폼표시를 방지하기 위하여 싱글턴패턴을 적용한다.
        /// </summary>
        internal static IndexerParam InitRule() 
        {
            // Only the first call, or the first call after the window has closed, builds a new
            // window; later calls return the same instance, so callers never get a second copy on
            // screen.
            if (_GlobalParam == null) 
            {
                // The constructor already stored the new instance in _GlobalParam, because the
                // field was null at that point, so this assignment writes the same reference
                // again.
                _GlobalParam = new IndexerParam();
                // The close handler is attached only on this creation path, so a window made
                // directly with the constructor does not clear the shared reference when it
                // closes.
                _GlobalParam.FormClosed += new FormClosedEventHandler(FillParam); 
            }
            // The returned window may not be shown yet; the caller decides how to show it, and the
            // process list loads only when the Shown event fires.
            return _GlobalParam; 
        }

        /// <summary>
        /// Replaces the shared reference with any value, including null, without attaching the
        /// close handler that InitRule attaches.
        /// </summary>
        internal static void DefineRule(IndexerParam value) { _GlobalParam = value; }

        /// <summary>
        /// Static handler for FormClosed; it ignores which form closed and its arguments, and
        /// simply forgets the shared window.
        /// </summary>
        private static void FillParam(object first, FormClosedEventArgs selection)
        {
            // After this, PostParam drops incoming packets and the next InitRule call builds a
            // fresh window, since a closed window cannot be reused.
            _GlobalParam = null ; 
        }

        /// <summary>
        /// Hands a packet the server pushed unasked to the open window, on its own thread: 120
        /// fills, 122 positions, 124 worker processes, 126 strategy signals. Without an open
        /// window, or for any other code, the packet is dropped.
        /// </summary>
        internal static void PostParam(byte[] packet)
        {
            // Reading the static field once into a local means the null check, the handle check
            // and the BeginInvoke calls all use the same window even if another thread clears the
            // field meanwhile.
            IndexerParam window = _GlobalParam;
            // BeginInvoke needs the window's native handle, so a window that exists but has not
            // been created on screen yet is treated the same as no window.
            if (window == null || !window.IsHandleCreated)
            {
                return;
            }
            // The whole packet, including this code byte, goes to the parser, which is why every
            // parser begins reading at offset 1.
            switch (packet[0])
            {
                case 120:
                    // BeginInvoke queues the parser on the UI thread and returns at once, so this
                    // method does not wait for the grid update; the parser later touches controls
                    // on their own thread.
                    window.BeginInvoke(new Action<byte[]>(window.DisableParam), packet);
                    break;
                case 122:
                    window.BeginInvoke(new Action<byte[]>(window.CheckParam), packet);
                    break;
                case 124:
                    window.BeginInvoke(new Action<byte[]>(window.FlushParam), packet);
                    break;
                case 126:
                    window.BeginInvoke(new Action<byte[]>(window.FindParam), packet);
                    break;
            }
        }


        /// <summary>
        /// Process entries shared by every window instance. CountParam replaces the whole list,
        /// ForgotParam copies it into the grid, and the start, stop and delete handlers change
        /// entries in place and keep the grid row in step by hand.
        /// </summary>
        internal static List<mentor.Shared.ReaderPrototype> _TokenizerParam = new List<mentor.Shared.ReaderPrototype>();

        /// <summary>
        /// Builds the controls first, then registers itself as the shared window only if none is
        /// registered, so a second instance does not displace the first.
        /// </summary>
        internal IndexerParam()
        {
            MoveRule();

            if (_GlobalParam == null) _GlobalParam = this;
        }

        /// <summary>
        /// Load handler with an empty body; the data load happens in CountParam on Shown instead.
        /// </summary>
        private void RateParam(object instance, EventArgs cfg)
        {
        }

        /// <summary>
        /// Shown handler that loads processes from the server once the window is on screen. If
        /// fetching fails, the message is shown and both the old list and the grid are left as they
        /// were.
        /// </summary>
        private void CountParam(object var1, EventArgs caller)
        {
            // Called before the fetch; its result is not used here.
            mentor.Managers.MessageBridgeManager.ViewIdentifier();
            try
            {
                // The fetched list replaces the shared list as a whole, so entries changed earlier
                // by the action handlers are superseded by the server's copy.
                _TokenizerParam = mentor.Visitors.ObserverError.AssetAttribute();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            // Clearing the rows first means the lookup in ForgotParam finds no match and adds a
            // fresh row for every entry, instead of updating rows left over from an earlier
            // window.
            m_DispatcherParam.Rows.Clear();

            // Rebuilds the grid from the list just fetched.
            ForgotParam(); 
        }

        /// <summary>
        /// Makes m_DispatcherParam match _TokenizerParam in two passes: the first adds or updates
        /// one row per entry, matched on the key column against m_InstancePrototype, and the second
        /// deletes rows whose key no longer appears in the list. Both lookups are linear scans, so
        /// the work grows with rows times entries. If two entries share a key, both update the same
        /// row and the later entry's values win.
        /// </summary>
        internal void ForgotParam()
        {
            // Pass one, the upsert, walks the list in order, so for duplicate keys the last
            // entry's values are the ones left in the row.
            for (int i = 0; i < _TokenizerParam.Count; i++) 
            {
                int nRow = -1;
                #region 행추가 및 행검색

                // When this loop ends without a break, nRow equals Rows.Count, which the check
                // below reads as not found.
                for (nRow = 0; nRow < m_DispatcherParam.Rows.Count; nRow++) 
                {
                        // The cell is cast to string and compared with ==, which compares string
                        // contents; a cell holding null simply fails to match.
                        if((string)m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(12509618 ^ 12472164)].Value == _TokenizerParam[i].m_InstancePrototype) 
                        {
                                break;
                        }
                }

                // Example: with 3 rows and no match, nRow ends at 3, equal to Count, so a new row
                // is added.
                if (nRow >= m_DispatcherParam.Rows.Count) 
                {
                    // Rows.Add returns the index of the row it created, which every following cell
                    // write uses.
                    nRow = m_DispatcherParam.Rows.Add(); 
                }
                #endregion 행추가 및 행검색

                // Writing the key even when the row was found is harmless, because the value is
                // the one that just matched.
                m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604286290)].Value = _TokenizerParam[i].m_InstancePrototype; 

                // The cell shows two pieces built from the same value by
                // AdapterContainer.SearchCode and IncludeCode, joined by a separator string, the
                // same shape used for timestamps elsewhere in this form.
                m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335170699)].Value =  mentor.Visitors.AdapterContainer.SearchCode(_TokenizerParam[i]._MockPrototype) + mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424833585) + mentor.Visitors.AdapterContainer.IncludeCode(_TokenizerParam[i]._MockPrototype);
                // Same two-part format as the previous cell, built from messagePrototype.
                m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207505313)].Value = mentor.Visitors.AdapterContainer.SearchCode(_TokenizerParam[i].messagePrototype) + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637016952) + mentor.Visitors.AdapterContainer.IncludeCode(_TokenizerParam[i].messagePrototype);

                // Joins the _CallbackPrototype of every m_ProcessPrototype entry with a separator
                // and no trailing separator: for entries A, B and C it builds A, separator, B,
                // separator, C.
                string notify = "";
                // The loop stops one short of the end so the last entry can be appended on its own
                // without a separator after it.
                for (int j = 0; j < _TokenizerParam[i].m_ProcessPrototype.Count - 1; j++) 
                {
                    notify = notify + 
                                    _TokenizerParam[i].m_ProcessPrototype[j]._CallbackPrototype + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637017770); 
                }
                // This reads the last element directly, so the entry needs at least one element in
                // m_ProcessPrototype; with none the index is -1 and the list indexer throws
                // ArgumentOutOfRangeException.
                notify += _TokenizerParam[i].m_ProcessPrototype[_TokenizerParam[i].m_ProcessPrototype.Count - 1]._CallbackPrototype;

 
                // Column that shows the joined text built above.
                m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360575001)].Value = notify; 

                // ToString on the numeric value follows the current culture, so the decimal mark
                // shown depends on the machine's settings.
                m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662222842)].Value = _TokenizerParam[i]._ModelPrototype.ToString();
                // Only the value 1 checks the box; 0 or any other value leaves it unchecked.
                m_DispatcherParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58493981)].Value = _TokenizerParam[i].servicePrototype == 1 ? true : false;
            }

            // Pass two, the prune, walks backwards so RemoveAt only shifts rows that have already
            // been checked; walking forwards would skip the row after each one removed.
            for (int i = m_DispatcherParam.Rows.Count - 1; i >= 0; i--) 
            {
                int nRow = 0;
                // Searches the list for this row's key; reaching Count means no entry claims the
                // row.
                for (nRow = 0; nRow < _TokenizerParam.Count; nRow++) 
                {
                    if ((string)m_DispatcherParam.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117751245)].Value == _TokenizerParam[nRow].m_InstancePrototype) 
                    {
                        break; 
                    }
                }
                // A row whose key has no list entry is removed, for example a process deleted on
                // the server since the last load.
                if (nRow >= _TokenizerParam.Count) 
                {
                    // Removal here runs on the UI thread, since every caller of ForgotParam runs
                    // there.
                    m_DispatcherParam.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Parses a code 120 packet into records, then makes m_SpecificationParam match them
        /// exactly. Layout after the code byte: a 16-bit count, then per record a 32-bit RequestID,
        /// a length-prefixed UTF-16 id string, a 16-bit day offset and 32-bit seconds,
        /// length-prefixed exchange and contract strings, a direction byte, an exit byte, a 32-bit
        /// float price and a 32-bit quantity. With empty strings a record is 26 bytes.
        /// </summary>
        internal void DisableParam(byte[] first)
        {
            // nLoc is the read position, advanced by exactly the number of bytes each field takes;
            // one wrong increment would shift every later field.
            int nLoc = 1;
            // The count is read as a signed 16-bit value, so up to 32767 records; a value with the
            // top bit set reads as negative and the loop below does not run.
            int nCount = BitConverter.ToInt16(first, nLoc); nLoc += 2;
            int szData;

            // Records are collected first so the grid is updated only after the whole packet has
            // been read.
            List<struCommission> DspData = new List<struCommission>();

            // Offset trace for the first record: RequestID at 3 to 6, string length at 7 to 8, and
            // a 4-byte id string at 9 to 12 leaves nLoc at 13 for the day offset.
            for (int i = 0; i < nCount; i++)
            {
                struCommission Order;
                Order = default(struCommission);
                // Assigning fields one by one after default(...) starts every field at its zero
                // value.
                Order.RequestID = BitConverter.ToInt32(first, nLoc); nLoc += 4;

                // The length prefix counts bytes, not characters: Encoding.Unicode uses two bytes
                // per UTF-16 code unit, so a 5-character id arrives with length 10.
                szData = BitConverter.ToInt16(first, nLoc); nLoc += 2;
                // GetString takes a start index and a byte count, so nLoc advances by the same
                // byte count to land on the next field.
                Order.OrderSysID = Encoding.Unicode.GetString(first, nLoc, szData); nLoc += szData;

                // The date is SYBeginDate plus a signed 16-bit day offset; negative offsets go
                // back before that date.
                Order.CmmDateTime = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(first, nLoc)); nLoc += 2;
                // Seconds are added to the day just computed: an offset of 3 days and 3600 seconds
                // gives SYBeginDate plus 3 days and one hour.
                Order.CmmDateTime = Order.CmmDateTime.AddSeconds(BitConverter.ToInt32(first, nLoc)); nLoc += 4;
                szData = BitConverter.ToInt16(first, nLoc); nLoc += 2;
                Order.CmmExchangeNO = Encoding.Unicode.GetString(first, nLoc, szData); nLoc += szData;
                // The exchange string is turned into an index and the name is looked up with it,
                // so an exchange code the lookup does not know fails here with whatever GetDic
                // returns.
                Order.CmmExchangeIndex = mdlRunFormula2.GetDic(Order.CmmExchangeNO);
                Order.CmmExchangeName = mdlRunFormula2._WatcherTemplate[Order.CmmExchangeIndex].mockAttribute;

                szData = BitConverter.ToInt16(first, nLoc); nLoc += 2;
                Order.CmmContract = Encoding.Unicode.GetString(first, nLoc, szData); nLoc += szData;
                // The contract string is mapped to an index into mdlRunFormula2.Instrument in the
                // same way as the exchange above.
                Order.CmmContractIndex = mdlRunFormula2.getInstrumentIndex(Order.CmmContract);
                Order.CmmContractName = mdlRunFormula2.Instrument[Order.CmmContractIndex].InstrumentName;

                // Only byte value 1 counts as true; every other value is false.
                Order.CmmDirection = (first[nLoc] == 1) ? true : false; nLoc += 1;
                // The exit flag is kept as the raw byte and compared with 1 when the row is
                // written.
                Order.CmmIsExit = first[nLoc]; nLoc += 1;
                // BitConverter reads in the machine's byte order, so sender and receiver must
                // agree on it; the same holds for every numeric field in this file.
                Order.CmmPrice = BitConverter.ToSingle(first, nLoc); nLoc += 4;
                Order.CmmQty = BitConverter.ToInt32(first, nLoc); nLoc += 4;

                DspData.Add(Order);
            }

            // Upsert: for each record, find the row with the same RequestID or add one, then
            // overwrite all its cells.
            for (int i = 0; i < DspData.Count; i++)
            {
                int nRow = -1;
                // Linear scan over the rows; jumping out with break leaves nRow at the matching
                // row.
                for (int j = 0; j < m_SpecificationParam.Rows.Count; j++)
                {
                    // The cast unboxes the cell value as int, which works because this column is
                    // only ever written with an int RequestID in the loop below.
                    if ((int)m_SpecificationParam.Rows[j].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082279552)].Value == DspData[i].RequestID)
                    {
                        nRow = j;
                        break;
                    }
                }

                // -1 means no row matched, so a new row is added at the end.
                if (nRow == -1)
                {
                    nRow = m_SpecificationParam.Rows.Add();
                }

                // Writing the key into a row just added keeps the unboxing in later lookups valid.
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514056123)].Value = DspData[i].RequestID;
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182996964)].Value = DspData[i].OrderSysID;

                // Same two-part date and time format as in the other grids, joined by a separator
                // string.
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932628128)].Value = mentor.Visitors.AdapterContainer.SearchCode(DspData[i].CmmDateTime) + mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845708073) + mentor.Visitors.AdapterContainer.IncludeCode(DspData[i].CmmDateTime);
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013450868)].Value = DspData[i].CmmExchangeNO;
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013450836)].Value = DspData[i].CmmContract;
                // One of two text labels is chosen by the direction flag.
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538634357)].Value = DspData[i].CmmDirection ? mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282564270) : mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282531188);
                // Red marks a true direction and LimeGreen a false one; setting SelectionForeColor
                // on the next line as well keeps the colour when the row is selected.
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355296687)].Style.ForeColor = DspData[i].CmmDirection ? Color.Red : Color.LimeGreen;
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487913101)].Style.SelectionForeColor = DspData[i].CmmDirection ? Color.Red : Color.LimeGreen;
                // An exit byte of 1 chooses the first label; any other value chooses the second.
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790150863)].Value = (DspData[i].CmmIsExit == 1) ? mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297043158) : mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878980153);
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218704448)].Value = DspData[i].CmmPrice;
                m_SpecificationParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223797831)].Value = DspData[i].CmmQty;
            }

            // Prune: every row whose RequestID is not in this packet is removed, so each packet
            // acts as a full snapshot, and a packet with a count of 0 empties the grid.
            for (int i = m_SpecificationParam.Rows.Count - 1; i >= 0; i--)
            {
                int nRow = -1;
                for (int j = 0; j < DspData.Count; j++)
                {
                    if ((int)m_SpecificationParam.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280769264)].Value == DspData[j].RequestID)
                    {
                        nRow = j;
                        break;
                    }
                }

                // No record claimed this row, so it goes; walking backwards keeps indexes of rows
                // not yet checked valid.
                if (nRow == -1)
                {
                    m_SpecificationParam.Rows.RemoveAt(i);
                }

            }

        }

        /// <summary>
        /// Parses a code 122 packet and makes paramsParam match it, keyed by the TradeID string.
        /// Per record after the 16-bit count: a length-prefixed TradeID, a 16-bit day offset,
        /// length-prefixed exchange and contract strings, a direction byte, a 32-bit float price, a
        /// 32-bit quantity, a 64-bit double margin and a 32-bit float margin ratio. With empty
        /// strings a record is 29 bytes.
        /// </summary>
        internal void CheckParam(byte[] info)
        {
            int nLoc = 1;
            int nCount = BitConverter.ToInt16(info, nLoc); nLoc += 2;
            int szData;


            // All records are read before any row changes, so a packet that fails to parse leaves
            // the grid untouched.
            List<struHold> DspData = new List<struHold>();
            for (int i = 0; i < nCount; i++)
            {
                struHold Parameter = new struHold();
                // String lengths are byte counts of UTF-16 text, as in the other parsers.
                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                Parameter.TradeID = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;

                // Only a day offset is sent for this date, with no seconds part.
                Parameter.OpenDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(info, nLoc)); nLoc += 2;

                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                Parameter.HldExchangeNO = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;
                Parameter.HldExchangeIndex = mdlRunFormula2.GetDic(Parameter.HldExchangeNO);
                Parameter.HldExchangeName = mdlRunFormula2._WatcherTemplate[Parameter.HldExchangeIndex].mockAttribute;

                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                Parameter.HldContract = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;
                // The contract string feeds two separate lookups, a bonus-right index and an
                // instrument index.
                Parameter.BonusRightIndex = mdlRunFormula2.getBonusRightIndex(Parameter.HldContract);
                Parameter.HldContractIndex = mdlRunFormula2.getInstrumentIndex(Parameter.HldContract);
                Parameter.HldContractName = mdlRunFormula2.Instrument[Parameter.HldContractIndex].InstrumentName;

                // Only byte value 1 is true; anything else is false.
                Parameter.HldDirection = (info[nLoc] == 1) ? true : false; nLoc += 1;
                Parameter.HldPrice = BitConverter.ToSingle(info, nLoc); nLoc += 4;
                Parameter.HldQty = BitConverter.ToInt32(info, nLoc); nLoc += 4;
                // Margin takes 8 bytes as a double, unlike the 4-byte float fields around it.
                Parameter.Margin = BitConverter.ToDouble(info, nLoc); nLoc += 8;

                // The ratio is the last field of a record, so nLoc now points at the next record's
                // TradeID length.
                Parameter.MarginRatio = BitConverter.ToSingle(info, nLoc); nLoc += 4;
                DspData.Add(Parameter);
                
            }

            // Upsert by TradeID: find the row with the same id or add one, then overwrite every
            // cell.
            for (int i = 0; i < DspData.Count; i++)
            {
                int nRow = -1;
                for (int j = 0; j < paramsParam.Rows.Count; j++)
                {
                    // String comparison by content; a row whose key cell is null never matches.
                    if ((string)paramsParam.Rows[j].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842608714)].Value == DspData[i].TradeID)
                    {
                        nRow = j;
                        break;
                    }
                }

                if (nRow == -1)
                {
                    nRow = paramsParam.Rows.Add();
                }

                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856365729)].Value = DspData[i].TradeID;
                // This cell shows only the first part of the date format used elsewhere, without
                // the IncludeCode part.
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443784251)].Value = mentor.Visitors.AdapterContainer.SearchCode(DspData[i].OpenDate);
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712835284)].Value = DspData[i].HldExchangeNO;
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383970364)].Value = DspData[i].HldContract;
                // Direction label chosen by the flag, as in the trade-record grid.
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064206104)].Value = DspData[i].HldDirection ? mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671096895) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607990522);
                // The same colour goes on the normal and the selected foreground so the direction
                // colour stays visible on the highlighted row.
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820041741)].Style.ForeColor = DspData[i].HldDirection ? Color.Red : Color.LimeGreen;
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355330037)].Style.SelectionForeColor = DspData[i].HldDirection ? Color.Red : Color.LimeGreen;
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712835436)].Value = DspData[i].HldPrice;
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654102252)].Value = DspData[i].HldQty;
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280762514)].Value = DspData[i].Margin;
                // The ratio is multiplied by 100 before formatting, so 0.125 becomes 12.5, which
                // goes to NumericFormat with 2 and then gets a suffix string.
                paramsParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424854295)].Value = mdlRunFormula2.NumericFormat(DspData[i].MarginRatio * 100, 2) + mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308220356);
            }

            // Prune pass: rows whose TradeID is absent from this packet are removed, so a count of
            // 0 clears the grid.
            for (int i = paramsParam.Rows.Count -1; i >= 0; i--)
            {
                int nRow = -1;
                for (int j = 0; j < DspData.Count; j++)
                {                        
                    if ((string)paramsParam.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640424482)].Value == DspData[j].TradeID)
                    {
                        nRow = j;
                        break;
                    }
                }

                if (nRow == -1)
                {
                    // Backward iteration keeps the indexes of unchecked rows stable while
                    // removing.
                    paramsParam.Rows.RemoveAt(i);
                }

            }
        
        
        }

        /// <summary>
        /// Parses a code 124 packet of process records into exceptionParam, keyed by a 32-bit
        /// process id. Unlike the trade and holding parsers there is no prune pass, so a process
        /// missing from a later packet keeps its row. Per record: id, seven length-prefixed
        /// strings, a toggle byte, one more string, a float, three 32-bit ints and three more
        /// strings; with empty strings a record is 43 bytes.
        /// </summary>
        internal void FlushParam(byte[] setup)
        {
            // Reading starts after the code byte, with the record count at offsets 1 to 2.
            int nLoc = 1;
            int nCount = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
            int szData;

            // Rows are updated during parsing, record by record, so a packet that breaks off
            // partway leaves the earlier records already applied.
            for (int i = 0; i < nCount; i++)
            {
                // The process id is the key matched against the grid below.
                int nProcessID = BitConverter.ToInt32(setup, nLoc); nLoc += 4;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szMock = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szModule = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szWorker = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szMsg = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szCallback = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szHelper = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szConfigure = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                // A single raw byte, later compared with 1 to pick label and colour.
                byte nToggle = setup[nLoc]; nLoc += 1;

                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szDescriptor = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;

                // Float, then three 32-bit ints, 16 bytes in total with no length prefixes.
                float nVersion = BitConverter.ToSingle(setup, nLoc); nLoc += 4;
                int nHeaderSize = BitConverter.ToInt32(setup, nLoc); nLoc += 4;
                int nDataSize = BitConverter.ToInt32(setup, nLoc); nLoc += 4;
                int nPacketSize = BitConverter.ToInt32(setup, nLoc); nLoc += 4;


                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szJoinStep = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;


                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szKeyFile = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;


                szData = BitConverter.ToInt16(setup, nLoc); nLoc += 2;
                string szJoinMemo = Encoding.Unicode.GetString(setup, nLoc, szData); nLoc += szData;


                // Linear search for the row already showing this process id.
                int nRow = -1;
                for (int j = 0; j < exceptionParam.Rows.Count; j++)
                {
                    // The cast unboxes the cell as int, which works because this column is only
                    // ever written with the int id.
                    if ((int)exceptionParam.Rows[j].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236355500)].Value == nProcessID)
                    {
                        nRow = j;
                        break;
                    }
                }

                // No match gives -1, and a new row is added.
                if (nRow == -1)
                {
                    nRow = exceptionParam.Rows.Add();
                }

                // Writing the id first keeps the key cell an int for later lookups.
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796801723)].Value = nProcessID;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662219152)].Value = szModule;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875119253)].Value = szMock;


                // Two of the parsed strings share one cell, joined by a separator string.
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63211492)].Value = szWorker + mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815998815) + szMsg;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117750085)].Value = szCallback;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216780502)].Value = szHelper;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255622309)].Value = szConfigure;

                // Toggle value 1 chooses the first label; anything else chooses the second.
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19718824)].Value = (nToggle == 1) ? mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265205422) : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607990522);
                // Red for toggle 1, LimeGreen otherwise, set on both normal and selected colours
                // like the direction cells in the other grids.
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111708523)].Style.ForeColor = nToggle == 1 ? Color.Red : Color.LimeGreen;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362262494)].Style.SelectionForeColor = nToggle == 1 ? Color.Red : Color.LimeGreen;

                // The remaining cells copy the parsed values as they are, with no formatting.
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510989753)].Value = szDescriptor;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011646725)].Value = nVersion;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866998088)].Value = nHeaderSize;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819926189)].Value = nDataSize;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662770144)].Value = nPacketSize;


                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236355026)].Value = szJoinStep;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308257346)].Value = szKeyFile;
                exceptionParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604287098)].Value = szJoinMemo;
            }
        }
        /// <summary>
        /// Parses a code 126 packet of strategy signals and appends one new row per record to
        /// m_StrategyParam, with no search or removal, so repeated packets add repeated rows. Per
        /// record: a 16-bit day offset, four length-prefixed strings, a day offset with 32-bit
        /// seconds, direction and exit bytes, a float price and a 32-bit quantity; with empty
        /// strings a record is 26 bytes.
        /// </summary>
        internal void FindParam(byte[] info)
        {
            int nLoc = 1;
            // The count is signed 16-bit; zero or a negative value adds nothing.
            int nCount = BitConverter.ToInt16(info, nLoc); nLoc += 2;
            int nRow; int szData;
            // Each record must be read field by field in this order, since every position depends
            // on the string lengths before it.
            for (int i = 0; i < nCount; i++)
            {
                // Reading this date advances nLoc past its two bytes so the strategy name's length
                // prefix is read from the right place.
                DateTime OpenDate = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(info, nLoc)); nLoc += 2;

                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                string Strategy = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                string Contract = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                string APISite = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;

                szData = BitConverter.ToInt16(info, nLoc); nLoc += 2;
                string account = Encoding.Unicode.GetString(info, nLoc, szData); nLoc += szData;

                // The timestamp is built like the trade timestamp: SYBeginDate plus days, then
                // plus seconds.
                DateTime Timestamp = mdlRunFormula2.SYBeginDate.AddDays(BitConverter.ToInt16(info, nLoc)); nLoc += 2;
                Timestamp = Timestamp.AddSeconds(BitConverter.ToInt32(info, nLoc)); nLoc += 4;

                // Both flags treat only byte value 1 as true.
                bool Direction = (info[nLoc] == 1) ? true : false; nLoc += 1;
                bool Exit = (info[nLoc] == 1) ? true : false; nLoc += 1;

                float Price = BitConverter.ToSingle(info, nLoc); nLoc += 4;
                int Qty = BitConverter.ToInt32(info, nLoc); nLoc += 4;

                // Every record gets a new row; rows already shown are never matched or replaced.
                nRow = m_StrategyParam.Rows.Add();
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777857694)].Value = Strategy;
                // The timestamp cell uses the two-part format with a separator, as in the other
                // grids.
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495847352)].Value = mentor.Visitors.AdapterContainer.SearchCode(Timestamp) + mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236375790) + mentor.Visitors.AdapterContainer.IncludeCode(Timestamp);
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057457274)].Value = Contract;
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280763804)].Value = APISite;
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147816021)].Value = account;
                // Direction text chosen by the flag, coloured on the next two lines with Red for
                // true and LimeGreen for false.
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236354220)].Value = Direction ? mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251784510) : mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833896625);
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510988189)].Style.ForeColor = Direction ? Color.Red : Color.LimeGreen;
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631956458)].Style.SelectionForeColor = Direction ? Color.Red : Color.LimeGreen;
                // Exit flag true chooses the first label, false the second.
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654101364)].Value = Exit ? mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372890242) : mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218704422);
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 508951205)].Value = Price;
                m_StrategyParam.Rows[nRow].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439780001)].Value = Qty;                
            }
        }

        /// <summary>
        /// Builds the account summary from a reply packet: seven doubles at fixed offsets, 8 bytes
        /// apart starting after the code byte, so the packet needs at least 57 bytes. Each value
        /// becomes one piece of text made of a label string, the value's default ToString and a
        /// trailing string, and the result replaces the text box contents.
        /// </summary>
        internal void RevertParam(byte[] def)
        {
            // Only the seven fields read below are filled; any other fields of the struct keep
            // their default values.
            struTradingAccount TradeParam = new struTradingAccount();
            // Offset 1 follows the code byte; each later field sits 8 bytes further on: 9, 17, 25,
            // 33, 41 and 49.
            TradeParam.PreBalance = BitConverter.ToDouble(def, 1);
            TradeParam.Withdraw = BitConverter.ToDouble(def, 9);
            TradeParam.Deposit = BitConverter.ToDouble(def, 17);
            TradeParam.CloseProfit = BitConverter.ToDouble(def, 25);
            TradeParam.PositionProfit = BitConverter.ToDouble(def, 33);
            TradeParam.Commission = BitConverter.ToDouble(def, 41);
            // The last double occupies bytes 49 to 56.
            TradeParam.Available = BitConverter.ToDouble(def, 49);

            // The pieces are appended in the order read, so the summary lists the values in packet
            // order.
            string str = "";

            // Default double ToString uses the current culture and prints as many digits as
            // needed, with no fixed number of decimals.
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825494367) + TradeParam.PreBalance.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968926276);
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607957048) + TradeParam.Withdraw.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777895748);
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604288740) + TradeParam.Deposit.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58458643);
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009449151) + TradeParam.CloseProfit.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308280637);
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178951592) + TradeParam.PositionProfit.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968926276);
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163060542) + TradeParam.Commission.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256862220);
            str = str + mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217848552) + TradeParam.Available.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58458643);

            // The whole text is replaced, not appended, so each reply shows only the latest
            // figures.
            m_TestsParam.Text = str;
        }

        /// <summary>
        /// FormClosing handler; it sends a notice to the server and never sets Cancel, so the
        /// window closes whether or not the send succeeds.
        /// </summary>
        private void SetupRule(object i, FormClosingEventArgs visitor)
        {
            // Runs while the window is still open, before FormClosed clears the shared reference.
            ManageRule();
        }

        /// <summary>
        /// Sends a one-byte request with code 110 and reply code 111; the reply is not examined.
        /// </summary>
        private void ManageRule()
        {
            // The packet is just the request code, with no payload.
            byte[] reader = new byte[1];
            reader[0] = 110;

            byte[] task;
            // Failures are caught so closing the window never ends in an unhandled exception from
            // the send.
            try
            {
                // The reply is kept in a local and not used afterwards.
                task = mentor.Visitors.ObserverError.InsertAttribute(reader, true, 111);
            }
            catch (Exception e)
            {
                // The error is shown to the user, and the close then continues.
                MessageBox.Show(e.Message);
                return;
            }
        }

        /// <summary>
        /// Click handler that requests account figures with code 117 and reply code 118, then
        /// passes the reply to RevertParam.
        /// </summary>
        private void EnableRule(object value, EventArgs pol)
        {
            // A one-byte packet holding only the request code.
            byte[] pkgFlush = new byte[1];
            pkgFlush[0] = 117;

            byte[] pkgFlushRet;
            try
            {
                // The reply bytes are what RevertParam reads its seven doubles from.
                pkgFlushRet = mentor.Visitors.ObserverError.InsertAttribute(pkgFlush, true, 118);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
            // Reached only when the request did not throw; on an exception the text box keeps its
            // old contents.
            RevertParam(pkgFlushRet);

        }

        /// <summary>
        /// Click handler that opens the editor with a new blank process entry: empty strings, value
        /// 1.0, flag 0 and empty lists. The dialog is modal, and the grid is not refreshed
        /// afterwards here.
        /// </summary>
        private void NewRule(object value, EventArgs reg)
        {
            mentor.Shared.ReaderPrototype TmpProcess;
            // Starting from default(...) clears every field before the chosen ones are set.
            TmpProcess = default(mentor.Shared.ReaderPrototype);
            TmpProcess.m_InstancePrototype = "";
            TmpProcess.m_MethodPrototype = "";
            TmpProcess.advisorPrototype = "";
            // Starting value written to the field that ForgotParam later shows with ToString.
            TmpProcess._ModelPrototype = 1.0f;

            // Flag 0 means the new entry starts unchecked in the process grid.
            TmpProcess.servicePrototype = 0;
            // The lists are created empty rather than left null, so code that walks them sees zero
            // items.
            TmpProcess._AccountPrototype = new List<mentor.Resolver.ProxyPrototype>();
            TmpProcess._RegPrototype = new List<mentor.Composer.ProcessIssuerComp>();
            TmpProcess.m_ProcessPrototype = new List<ImporterPrototype>(); 

            // The editor gets the blank entry through its _ReponseMapper field before it is shown.
            mentor.Composer.InfoMapper InsParam = new mentor.Composer.InfoMapper(); 
            InsParam._ReponseMapper = TmpProcess; 
            // ShowDialog blocks until the editor closes, so the user cannot act on this window
            // meanwhile.
            InsParam.ShowDialog(); 
        }

        /// <summary>
        /// Opens a non-modal editor for the selected process. It finds the list entry whose
        /// m_InstancePrototype equals the key cell of the single selected row, passes it to
        /// MessageBridgeManager.NewIdentifier, and hands the result to a new InfoMapper. Also runs
        /// from a double-click on the grid through RunRule.
        /// </summary>
        private void CustomizeRule(object instance, EventArgs second)
        {
            // Nothing selected means nothing to edit; the grid allows one selected row at most.
            if (m_DispatcherParam.SelectedRows.Count == 0) return; 


            // The key cell is read as a string and matched against m_InstancePrototype below.
            string asset = (string)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992309153)].Value;


            // The first matching entry wins if several share the key.
            int cellType = -1;
            for (int i = 0; i < _TokenizerParam.Count; i++) 
            {
                if (_TokenizerParam[i].m_InstancePrototype == asset) 
                {
                    cellType = i;
                    break; 
                }
            }

            // 프로세스ID가 동일한 경우는 찾을수 없다. 이럴 경우에는 함수를 종료하내...!!!
            if (cellType == -1) 
            {
                return; 
            }

            mentor.Shared.ReaderPrototype UnderParam;
            // The editor receives the result of NewIdentifier for the found entry rather than the
            // list element itself.
            UnderParam = mentor.Managers.MessageBridgeManager.NewIdentifier(_TokenizerParam[cellType]); 


            mentor.Composer.InfoMapper InsParam = new mentor.Composer.InfoMapper();
            InsParam._ReponseMapper = UnderParam;
            // Show with this form as owner keeps the editor above this window and closes it
            // together with it, while leaving this window usable.
            InsParam.Show(this); 
        }

        /// <summary>
        /// Click handler that sets the service flag of the selected process. It refuses when the
        /// checkbox is already ticked, sends code 106 with the process name and flag byte 1, and on
        /// success sets servicePrototype to 1 on every matching list entry and ticks the row.
        /// </summary>
        private void ViewRule(object spec, EventArgs connection)
        {
            // Needs a selected row; FullRowSelect with MultiSelect off means at most one.
            if (m_DispatcherParam.SelectedRows.Count == 0) return; 
            // The unboxing cast works because the checkbox cell is written from a bool in
            // ForgotParam and the handlers.
            if ((bool)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820037363)].Value == true) 
            {
                // Shows a message box with fixed text and caption, then stops without sending
                // anything.
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595936172), mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093579131)); 
                return;  
            }

            // The name sent to the server is the key cell of the selected row.
            string asset = (string)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100034022)].Value;

            // The name goes out as UTF-16, two bytes per code unit, matching how the server's
            // strings are read.
            byte[] Data = System.Text.Encoding.Unicode.GetBytes(asset);
            int szData = Data.Length;

            // Layout: code byte, 2-byte length, name bytes, flag byte, so the size is name length
            // plus 4. For the name AB the name takes 4 bytes and the packet 8: 106, the length 4
            // in two bytes, the name bytes at 3 to 6 and the flag at 7.
            byte[] pkgRun = new byte[szData + 4];
            pkgRun[0] = 106;
            // GetBytes returns the int's 4 bytes and only the first 2 are copied; on little-endian
            // hardware those are its low 16 bits, so lengths must stay under 65536 bytes.
            Array.Copy(BitConverter.GetBytes(szData), 0, pkgRun, 1, 2);
            Array.Copy(Data, 0, pkgRun, 3, szData);
            // The last byte, at index szData + 3, carries the flag; 1 here, 0 in VisitRule.
            pkgRun[szData + 3] = 1;


            byte[] pkgRunRet;
            try
            {
                // Request code 106 is paired with reply code 107.
                pkgRunRet = mentor.Visitors.ObserverError.InsertAttribute(pkgRun, true, 107);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            // The reply's second byte is the status; any non-zero value means the server refused.
            if (pkgRunRet[1] != 0)
            {
                // After the code and status bytes, the rest of the reply is decoded as a UTF-16
                // message.
                string strMsg =
                    System.Text.Encoding.Unicode.GetString(pkgRunRet, 2, pkgRunRet.Length - 2);
                MessageBox.Show(strMsg);

            }
            else
            {
                // The loop does not stop at the first match, so every entry with this name gets
                // the flag.
                for (int i = 0; i < _TokenizerParam.Count; i++)
                {
                    if (_TokenizerParam[i].m_InstancePrototype == asset)
                    {
                        // Copy out, change, store back: this updates the list element whether the
                        // element type is a value type or a reference type.
                        mentor.Shared.ReaderPrototype Process = _TokenizerParam[i];
                        Process.servicePrototype = 1;
                        _TokenizerParam[i] = Process;
                    }
                }

                // The checkbox is ticked directly instead of rebuilding the grid with ForgotParam.
                m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207505241)].Value = true;
            }
        }

        /// <summary>
        /// Mirror image of ViewRule: refuses when the checkbox is already clear, sends code 106
        /// with flag byte 0, and on success sets servicePrototype to 0 on every matching entry and
        /// unticks the row.
        /// </summary>
        private void VisitRule(object task, EventArgs connection)
        {
            if (m_DispatcherParam.SelectedRows.Count == 0) return; 
            // Casting the checkbox cell to bool relies on it holding a bool, as the writers in
            // this class ensure.
            if ((bool)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182148414)].Value == false) 
            {
                MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068348395), mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968962122)); 
                return;  
            }


            string asset = (string)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58494209)].Value;

            byte[] Data = System.Text.Encoding.Unicode.GetBytes(asset);
            int szData = Data.Length;

            byte[] pkgRun = new byte[szData + 4];
            pkgRun[0] = 106;
            Array.Copy(BitConverter.GetBytes(szData), 0, pkgRun, 1, 2);
            Array.Copy(Data, 0, pkgRun, 3, szData);
            // Flag byte 0 is the only difference from the packet ViewRule builds.
            pkgRun[szData + 3] = 0;


            byte[] pkgRunRet;
            try
            {
                // Same request and reply codes as ViewRule; only the flag byte tells the two
                // apart.
                pkgRunRet = mentor.Visitors.ObserverError.InsertAttribute(pkgRun, true, 107);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            // A non-zero status means the server refused, and the list and grid stay unchanged.
            if (pkgRunRet[1] != 0)
            {
                string strMsg =
                    System.Text.Encoding.Unicode.GetString(pkgRunRet, 2, pkgRunRet.Length - 2);
                MessageBox.Show(strMsg);

            }
            else
            {
                // All entries sharing the name are cleared, not just the first.
                for (int i = 0; i < _TokenizerParam.Count; i++)
                {
                    if (_TokenizerParam[i].m_InstancePrototype == asset)
                    {
                        mentor.Shared.ReaderPrototype Process = _TokenizerParam[i];
                        Process.servicePrototype = 0;
                        _TokenizerParam[i] = Process;
                    }
                }

                // The grid cell is set to false directly to match the list.
                m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956271862)].Value = false;
            }
        }


        /// <summary>
        /// Click handler that deletes the selected process after an OK/Cancel confirmation. It
        /// sends code 104 with the name only, expects reply code 105, and on success removes the
        /// first matching list entry and the selected row.
        /// </summary>
        private void PopRule(object res, EventArgs caller)
        {
            if (m_DispatcherParam.SelectedRows.Count == 0) return; 
            // Cancel stops here before anything is sent; OK continues.
            if (MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651184438), mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147815653), MessageBoxButtons.OKCancel) == DialogResult.Cancel) return; 


            string asset = (string)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293267649)].Value;

            byte[] Data = System.Text.Encoding.Unicode.GetBytes(asset);
            int szData = Data.Length;

            // Layout is code byte, 2-byte length and name, with no flag byte, so the size is name
            // length plus 3.
            byte[] pkgRun = new byte[szData + 3];
            pkgRun[0] = 104;
            Array.Copy(BitConverter.GetBytes(szData), 0, pkgRun, 1, 2);
            // The name bytes start at offset 3, right after the length.
            Array.Copy(Data, 0, pkgRun, 3, szData);

            byte[] pkgRunRet;
            try
            {
                // Request 104 is paired with reply 105.
                pkgRunRet = mentor.Visitors.ObserverError.InsertAttribute(pkgRun, true, 105);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            // Non-zero status: the message is shown and nothing is removed locally.
            if (pkgRunRet[1] != 0)
            {
                string strMsg =
                    System.Text.Encoding.Unicode.GetString(pkgRunRet, 2, pkgRunRet.Length - 2);
                MessageBox.Show(strMsg);
            }
            else
            {
                // Unlike the flag handlers, the loop breaks after the first match, so only one
                // entry with this name is removed.
                for (int i = 0; i < _TokenizerParam.Count; i++)
                {
                    if (_TokenizerParam[i].m_InstancePrototype == asset)
                    {
                        // Removing inside the loop is only valid because of the break right after
                        // it.
                        _TokenizerParam.RemoveAt(i);
                        break;
                    }
                }

                // The selected row is removed by its index; the grid is not rebuilt from the list.
                m_DispatcherParam.Rows.RemoveAt(m_DispatcherParam.SelectedRows[0].Index);
            }

        }

        /// <summary>
        /// Same lookup as CustomizeRule but opens the editor modally, so this window waits until
        /// the editor closes.
        /// </summary>
        private void CancelRule(object task, EventArgs ord)
        {
            // With no selected row the method returns before reading any cell.
            if (m_DispatcherParam.SelectedRows.Count == 0) return; 
            string mock = (string)m_DispatcherParam.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722834251)].Value;

            int cellType = -1;
            for (int i = 0; i < _TokenizerParam.Count; i++)
            {
                if (_TokenizerParam[i].m_InstancePrototype == mock)
                {
                    cellType = i;
                    break;
                }
            }

            // 프로세스ID가 동일한 경우는 찾을수 없다. 이럴 경우에는 함수를 종료하내...!!!
            if (cellType == -1)
            {
                return;
            }

            mentor.Shared.ReaderPrototype UnderParam;
            // As in CustomizeRule, the editor gets what NewIdentifier returns for the found entry.
            UnderParam = mentor.Managers.MessageBridgeManager.NewIdentifier(_TokenizerParam[cellType]);

            mentor.Composer.InfoMapper InsParam = new mentor.Composer.InfoMapper();
            InsParam._ReponseMapper = UnderParam;
            // ShowDialog blocks until the editor is closed.
            InsParam.ShowDialog(); 
        }


        /// <summary>
        /// Click handler that sends code 106 with a fixed name and flag byte 1; on success it ticks
        /// the checkbox of every row. Only the grid changes here, while the servicePrototype values
        /// in _TokenizerParam keep what they had.
        /// </summary>
        private void LogoutRule(object v, EventArgs col)
        {
            // The name is a fixed string encoded as UTF-16, built the same way as a process name
            // in ViewRule.
            byte[] pkgParam = Encoding.Unicode.GetBytes(mentor.Definitions.PublisherConsumer.CollectWrapper(515655585 ^ 515605201));
            int szParam = pkgParam.Length;


            byte[] pkgRun = new byte[szParam + 4];
            pkgRun[0] = 106;
            Array.Copy(BitConverter.GetBytes(szParam), 0, pkgRun, 1, 2);
            Array.Copy(pkgParam, 0, pkgRun, 3, szParam);
            // Flag 1 at the last index, as in ViewRule.
            pkgRun[szParam + 3] = 1;

            byte[] pkgRunRet;
            try
            {
                // Same request and reply codes as the per-process flag handlers.
                pkgRunRet = mentor.Visitors.ObserverError.InsertAttribute(pkgRun, true, 107);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            // The reply status byte is checked the same way as in ViewRule.
            if (pkgRunRet[1] != 0)
            {
                string strMsg = Encoding.Unicode.GetString(pkgRunRet, 2, pkgRunRet.Length - 2);
                MessageBox.Show(strMsg);
            }
            else
            {
                // Every row is ticked, whatever its earlier state.
                for (int i = 0; i < m_DispatcherParam.Rows.Count; i++)
                {
                    m_DispatcherParam.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058546761)].Value = true;
                }
            }

        }

        /// <summary>
        /// Counterpart of LogoutRule: sends the fixed name with flag byte 0 and on success unticks
        /// every row, again without changing the list entries.
        /// </summary>
        private void RemoveRule(object last, EventArgs token)
        {
            byte[] pkgParam = Encoding.Unicode.GetBytes(mentor.Definitions.PublisherConsumer.CollectWrapper(480065919 ^ 479673471));
            int szParam = pkgParam.Length;

            byte[] pkgRun = new byte[szParam + 4];
            pkgRun[0] = 106;
            Array.Copy(BitConverter.GetBytes(szParam), 0, pkgRun, 1, 2);
            Array.Copy(pkgParam, 0, pkgRun, 3, szParam);
            // Flag 0 is the only difference from the packet LogoutRule builds, apart from the
            // fixed name.
            pkgRun[szParam + 3] = 0;

            byte[] pkgRunRet;
            try
            {
                pkgRunRet = mentor.Visitors.ObserverError.InsertAttribute(pkgRun, true, 107);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }

            if (pkgRunRet[1] != 0)
            {
                string strMsg = Encoding.Unicode.GetString(pkgRunRet, 2, pkgRunRet.Length - 2);
                MessageBox.Show(strMsg);
            }
            else
            {
                // Every row is unticked, whatever its earlier state.
                for (int i = 0; i < m_DispatcherParam.Rows.Count; i++)
                {
                    m_DispatcherParam.Rows[i].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207505241)].Value = false;
                }
            }
        }

        /// <summary>
        /// Click handler that opens a DescriptorVisitor as a modal dialog; nothing on this form
        /// changes afterwards.
        /// </summary>
        private void WriteRule(object res, EventArgs map)
        {
            mentor.Visitors.DescriptorVisitor TmpParam = new mentor.Visitors.DescriptorVisitor();
            // ShowDialog blocks this window until the dialog closes.
            TmpParam.ShowDialog();
        }

        /// <summary>
        /// Double-click on a grid cell opens the editor through CustomizeRule. It uses the selected
        /// row, not the clicked cell, so with full-row selection the clicked row is the one edited.
        /// </summary>
        private void RunRule(object info, DataGridViewCellMouseEventArgs second)
        {
            // CustomizeRule does not read its arguments, so passing null for both is enough.
            CustomizeRule(null, null);
        }


        /// <summary>
        /// Container of designer components; Dispose releases it only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer objectParam = null;
        /// <summary>
        /// Standard dispose pattern: managed parts are released only when disposing is true,
        /// meaning Dispose was called explicitly rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool defneeded)
        {
            // Only the component container is handled here; the controls are disposed by the base
            // Form.
            if (defneeded && (objectParam != null))
            {
                objectParam.Dispose();
            }
            // The base call must run after this class's cleanup so the form's own controls and
            // handle are released last.
            base.Dispose(defneeded);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void MoveRule()
        {
            // Cell style objects are created first and filled in below, one header and one body
            // style per grid plus one for the checkbox column.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle(); 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle(); 
            this.schemaParam = new System.Windows.Forms.TabPage(); 
            this.m_PolicyParam = new System.Windows.Forms.Button(); 
            this.m_TestsParam = new System.Windows.Forms.RichTextBox(); 
            this._BaseParam = new System.Windows.Forms.TabPage(); 
            this.m_StrategyParam = new System.Windows.Forms.DataGridView(); 
            this.poolParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_SingletonParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.annotationParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ProcParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.resolverRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ListenerRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_VisitorRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_InterpreterRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_IssuerRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ContextRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._ConnectionParam = new System.Windows.Forms.TabPage(); 
            this.authenticationParam = new System.Windows.Forms.SplitContainer(); 
            this.exceptionParam = new System.Windows.Forms.DataGridView(); 
            this._ProcessParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.mockParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._MessageParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ImporterParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._PageParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.callbackParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_HelperParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._ConfigurationParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_RegistryParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_BroadcasterParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.workerParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.proxyParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.comparatorParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._FieldParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_GetterParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_QueueParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._ServerParam = new System.Windows.Forms.Label(); 
            this.facadeParam = new System.Windows.Forms.SplitContainer(); 
            this.m_SpecificationParam = new System.Windows.Forms.DataGridView(); 
            this.managerRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.bridgeRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_MappingRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._PropertyRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_MapperRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._DescriptorRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._StubRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.serializerRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._ObserverRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.paramRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.requestParam = new System.Windows.Forms.Label(); 
            this.paramsParam = new System.Windows.Forms.DataGridView(); 
            this.ruleRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._InfoRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ReponseRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_DatabaseRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._ComposerRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_RepositoryRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.merchantRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.clientRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.stateRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._ExpressionRule = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._StatusParam = new System.Windows.Forms.Label(); 
            this.m_FilterParam = new mentor.Visitors.StatusList(); 
            this.adapterParam = new System.Windows.Forms.TabPage(); 
            this.m_DispatcherParam = new mentor.Pools.PrototypeInterpreterPool(); 
            this.m_MethodParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_AdvisorParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_AccountParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ModelParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_ServiceParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this._RegParam = new System.Windows.Forms.DataGridViewCheckBoxColumn(); 
            this.attrParam = new System.Windows.Forms.DataGridViewTextBoxColumn(); 
            this.m_WriterParam = new System.Windows.Forms.Panel(); 
            this.m_ReaderParam = new System.Windows.Forms.Button(); 
            this.m_InstanceParam = new System.Windows.Forms.Button(); 
            this._InterceptorParam = new System.Windows.Forms.Button(); 
            this.m_ProductParam = new System.Windows.Forms.Button(); 
            this.m_ProducerParam = new System.Windows.Forms.Button(); 
            this._CustomerParam = new System.Windows.Forms.Button(); 
            this._ExporterParam = new System.Windows.Forms.Button(); 
            this._CollectionParam = new System.Windows.Forms.Button(); 
            this._InvocationParam = new System.Windows.Forms.Button(); 
            // Layout is suspended and grids and split containers put into initialization mode
            // before any properties are set, so sizes and docking are calculated once at the end
            // instead of after every change; each call is matched by ResumeLayout or EndInit at
            // the end.
            this.schemaParam.SuspendLayout(); 
            this._BaseParam.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.m_StrategyParam)).BeginInit(); 
            this._ConnectionParam.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.authenticationParam)).BeginInit(); 
            this.authenticationParam.Panel1.SuspendLayout(); 
            this.authenticationParam.Panel2.SuspendLayout(); 
            this.authenticationParam.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.exceptionParam)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.facadeParam)).BeginInit(); 
            this.facadeParam.Panel1.SuspendLayout(); 
            this.facadeParam.Panel2.SuspendLayout(); 
            this.facadeParam.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.m_SpecificationParam)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.paramsParam)).BeginInit(); 
            this.m_FilterParam.SuspendLayout(); 
            this.adapterParam.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.m_DispatcherParam)).BeginInit(); 
            this.m_WriterParam.SuspendLayout(); 
            // The form itself is suspended last and resumed last, wrapping all the child setup.
            this.SuspendLayout(); 
            // 
            // schemaParam
            // 
            this.schemaParam.BackColor = System.Drawing.Color.Black; 
            // The button and the account text box both sit on this tab page at fixed positions.
            this.schemaParam.Controls.Add(this.m_PolicyParam); 
            this.schemaParam.Controls.Add(this.m_TestsParam); 
            this.schemaParam.Location = new System.Drawing.Point(4, 26); 
            this.schemaParam.Margin = new System.Windows.Forms.Padding(2); 
            this.schemaParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360575617); 
            this.schemaParam.Padding = new System.Windows.Forms.Padding(2); 
            this.schemaParam.Size = new System.Drawing.Size(1226, 697); 
            // Tab order among the pages follows the order they are added to the container, not
            // these TabIndex values.
            this.schemaParam.TabIndex = 2; 
            this.schemaParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48985911); 
            // 
            // m_PolicyParam
            // 
            this.m_PolicyParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_PolicyParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this.m_PolicyParam.ForeColor = System.Drawing.Color.Silver; 
            this.m_PolicyParam.Location = new System.Drawing.Point(481, 366); 
            this.m_PolicyParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_PolicyParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100039958); 
            this.m_PolicyParam.Size = new System.Drawing.Size(96, 26); 
            this.m_PolicyParam.TabIndex = 28; 
            this.m_PolicyParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082285878); 
            this.m_PolicyParam.UseVisualStyleBackColor = false; 
            // Wires the account button to EnableRule.
            this.m_PolicyParam.Click += new System.EventHandler(this.EnableRule); 
            // 
            // m_TestsParam
            // 
            this.m_TestsParam.BackColor = System.Drawing.Color.Black; 
            this.m_TestsParam.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212386), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            this.m_TestsParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this.m_TestsParam.Location = new System.Drawing.Point(13, 16); 
            this.m_TestsParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_TestsParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178951782); 
            // Read-only so the user cannot edit the summary; RevertParam still replaces Text from
            // code.
            this.m_TestsParam.ReadOnly = true; 
            this.m_TestsParam.Size = new System.Drawing.Size(564, 336); 
            this.m_TestsParam.TabIndex = 27; 
            // Starts empty until the first account reply arrives.
            this.m_TestsParam.Text = ""; 
            // 
            // _BaseParam
            // 
            this._BaseParam.BackColor = System.Drawing.Color.Black; 
            this._BaseParam.Controls.Add(this.m_StrategyParam); 
            this._BaseParam.Location = new System.Drawing.Point(4, 26); 
            this._BaseParam.Margin = new System.Windows.Forms.Padding(0); 
            this._BaseParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17132543); 
            this._BaseParam.Padding = new System.Windows.Forms.Padding(4, 8, 4, 5); 
            this._BaseParam.Size = new System.Drawing.Size(1226, 697); 
            this._BaseParam.TabIndex = 1; 
            this._BaseParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662770714); 
            // 
            // m_StrategyParam
            // 
            this.m_StrategyParam.AllowUserToAddRows = false; 
            this.m_StrategyParam.AllowUserToDeleteRows = false; 
            this.m_StrategyParam.AllowUserToResizeRows = false; 
            this.m_StrategyParam.BackgroundColor = System.Drawing.Color.Black; 
            this.m_StrategyParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
            this.m_StrategyParam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single; 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); 
            dataGridViewCellStyle1.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631919332), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True; 
            this.m_StrategyParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1; 
            this.m_StrategyParam.ColumnHeadersHeight = 25; 
            this.m_StrategyParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing; 
            // The column order here sets cell order, but the handlers address cells by column
            // Name, so the Name strings set below are the keys every cell lookup in this class
            // depends on.
            this.m_StrategyParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { 
            this.poolParam, 
            this.m_SingletonParam, 
            this.annotationParam, 
            this.m_ProcParam, 
            this.resolverRule, 
            this.m_ListenerRule, 
            this.m_VisitorRule, 
            this.m_InterpreterRule, 
            this.m_IssuerRule, 
            this.m_ContextRule}); 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black; 
            dataGridViewCellStyle2.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383932660), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False; 
            // Body style for data cells, separate from the header style set above.
            this.m_StrategyParam.DefaultCellStyle = dataGridViewCellStyle2; 
            this.m_StrategyParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.m_StrategyParam.EnableHeadersVisualStyles = false; 
            this.m_StrategyParam.Location = new System.Drawing.Point(4, 8); 
            this.m_StrategyParam.Margin = new System.Windows.Forms.Padding(2); 
            // MultiSelect off, together with full-row selection below, limits selection to one
            // whole row.
            this.m_StrategyParam.MultiSelect = false; 
            this.m_StrategyParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255621255); 
            // Read-only grid; all values are written by the parser code.
            this.m_StrategyParam.ReadOnly = true; 
            this.m_StrategyParam.RowHeadersVisible = false; 
            this.m_StrategyParam.RowHeadersWidth = 51; 
            this.m_StrategyParam.RowTemplate.Height = 27; 
            // Full-row selection means SelectedRows holds the row the user clicked.
            this.m_StrategyParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; 
            this.m_StrategyParam.Size = new System.Drawing.Size(1218, 684); 
            this.m_StrategyParam.TabIndex = 9; 
            // 
            // poolParam
            // 
            this.poolParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619176620); 
            this.poolParam.MinimumWidth = 6; 
            // This Name is the key used by Cells[...] lookups; changing it breaks the matching
            // lookups in the handlers.
            this.poolParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19719294); 
            this.poolParam.ReadOnly = true; 
            this.poolParam.Width = 90; 
            // 
            // m_SingletonParam
            // 
            this.m_SingletonParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159154908); 
            this.m_SingletonParam.MinimumWidth = 6; 
            this.m_SingletonParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932629132); 
            this.m_SingletonParam.ReadOnly = true; 
            this.m_SingletonParam.Width = 120; 
            // 
            // annotationParam
            // 
            this.annotationParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33640292); 
            this.annotationParam.MinimumWidth = 6; 
            this.annotationParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216778804); 
            this.annotationParam.ReadOnly = true; 
            this.annotationParam.Width = 90; 
            // 
            // m_ProcParam
            // 
            this.m_ProcParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089877031); 
            this.m_ProcParam.MinimumWidth = 6; 
            this.m_ProcParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48955605); 
            this.m_ProcParam.ReadOnly = true; 
            this.m_ProcParam.Width = 60; 
            // 
            // resolverRule
            // 
            this.resolverRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956237404); 
            this.resolverRule.MinimumWidth = 6; 
            this.resolverRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722831675); 
            this.resolverRule.ReadOnly = true; 
            this.resolverRule.Width = 60; 
            // 
            // m_ListenerRule
            // 
            this.m_ListenerRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207504631); 
            this.m_ListenerRule.MinimumWidth = 6; 
            this.m_ListenerRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932629118); 
            this.m_ListenerRule.ReadOnly = true; 
            this.m_ListenerRule.Width = 50; 
            // 
            // m_VisitorRule
            // 
            this.m_VisitorRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068347643); 
            this.m_VisitorRule.MinimumWidth = 6; 
            this.m_VisitorRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479579272); 
            this.m_VisitorRule.ReadOnly = true; 
            this.m_VisitorRule.Width = 50; 
            // 
            // m_InterpreterRule
            // 
            this.m_InterpreterRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65662162); 
            this.m_InterpreterRule.MinimumWidth = 6; 
            this.m_InterpreterRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239762635); 
            this.m_InterpreterRule.ReadOnly = true; 
            this.m_InterpreterRule.Width = 50; 
            // 
            // m_IssuerRule
            // 
            this.m_IssuerRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147815481); 
            this.m_IssuerRule.MinimumWidth = 6; 
            this.m_IssuerRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236354374); 
            this.m_IssuerRule.ReadOnly = true; 
            this.m_IssuerRule.Width = 50; 
            // 
            // m_ContextRule
            // 
            this.m_ContextRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill; 
            this.m_ContextRule.HeaderText = ""; 
            this.m_ContextRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833930735); 
            this.m_ContextRule.ReadOnly = true; 
            // 
            // _ConnectionParam
            // 
            this._ConnectionParam.BackColor = System.Drawing.Color.Black; 
            this._ConnectionParam.Controls.Add(this.authenticationParam); 
            this._ConnectionParam.Location = new System.Drawing.Point(4, 26); 
            this._ConnectionParam.Margin = new System.Windows.Forms.Padding(2); 
            this._ConnectionParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -170059); 
            this._ConnectionParam.Padding = new System.Windows.Forms.Padding(2); 
            this._ConnectionParam.Size = new System.Drawing.Size(1226, 697); 
            this._ConnectionParam.TabIndex = 0; 
            this._ConnectionParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866998940); 
            // 
            // authenticationParam
            // 
            this.authenticationParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
            this.authenticationParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.authenticationParam.Location = new System.Drawing.Point(2, 2); 
            this.authenticationParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640433978); 
            // Horizontal orientation stacks Panel1 above Panel2.
            this.authenticationParam.Orientation = System.Windows.Forms.Orientation.Horizontal; 
            // 
            // authenticationParam.Panel1
            // 
            this.authenticationParam.Panel1.Controls.Add(this.exceptionParam); 
            this.authenticationParam.Panel1.Controls.Add(this._ServerParam); 
            this.authenticationParam.Panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0); 
            // 
            // authenticationParam.Panel2
            // 
            this.authenticationParam.Panel2.Controls.Add(this.facadeParam); 
            this.authenticationParam.Size = new System.Drawing.Size(1222, 693); 
            // The top panel starts 269 pixels tall; the user can drag the 8-pixel splitter.
            this.authenticationParam.SplitterDistance = 269; 
            // A wider splitter makes the boundary between the two grids easier to grab.
            this.authenticationParam.SplitterWidth = 8; 
            this.authenticationParam.TabIndex = 32; 
            // 
            // exceptionParam
            // 
            this.exceptionParam.AllowUserToAddRows = false; 
            this.exceptionParam.AllowUserToDeleteRows = false; 
            this.exceptionParam.AllowUserToResizeRows = false; 
            this.exceptionParam.BackgroundColor = System.Drawing.Color.Black; 
            this.exceptionParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
            this.exceptionParam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single; 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); 
            dataGridViewCellStyle3.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981248), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True; 
            this.exceptionParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3; 
            this.exceptionParam.ColumnHeadersHeight = 25; 
            this.exceptionParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing; 
            // Sixteen columns; FlushParam fills them by Name, so adding a column here needs a
            // matching write there.
            this.exceptionParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { 
            this._ProcessParam, 
            this.mockParam, 
            this._MessageParam, 
            this.m_ImporterParam, 
            this._PageParam, 
            this.callbackParam, 
            this.m_HelperParam, 
            this._ConfigurationParam, 
            this.m_RegistryParam, 
            this.m_BroadcasterParam, 
            this.workerParam, 
            this.proxyParam, 
            this.comparatorParam, 
            this._FieldParam, 
            this.m_GetterParam, 
            this.m_QueueParam}); 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black; 
            dataGridViewCellStyle4.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685917594), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False; 
            this.exceptionParam.DefaultCellStyle = dataGridViewCellStyle4; 
            // Docked to fill its panel, beside the left-docked label strip added after it.
            this.exceptionParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.exceptionParam.EnableHeadersVisualStyles = false; 
            this.exceptionParam.Location = new System.Drawing.Point(23, 5); 
            this.exceptionParam.Margin = new System.Windows.Forms.Padding(2); 
            this.exceptionParam.MultiSelect = false; 
            this.exceptionParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619176696); 
            this.exceptionParam.ReadOnly = true; 
            this.exceptionParam.RowHeadersVisible = false; 
            this.exceptionParam.RowHeadersWidth = 51; 
            this.exceptionParam.RowTemplate.Height = 27; 
            this.exceptionParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; 
            this.exceptionParam.Size = new System.Drawing.Size(1197, 262); 
            this.exceptionParam.TabIndex = 10; 
            // 
            // _ProcessParam
            // 
            this._ProcessParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819925213); 
            this._ProcessParam.MinimumWidth = 6; 
            this._ProcessParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308256852); 
            this._ProcessParam.ReadOnly = true; 
            this._ProcessParam.Width = 60; 
            // 
            // mockParam
            // 
            this.mockParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986970517); 
            this.mockParam.MinimumWidth = 6; 
            this.mockParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223765477); 
            this.mockParam.ReadOnly = true; 
            this.mockParam.Width = 90; 
            // 
            // _MessageParam
            // 
            this._MessageParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688694449); 
            this._MessageParam.MinimumWidth = 6; 
            this._MessageParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093580125); 
            this._MessageParam.ReadOnly = true; 
            this._MessageParam.Width = 90; 
            // 
            // m_ImporterParam
            // 
            this.m_ImporterParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680061417); 
            this.m_ImporterParam.MinimumWidth = 6; 
            this.m_ImporterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820042509); 
            this.m_ImporterParam.ReadOnly = true; 
            this.m_ImporterParam.Width = 120; 
            // 
            // _PageParam
            // 
            this._PageParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182995116); 
            this._PageParam.MinimumWidth = 6; 
            this._PageParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239762331); 
            this._PageParam.ReadOnly = true; 
            this._PageParam.Width = 60; 
            // 
            // callbackParam
            // 
            this.callbackParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578257848); 
            this.callbackParam.MinimumWidth = 6; 
            this.callbackParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218703918); 
            this.callbackParam.ReadOnly = true; 
            this.callbackParam.Width = 50; 
            // 
            // m_HelperParam
            // 
            this.m_HelperParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009420461); 
            this.m_HelperParam.MinimumWidth = 6; 
            this.m_HelperParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383971224); 
            this.m_HelperParam.ReadOnly = true; 
            this.m_HelperParam.Width = 60; 
            // 
            // _ConfigurationParam
            // 
            this._ConfigurationParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487876999); 
            this._ConfigurationParam.MinimumWidth = 6; 
            this._ConfigurationParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645539830); 
            this._ConfigurationParam.ReadOnly = true; 
            this._ConfigurationParam.Width = 40; 
            // 
            // m_RegistryParam
            // 
            this.m_RegistryParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236353698); 
            this.m_RegistryParam.MinimumWidth = 6; 
            this.m_RegistryParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662219404); 
            this.m_RegistryParam.ReadOnly = true; 
            this.m_RegistryParam.Width = 70; 
            // 
            // m_BroadcasterParam
            // 
            this.m_BroadcasterParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335198455); 
            this.m_BroadcasterParam.MinimumWidth = 6; 
            this.m_BroadcasterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174203390); 
            this.m_BroadcasterParam.ReadOnly = true; 
            this.m_BroadcasterParam.Width = 50; 
            // 
            // workerParam
            // 
            this.workerParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094945569); 
            this.workerParam.MinimumWidth = 6; 
            this.workerParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178636065); 
            this.workerParam.ReadOnly = true; 
            this.workerParam.Width = 60; 
            // 
            // proxyParam
            // 
            this.proxyParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19719998); 
            this.proxyParam.MinimumWidth = 6; 
            this.proxyParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327174096); 
            this.proxyParam.ReadOnly = true; 
            this.proxyParam.Width = 60; 
            // 
            // comparatorParam
            // 
            this.comparatorParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945765478); 
            this.comparatorParam.MinimumWidth = 6; 
            this.comparatorParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400689071); 
            this.comparatorParam.ReadOnly = true; 
            this.comparatorParam.Width = 60; 
            // 
            // _FieldParam
            // 
            this._FieldParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842610574); 
            this._FieldParam.MinimumWidth = 6; 
            this._FieldParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19719122); 
            this._FieldParam.ReadOnly = true; 
            this._FieldParam.Width = 60; 
            // 
            // m_GetterParam
            // 
            this.m_GetterParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372897524); 
            this.m_GetterParam.MinimumWidth = 6; 
            this.m_GetterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910213824); 
            this.m_GetterParam.ReadOnly = true; 
            this.m_GetterParam.Width = 80; 
            // 
            // m_QueueParam
            // 
            this.m_QueueParam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill; 
            this.m_QueueParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58496087); 
            this.m_QueueParam.MinimumWidth = 6; 
            this.m_QueueParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514059189); 
            this.m_QueueParam.ReadOnly = true; 
            // 
            // _ServerParam
            // 
            this._ServerParam.BackColor = System.Drawing.Color.Navy; 
            this._ServerParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
            // The label is docked left as a 23-pixel strip beside the grid; because docking is
            // laid out from the last-added control back, the label claims its strip first and the
            // grid fills the rest.
            this._ServerParam.Dock = System.Windows.Forms.DockStyle.Left; 
            this._ServerParam.ForeColor = System.Drawing.Color.Silver; 
            this._ServerParam.Location = new System.Drawing.Point(0, 5); 
            this._ServerParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950116679); 
            this._ServerParam.Size = new System.Drawing.Size(23, 262); 
            this._ServerParam.TabIndex = 11; 
            this._ServerParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688694673); 
            this._ServerParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
            // 
            // facadeParam
            // 
            this.facadeParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.facadeParam.Location = new System.Drawing.Point(0, 0); 
            this.facadeParam.Margin = new System.Windows.Forms.Padding(2); 
            this.facadeParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384384607); 
            // Stacks the trade-record grid above the holdings grid.
            this.facadeParam.Orientation = System.Windows.Forms.Orientation.Horizontal; 
            // 
            // facadeParam.Panel1
            // 
            this.facadeParam.Panel1.Controls.Add(this.m_SpecificationParam); 
            this.facadeParam.Panel1.Controls.Add(this.requestParam); 
            // 
            // facadeParam.Panel2
            // 
            this.facadeParam.Panel2.Controls.Add(this.paramsParam); 
            this.facadeParam.Panel2.Controls.Add(this._StatusParam); 
            this.facadeParam.Size = new System.Drawing.Size(1220, 414); 
            // The upper panel starts 197 pixels tall.
            this.facadeParam.SplitterDistance = 197; 
            this.facadeParam.SplitterWidth = 8; 
            this.facadeParam.TabIndex = 31; 
            // 
            // m_SpecificationParam
            // 
            this.m_SpecificationParam.AllowUserToAddRows = false; 
            this.m_SpecificationParam.AllowUserToDeleteRows = false; 
            this.m_SpecificationParam.AllowUserToResizeRows = false; 
            this.m_SpecificationParam.BackgroundColor = System.Drawing.Color.Black; 
            this.m_SpecificationParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
            this.m_SpecificationParam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single; 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); 
            dataGridViewCellStyle5.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182187826), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True; 
            this.m_SpecificationParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5; 
            this.m_SpecificationParam.ColumnHeadersHeight = 25; 
            this.m_SpecificationParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing; 
            // The column Names set below must match the keys DisableParam uses when it writes
            // cells.
            this.m_SpecificationParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { 
            this.managerRule, 
            this.bridgeRule, 
            this.m_MappingRule, 
            this._PropertyRule, 
            this.m_MapperRule, 
            this._DescriptorRule, 
            this._StubRule, 
            this.serializerRule, 
            this._ObserverRule, 
            this.paramRule}); 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black; 
            dataGridViewCellStyle6.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992330929), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False; 
            this.m_SpecificationParam.DefaultCellStyle = dataGridViewCellStyle6; 
            this.m_SpecificationParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.m_SpecificationParam.EnableHeadersVisualStyles = false; 
            this.m_SpecificationParam.Location = new System.Drawing.Point(23, 0); 
            this.m_SpecificationParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_SpecificationParam.MultiSelect = false; 
            this.m_SpecificationParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297074864); 
            this.m_SpecificationParam.ReadOnly = true; 
            this.m_SpecificationParam.RowHeadersVisible = false; 
            this.m_SpecificationParam.RowHeadersWidth = 51; 
            this.m_SpecificationParam.RowTemplate.Height = 27; 
            this.m_SpecificationParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; 
            this.m_SpecificationParam.Size = new System.Drawing.Size(1197, 197); 
            this.m_SpecificationParam.TabIndex = 4; 
            // 
            // managerRule
            // 
            this.managerRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670749897); 
            this.managerRule.MinimumWidth = 6; 
            this.managerRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844437316); 
            this.managerRule.ReadOnly = true; 
            this.managerRule.Width = 60; 
            // 
            // bridgeRule
            // 
            this.bridgeRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777857068); 
            this.bridgeRule.MinimumWidth = 6; 
            this.bridgeRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945764098); 
            this.bridgeRule.ReadOnly = true; 
            this.bridgeRule.Width = 90; 
            // 
            // m_MappingRule
            // 
            this.m_MappingRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19719896); 
            this.m_MappingRule.MinimumWidth = 6; 
            this.m_MappingRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578229956); 
            this.m_MappingRule.ReadOnly = true; 
            this.m_MappingRule.Width = 60; 
            // 
            // _PropertyRule
            // 
            this._PropertyRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49013833); 
            this._PropertyRule.MinimumWidth = 6; 
            this._PropertyRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968925804); 
            this._PropertyRule.ReadOnly = true; 
            this._PropertyRule.Width = 60; 
            // 
            // m_MapperRule
            // 
            this.m_MapperRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58496237); 
            this.m_MapperRule.MinimumWidth = 6; 
            this.m_MapperRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088777752); 
            this.m_MapperRule.ReadOnly = true; 
            this.m_MapperRule.Width = 120; 
            // 
            // _DescriptorRule
            // 
            this._DescriptorRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383971666); 
            this._DescriptorRule.MinimumWidth = 6; 
            this._DescriptorRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514026277); 
            this._DescriptorRule.ReadOnly = true; 
            this._DescriptorRule.Width = 50; 
            // 
            // _StubRule
            // 
            this._StubRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468744394); 
            this._StubRule.MinimumWidth = 6; 
            this._StubRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607958294); 
            this._StubRule.ReadOnly = true; 
            this._StubRule.Width = 50; 
            // 
            // serializerRule
            // 
            this.serializerRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468780174); 
            this.serializerRule.MinimumWidth = 6; 
            this.serializerRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297075622); 
            this.serializerRule.ReadOnly = true; 
            this.serializerRule.Width = 50; 
            // 
            // _ObserverRule
            // 
            this._ObserverRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48956059); 
            this._ObserverRule.MinimumWidth = 6; 
            this._ObserverRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360537311); 
            this._ObserverRule.ReadOnly = true; 
            this._ObserverRule.Width = 50; 
            // 
            // paramRule
            // 
            this.paramRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill; 
            this.paramRule.HeaderText = ""; 
            // Name of the trailing fill column; it is never written by the parser.
            this.paramRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082317856); 
            this.paramRule.ReadOnly = true; 
            // 
            // requestParam
            // 
            this.requestParam.BackColor = System.Drawing.Color.Navy; 
            this.requestParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
            this.requestParam.Dock = System.Windows.Forms.DockStyle.Left; 
            this.requestParam.ForeColor = System.Drawing.Color.Silver; 
            this.requestParam.Location = new System.Drawing.Point(0, 0); 
            this.requestParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655363860); 
            this.requestParam.Size = new System.Drawing.Size(23, 197); 
            this.requestParam.TabIndex = 12; 
            this.requestParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218705158); 
            this.requestParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
            // 
            // paramsParam
            // 
            this.paramsParam.AllowUserToAddRows = false; 
            this.paramsParam.AllowUserToDeleteRows = false; 
            this.paramsParam.AllowUserToResizeRows = false; 
            this.paramsParam.BackgroundColor = System.Drawing.Color.Black; 
            this.paramsParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
            this.paramsParam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single; 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); 
            dataGridViewCellStyle7.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65655698), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True; 
            this.paramsParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7; 
            this.paramsParam.ColumnHeadersHeight = 25; 
            this.paramsParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing; 
            // CheckParam writes these columns by Name, keyed on the TradeID column.
            this.paramsParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { 
            this.ruleRule, 
            this._InfoRule, 
            this.m_ReponseRule, 
            this.m_DatabaseRule, 
            this._ComposerRule, 
            this.m_RepositoryRule, 
            this.merchantRule, 
            this.clientRule, 
            this.stateRule, 
            this._ExpressionRule}); 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Black; 
            dataGridViewCellStyle8.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207547733), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False; 
            this.paramsParam.DefaultCellStyle = dataGridViewCellStyle8; 
            this.paramsParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.paramsParam.EnableHeadersVisualStyles = false; 
            this.paramsParam.Location = new System.Drawing.Point(23, 0); 
            this.paramsParam.Margin = new System.Windows.Forms.Padding(2); 
            this.paramsParam.MultiSelect = false; 
            this.paramsParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236354000); 
            this.paramsParam.ReadOnly = true; 
            this.paramsParam.RowHeadersVisible = false; 
            this.paramsParam.RowHeadersWidth = 51; 
            this.paramsParam.RowTemplate.Height = 27; 
            this.paramsParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; 
            this.paramsParam.Size = new System.Drawing.Size(1197, 209); 
            this.paramsParam.TabIndex = 25; 
            // 
            // ruleRule
            // 
            this.ruleRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256900976); 
            this.ruleRule.MinimumWidth = 6; 
            this.ruleRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26915312); 
            this.ruleRule.ReadOnly = true; 
            this.ruleRule.Width = 90; 
            // 
            // _InfoRule
            // 
            this._InfoRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875120163); 
            this._InfoRule.MinimumWidth = 6; 
            this._InfoRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -148523); 
            this._InfoRule.ReadOnly = true; 
            this._InfoRule.Width = 60; 
            // 
            // m_ReponseRule
            // 
            this.m_ReponseRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360539667); 
            this.m_ReponseRule.MinimumWidth = 6; 
            this.m_ReponseRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100039230); 
            this.m_ReponseRule.ReadOnly = true; 
            this.m_ReponseRule.Width = 60; 
            // 
            // m_DatabaseRule
            // 
            this.m_DatabaseRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400688099); 
            this.m_DatabaseRule.MinimumWidth = 6; 
            this.m_DatabaseRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654102358); 
            this.m_DatabaseRule.ReadOnly = true; 
            this.m_DatabaseRule.Width = 90; 
            // 
            // _ComposerRule
            // 
            this._ComposerRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663172663); 
            this._ComposerRule.MinimumWidth = 6; 
            this._ComposerRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671097181); 
            this._ComposerRule.ReadOnly = true; 
            this._ComposerRule.Width = 50; 
            // 
            // m_RepositoryRule
            // 
            this.m_RepositoryRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826494320); 
            this.m_RepositoryRule.MinimumWidth = 6; 
            this.m_RepositoryRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604287696); 
            this.m_RepositoryRule.ReadOnly = true; 
            this.m_RepositoryRule.Width = 50; 
            // 
            // merchantRule
            // 
            this.merchantRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833930743); 
            this.merchantRule.MinimumWidth = 6; 
            this.merchantRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771808604); 
            this.merchantRule.ReadOnly = true; 
            this.merchantRule.Width = 50; 
            // 
            // clientRule
            // 
            this.clientRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -158359); 
            this.clientRule.MinimumWidth = 6; 
            this.clientRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117750421); 
            this.clientRule.ReadOnly = true; 
            this.clientRule.Width = 50; 
            // 
            // stateRule
            // 
            this.stateRule.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607956654); 
            this.stateRule.MinimumWidth = 6; 
            this.stateRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290522908); 
            this.stateRule.ReadOnly = true; 
            this.stateRule.Width = 60; 
            // 
            // _ExpressionRule
            // 
            this._ExpressionRule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill; 
            this._ExpressionRule.HeaderText = ""; 
            this._ExpressionRule.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207511415); 
            this._ExpressionRule.ReadOnly = true; 
            // 
            // _StatusParam
            // 
            this._StatusParam.BackColor = System.Drawing.Color.Navy; 
            this._StatusParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; 
            this._StatusParam.Dock = System.Windows.Forms.DockStyle.Left; 
            this._StatusParam.ForeColor = System.Drawing.Color.Silver; 
            this._StatusParam.Location = new System.Drawing.Point(0, 0); 
            this._StatusParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280736638); 
            this._StatusParam.Size = new System.Drawing.Size(23, 209); 
            this._StatusParam.TabIndex = 26; 
            this._StatusParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293225043); 
            this._StatusParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
            // 
            // m_FilterParam
            // 
            this.m_FilterParam.CalcWrapper(System.Drawing.Color.Black); 
            // Pages added in this order; with SelectedIndex 0 below, the first one added is the
            // page shown when the window opens.
            this.m_FilterParam.Controls.Add(this._ConnectionParam); 
            this.m_FilterParam.Controls.Add(this._BaseParam);
            this.m_FilterParam.Controls.Add(this.schemaParam); 
            this.m_FilterParam.Controls.Add(this.adapterParam); 
            this.m_FilterParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.m_FilterParam.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this.m_FilterParam.Location = new System.Drawing.Point(0, 5); 
            this.m_FilterParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_FilterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604270506); 
            this.m_FilterParam.PatchWrapper(System.Drawing.Color.Navy); 
            // Selects the first page at start.
            this.m_FilterParam.SelectedIndex = 0; 
            this.m_FilterParam.Size = new System.Drawing.Size(1234, 727); 
            this.m_FilterParam.TabIndex = 33; 
            this.m_FilterParam.ResetWrapper(System.Drawing.Color.Silver); 
            // 
            // adapterParam
            // 
            this.adapterParam.BackColor = System.Drawing.Color.Black; 
            // The fill-docked grid is added before the right-docked button panel, so the panel
            // takes its strip first and the grid fills the rest.
            this.adapterParam.Controls.Add(this.m_DispatcherParam); 
            this.adapterParam.Controls.Add(this.m_WriterParam); 
            this.adapterParam.Location = new System.Drawing.Point(4, 26); 
            this.adapterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968907208); 
            this.adapterParam.Padding = new System.Windows.Forms.Padding(3); 
            this.adapterParam.Size = new System.Drawing.Size(1226, 697); 
            this.adapterParam.TabIndex = 3; 
            this.adapterParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383970000); 
            // 
            // m_DispatcherParam
            // 
            this.m_DispatcherParam.AllowUserToAddRows = false; 
            this.m_DispatcherParam.AllowUserToDeleteRows = false; 
            this.m_DispatcherParam.AllowUserToResizeRows = false; 
            this.m_DispatcherParam.BackgroundColor = System.Drawing.Color.Black; 
            this.m_DispatcherParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
            this.m_DispatcherParam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single; 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); 
            dataGridViewCellStyle9.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239782915), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True; 
            this.m_DispatcherParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9; 
            this.m_DispatcherParam.ColumnHeadersHeight = 30; 
            this.m_DispatcherParam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing; 
            // Seven columns; ForgotParam and the action handlers address them by the Names set
            // below.
            this.m_DispatcherParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { 
            this.m_MethodParam, 
            this.m_AdvisorParam, 
            this.m_AccountParam, 
            this.m_ModelParam, 
            this.m_ServiceParam, 
            this._RegParam, 
            this.attrParam}); 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Black; 
            dataGridViewCellStyle10.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833910523), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight; 
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText; 
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False; 
            this.m_DispatcherParam.DefaultCellStyle = dataGridViewCellStyle10; 
            this.m_DispatcherParam.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.m_DispatcherParam.EnableHeadersVisualStyles = false; 
            this.m_DispatcherParam.Location = new System.Drawing.Point(3, 3); 
            this.m_DispatcherParam.Margin = new System.Windows.Forms.Padding(2); 
            // Single selection is what lets the handlers treat SelectedRows[0] as the one row to
            // act on.
            this.m_DispatcherParam.MultiSelect = false; 
            this.m_DispatcherParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796799871); 
            this.m_DispatcherParam.ReadOnly = true; 
            this.m_DispatcherParam.RowHeadersVisible = false; 
            this.m_DispatcherParam.RowHeadersWidth = 51; 
            this.m_DispatcherParam.RowTemplate.Height = 27; 
            // Clicking any cell selects its whole row, so SelectedRows always reflects the clicked
            // row.
            this.m_DispatcherParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; 
            this.m_DispatcherParam.Size = new System.Drawing.Size(1135, 691); 
            this.m_DispatcherParam.TabIndex = 2; 
            // Double-clicking any cell opens the non-modal editor through RunRule.
            this.m_DispatcherParam.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RunRule); 
            // 
            // m_MethodParam
            // 
            this.m_MethodParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013422410); 
            this.m_MethodParam.MinimumWidth = 6; 
            // SortMode NotSortable on these columns keeps row order as ForgotParam built it;
            // sorting would not break the key lookups, which search all rows.
            this.m_MethodParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476989914); 
            this.m_MethodParam.ReadOnly = true; 
            this.m_MethodParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; 
            this.m_MethodParam.Width = 120; 
            // 
            // m_AdvisorParam
            // 
            this.m_AdvisorParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(466093610 ^ 466140674); 
            this.m_AdvisorParam.MinimumWidth = 6; 
            this.m_AdvisorParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402054198); 
            this.m_AdvisorParam.ReadOnly = true; 
            this.m_AdvisorParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; 
            this.m_AdvisorParam.Width = 165; 
            // 
            // m_AccountParam
            // 
            this.m_AccountParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100037380); 
            this.m_AccountParam.MinimumWidth = 6; 
            this.m_AccountParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479582038); 
            this.m_AccountParam.ReadOnly = true; 
            this.m_AccountParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; 
            this.m_AccountParam.Width = 165; 
            // 
            // m_ModelParam
            // 
            this.m_ModelParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(604242820 ^ 604253116); 
            this.m_ModelParam.MinimumWidth = 6; 
            this.m_ModelParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093335842); 
            this.m_ModelParam.ReadOnly = true; 
            this.m_ModelParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; 
            this.m_ModelParam.Width = 150; 
            // 
            // m_ServiceParam
            // 
            this.m_ServiceParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67178381); 
            this.m_ServiceParam.MinimumWidth = 6; 
            this.m_ServiceParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093336018); 
            this.m_ServiceParam.ReadOnly = true; 
            this.m_ServiceParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; 
            this.m_ServiceParam.Width = 125; 
            // 
            // _RegParam
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter; 
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))); 
            // A cell whose value is still null is drawn as unchecked.
            dataGridViewCellStyle11.NullValue = false; 
            this._RegParam.DefaultCellStyle = dataGridViewCellStyle11; 
            this._RegParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            // Checkbox column whose Name is the key used when the handlers read and write the
            // flag.
            this._RegParam.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796799799); 
            this._RegParam.MinimumWidth = 6; 
            this._RegParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117750993); 
            this._RegParam.ReadOnly = true; 
            this._RegParam.Width = 50; 
            // 
            // attrParam
            // 
            this.attrParam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill; 
            this.attrParam.HeaderText = ""; 
            this.attrParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093582073); 
            this.attrParam.ReadOnly = true; 
            this.attrParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable; 
            // 
            // m_WriterParam
            // 
            this.m_WriterParam.BackColor = System.Drawing.Color.Black; 
            // Nine buttons share this panel; their vertical positions, not the order added here,
            // set where they appear.
            this.m_WriterParam.Controls.Add(this.m_ReaderParam); 
            this.m_WriterParam.Controls.Add(this.m_InstanceParam); 
            this.m_WriterParam.Controls.Add(this._InterceptorParam); 
            this.m_WriterParam.Controls.Add(this.m_ProductParam); 
            this.m_WriterParam.Controls.Add(this.m_ProducerParam); 
            this.m_WriterParam.Controls.Add(this._CustomerParam); 
            this.m_WriterParam.Controls.Add(this._ExporterParam); 
            this.m_WriterParam.Controls.Add(this._CollectionParam); 
            this.m_WriterParam.Controls.Add(this._InvocationParam); 
            // Docked right at a fixed width of 85 pixels beside the grid.
            this.m_WriterParam.Dock = System.Windows.Forms.DockStyle.Right; 
            this.m_WriterParam.Location = new System.Drawing.Point(1138, 3); 
            this.m_WriterParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_WriterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360541413); 
            this.m_WriterParam.Size = new System.Drawing.Size(85, 691); 
            this.m_WriterParam.TabIndex = 1; 
            // 
            // m_ReaderParam
            // 
            this.m_ReaderParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this.m_ReaderParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this.m_ReaderParam.Location = new System.Drawing.Point(12, 310); 
            this.m_ReaderParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_ReaderParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479576072); 
            this.m_ReaderParam.Size = new System.Drawing.Size(63, 31); 
            this.m_ReaderParam.TabIndex = 9; 
            this.m_ReaderParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773326407); 
            this.m_ReaderParam.UseVisualStyleBackColor = true; 
            // Wires this button to RemoveRule.
            this.m_ReaderParam.Click += new System.EventHandler(this.RemoveRule); 
            // 
            // m_InstanceParam
            // 
            this.m_InstanceParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this.m_InstanceParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this.m_InstanceParam.Location = new System.Drawing.Point(12, 274); 
            this.m_InstanceParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_InstanceParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293273223); 
            this.m_InstanceParam.Size = new System.Drawing.Size(63, 31); 
            this.m_InstanceParam.TabIndex = 8; 
            this.m_InstanceParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640422454); 
            this.m_InstanceParam.UseVisualStyleBackColor = true; 
            // Wires this button to LogoutRule.
            this.m_InstanceParam.Click += new System.EventHandler(this.LogoutRule); 
            // 
            // _InterceptorParam
            // 
            this._InterceptorParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this._InterceptorParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this._InterceptorParam.Location = new System.Drawing.Point(12, 347); 
            this._InterceptorParam.Margin = new System.Windows.Forms.Padding(2); 
            this._InterceptorParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207543467); 
            this._InterceptorParam.Size = new System.Drawing.Size(63, 27); 
            this._InterceptorParam.TabIndex = 3; 
            this._InterceptorParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111737957); 
            this._InterceptorParam.UseVisualStyleBackColor = true; 
            // Wires this button to WriteRule.
            this._InterceptorParam.Click += new System.EventHandler(this.WriteRule); 
            // 
            // m_ProductParam
            // 
            this.m_ProductParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this.m_ProductParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this.m_ProductParam.Location = new System.Drawing.Point(12, 227); 
            this.m_ProductParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_ProductParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898486497); 
            this.m_ProductParam.Size = new System.Drawing.Size(63, 31); 
            this.m_ProductParam.TabIndex = 7; 
            this.m_ProductParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878982267); 
            this.m_ProductParam.UseVisualStyleBackColor = true; 
            // Wires this button to VisitRule.
            this.m_ProductParam.Click += new System.EventHandler(this.VisitRule); 
            // 
            // m_ProducerParam
            // 
            this.m_ProducerParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this.m_ProducerParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this.m_ProducerParam.Location = new System.Drawing.Point(12, 191); 
            this.m_ProducerParam.Margin = new System.Windows.Forms.Padding(2); 
            this.m_ProducerParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992311717); 
            this.m_ProducerParam.Size = new System.Drawing.Size(63, 31); 
            this.m_ProducerParam.TabIndex = 6; 
            this.m_ProducerParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898486291); 
            this.m_ProducerParam.UseVisualStyleBackColor = true; 
            // Wires this button to ViewRule.
            this.m_ProducerParam.Click += new System.EventHandler(this.ViewRule); 
            // 
            // _CustomerParam
            // 
            this._CustomerParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this._CustomerParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this._CustomerParam.Location = new System.Drawing.Point(12, 68); 
            this._CustomerParam.Margin = new System.Windows.Forms.Padding(2); 
            this._CustomerParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -930004168); 
            this._CustomerParam.Size = new System.Drawing.Size(63, 31); 
            this._CustomerParam.TabIndex = 5; 
            this._CustomerParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680060881); 
            this._CustomerParam.UseVisualStyleBackColor = true; 
            // Wires this button to CustomizeRule, the same action as a double-click on the grid.
            this._CustomerParam.Click += new System.EventHandler(this.CustomizeRule); 
            // 
            // _ExporterParam
            // 
            this._ExporterParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this._ExporterParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this._ExporterParam.Location = new System.Drawing.Point(12, 104); 
            this._ExporterParam.Margin = new System.Windows.Forms.Padding(2); 
            this._ExporterParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662217066); 
            this._ExporterParam.Size = new System.Drawing.Size(63, 31); 
            this._ExporterParam.TabIndex = 4; 
            this._ExporterParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265194832); 
            this._ExporterParam.UseVisualStyleBackColor = true; 
            // Wires this button to PopRule.
            this._ExporterParam.Click += new System.EventHandler(this.PopRule); 
            // 
            // _CollectionParam
            // 
            this._CollectionParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this._CollectionParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this._CollectionParam.Location = new System.Drawing.Point(12, 140); 
            this._CollectionParam.Margin = new System.Windows.Forms.Padding(2); 
            this._CollectionParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477000148); 
            this._CollectionParam.Size = new System.Drawing.Size(63, 31); 
            this._CollectionParam.TabIndex = 2; 
            this._CollectionParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692662239); 
            this._CollectionParam.UseVisualStyleBackColor = true; 
            // Wires this button to CancelRule.
            this._CollectionParam.Click += new System.EventHandler(this.CancelRule); 
            // 
            // _InvocationParam
            // 
            this._InvocationParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat; 
            this._InvocationParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))); 
            this._InvocationParam.Location = new System.Drawing.Point(12, 32); 
            this._InvocationParam.Margin = new System.Windows.Forms.Padding(2); 
            this._InvocationParam.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094957857); 
            this._InvocationParam.Size = new System.Drawing.Size(63, 31); 
            this._InvocationParam.TabIndex = 0; 
            this._InvocationParam.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552991624); 
            this._InvocationParam.UseVisualStyleBackColor = true; 
            // Wires this button to NewRule.
            this._InvocationParam.Click += new System.EventHandler(this.NewRule); 
            // 
            // IndexerParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F); 
            // Dimensions were set at 96 DPI and AutoScaleMode.Dpi scales the form when the display
            // uses a different DPI.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi; 
            this.AutoSize = true; 
            this.BackColor = System.Drawing.Color.Black; 
            this.ClientSize = new System.Drawing.Size(1234, 732); 
            this.Controls.Add(this.m_FilterParam); 
            // Double buffering reduces flicker when the grids repaint during frequent updates.
            this.DoubleBuffered = true; 
            this.Margin = new System.Windows.Forms.Padding(2); 
            this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282935347); 
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0); 
            // Hidden from the taskbar and shown without an icon, centred on the screen.
            this.ShowIcon = false; 
            this.ShowInTaskbar = false; 
            // Opens in the middle of the screen.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; 
            this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986919369); 
            // Closing sends the notice in SetupRule before the form goes away.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupRule); 
            this.Load += new System.EventHandler(this.RateParam); 
            // The process list is loaded on Shown rather than Load, so the window is already
            // visible while the request runs.
            this.Shown += new System.EventHandler(this.CountParam); 
            // Layout resumes in the reverse order it was suspended, children before parents, with
            // false so no layout pass runs until the form's own resume.
            this.schemaParam.ResumeLayout(false); 
            this._BaseParam.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.m_StrategyParam)).EndInit(); 
            this._ConnectionParam.ResumeLayout(false); 
            this.authenticationParam.Panel1.ResumeLayout(false); 
            this.authenticationParam.Panel2.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.authenticationParam)).EndInit(); 
            this.authenticationParam.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.exceptionParam)).EndInit(); 
            this.facadeParam.Panel1.ResumeLayout(false); 
            this.facadeParam.Panel2.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.facadeParam)).EndInit(); 
            this.facadeParam.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.m_SpecificationParam)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.paramsParam)).EndInit(); 
            this.m_FilterParam.ResumeLayout(false); 
            this.adapterParam.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.m_DispatcherParam)).EndInit(); 
            this.m_WriterParam.ResumeLayout(false); 
            // The final resume on the form itself, after all children have been set up.
            this.ResumeLayout(false); 
        }
    }
}
